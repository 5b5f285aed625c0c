/*
 * Shows help entry number YNo from a binary file that stores a title, a text and a "width|height"
 * size for each entry. The constructor reads the file, grows the array to reach YNo, fills
 * defaults, then renders the entry as HTML in the WebBrowser. In edit mode the text boxes replace
 * the browser, and Kaydet writes the whole array back. Borderless move, resize and font-size
 * labels adjust the form and re-render.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DraveLio;

public partial class FrmYardim : Form
{
    /// <summary>
    /// Column of Veriler that this form shows and edits.
    /// </summary>
    int YNo;
    /// <summary>
    /// Pixel font size of the body text, which the +/- labels keep between 12 and 25.
    /// </summary>
    int FSize = 18;
    string YardimDosyasi;
    /// <summary>
    /// Row 0 holds titles, row 1 texts and row 2 "width|height" strings, with one column per help
    /// entry.
    /// </summary>
    string[,] Veriler;
    bool OtoKapan;
    bool EditAçik;
    bool SatirBesleAçik;
    /// <summary>
    /// Written first in the file; YardimiOku rejects files whose first string differs.
    /// </summary>
    string DosyaVersion = "Ver:1.00";


    public FrmYardim(int No, Point Konum, string Dosya, bool Editlenebilir = false, bool OtomatikKapan = false, bool SatirBesle = true)
    {
        YNo = No;
        YardimDosyasi = Dosya;
        EditAçik = Editlenebilir;
        OtoKapan = OtomatikKapan;
        SatirBesleAçik = SatirBesle;

        // The form stays invisible until WebMetniGöster finishes rendering and sets Opacity to 1.
        Opacity = 0;
        Location = Konum;

        InitializeComponent();

        // Must run after InitializeComponent because it fills the designer's controls.
        FizikiDosya();
    }


    private void FizikiDosya()
    {
        YardimiOku();

        if (Veriler == null)
            Veriler = new string[3, YNo + 1];

        else
        {
            // Grows the array when YNo lies past its end, for example 3 entries (upper bound 2)
            // and YNo 5 give 6 columns.
            if (Veriler.GetUpperBound(1) < YNo)
                Genel.YenidenBoyutlandir(ref Veriler, 3, YNo + 1);
        }

        // An entry that was never saved gets an empty title and text and a 507x300 size.
        if (Veriler[2, YNo] == null)
        {
            Veriler[0, YNo] = "";
            Veriler[1, YNo] = "";
            Veriler[2, YNo] = "507|300";
        }

        // "507|300" is split into Size(507, 300).
        string[] Divide = Veriler[2, YNo].Split('|');
        Size Dm = new Size(Convert.ToInt32(Divide[0]), Convert.ToInt32(Divide[1]));

        EtkileşimliYardim(Veriler[0, YNo], Veriler[1, YNo], Dm);
    }




    private void YardimiKaydet()
    {
        string Dosya = YardimDosyasi;

        // FileMode.Create truncates the file, and the layout is a version string, an Int32 count,
        // then three length-prefixed windows-1254 strings per entry, in the order YardimiOku reads
        // them.
        using (BinaryWriter binWriter = new BinaryWriter(new FileStream(Dosya, FileMode.Create), Encoding.GetEncoding("windows-1254")))
        {
            binWriter.Write(DosyaVersion);
            int c1 = Veriler.GetLength(1);
            binWriter.Write(c1);

            for (int i = 0; i < c1; i++)
            {
                // Nulls are replaced first because BinaryWriter.Write(string) throws on null.
                if (Veriler[0, i]  == null) Veriler[0, i] = "";
                if (Veriler[1, i] == null) Veriler[1, i] = "";
                if (Veriler[2, i] == null) Veriler[2, i] = "507|300";

                binWriter.Write(Veriler[0, i]);
                binWriter.Write(Veriler[1, i]);
                binWriter.Write(Veriler[2, i]);
            }

            binWriter.Close();
        }

    }


    private void YardimiOku()
    {
        string Dosya = YardimDosyasi;

        if (Genel.DosyaVar(Dosya) == true)
        {
            using (BinaryReader binReader = new BinaryReader(File.Open(Dosya, FileMode.Open), Encoding.GetEncoding("windows-1254")))
            {
                string DataVer = binReader.ReadString();
                if (DataVer != DosyaVersion)
                {
                    MessageBox.Show("Dosya versiyon uyuşmazlığı! Lütfen programı edindiğiniz kişiyle irtibat kurunuz");
                    Application.Exit();
                }

                else
                {
                    int DataLength = binReader.ReadInt32();

                    Veriler = new string[3, DataLength];

                    for (int i = 0; i < DataLength; i++)
                    {
                        Veriler[0, i] = binReader.ReadString();
                        Veriler[1, i] = binReader.ReadString();
                        Veriler[2, i] = binReader.ReadString();
                    }
                    binReader.Close();
                }
            }
        }
    }



    public void EtkileşimliYardim(string Başlik, string YardimMetni, Size Boyut)
    {
        // Turning TopMost on and then off raises the form above other windows once without keeping
        // it pinned.
        TopMost=true;
        Size = Boyut;
        Lbl_Edit.Visible = EditAçik;
        Txt_Başlik.Text = Başlik;
        Txt_Metin.Text = YardimMetni;

        WebMetniGöster(Başlik, YardimMetni);
        TopMost = false;
    }


    private void WebMetniGöster(string Başlik, string YardimMetni)
    {
        string KökDizin = Ana.ÇalişmaKlasörü + @"Belge\Html\";
        string Resim = KökDizin + @"duvar.jpg";
        string Başüst = KökDizin + @"garralor.png";

        string TableAçıklama =
        "<html><head>\n" +
        "<meta http-equiv='Content-Type' content='text/html; charset=iso-8859-9'>\n" +
        "<meta http-equiv='Content-Type' content='text/html; charset=windows-1254'>\n" +
        "<link href='" + KökDizin + "ana.css' type=text/css rel=stylesheet>\n\n" +
        "</head>\n" +
        "<body margin=1 scroll=auto background='" + Resim + "' text=000060>\n";
        // The header image is added only when its file exists.
        if (Genel.DosyaVar(Başüst))
            TableAçıklama += "<div>&nbsp;&nbsp;" + "<img src='" + Başüst + "'>" + "</div>\n";

        TableAçıklama += "<table width='100%'>\n" +
        "<tr><td class='td3d1'><font size=4><b>" + Başlik +
        "</td></tr>\n<tr><td class='td3d1' style='text-align: justify; font-size: " + FSize.ToString() + "px'>";

        string Mtn = null;
        if (YardimMetni != null)
        {
            // Four spaces become four &nbsp; because HTML would otherwise collapse them into one
            // space.
            Mtn = YardimMetni.Replace("    ", "&nbsp;&nbsp;&nbsp;&nbsp;");
            // Without this the HTML would collapse the text's line breaks into spaces.
            if (SatirBesleAçik)
                Mtn = Mtn.Replace("\r\n", " <br>");
        }

        TableAçıklama += Mtn + "</td></tr></table></body></html>";

        // Filling the panel makes the browser follow Pnl_Web's anchored resizing.
        Web.Dock = DockStyle.Fill;
        Web.DocumentText = TableAçıklama;
        Opacity = 1;

        Web.Focus();
    }



    private void Lbl_Kapat_Click(object sender, EventArgs e)
    {
        Close();
    }


    private void FrmYardim_Load(object sender, EventArgs e)
    {
        // The panel leaves a margin inside the form, so a 507x300 form gives 495x282, and the edit
        // panel is laid exactly over it.
        Pnl_Web.Height = this.Height - 18;
        Pnl_Web.Width = this.Width - 12;
        Pnl_Edit.Location = Pnl_Web.Location;
        Pnl_Edit.Size = Pnl_Web.Size;
    }


    private void Lbl_Edit_Click(object sender, EventArgs e)
    {
        Pnl_Web.Visible = false;
        Pnl_Edit.Visible = true;
        Txt_Başlik.Focus();
    }


    private void Lbl_Izle_Click(object sender, EventArgs e)
    {
        Pnl_Edit.Visible = false;
        Pnl_Web.Visible = true;
        WebMetniGöster(Txt_Başlik.Text, Txt_Metin.Text);
    }


    private void Kaydet()
    {
        Veriler[0, YNo] = Txt_Başlik.Text;
        Veriler[1, YNo] = Txt_Metin.Text;
        // The current form size is stored so the entry reopens at the same size.
        Veriler[2, YNo] = this.Width.ToString() + "|" + this.Height.ToString();
        YardimiKaydet();
        Genel.Uyar("Yardım dosyası kaydedildi.", "Dikkat", "");
    }


    private void Lbl_Kaydet_Click(object sender, EventArgs e)
    {
        Kaydet();
        // After saving, the view returns to the rendered preview.
        Lbl_Izle_Click(sender, e);
    }


    private void Txt_Metin_KeyDown(object sender, KeyEventArgs e)
    {
        // The designer wires both text boxes here, so Ctrl+S saves without leaving edit mode.
        if (e.Control && e.KeyCode == Keys.S)
            Kaydet();
    }


    private void FrmYardim_Deactivate(object sender, EventArgs e)
    {
        // Editable forms are not closed on focus loss, so editing is not lost.
        if (OtoKapan & !EditAçik)
            Close();
    }


    /// <summary>
    /// Shared by the move and resize handlers: 0 means no drag has started, the first left-button
    /// move records the grab point, and later moves apply the offset from it.
    /// </summary>
    int LblX;
    int LblY;

    private void Lbl_Üst_MouseMove(object sender, MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Left)
        {
            if (LblX == 0)
            {
                LblX = e.X;
                LblY = e.Y;
            }
            else
            {
                this.Left += e.X - LblX;
                // Keeps the form inside the primary screen's bounds.
                if (Left < 0)
                    Left = 0;
                else
                if (Left + Width > Screen.PrimaryScreen.Bounds.Width)
                    Left = Screen.PrimaryScreen.Bounds.Width - Width;

                this.Top += e.Y - LblY;
                if (Top < 0)
                    Top = 0;
                else
                 if ((Top + Height) > Screen.PrimaryScreen.Bounds.Height)
                    Top = Screen.PrimaryScreen.Bounds.Height - Height;
            }
        }
        else if (e.Button == MouseButtons.None)
        {
            LblX = 0;
            LblY = 0;
        }
    }


    private void Lbl_Alt_MouseMove(object sender, MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Left)
        {
            if (LblX == 0)
            {
                LblX = e.X;
                LblY = e.Y;
            }
            else
            {
                // The cursor offset is added to the size, and the designer's MinimumSize of
                // 100x100 limits shrinking.
                Width += e.X - LblX;
                Height += e.Y - LblY;
            }
        }

        else if (e.Button == MouseButtons.None)
        {
            LblX = 0;
            LblY = 0;
        }
    }


    private void Lbl_B_Click(object sender, EventArgs e)
    {
        // The size grows to 25 at most, and a click at 25 disables the button instead; the minus
        // button re-enables it.
        if (FSize < 25) FSize++;
        else
            Lbl_B.Enabled = false;

        WebMetniGöster(Txt_Başlik.Text, Txt_Metin.Text);
        Lbl_K.Enabled = true;
    }


    private void Lbl_K_Click(object sender, EventArgs e)
    {
        if (FSize > 12) FSize--;
        else
           Lbl_K.Enabled = false;

        WebMetniGöster(Txt_Başlik.Text, Txt_Metin.Text);
        Lbl_B.Enabled = true;
    }

}
