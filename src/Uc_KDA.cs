using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DraveLio;

// Teşvikli yatırımlarda kurum kazancı matrahı için kazanç dağıtım anahtarı

public class Uc_KDA : UserControl {

   // ------------------------------------------------------ TANIM ALANI -----------------------------------------------------------

   int YilKonum, Çeyrek, YtNo;
   /// <summary>
   /// BuYSKT is this investment's fixed asset amount (B) and TSKT the total fixed assets (A); their
   /// ratio drives every split below.
   /// </summary>
   double BuYSKT, TSKT;
   int PnlX, PnlY;
   // Title: Kurum Kazancı Dağıtım Anahtarı
   private IContainer components = null;
   private ToolTip TBilgi;
   private Label Lbl_Başlik;
   private Label Lbl_Y1;
   private PictureBox Pic_Kapat;
   Ex_Grid Grid_1, Grid_2;
   Label label2;

   // Desc: Veriler değiştiğinde bildirilir
   public event EventHandler Değişti;
   // ------------------------------------------------------- TANIM SONU -----------------------------------------------------------

   public Uc_KDA() {
      InitializeComponent();
   }

   // ------------------------------------------------------- FORM OLAYLARI --------------------------------------------------------
   // Title: İç Pencereyi Kapatıyorsunuz
   // Desc: Pencerenizi kapattınız

   private void Pic_Kapat_Click(object sender, EventArgs e) {
      this.Visible=false;
   }

   // Title: Kurum Kazancı Dağıtım Anahtarı Çizgisi 
   // Desc: Bu pencerenin tepedeki çizgisine tıkladınız, birinci sıraya taşındı

   private void Lbl_Başlik_Click(object sender, EventArgs e) {
      this.BringToFront();
   }

   // Title: Pencereyi Yerinizden Kaldırıyorsunuz
   // Desc: Pencerenizi başlık çizgisinden tutarak yeni bir yere sürüklüyorsunuz.

   private void Lbl_Başlik_MouseMove(object sender, MouseEventArgs e) {
      if (e.Button==MouseButtons.Left) {
         // A zero PnlX marks the start of a drag. The first move only records where the title was
         // grabbed, and later moves shift the panel by the distance from that point.
         if (PnlX==0) {
            PnlX=e.X;
            PnlY=e.Y;
         }
         else {
            Control k=new Control();
            Label x=sender as Label;
            if (x.Equals(Lbl_Başlik)) k=this;
            int t=k.Top+e.Y-PnlY;
            // The top edge is kept between 0 and 100 pixels above the parent's bottom, so the
            // title bar stays reachable. The left edge is not limited.
            if (t > k.Parent.Height-100) t=k.Parent.Height-100; else if (t < 0) t=0;
            k.Top=t;
            k.Left=k.Left+e.X-PnlX;
            k.BringToFront();
         }
      }
      else if (e.Button==MouseButtons.None) {
         // Moving with no button held ends the drag, so the next press records a fresh grab point.
         PnlX=0;
         PnlY=0;
      }
   }
 
   // Title: Gelir Ayrılmasına İlişkin Yardım
   // Desc: Kazanç dağıtım anahtarını anlatan yardım, dış pencere halinde açılıyor

   private void Lbl_Y1_Click(object sender, EventArgs e) {
      Point p=PointToScreen(new Point(0, 0));
      p.X-=8;
      p.Y-=1;
      int No=37;
      FrmYardim Yrd=new FrmYardim(No, p, Ana.YardimDosyasi(), true, false, true);
      Yrd.Show();
   }
   // ----------------------------------------------------- FORM OLAYLARI SONU -----------------------------------------------------

   public void Başla(int YatirimNo) {

      // Desc: Seçilmiş olan dönemi alıyoruz
      YilKonum=Akv.YilKonum();
      Çeyrek=Akv.MükÇeyrek;
      YtNo=YatirimNo;
      EskileriGöster();
   }

