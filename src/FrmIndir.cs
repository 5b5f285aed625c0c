/*
 * Fetches a zip for the given name and unpacks it, showing progress in a small window. The work
 * starts from Shown, so the window is already on screen. WebClient raises its progress and
 * completion events on the UI thread that started it, so the handlers update the bar and label
 * directly. On success the archive is extracted into a subfolder and deleted. Whether or not the
 * download succeeds, the window closes itself when OtomatikKapan is set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Windows.Forms;

/// <summary>
/// Downloads an extra calculator (its zip under Web_Adres.UrlKök + "Atc_Tools/Yavru/") into
/// Harici_Program.KökÖğren() and unpacks it into a folder of its own name.
/// </summary>
public class FrmIndir : Form
{
    string Program;
    bool OtomatikKapan;
    ProgressBar Pb_Durum;
    Label Lbl_Durum;

    public FrmIndir(string Program, bool OtomatikKapan)
    {
        this.Program = Program;
        this.OtomatikKapan = OtomatikKapan;
        Text = Program + " indiriliyor";
        FormBorderStyle = FormBorderStyle.FixedToolWindow;
        StartPosition = FormStartPosition.CenterScreen;
        ClientSize = new Size(360, 60);
        Lbl_Durum = new Label { Location = new Point(10, 8), Size = new Size(340, 16) };
        Pb_Durum = new ProgressBar { Location = new Point(10, 30), Size = new Size(340, 18) };
        Controls.Add(Lbl_Durum);
        Controls.Add(Pb_Durum);
        Shown += FrmIndir_Shown;
    }

    void FrmIndir_Shown(object sender, EventArgs e)
    {
        string Klasör = Harici_Program.KökÖğren();
        Genel.KlasörOluştur(Klasör);
        // Klasör is joined by plain concatenation, so KökÖğren must return a path ending in a
        // separator.
        string ZipDosya = Klasör + Program + ".Zip";
        // The label holds the URL, and the download call reads it back from the label.
        Lbl_Durum.Text = Web_Adres.UrlKök + "Atc_Tools/Yavru/" + Program + ".Zip";
        WebClient Istemci = new WebClient();
        Istemci.DownloadProgressChanged += (s, a) => Pb_Durum.Value = a.ProgressPercentage;
        Istemci.DownloadFileCompleted += (s, a) => Indirildi(a, ZipDosya, Klasör + Program + "\\");
        Istemci.DownloadFileAsync(new Uri(Lbl_Durum.Text), ZipDosya);
    }

    void Indirildi(AsyncCompletedEventArgs a, string ZipDosya, string Hedef)
    {
        if (a.Error == null)
        {
            Genel.KlasörOluştur(Hedef);
            // Entries with an empty Name are directory entries and are skipped; files that already
            // exist are overwritten.
            using (ZipArchive Arşiv = ZipFile.OpenRead(ZipDosya))
                foreach (ZipArchiveEntry Parça in Arşiv.Entries)
                    if (Parça.Name != "") Parça.ExtractToFile(Path.Combine(Hedef, Parça.FullName), true);
            Genel.DosyaSil(ZipDosya);
            Lbl_Durum.Text = "İndirildi.";
        }
        else Lbl_Durum.Text = "İndirilemedi: " + a.Error.Message;
        if (OtomatikKapan) Close();
    }
}
