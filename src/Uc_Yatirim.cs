/*
 * A movable panel that edits per-investment earnings for one year position and quarter. Başla must
 * be called first. It reads YilKonum and Çeyrek, and EskileriGöster then builds one grid row per
 * entry of Akv.Veri.Yatirim, followed by three summary rows (A, B, C). A cell edit writes into
 * that investment's Matrah array and calls DeğiştiğiniBildir, which stores the array back into
 * Akv.Veri.Yatirim and raises Değişti. An Uc_KDA panel is created on Load and parented beside this
 * control. Clicking a marked cell opens it, and its own change event reloads the grid.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DraveLio;

public class Uc_Yatirim : UserControl
{
    #region Değişkenler
    /// <summary>
    /// Index into each investment's Çeyrek array and into Akv.Veri.Matrah; set only in Başla.
    /// </summary>
    private int YilKonum;
    /// <summary>
    /// Second index of every Matrah array used here.
    /// </summary>
    private int Çeyrek;
    private Akv._Matrah Matrah;
    private Ikv._Yatirim[] YListe;
    private Uc_KDA KDA;
    /// <summary>
    /// Grab offset for dragging; 0 means no drag has started.
    /// </summary>
    private int PnlX;
    private int PnlY;
    private ToolTip TBilgi;
    private Label Lbl_Başlik;
    private PictureBox Pic_Kapat;
    private Ex_Grid Grid_1;
    private Label Lbl_Temizle_2;
    private Label Lbl_Y1;
    private Label label2;
    private System.ComponentModel.IContainer components = null;
    #endregion

    #region Genel
    public Uc_Yatirim()
    { InitializeComponent(); }
    public event EventHandler Değişti;
    #endregion

    #region Event'ler
    private void Lbl_Başlik_Click(object sender, EventArgs e) { this.BringToFront(); }
    /// <summary>
    /// The first left-button move stores the grab point; later moves shift by the difference. Top
    /// is clamped to 0..parent height-100, so a 600-pixel parent caps Top at 500; Left is not
    /// clamped.
    /// </summary>
    private void Lbl_Başlik_MouseMove(object sender, MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Left)
        {
          if (PnlX == 0) { PnlX = e.X; PnlY = e.Y;}
          else
          {
            // Only Lbl_Başlik is wired to this handler, so Ctrl becomes this control.
            Control Ctrl = new Control();   
            Label lbl = sender as Label;
            if (lbl.Equals(Lbl_Başlik)) Ctrl = this;
                
            int T = Ctrl.Top + e.Y - PnlY;
            if (T > Ctrl.Parent.Height - 100) T = Ctrl.Parent.Height - 100;
            else if (T < 0) T = 0;
            Ctrl.Top = T;
            Ctrl.Left += e.X - PnlX;
            Ctrl.BringToFront();
          }
        }
        else if (e.Button == MouseButtons.None) { PnlX = 0; PnlY = 0; }
    }
    private void Pic_Kapat_Click(object sender, EventArgs e) { Visible = false; }
    private void Lbl_Y1_Click(object sender, EventArgs e)
    {
        Point pnt = this.PointToScreen(new Point(0, 0));
        // The help window opens at this control's screen origin, shifted 8 left and 1 up, on topic
        // 36.
        pnt.X -= 8; pnt.Y -= 1;
        int konu = 36;
        new FrmYardim(konu, pnt, Ana.YardimDosyasi(), true, false,true).Show();
    }
    #endregion

    #region Grid

    /// <summary>
    /// Grid columns 1–4 map directly to Matrah first indices 1–4 of the edited row's investment.
    /// </summary>
    private void Grid_1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
    {
      YListe[e.RowIndex].Çeyrek[YilKonum].Matrah[e.ColumnIndex, Çeyrek] = Grid_1.RakamÖğren(e.ColumnIndex, e.RowIndex);
      DeğiştiğiniBildir();
      Grid_Toplamlari();
    }
    private void Grid_1_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
    {
      Ex_Grid grd = Grid_1; 
      // The tooltip text set on Tevsi rows in column 5 is the marker for clickable cells.
      if (e.ColumnIndex > -1 && e.RowIndex > -1 &&
          grd[e.ColumnIndex, e.RowIndex].ToolTipText == "Kazanç dağıtım anahtarı") grd.Cursor = Cursors.Hand;
      else grd.Cursor = Cursors.Default;      
    }
    private void Grid_1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
    {
      // The hand cursor set during mouse move is the only flag that the click is on a marked cell.
      if (Grid_1.Cursor == Cursors.Hand) 
      {
        Point pnt = this.Parent.PointToClient(Cursor.Position);
        pnt.X -= 100; pnt.Y += 150;
        UcKontrol_Göster(KDA, pnt);
        KDA.Başla(e.RowIndex);
      }
    }
    #endregion

    private void Uc_Yatirim_Load(object sender, EventArgs e)
    {
      // KDA shares this control's Parent, so Parent must already be set when Load runs.
      KDA = new Uc_KDA();
      UcKontrol_Ayarla(KDA);
      KDA.Değişti += KDA_Değişti;
    }
    private void KDA_Değişti(object sender, EventArgs e)
    {
      EskileriGöster();
      DeğiştiğiniBildir();
    }
    private void UcKontrol_Ayarla(UserControl Uc)
    {
      Uc.Parent = this.Parent;
      Uc.Visible = false;
    }

    private void UcKontrol_Göster(UserControl Uc, Point Konum)
    {
      Uc.Location = Konum;
      Uc.Visible = true;
      Uc.BringToFront();
    }

    private void Uc_Yatirim_Enter(object sender, EventArgs e)
    {
      KDA.Visible = false;
    }

    /// <summary>
    /// Column 4 of each investment row is replaced by the sum of columns 1–3, e.g. 100, 50, -20
    /// gives 130. The A row gets the column totals, and B = C − A per column, e.g. C 1000 and A 300
    /// give B 700.
    /// </summary>
    private void Grid_Toplamlari()
    {
      double[] Toplamlar = new double[4];
      Ex_Grid grd = Grid_1;
      for (int i = 0; i < grd.RowCount - 3; i++)
      {
        double[] Satır = new double[4];
        for (int j = 0; j < 3; j++)
        {
          Satır[j] = grd.RakamÖğren(j + 1, i);
          Satır[3] += Satır[j];
          Toplamlar[j] += Satır[j];
          Toplamlar[3] += Satır[j];
        }
        grd[4, i].Value = Genel.RakamYaz(Satır[3], true, true);
      }
      
      for (int j = 1; j < 5; j++)
      {
        grd[j, grd.RowCount - 3].Value = Genel.RakamYaz(Toplamlar[j - 1], true, true);
        grd[j, grd.RowCount - 2].Value = Genel.RakamYaz(grd.RakamÖğren(j, grd.RowCount - 1) - Toplamlar[j - 1], true, true);
      }     
    }

    private void Lbl_Temizle_2_Click(object sender, EventArgs e)
    {
      for (int i = 0; i < YListe.Length; i++)
      {
        // Zeroes Matrah[1..4, Çeyrek] for all investments at the current year position.
        for (int j = 0; j < 4; j++) YListe[i].Çeyrek[YilKonum].Matrah[j + 1, Çeyrek] = 0;        
      }
      EskileriGöster();
      DeğiştiğiniBildir();
    }

    private void DeğiştiğiniBildir()
    {
      // Stores the edited array back in the shared data before listeners run; the event args are
      // null.
      Akv.Veri.Yatirim = YListe;
      if (Değişti == null) return; 
      Değişti(this, null);      
    }

    public void Başla()
    { 
      YilKonum = Akv.YilKonum(); 
      Çeyrek = Akv.MükÇeyrek; 
      EskileriGöster(false);
      if (YListe != null)
      {
        Ex_Grid grd = Grid_1;
        // Focus goes to the first numeric cell only when data exists, since a null list hides the
        // control.
        grd.CurrentCell = grd[1, 0];
        grd.Focus();
      }
    }

    private void EskileriGöster(bool Temizle = false)
    {
      YListe = Akv.Veri.Yatirim;
      if (YListe == null) { Visible = false; Genel.Uyar("Hiç teşvik belgeli yatırım bilgisi girilmemiş!\n" + "Eklemek için üst kısımdaki \"Yatırımlar\" düğmesine tıklayınız.", "Dikkat", ""); return; }

      Ex_Grid grd = Grid_1;
      GridTasarla.YatirimKazançlari(grd);

      int YBoy = YListe.Length, Width = 780;
      // With 5 investments and no Tevsi row, the width becomes 780 − 17 − 30 = 733.
      if (YBoy < 11) Width -= 17;
      
      grd.RowCount = YBoy + 3;
      // Three extra rows hold A, B and C; 5 investments give 8 rows and a height of 218.
      Height = grd.RowCount * 18 + 74;

      bool Tevsi = false;
      for (int i = 0; i < YBoy; i++)
      {
        Ikv._Yatirim Yatırım = YListe[i];
        grd[0, i].Value = Yatırım.Ad + " (" + Yatırım.Tür_1 + ", " + Yatırım.Tarih[0].ToString("dd.MM.yyyy") + "-" + Yatırım.BelgeNo + ")";
        double[,] Matrahlar = Yatırım.Çeyrek[YilKonum].Matrah;
        grd[1, i].Value = Genel.RakamYaz(Matrahlar[1, Çeyrek], true, true);
        grd[2, i].Value = Genel.RakamYaz(Matrahlar[2, Çeyrek], true, true);
        grd[3, i].Value = Genel.RakamYaz(Matrahlar[3, Çeyrek], true, true);
        grd[4, i].Value = Genel.RakamYaz(Matrahlar[4, Çeyrek], true, true);
        if (Yatırım.Tür_1 == "Tevsi") { Tevsi = true; grd[5, i].ToolTipText = "Kazanç dağıtım anahtarı"; }
        else { grd[5, i].Value = new Bitmap(1, 1); grd[5, i].ToolTipText = ""; }
      }
      for (int i = YBoy; i < grd.RowCount; i++) grd[5, i].Value = new Bitmap(1, 1);

      if (!Tevsi) { grd.Columns[5].Visible = false; Width -= 30;}
      
      this.Width = Width;

      Matrah = Akv.Veri.Matrah[YilKonum];
      grd[0, YBoy].Value = "Yatırım Kazançlarından Toplam Matrah (A)";
      GridTasarla.KalinFont(grd, YBoy, true);
      grd[0, YBoy + 1].Value = "Diğer Faaliyet Kazançlarından Matrah (B= C -A)";
      // Row B is computed by Grid_Toplamlari, so it is not editable.
      grd.Rows[YBoy + 1].ReadOnly = true;
      grd[0, YBoy + 2].Value = "Vergilendirmeye Esas Toplam Matrah (C)";
      GridTasarla.KalinFont(grd, YBoy + 2, true);

      double[] Kazançlar = Matrah.P1_5[Çeyrek].Rakam;
      // C columns 1–3 are differences of Rakam pairs (0−3, 1−4, 2−5); column 4 comes from SKK.
      grd[1, YBoy + 2].Value = Genel.RakamYaz(Kazançlar[0] - Kazançlar[3], true, true);
      grd[2, YBoy + 2].Value = Genel.RakamYaz(Kazançlar[1] - Kazançlar[4], true, true);
      grd[3, YBoy + 2].Value = Genel.RakamYaz(Kazançlar[2] - Kazançlar[5], true, true);
      grd[4, YBoy + 2].Value = Genel.RakamYaz(Matrah.SKK[Çeyrek], true, true);

      // Runs last because row B needs the values already written into row C.
      Grid_Toplamlari();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null)) components.Dispose();
      base.Dispose(disposing);
    }

    #region Designer Bileşen Kodları
    // NOT: Aşağıdaki yordam Bileşen Tasarımcısı için gereklidir
    // Bileşen Tasarımcısını kullanarak değiştirebilirsiniz.
    // Kod düzenleyicisini kullanarak değiştirmeyin.
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Uc_Yatirim));
      this.TBilgi = new System.Windows.Forms.ToolTip(this.components);
      this.Pic_Kapat = new System.Windows.Forms.PictureBox();
      this.Lbl_Temizle_2 = new System.Windows.Forms.Label();
      this.Lbl_Y1 = new System.Windows.Forms.Label();
      this.Lbl_Başlik = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.Grid_1 = new Ex_Grid();
      ((System.ComponentModel.ISupportInitialize)(this.Pic_Kapat)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Grid_1)).BeginInit();
      this.SuspendLayout();
      // 
      // Pic_Kapat
      // 
      this.Pic_Kapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.Pic_Kapat.BackColor = System.Drawing.Color.Black;
      this.Pic_Kapat.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Pic_Kapat.BackgroundImage")));
      this.Pic_Kapat.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.Pic_Kapat.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Pic_Kapat.ErrorImage = null;
      this.Pic_Kapat.InitialImage = null;
      this.Pic_Kapat.Location = new System.Drawing.Point(761, 1);
      this.Pic_Kapat.Name = "Pic_Kapat";
      this.Pic_Kapat.Size = new System.Drawing.Size(16, 16);
      this.Pic_Kapat.TabIndex = 304;
      this.Pic_Kapat.TabStop = false;
      this.TBilgi.SetToolTip(this.Pic_Kapat, "Bu iç pencereyi kapat");
      this.Pic_Kapat.Click += new System.EventHandler(this.Pic_Kapat_Click);
      // 
      // Lbl_Temizle_2
      // 
      this.Lbl_Temizle_2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.Lbl_Temizle_2.BackColor = System.Drawing.Color.Transparent;
      this.Lbl_Temizle_2.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Lbl_Temizle_2.ForeColor = System.Drawing.Color.DarkRed;
      this.Lbl_Temizle_2.Image = ((System.Drawing.Image)(resources.GetObject("Lbl_Temizle_2.Image")));
      this.Lbl_Temizle_2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.Lbl_Temizle_2.Location = new System.Drawing.Point(718, 289);
      this.Lbl_Temizle_2.Name = "Lbl_Temizle_2";
      this.Lbl_Temizle_2.Size = new System.Drawing.Size(60, 14);
      this.Lbl_Temizle_2.TabIndex = 306;
      this.Lbl_Temizle_2.Text = "Temizle";
      this.Lbl_Temizle_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.TBilgi.SetToolTip(this.Lbl_Temizle_2, "Ekrandaki verileri sil, yeni veri girişine hazırla");
      this.Lbl_Temizle_2.Click += new System.EventHandler(this.Lbl_Temizle_2_Click);
      // 
      // Lbl_Y1
      // 
      this.Lbl_Y1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.Lbl_Y1.BackColor = System.Drawing.Color.PowderBlue;
      this.Lbl_Y1.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Lbl_Y1.ForeColor = System.Drawing.Color.DarkBlue;
      this.Lbl_Y1.Image = ((System.Drawing.Image)(resources.GetObject("Lbl_Y1.Image")));
      this.Lbl_Y1.Location = new System.Drawing.Point(741, 1);
      this.Lbl_Y1.Name = "Lbl_Y1";
      this.Lbl_Y1.Size = new System.Drawing.Size(16, 16);
      this.Lbl_Y1.TabIndex = 308;
      this.Lbl_Y1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.TBilgi.SetToolTip(this.Lbl_Y1, "Kazanç dağıtım anahtarı hakkında");
      this.Lbl_Y1.Click += new System.EventHandler(this.Lbl_Y1_Click);
      // 
      // Lbl_Başlik
      // 
      this.Lbl_Başlik.BackColor = System.Drawing.Color.PowderBlue;
      this.Lbl_Başlik.Cursor = System.Windows.Forms.Cursors.SizeAll;
      this.Lbl_Başlik.Dock = System.Windows.Forms.DockStyle.Top;
      this.Lbl_Başlik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
      this.Lbl_Başlik.ForeColor = System.Drawing.Color.DarkBlue;
      this.Lbl_Başlik.Location = new System.Drawing.Point(0, 0);
      this.Lbl_Başlik.Name = "Lbl_Başlik";
      this.Lbl_Başlik.Size = new System.Drawing.Size(780, 18);
      this.Lbl_Başlik.TabIndex = 165;
      this.Lbl_Başlik.Text = "Teşvikli Yatrım Kazançları (K.V.K. Md. 32/A Kapsamında İndirimli Kurumlar Vergisi)";
      this.Lbl_Başlik.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.Lbl_Başlik.Click += new System.EventHandler(this.Lbl_Başlik_Click);
      this.Lbl_Başlik.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Lbl_Başlik_MouseMove);
      // 
      // label2
      // 
      this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.label2.AutoSize = true;
      this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
      this.label2.ForeColor = System.Drawing.Color.DimGray;
      this.label2.Location = new System.Drawing.Point(3, 286);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(419, 13);
      this.label2.TabIndex = 309;
      this.label2.Text = "Kalın ve formüllü alanlar otomatik hesaplanır, veri girilmez. Zararları eksi (-) i" +
    "şaretli yazınız.";
      // 
      // Grid_1
      // 
      this.Grid_1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.Grid_1.BaşlikArkaRenk = System.Drawing.Color.PowderBlue;
      this.Grid_1.BaşlikKalin = false;
      this.Grid_1.BaşlikÖnRenk = System.Drawing.Color.DarkBlue;
      this.Grid_1.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.Grid_1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.Grid_1.Location = new System.Drawing.Point(0, 18);
      this.Grid_1.Name = "Grid_1";
      this.Grid_1.PopUpAktif = false;
      this.Grid_1.SatirinTamaminiSeç = false;
      this.Grid_1.Size = new System.Drawing.Size(781, 265);
      this.Grid_1.TabIndex = 305;
      this.Grid_1.TabStop = false;
      this.Grid_1.ToplamVar = false;
      this.Grid_1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_1_CellEndEdit);
      this.Grid_1.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.Grid_1_CellMouseClick);
      this.Grid_1.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.Grid_1_CellMouseMove);
      // 
      // Uc_Yatirim
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.SystemColors.Control;
      this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.Controls.Add(this.label2);
      this.Controls.Add(this.Lbl_Y1);
      this.Controls.Add(this.Lbl_Temizle_2);
      this.Controls.Add(this.Grid_1);
      this.Controls.Add(this.Pic_Kapat);
      this.Controls.Add(this.Lbl_Başlik);
      this.Name = "Uc_Yatirim";
      this.Size = new System.Drawing.Size(780, 308);
      this.Load += new System.EventHandler(this.Uc_Yatirim_Load);
      this.Enter += new System.EventHandler(this.Uc_Yatirim_Enter);
      ((System.ComponentModel.ISupportInitialize)(this.Pic_Kapat)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Grid_1)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
}