   private void Grid_2_CellEndEdit(object sender, DataGridViewCellEventArgs e) {
      // Title: Grid_2'ye Veri Girildi
      // Desc: Hesap için TSKT veya BuYSKT alındı, burada otomatik olanlar hesaplanıyor
      Ex_Grid G=Grid_2;
      // Row 0 of Grid_2 is the total (A) and row 1 is this investment (B), both in column 1.
      // Editing other rows changes neither value.
      if (e.RowIndex==0) TSKT=G.RakamÖğren(1, 0);
      if (e.RowIndex==1) BuYSKT=G.RakamÖğren(1, 1);
      // True here, so the recomputed shares are written into the investment's data and not only
      // shown.
      Grid_Hesapla(true);
      DeğiştiğiniBildir();
   }

   // Desc: Eski verileri gösterir
   void EskileriGöster() {
      // Title: İşlemleri Görüntüleyen Grid1
      // Desc: İşlemleri görüntüleyen Grid'te veri girmeye hazır ek sütunları hazırlar, daha önce girilmiş ve bir yere kaydedilmiş olan
      // verileri grid'e basar.

      Ex_Grid G=Grid_1;
      GridTasarla.KazançDağitim_2(G);
      G.RowCount=3;

      G[0, 0].Value="Bu Yatırımın Sabit Kıymetlere Oranı (C)";
      G.Rows[0].ReadOnly=true;
      G[0, 1].Value="Ticari Bilanço Kârı - İstisna ve İndirimler Toplamı (D)";
      G.Rows[1].ReadOnly=true;
      G[0, 2].Value="Bu Yatırıma İsabet Eden Matrah (E= D / C)";
      GridTasarla.KalinFont(G, 2, true);

      double[] Eldeki=Akv.Veri.Matrah[YilKonum].P1_5[Çeyrek].Rakam;
      // Each column shows a figure minus the one three places after it, so indexes 0–2 pair with
      // 3–5. For example, 1000 - 200 shows 800.
      G[1, 1].Value=Genel.RakamYaz(Eldeki[0]-(Eldeki[3]), true, true);
      G[2, 1].Value=Genel.RakamYaz(Eldeki[1]-(Eldeki[4]), true, true);
      G[3, 1].Value=Genel.RakamYaz(Eldeki[2]-(Eldeki[5]), true, true);
      G[4, 1].Value=Genel.RakamYaz(Akv.Veri.Matrah[YilKonum].TBK[Çeyrek], true, true);

      G=Grid_2;
      GridTasarla.KazançDağitim_1(G);
      G.RowCount=3;

      G[0, 0].Value="Toplam Sabit Kıymet Tutarı (A)";
      G[0, 1].Value="Bu Yatırımın Tutarı (B)";
      G[0, 2].Value="Bu Yatırımın Oranı (C= B / A)";
      GridTasarla.KalinFont(G, 2, true);

      // Desc: Sekile son kaydedilen BuYSKT değeri konuluyor
      BuYSKT=Akv.Veri.Yatirim[YtNo].Çeyrek[YilKonum].Matrah[0, Çeyrek];
      G[1, 1].Value=Genel.RakamYaz(BuYSKT, true, true);

      // The total is kept per period under Matrah rather than under the investment, so every
      // investment in the same period reads the same total.
      TSKT=Akv.Veri.Matrah[YilKonum].TSKT[Çeyrek];
      G[1, 0].Value=Genel.RakamYaz(TSKT, true, true);
      // False so that only showing reloaded values does not overwrite stored results.
      Grid_Hesapla(false);

      G.CurrentCell=G[1, 0];
      G.Focus();
   }

   // Title: Orantılama Yapan Grid Hesaplama
   // Desc: Grid üzerinden yapılan hesaplamalardır, grid değiştikçe de çağrılmaktadır. Eğer false gönderilmişse sadece hesaplamalar grid üzerinde tecelli eder,
   // aksi değer gönderilmişse artık bulunan değerler hesaplara da yansır.

