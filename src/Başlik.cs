/*
 * Builds a title-bar strip in code and drives the hosting form through FindForm. A caption label
 * fills the middle, with an icon on the left and three button labels on the right that close,
 * minimize or toggle maximize. Başlat fills the icon and text and hides the optional buttons; the
 * drag handler moves the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Title bar of the borderless main window: icon, text, minimize, maximize and close buttons;
/// dragging the bar moves the form.
/// </summary>
public class Başlik : UserControl
{
    /// <summary>
    /// Grab point inside the caption label from the first left-button move of a drag; 0,0 means no
    /// drag is under way.
    /// </summary>
    int PnlX, PnlY;
    PictureBox Pic_Ikon;
    Label Lbl_Metin;
    Label Lbl_Küçült;
    Label Lbl_Büyüt;
    Label Lbl_Kapat;

    public Başlik()
    {
        Pic_Ikon = new PictureBox { Dock = DockStyle.Left, Width = 24, SizeMode = PictureBoxSizeMode.CenterImage };
        Lbl_Metin = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, ForeColor = Color.White, Font = new Font("Microsoft Sans Serif", 9.75F) };
        Lbl_Kapat = Düğme("X");
        Lbl_Büyüt = Düğme("□");
        Lbl_Küçült = Düğme("_");
        Lbl_Kapat.Click += (s, e) => FindForm().Close();
        Lbl_Büyüt.Click += (s, e) => FindForm().WindowState = FindForm().WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
        Lbl_Küçült.Click += (s, e) => FindForm().WindowState = FormWindowState.Minimized;
        Lbl_Metin.MouseMove += Lbl_Metin_MouseMove;
        // Docking runs from the last added control back to the first, so Kapat takes the far
        // right, Büyüt and Küçült line up to its left, and the fill label gets what remains.
        Controls.Add(Lbl_Metin);
        Controls.Add(Pic_Ikon);
        Controls.Add(Lbl_Küçült);
        Controls.Add(Lbl_Büyüt);
        Controls.Add(Lbl_Kapat);
    }

    Label Düğme(string Metin)
    {
        return new Label { Text = Metin, Dock = DockStyle.Right, Width = 28, TextAlign = ContentAlignment.MiddleCenter, ForeColor = Color.White, Cursor = Cursors.Hand, Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold) };
    }

    public void Başlat(Icon Ikon, string Metin, bool Küçült, bool Büyüt)
    {
        // A null icon clears the picture instead of calling ToBitmap.
        Pic_Ikon.Image = Ikon != null ? Ikon.ToBitmap() : null;
        Lbl_Metin.Text = Metin;
        Lbl_Küçült.Visible = Küçült;
        Lbl_Büyüt.Visible = Büyüt;
    }

    /// <summary>
    /// Sizes the form to the working area of its screen.
    /// </summary>
    public void TamEkranYap()
    {
        Form F = FindForm();
        F.Bounds = Screen.FromControl(F).WorkingArea;
    }

    void Lbl_Metin_MouseMove(object sender, MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Left)
        {
            // The first move records the grab point, and later moves shift the form by the
            // distance from it. For example, grabbing at (40,10) and moving to (45,12) moves the
            // form 5 right and 2 down.
            if (PnlX == 0) { PnlX = e.X; PnlY = e.Y; }
            else
            {
                Form F = FindForm();
                F.Left += e.X - PnlX;
                F.Top += e.Y - PnlY;
            }
        }
        else if (e.Button == MouseButtons.None) { PnlX = 0; PnlY = 0; }
    }
}
