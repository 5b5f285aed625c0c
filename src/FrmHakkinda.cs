/*
 * Shows a fixed, centred window of four controls built in code: the product name and version from
 * Application, the text in Web_Adres.Şirket, and a link to Web_Adres.Url.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// About box: program name, version, the company and its web address.
/// </summary>
public class FrmHakkinda : Form
{
    public FrmHakkinda()
    {
        Text = "Program Hakkında";
        FormBorderStyle = FormBorderStyle.FixedToolWindow;
        StartPosition = FormStartPosition.CenterScreen;
        ClientSize = new Size(360, 110);
        Label Lbl_Program = new Label { Text = Application.ProductName + " - Kurumlar Vergisi Hesaplama", Location = new Point(10, 10), AutoSize = true, Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold) };
        Label Lbl_Sürüm = new Label { Text = "Sürüm: " + Application.ProductVersion, Location = new Point(10, 35), AutoSize = true };
        Label Lbl_Şirket = new Label { Text = Web_Adres.Şirket, Location = new Point(10, 58), AutoSize = true };
        LinkLabel Lnk_Url = new LinkLabel { Text = Web_Adres.Url, Location = new Point(10, 81), AutoSize = true };
        // Clicking the link passes Web_Adres.Url to Process.Start, which opens it with the shell's
        // handler for that address.
        Lnk_Url.LinkClicked += (s, e) => Process.Start(Web_Adres.Url);
        Controls.AddRange(new Control[] { Lbl_Program, Lbl_Sürüm, Lbl_Şirket, Lnk_Url });
    }
}
