/*
 * Provides a draggable, closable inner window where manual matrah figures for the selected year
 * and quarter are entered in a grid and kept in a 12-element array. Başla must run first: it loads
 * that array from the shared data, or a zeroed one if none exists, and fills the grid. Each cell
 * edit or clear changes the array, redraws every grid value through GridToplamlari, then writes
 * the array back and raises Değişti. PnlX and PnlY carry the drag state between successive
 * mouse-move events on the title label.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

// Preview: Using manually entered matrahs

public class Uc_YtManuel : UserControl {

   // ------------------------------------------------------ TANIM ALANI -----------------------------------------------------------
   // Acc: Elle girilen verilerden kısmi istisna ve indirim hesaplanırken kullanılan değerlerdir
   double[] Manuel;
   /// <summary>
   /// Grab point of a title drag; zero means no drag has started yet, so the first move with the
   /// left button held only records it.
   /// </summary>
   int PnlX, PnlY;
   // Title: Yatırım Manuel Grid Bilgisi
   private IContainer components = null;
   private ToolTip TBilgi;
   private Label Lbl_Başlik;
   private PictureBox Pic_Kapat;
   Label label2;
   private Label Lbl_Temizle_2;
   Ex_Grid Grid_1;
   private Label Lbl_Uyar;

   // Desc: Veriler değiştiğinde bildirilir
   public event EventHandler Değişti;
   // ------------------------------------------------------- TANIM SONU -----------------------------------------------------------

   public Uc_YtManuel() {
      InitializeComponent();
   }

   // ------------------------------------------------------- FORM OLAYLARI --------------------------------------------------------
   // Title: İç Pencereyi Kapatıyorsunuz
   // Desc: Pencerenizi kapattınız

   private void Pic_Kapat_Click(object sender, EventArgs e) {
      this.Visible=false;
   }

   // Title: Başlık Çizgisi 
   // Desc: Bu pencerenin tepedeki çizgisine tıkladınız, birinci sıraya taşındı

   private void Lbl_Başlik_Click(object sender, EventArgs e) {
      this.BringToFront();
   }

   // Title: Pencereyi Yerinizden Kaldırıyorsunuz
   // Desc: Pencerenizi başlık çizgisinden tutarak yeni bir yere sürüklüyorsunuz.

   private void Lbl_Başlik_MouseMove(object sender, MouseEventArgs e) {
      if (e.Button==MouseButtons.Left) {
         if (PnlX==0) {
            PnlX=e.X;
            PnlY=e.Y;
         }
         else {
            Control k=new Control();
            Label x=sender as Label;
            if (x.Equals(Lbl_Başlik)) k=this;
            // The new top is clamped between 0 and the parent's height minus 100, while the left
            // edge is not clamped; with a parent 600 high, a computed top of 550 becomes 500.
            int t=k.Top+e.Y-PnlY;
            if (t > k.Parent.Height-100) t=k.Parent.Height-100; else if (t < 0) t=0;
            k.Top=t;
            k.Left=k.Left+e.X-PnlX;
            k.BringToFront();
         }
      }
      else if (e.Button==MouseButtons.None) {
         // Moving with no button pressed resets the grab point, so the next drag records a fresh
         // one.
         PnlX=0;
         PnlY=0;
      }
   }
   // ----------------------------------------------------- FORM OLAYLARI SONU -----------------------------------------------------

   public void Başla() {
      Manuel=Akv.Veri.Matrah[Akv.YilKonum()].P1_5[Akv.MükÇeyrek].Manuel;
      // A missing stored array becomes 12 zeros here; it is written back only when a change is
      // reported.
      if (Manuel==null) Manuel=new double[12];
      GridTasarla.YatirimManuel(Grid_1);
      GridToplamlari();
      Ex_Grid G=Grid_1;
      G.CurrentCell=G[1, 1];
      G.Focus();
   }

   private void Lbl_Temizle_2_Click(object sender, EventArgs e) {
      // Clearing swaps in a new zeroed array, which DeğiştiğiniBildir then stores in place of the
      // old one.
      Manuel=new double[12];
      GridToplamlari();
      DeğiştiğiniBildir();
   }

   // Desc: Değerleri kaydedip değişikliği bildiriyoruz
   private void DeğiştiğiniBildir() {
      Akv.Veri.Matrah[Akv.YilKonum()].P1_5[Akv.MükÇeyrek].Manuel=Manuel;
      if (Değişti != null) Değişti(this, null);
   }

   // Title: Oranları Kontrol Etmek
   // Desc: İstisana ilgili oranları kontrol eder

   double OranKontrol(double Oran, int St) {
      // The cap is GenelOran times 100, lowered by 5 for column 1 and by 1 for column 2; with
      // GenelOran 0.2, column 1 caps at 15, so 18 becomes 15 and -3 becomes 0.
      double GnlOrn=Hesap.GenelOran*100;
      if (St==1) GnlOrn=GnlOrn-5; // İ.İ.
      else if (St==2) GnlOrn--; // K.E.
      if (Oran > GnlOrn) Oran=GnlOrn;
      else if (Oran < 0) Oran=0;
      return Oran;
   }

   // Title: Verilerin Değiştiğini Hesaplara Bildiriyoruz
   // Desc: Detaylar aşağıdadır, her seferinde en güncel halini kaydederek devam ediyoruz

   private void Grid_1_CellEndEdit(object sender, DataGridViewCellEventArgs e) {

      // [1] Desc: Girilmiş olan değeri öğreniyoruz
      double Gel=Grid_1.RakamÖğren(e.ColumnIndex, e.RowIndex);

      // Desc: Tüm işlemlerin tuttuğu matriks elemanlarının bulunduğu yerlere giriliyor
      switch (e.RowIndex) {

         // Grid columns 1 to 3 map to indexes 0–2 for row 1, 3–5 for row 2, 6–8 for row 4 and 9–11
         // for row 5; row 4 column 2 lands at index 7. Edits in other rows are not stored, yet
         // still trigger a redraw and notification.
         case 1: Manuel[e.ColumnIndex-1]=Gel; break;

         case 2: // Desc: İ.İ.
            Gel=OranKontrol(Gel, e.ColumnIndex);
            Manuel[e.ColumnIndex-1+3]=Gel;
            break;

         case 4: Manuel[e.ColumnIndex-1+6]=Gel; break;

         case 5: // Desc: K.E.
            Gel=OranKontrol(Gel, e.ColumnIndex);
            Manuel[e.ColumnIndex-1+9]=Gel;
            break;
      }
      GridToplamlari();
      DeğiştiğiniBildir();
   }

   // Title: Toplamları ve Bilgileri Grid Açısına Göre Yazdırıyor
   // Desc: Bağlı olduğu grid yapısına göre girilmiş olan değerlerin kuralına göre hesapları yapıp ulaşılmış olan değerleri basıyoruz

   void GridToplamlari() {
      Ex_Grid G=Grid_1;
      // Rows 0 to 10 of the matrix built from the array fill grid columns 1 to 4.
      double[,] M=Hesap.ManuelMatriksi(Manuel);
      // Desc: Satırınları geziyoruz
      for (int sa=0; sa < 11; sa++) {
         for (int st=0; st < 4; st++) G[st+1, sa].Value=Genel.RakamYaz(M[sa, st], true, false);
      }
      // Desc: Son satırdaki matrahlardan biri negatifse uyarı gösterilir
      Lbl_Uyar.Visible=M[10, 0] < 0 || M[10, 1] < 0 || M[10, 2] < 0;
   }

   protected override void Dispose(bool disposing) {
      if (disposing && components != null) components.Dispose();
      base.Dispose(disposing);
   }

   private void InitializeComponent() {
      components=new Container();
      ComponentResourceManager resources=new ComponentResourceManager(typeof(Uc_YtManuel));
      TBilgi=new ToolTip(components);
      Pic_Kapat=new PictureBox();
      Lbl_Temizle_2=new Label();
      Lbl_Başlik=new Label();
      label2=new Label();
      Lbl_Uyar=new Label();
      Grid_1=new Ex_Grid();
      ((ISupportInitialize)Pic_Kapat).BeginInit();
      ((ISupportInitialize)Grid_1).BeginInit();
      SuspendLayout();

      // Pic_Kapat
      Pic_Kapat.Anchor=AnchorStyles.Top | AnchorStyles.Right;
      Pic_Kapat.BackColor=Color.Black;
      Pic_Kapat.BackgroundImage=(Image)resources.GetObject("Pic_Kapat.BackgroundImage");
      Pic_Kapat.BackgroundImageLayout=ImageLayout.None;
      Pic_Kapat.Cursor=Cursors.Hand;
      Pic_Kapat.ErrorImage=null;
      Pic_Kapat.InitialImage=null;
      Pic_Kapat.Location=new Point(787, 1);
      Pic_Kapat.Name="Pic_Kapat";
      Pic_Kapat.Size=new Size(16, 16);
      Pic_Kapat.TabIndex=305;
      Pic_Kapat.TabStop=false;
      TBilgi.SetToolTip(Pic_Kapat, "Bu iç pencereyi kapat");
      Pic_Kapat.Click+=new EventHandler(Pic_Kapat_Click);

      // Lbl_Temizle_2
      Lbl_Temizle_2.Anchor=AnchorStyles.Bottom | AnchorStyles.Right;
      Lbl_Temizle_2.BackColor=Color.Transparent;
      Lbl_Temizle_2.Cursor=Cursors.Hand;
      Lbl_Temizle_2.ForeColor=Color.DarkRed;
      Lbl_Temizle_2.Image=(Image)resources.GetObject("Lbl_Temizle_2.Image");
      Lbl_Temizle_2.ImageAlign=ContentAlignment.MiddleLeft;
      Lbl_Temizle_2.Location=new Point(742, 238);
      Lbl_Temizle_2.Name="Lbl_Temizle_2";
      Lbl_Temizle_2.Size=new Size(60, 14);
      Lbl_Temizle_2.TabIndex=311;
      Lbl_Temizle_2.Text="Temizle";
      Lbl_Temizle_2.TextAlign=ContentAlignment.MiddleRight;
      TBilgi.SetToolTip(Lbl_Temizle_2, "Ekrandaki verileri sil, yeni veri girişine hazırla");
      Lbl_Temizle_2.Click+=new EventHandler(Lbl_Temizle_2_Click);

      // Lbl_Başlik
      Lbl_Başlik.BackColor=Color.PowderBlue;
      Lbl_Başlik.Cursor=Cursors.SizeAll;
      Lbl_Başlik.Dock=DockStyle.Top;
      Lbl_Başlik.Font=new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 162);
      Lbl_Başlik.ForeColor=Color.DarkBlue;
      Lbl_Başlik.Location=new Point(0, 0);
      Lbl_Başlik.Name="Lbl_Başlik";
      Lbl_Başlik.Size=new Size(806, 18);
      Lbl_Başlik.TabIndex=166;
      Lbl_Başlik.Text="Teşvikli Yatrım Kazançları (K.V.K. Md. 32/A Kapsamında Tüketilen Matrahlar";
      Lbl_Başlik.TextAlign=ContentAlignment.MiddleCenter;
      Lbl_Başlik.Click+=new EventHandler(Lbl_Başlik_Click);
      Lbl_Başlik.MouseMove+=new MouseEventHandler(Lbl_Başlik_MouseMove);

      // label2
      label2.Anchor=AnchorStyles.Bottom | AnchorStyles.Left;
      label2.AutoSize=true;
      label2.Font=new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 162);
      label2.ForeColor=Color.DimGray;
      label2.Location=new Point(3, 240);
      label2.Name="label2";
      label2.Size=new Size(341, 13);
      label2.TabIndex=310;
      label2.Text="Son sütun ile kalın ve formüllü alanlar otomatik hesaplanır, veri girilmez. ";

      // Lbl_Uyar
      Lbl_Uyar.Anchor=AnchorStyles.Bottom | AnchorStyles.Right;
      Lbl_Uyar.AutoSize=true;
      Lbl_Uyar.Font=new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 162);
      Lbl_Uyar.ForeColor=Color.DarkRed;
      Lbl_Uyar.Location=new Point(598, 239);
      Lbl_Uyar.Name="Lbl_Uyar";
      Lbl_Uyar.Size=new Size(137, 13);
      Lbl_Uyar.TabIndex=314;
      Lbl_Uyar.Text="Negatif matrah olamaz!";

      // Grid_1
      Grid_1.BaşlikArkaRenk=Color.PowderBlue;
      Grid_1.BaşlikKalin=false;
      Grid_1.BaşlikÖnRenk=Color.DarkBlue;
      Grid_1.BorderStyle=BorderStyle.None;
      Grid_1.ColumnHeadersHeightSizeMode=DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      Grid_1.Location=new Point(-1, 18);
      Grid_1.Name="Grid_1";
      Grid_1.PopUpAktif=false;
      Grid_1.SatirinTamaminiSeç=false;
      Grid_1.Size=new Size(807, 216);
      Grid_1.TabIndex=312;
      Grid_1.TabStop=false;
      Grid_1.ToplamVar=false;
      Grid_1.CellEndEdit+=new DataGridViewCellEventHandler(Grid_1_CellEndEdit);

      // Uc_YtManuel
      AutoScaleDimensions=new SizeF(6F, 13F);
      AutoScaleMode=AutoScaleMode.Font;
      BackColor=SystemColors.Control;
      BorderStyle=BorderStyle.FixedSingle;
      Controls.Add(Lbl_Uyar);
      Controls.Add(Grid_1);
      Controls.Add(Lbl_Temizle_2);
      Controls.Add(label2);
      Controls.Add(Pic_Kapat);
      Controls.Add(Lbl_Başlik);
      Name="Uc_YtManuel";
      Size=new Size(806, 257);
      ((ISupportInitialize)Pic_Kapat).EndInit();
      ((ISupportInitialize)Grid_1).EndInit();
      ResumeLayout(false);
      PerformLayout();
   }
}