   void Grid_Hesapla(bool Sakla=false) {
      // Desc: Kendi isabet etmesi gereken kısım için işlem yapıyoruz
      Ex_Grid G1=Grid_2;
      // A zero total gives a ratio of 0 rather than a division by zero. For example, 250 / 1000 =
      // 0.25 and shows as "%25".
      double KDK=TSKT==0 ? 0 : BuYSKT/TSKT;
      G1[1, 2].Value="%"+(KDK*100).ToString();

      // Desc: Diğer işlemleri gören gridlerden birine bunları yazıyoruz
      Ex_Grid G2=Grid_1;
      for (int x=0; x < 4; x++) {
         double Oran=G2.RakamÖğren(x+1, 1);
         G2[x+1, 0].Value="%"+(KDK*100).ToString();
         // The share is rounded to 2 decimals. For example, 800 × 0.25 = 200.
         double Sonuç=Math.Round(Oran*KDK, 2);
         G2[x+1, 2].Value=Genel.RakamYaz(Sonuç, true, true);

         // Desc: Eğer kesin hesap ideyse objelere veriyi atıyoruz
         if (Sakla) {
            double[,] M=Akv.Veri.Yatirim[YtNo].Çeyrek[YilKonum].Matrah;
            // In Matrah, row 0 holds BuYSKT and rows 1–4 hold these four shares, with one column
            // per quarter.
            M[x+1, Çeyrek]=Sonuç;
            Akv.Veri.Yatirim[YtNo].Çeyrek[YilKonum].Matrah=M;
         }
      }
   }

   // Desc: Bölünecek Toplam Sabit Kıymet ve Bu yatırımın tutarı 
   private void DeğiştiğiniBildir() {
      // Values are stored before the event is raised, so listeners read the current figures.
      Akv.Veri.Matrah[YilKonum].TSKT[Çeyrek]=TSKT;
      Akv.Veri.Yatirim[YtNo].Çeyrek[YilKonum].Matrah[0, Çeyrek]=BuYSKT;
      if (Değişti != null) Değişti(this, null);
   }

   protected override void Dispose(bool disposing) {
      if (disposing && components != null) components.Dispose();
      base.Dispose(disposing);
   }

   private void InitializeComponent() {
      components=new Container();
      ComponentResourceManager resources=new ComponentResourceManager(typeof(Uc_KDA));
      TBilgi=new ToolTip(components);
      Lbl_Y1=new Label();
      Pic_Kapat=new PictureBox();
      Lbl_Başlik=new Label();
      Grid_1=new Ex_Grid();
      Grid_2=new Ex_Grid();
      label2=new Label();
      ((ISupportInitialize)Pic_Kapat).BeginInit();
      ((ISupportInitialize)Grid_1).BeginInit();
      ((ISupportInitialize)Grid_2).BeginInit();
      SuspendLayout();

      // Lbl_Y1
      Lbl_Y1.Anchor=AnchorStyles.Top | AnchorStyles.Right;
      Lbl_Y1.BackColor=Color.PowderBlue;
      Lbl_Y1.Cursor=Cursors.Hand;
      Lbl_Y1.ForeColor=Color.DarkBlue;
      Lbl_Y1.Image=(Image)resources.GetObject("Lbl_Y1.Image");
      Lbl_Y1.Location=new Point(712, 1);
      Lbl_Y1.Name="Lbl_Y1";
      Lbl_Y1.Size=new Size(16, 16);
      Lbl_Y1.TabIndex=310;
      Lbl_Y1.TextAlign=ContentAlignment.MiddleCenter;
      TBilgi.SetToolTip(Lbl_Y1, "Kazanç dağıtım anahtarı hakkında");
      Lbl_Y1.Click+=new EventHandler(Lbl_Y1_Click);

      // Pic_Kapat
      Pic_Kapat.Anchor=AnchorStyles.Top | AnchorStyles.Right;
      Pic_Kapat.BackColor=Color.Black;
      Pic_Kapat.BackgroundImage=(Image)resources.GetObject("Pic_Kapat.BackgroundImage");
      Pic_Kapat.BackgroundImageLayout=ImageLayout.None;
      Pic_Kapat.Cursor=Cursors.Hand;
      Pic_Kapat.ErrorImage=null;
      Pic_Kapat.InitialImage=null;
      Pic_Kapat.Location=new Point(732, 1);
      Pic_Kapat.Name="Pic_Kapat";
      Pic_Kapat.Size=new Size(16, 16);
      Pic_Kapat.TabIndex=309;
      Pic_Kapat.TabStop=false;
      TBilgi.SetToolTip(Pic_Kapat, "Bu iç pencereyi kapat");
      Pic_Kapat.Click+=new EventHandler(Pic_Kapat_Click);

      // Lbl_Başlik
      Lbl_Başlik.BackColor=Color.PowderBlue;
      Lbl_Başlik.Cursor=Cursors.SizeAll;
      Lbl_Başlik.Dock=DockStyle.Top;
      Lbl_Başlik.Font=new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 162);
      Lbl_Başlik.ForeColor=Color.DarkBlue;
      Lbl_Başlik.Location=new Point(0, 0);
      Lbl_Başlik.Name="Lbl_Başlik";
      Lbl_Başlik.Size=new Size(750, 18);
      Lbl_Başlik.TabIndex=166;
      Lbl_Başlik.Text="Tevsi Yatırımlarda Kazanç Dağıtım Anahtarı";
      Lbl_Başlik.TextAlign=ContentAlignment.MiddleCenter;
      Lbl_Başlik.Click+=new EventHandler(Lbl_Başlik_Click);
      Lbl_Başlik.MouseMove+=new MouseEventHandler(Lbl_Başlik_MouseMove);

