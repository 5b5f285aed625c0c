/*
 * Shows and edits one year's exemption or deduction amounts for the current quarter in a panel
 * that can be dragged by its title and closed. Başla takes the year slot and quarter from Akv,
 * copies the year's Asgari record, titles the panel by Tip and calls EskileriGöster.
 * EskileriGöster fills the grid with the computed items and puts the stored amounts into the two
 * boxes. Typing in either box writes the parsed number into the held record, stores the record
 * back in Akv.Veri.Asgari and raises Değişti. Başla must run before any edit, because the indices
 * are set only there.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DraveLio;

public class Uc_IndListe : UserControl
{
    /// <summary>
    /// Year slot, quarter and Tip are set by Başla and index every read and write below; until then
    /// they are zero.
    /// </summary>
    int YilKonum;
    int Çeyrek;
    int Tip;
    /// <summary>
    /// Working copy of the year's record; each edit stores it back to Akv.Veri.Asgari[YilKonum].
    /// </summary>
    Akv._Asgari Asgari;

    /// <summary>
    /// Grab point inside the title during a drag; zero means no drag has started yet.
    /// </summary>
    int PnlX;
    int PnlY;

    ToolTip TBilgi;
    Label Lbl_Başlik;
    PictureBox Pic_Kapat;
    Ex_Grid Grid_1;
    Label label3;
    TextBox Txt_1;
    TextBox Txt_2;
    Label label1;
    Label Lbl_Y1;
    IContainer components = null;

    public Uc_IndListe()
    {
        InitializeComponent();
        
    }

    public event EventHandler Değişti;

    void Pic_Kapat_Click(object sender, EventArgs e)
    {
        this.Visible = false;
    }

    private void Lbl_Başlik_Click(object sender, EventArgs e)
    {
        this.BringToFront();
    }
    /// <summary>
    /// The first left-button move records the grab point, later moves shift the panel by the offset
    /// from it, and any move with no button pressed ends the drag. A grab exactly at X 0 is
    /// recorded again on the next move.
    /// </summary>
    private void Lbl_Başlik_MouseMove(object sender, MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Left)
        {
            if (PnlX == 0)
            {
                PnlX = e.X;
                PnlY = e.Y;
            }
            else
            {
                Control Pnl = new Control();
                Label lbl = sender as Label;

                if (lbl.Equals(Lbl_Başlik)) Pnl = this;

                // Top is kept between 0 and Parent.Height - 100; e.g. Top 50, grab at Y 5, pointer
                // now at Y 15 gives Y 60.
                int Y = Pnl.Top + e.Y - PnlY;
                if (Y > (Pnl.Parent.Height - (100))) Y = Pnl.Parent.Height - 100;
                else if (Y < 0) Y = 0;

                Pnl.Top = Y;
                Pnl.Left = Pnl.Left + (e.X - PnlX);

                Pnl.BringToFront();
            }
        }
        else if (e.Button == MouseButtons.None)
        {
            PnlX = 0;
            PnlY = 0;
        }

    }

    void Lbl_Y1_Click(object sender, EventArgs e)
    {
        // The help window opens at the control's screen origin moved 8 pixels left and 1 up, with
        // topic 22 passed on as it stands.
        Point Konum = this.PointToScreen(new Point(0, 0));
        Konum.X = Konum.X - 8;
        Konum.Y = Konum.Y - 1;

        int YKonu = 22;

        new FrmYardim(YKonu, Konum, Ana.YardimDosyasi(), true, false, true).Show();
    }

    private void Txt_1_Leave(object sender, EventArgs e)
    {
        TextBox txt = sender as TextBox;
        Genel.MetinRakamsal(txt);
    }

    private void Txt_1_KeyPress(object sender, KeyPressEventArgs e)
    {
        // Digits, control keys such as backspace, comma and period pass; any other typed key is
        // swallowed, though pasted text does not go through this filter.
        e.Handled = !(Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar) || e.KeyChar == ',' || e.KeyChar == '.');
    }

    private void Txt_1_TextChanged(object sender, EventArgs e)
    {
        TextBox txt = sender as TextBox;
        // Only a focused box writes back, so text that EskileriGöster sets in an unfocused box
        // does not change the data.
        if (txt.Focused)
        {
            if (txt.Equals(Txt_1))
            {
                // Tip 1 writes the ISe and ISc arrays and Tip 2 the INe and INc arrays, at the
                // current quarter; with any other Tip nothing changes, but the record is still
                // stored and Değişti raised.
                if (Tip == 1) Asgari.ISe[Çeyrek] = Genel.RakamDeğeri(txt.Text);
                else if (Tip == 2) Asgari.INe[Çeyrek] = Genel.RakamDeğeri(txt.Text);
            }
            else if (txt.Equals(Txt_2))
            {
                if (Tip == 1) Asgari.ISc[Çeyrek] = Genel.RakamDeğeri(txt.Text);
                else if (Tip == 2) Asgari.INc[Çeyrek] = Genel.RakamDeğeri(txt.Text);
            }

            Akv.Veri.Asgari[YilKonum] = Asgari;

            // Değişti is raised with null event args, so handlers cannot rely on them.
            if (Değişti == null) { } else Değişti(this, null);
        }
    }

    public void Başla(int Tipi)
    {
        YilKonum = Akv.YilKonum();
        Çeyrek = Akv.MükÇeyrek;

        // The setup call runs first, so the copy held in Asgari is taken after it.
        Akv.AsgariVergiAyarla();
        Asgari = Akv.Veri.Asgari[YilKonum];

        Tip = Tipi;
        // Tip 1 gets the first title; every other value gets the second.
        Lbl_Başlik.Text = Tip == 1 ? "Kurum Kazancından Düşülecek İstisnalar" : "Kurum Kazancından Düşülecek İndirimler";

        EskileriGöster();
    }

    void EskileriGöster()
    {
        Akv._Matrah Mat = Akv.Veri.Matrah[YilKonum];
        double Miktar = 0;
        // Items are computed from the year's Matrah record for the current quarter; a null list
        // leaves only the layout set by GridTasarla.Istisna.
        Akv._Istisna[] Liste = Akv.AsgariIndirimListesi(ref Miktar, Tip, Mat, Çeyrek);

        Ex_Grid Grid = Grid_1;
        GridTasarla.Istisna(Grid);

        if (Liste != null)
        {
            // One row more than the list is kept at the end for the total that the two calls after
            // the loop set up and fill from column 2.
            Grid.RowCount = Liste.Length + 1;

            for (int i = 0; i < Liste.Length; i++)
            {
                Grid[0, i].Value = Liste[i].Kod;
                Grid[1, i].Value = Akv.TürÖğren(Liste[i].Kod).Tür;
                Grid[2, i].Value = Genel.RakamYaz(Liste[i].Tutar, true, true);
            }

            Grid.SonSatirToplamaHazirla(1, "Toplam...", true);
            Grid.SonSatirToplamAl(2, true);
        }

        // The boxes show the stored amounts for the quarter; any Tip other than 1 or 2 leaves them
        // as they were.
        if (Tip == 1)
        {
            Txt_1.Text = Genel.RakamYaz(Asgari.ISe[Çeyrek], true, true);
            Txt_2.Text = Genel.RakamYaz(Asgari.ISc[Çeyrek], true, true);
        }
        else if (Tip == 2)
        {
            Txt_1.Text = Genel.RakamYaz(Asgari.INe[Çeyrek], true, true);
            Txt_2.Text = Genel.RakamYaz(Asgari.INc[Çeyrek], true, true);
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(Uc_IndListe));
        this.TBilgi = new ToolTip(this.components);
        this.Pic_Kapat = new PictureBox();
        this.Lbl_Y1 = new Label();
        this.Lbl_Başlik = new Label();
        this.label3 = new Label();
        this.Txt_1 = new TextBox();
        this.Txt_2 = new TextBox();
        this.label1 = new Label();
        this.Grid_1 = new Ex_Grid();
        ((ISupportInitialize)(this.Pic_Kapat)).BeginInit();
        ((ISupportInitialize)(this.Grid_1)).BeginInit();
        this.SuspendLayout();
        // 
        // Pic_Kapat
        // 
        this.Pic_Kapat.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        this.Pic_Kapat.BackColor = Color.Black;
        this.Pic_Kapat.BackgroundImage = ((Image)(resources.GetObject("Pic_Kapat.BackgroundImage")));
        this.Pic_Kapat.BackgroundImageLayout = ImageLayout.None;
        this.Pic_Kapat.Cursor = Cursors.Hand;
        this.Pic_Kapat.ErrorImage = null;
        this.Pic_Kapat.InitialImage = null;
        this.Pic_Kapat.Location = new Point(381, 1);
        this.Pic_Kapat.Name = "Pic_Kapat";
        this.Pic_Kapat.Size = new Size(16, 16);
        this.Pic_Kapat.TabIndex = 260;
        this.Pic_Kapat.TabStop = false;
        this.TBilgi.SetToolTip(this.Pic_Kapat, "Bu iç pencereyi kapat");
        this.Pic_Kapat.Click += new EventHandler(this.Pic_Kapat_Click);
        // 
        // Lbl_Y1
        // 
        this.Lbl_Y1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        this.Lbl_Y1.BackColor = Color.Transparent;
        this.Lbl_Y1.Cursor = Cursors.Hand;
        this.Lbl_Y1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(162)));
        this.Lbl_Y1.ForeColor = Color.DarkBlue;
        this.Lbl_Y1.Image = ((Image)(resources.GetObject("Lbl_Y1.Image")));
        this.Lbl_Y1.ImageAlign = ContentAlignment.MiddleLeft;
        this.Lbl_Y1.Location = new Point(189, 151);
        this.Lbl_Y1.Name = "Lbl_Y1";
        this.Lbl_Y1.Size = new Size(20, 20);
        this.Lbl_Y1.TabIndex = 269;
        this.Lbl_Y1.TextAlign = ContentAlignment.MiddleRight;
        this.TBilgi.SetToolTip(this.Lbl_Y1, "Mevzuat Detaylarını Oku");
        this.Lbl_Y1.Click += new EventHandler(this.Lbl_Y1_Click);
        // 
        // Lbl_Başlik
        // 
        this.Lbl_Başlik.BackColor = Color.PowderBlue;
        this.Lbl_Başlik.Cursor = Cursors.SizeAll;
        this.Lbl_Başlik.Dock = DockStyle.Top;
        this.Lbl_Başlik.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
        this.Lbl_Başlik.ForeColor = Color.DarkBlue;
        this.Lbl_Başlik.Location = new Point(0, 0);
        this.Lbl_Başlik.Name = "Lbl_Başlik";
        this.Lbl_Başlik.Size = new Size(398, 18);
        this.Lbl_Başlik.TabIndex = 164;
        this.Lbl_Başlik.Text = "İndirimler";
        this.Lbl_Başlik.TextAlign = ContentAlignment.MiddleCenter;
        this.Lbl_Başlik.Click += new EventHandler(this.Lbl_Başlik_Click);
        this.Lbl_Başlik.MouseMove += new MouseEventHandler(this.Lbl_Başlik_MouseMove);
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.BackColor = Color.Transparent;
        this.label3.Location = new Point(5, 155);
        this.label3.Name = "label3";
        this.label3.Size = new Size(28, 13);
        this.label3.TabIndex = 265;
        this.label3.Text = "Ekle";
        // 
        // Txt_1
        // 
        this.Txt_1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
        this.Txt_1.Location = new Point(35, 150);
        this.Txt_1.Name = "Txt_1";
        this.Txt_1.Size = new Size(135, 22);
        this.Txt_1.TabIndex = 266;
        this.Txt_1.TextAlign = HorizontalAlignment.Right;
        this.Txt_1.TextChanged += new EventHandler(this.Txt_1_TextChanged);
        this.Txt_1.KeyPress += new KeyPressEventHandler(this.Txt_1_KeyPress);
        this.Txt_1.Leave += new EventHandler(this.Txt_1_Leave);
        // 
        // Txt_2
        // 
        this.Txt_2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
        this.Txt_2.Location = new Point(256, 150);
        this.Txt_2.Name = "Txt_2";
        this.Txt_2.Size = new Size(135, 22);
        this.Txt_2.TabIndex = 268;
        this.Txt_2.TextAlign = HorizontalAlignment.Right;
        this.Txt_2.TextChanged += new EventHandler(this.Txt_1_TextChanged);
        this.Txt_2.KeyPress += new KeyPressEventHandler(this.Txt_1_KeyPress);
        this.Txt_2.Leave += new EventHandler(this.Txt_1_Leave);
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.BackColor = Color.Transparent;
        this.label1.Location = new Point(220, 155);
        this.label1.Name = "label1";
        this.label1.Size = new Size(34, 13);
        this.label1.TabIndex = 267;
        this.label1.Text = "Çıkart";
        // 
        // Grid_1
        // 
        this.Grid_1.BaşlikArkaRenk = Color.PowderBlue;
        this.Grid_1.BaşlikKalin = false;
        this.Grid_1.BaşlikÖnRenk = Color.DarkBlue;
        this.Grid_1.BorderStyle = BorderStyle.None;
        this.Grid_1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.Grid_1.Location = new Point(0, 18);
        this.Grid_1.Name = "Grid_1";
        this.Grid_1.PopUpAktif = false;
        this.Grid_1.SatirinTamaminiSeç = false;
        this.Grid_1.Size = new Size(398, 126);
        this.Grid_1.TabIndex = 264;
        this.Grid_1.TabStop = false;
        this.Grid_1.ToplamVar = false;
        // 
        // Uc_IndListe
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = SystemColors.Control;
        this.Controls.Add(this.Lbl_Y1);
        this.Controls.Add(this.Txt_2);
        this.Controls.Add(this.label1);
        this.Controls.Add(this.Txt_1);
        this.Controls.Add(this.label3);
        this.Controls.Add(this.Grid_1);
        this.Controls.Add(this.Pic_Kapat);
        this.Controls.Add(this.Lbl_Başlik);
        this.Name = "Uc_IndListe";
        this.Size = new Size(398, 178);
        ((ISupportInitialize)(this.Pic_Kapat)).EndInit();
        ((ISupportInitialize)(this.Grid_1)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

}