      // Grid_1
      Grid_1.BaşlikArkaRenk=Color.PowderBlue;
      Grid_1.BaşlikKalin=false;
      Grid_1.BaşlikÖnRenk=Color.DarkBlue;
      Grid_1.BorderStyle=BorderStyle.None;
      Grid_1.ColumnHeadersHeightSizeMode=DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      Grid_1.Location=new Point(0, 105);
      Grid_1.Name="Grid_1";
      Grid_1.PopUpAktif=false;
      Grid_1.SatirinTamaminiSeç=false;
      Grid_1.Size=new Size(751, 85);
      Grid_1.TabIndex=311;
      Grid_1.TabStop=false;
      Grid_1.ToplamVar=false;

      // Grid_2
      Grid_2.BaşlikArkaRenk=Color.PowderBlue;
      Grid_2.BaşlikKalin=false;
      Grid_2.BaşlikÖnRenk=Color.DarkBlue;
      Grid_2.BorderStyle=BorderStyle.None;
      Grid_2.ColumnHeadersHeightSizeMode=DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      Grid_2.Location=new Point(0, 18);
      Grid_2.Name="Grid_2";
      Grid_2.PopUpAktif=false;
      Grid_2.SatirinTamaminiSeç=false;
      Grid_2.Size=new Size(321, 85);
      Grid_2.TabIndex=312;
      Grid_2.TabStop=false;
      Grid_2.ToplamVar=false;
      Grid_2.CellEndEdit+=new DataGridViewCellEventHandler(Grid_2_CellEndEdit);

      // label2
      label2.AutoSize=true;
      label2.Font=new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 162);
      label2.ForeColor=Color.DimGray;
      label2.Location=new Point(324, 89);
      label2.Name="label2";
      label2.Size=new Size(374, 13);
      label2.TabIndex=313;
      label2.Text="Sadece (A) ve (B) satırlarına veri giriniz. Diğer bilgiler otomatik hesaplanacaktır.";

      // Uc_KDA
      AutoScaleDimensions=new SizeF(6F, 13F);
      AutoScaleMode=AutoScaleMode.Font;
      BackColor=SystemColors.Control;
      Controls.Add(label2);
      Controls.Add(Grid_2);
      Controls.Add(Grid_1);
      Controls.Add(Lbl_Y1);
      Controls.Add(Pic_Kapat);
      Controls.Add(Lbl_Başlik);
      Name="Uc_KDA";
      Size=new Size(750, 190);
      ((ISupportInitialize)Pic_Kapat).EndInit();
      ((ISupportInitialize)Grid_1).EndInit();
      ((ISupportInitialize)Grid_2).EndInit();
      ResumeLayout(false);
      PerformLayout();
   }
}
