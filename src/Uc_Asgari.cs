/*
 * Shows a quarter's minimum corporate tax worksheet in read-only boxes. Başla reads the year
 * position and quarter from Akv, runs its setup calls, takes that year's Matrah record and
 * recomputes it for the quarter, then picks the year's Asgari record. SonuçlariGöster recomputes
 * Asgari from Matrah and writes each quarter value into its box. Load creates a hidden Uc_IndListe
 * on this control's parent. The two detail buttons open it near the cursor. When it raises
 * Değişti, the results are recomputed and the event is passed on to this control's own listeners.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using DraveLio;

public class Uc_Asgari : UserControl
{
    private int YilKonum;
    private int Çeyrek;
    /// <summary>
    /// Year record for the quarter computed in Başla; SonuçlariGöster reads it but never changes
    /// it.
    /// </summary>
    Akv._Matrah Matrah;
    /// <summary>
    /// Reassigned with the recomputed result each time SonuçlariGöster runs.
    /// </summary>
    Akv._Asgari Asgari;
    private Uc_IndListe Indirim;
    private ToolTip TBilgi;
    private Panel Pnl_1;
    internal Button Btn_2;
    private Label label14;
    private TextBox Txt_1;
    private TextBox Txt_2;
    private Label label2;
    private Label label3;
    private TextBox Txt_4;
    internal Button Btn_1;
    private Label label4;
    private TextBox Txt_5;
    private Label label5;
    private Label label6;
    private Label label7;
    private Label label1;
    private Label label8;
    private Panel Pnl_Yardim;
    private ComboBox Cmb_Konu;
    private Label label10;
    private Label Lbl_Y1;
    private Label Lbl_7;
    private Label Lbl_14;
    private Label Lbl_6;
    private Label Lbl_3;
    private Label label11;
    private Label Lbl_13;
    private TextBox Txt_12;
    private TextBox Txt_11;
    private TextBox Txt_10;
    private TextBox Txt_9;
    private TextBox Txt_8;
    private Label label13;
    private Label label12;
    private Label label15;
    private Label label16;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.TextBox Txt_Z;
    private System.ComponentModel.IContainer components = null;
    public Uc_Asgari()
    {
        InitializeComponent();
    }
    public event EventHandler Değişti;
    /// <summary>
    /// Must run after Load, since the last line hides Indirim, which Load creates; before that
    /// Indirim is null and the call throws.
    /// </summary>
    public void Başla()
    {
        YilKonum = Akv.YilKonum();
        Çeyrek = Akv.MükÇeyrek;
        Akv.MatrahAyarla();
        Akv.AsgariVergiAyarla();
        Matrah = Akv.Veri.Matrah[YilKonum];
        Matrah = Akv.MatrahHesapla(Matrah, Çeyrek);
        Asgari = Akv.Veri.Asgari[YilKonum];
        SonuçlariGöster();
        Indirim.Visible = false;
    }
    private void SonuçlariGöster()
    {
        // Recomputed on every call, so changes made in the discount list show up when
        // Indirim_Değişti calls back here.
        Asgari = Akv.AsgariHesapla(Asgari, Matrah, Çeyrek);
        Txt_1.Text = Genel.RakamYaz(Matrah.TBK[Çeyrek], true, true);
        Txt_2.Text = Genel.RakamYaz(Matrah.KKEG[Çeyrek], true, true);
        Lbl_3.Text = Genel.RakamYaz(Asgari.KUK[Çeyrek], true, true);
        // Net amount shown: for example, ISD 100 + ISe 20 − ISc 5 gives 115.
        Txt_4.Text = Genel.RakamYaz(Asgari.ISD[Çeyrek] + Asgari.ISe[Çeyrek] - Asgari.ISc[Çeyrek], true, true);
        Txt_5.Text = Genel.RakamYaz(Asgari.IND[Çeyrek] + Asgari.INe[Çeyrek] - Asgari.INc[Çeyrek], true, true);
        Txt_Z.Text = Genel.RakamYaz(Matrah.GYZarar[Çeyrek], true, true);
        Lbl_6.Text = Genel.RakamYaz(Asgari.KVM[Çeyrek], true, true);
        Lbl_7.Text = Genel.RakamYaz(Asgari.AKV[Çeyrek], true, true);
        Txt_8.Text = Genel.RakamYaz(Asgari.IN2[Çeyrek], true, true);
        Txt_9.Text = Genel.RakamYaz(Asgari.IN5[Çeyrek], true, true);
        Txt_10.Text = Genel.RakamYaz(Asgari.IN1[Çeyrek], true, true);
        Txt_11.Text = Genel.RakamYaz(Asgari.IN32A1[Çeyrek], true, true);
        Txt_12.Text = Genel.RakamYaz(Asgari.IN32A2[Çeyrek], true, true);
        Lbl_13.Text = Genel.RakamYaz(Asgari.INV[Çeyrek], true, true);
        Lbl_14.Text = Genel.RakamYaz(Asgari.Vergi[Çeyrek], true, true);
    }
    private void Uc_Asgari_Load(object sender, EventArgs e)
    {
        Cmb_Konu.SelectedIndex = 0;
        Indirim = new Uc_IndListe();
        UcKontrol_Ayarla(Indirim);
        Indirim.Değişti += Indirim_Değişti;
    }
    private void Indirim_Değişti(object sender, EventArgs e)
    {
        SonuçlariGöster();
        Değişti?.Invoke(this, null);
    }
    private void UcKontrol_Ayarla(UserControl Uc)
    {
        // Attached to this control's parent rather than to this control, so the popup can sit over
        // areas outside these bounds.
        Uc.Parent = Parent;
        Uc.Visible = false;
    }
    private void UcKontrol_Göster(UserControl Uc, Point Konum)
    {
        Uc.Location = Konum;
        Uc.Visible = true;
        Uc.BringToFront();
    }
    private void Btn_1_Click(object sender, EventArgs e)
    {
        // Starts at the cursor in this control's client coordinates, shifted left 100 and down
        // 150: a cursor at (300, 80) gives (200, 230).
        Point Konum = PointToClient(Cursor.Position);
        Konum.X -= 100;
        Konum.Y += 150;
        Button Btn = sender as Button;
        // Both buttons share this handler; the sender picks list mode 1 or 2, which is passed to
        // Başla after the list is shown.
        if (Btn.Equals(Btn_1))
        {
            UcKontrol_Göster(Indirim, Konum);
            Indirim.Başla(1);
        }
        else if (Btn.Equals(Btn_2))
        {
            UcKontrol_Göster(Indirim, Konum);
            Indirim.Başla(2);
        }
        else MessageBox.Show("Henüz yapılmadı!");
    }
    private void Uc_Asgari_VisibleChanged(object sender, EventArgs e)
    {
        // The popup belongs to the parent, so it would stay on screen when this control hides
        // unless hidden here.
        if (!Visible) Indirim.Visible = false;
    }
    private void Lbl_Y1_Click(object sender, EventArgs e)
    {
        Point Konum = PointToScreen(new Point(0, 0));
        // Screen position of this control's top-left corner, moved 8 left and 1 up, used to place
        // the help window.
        Konum.X -= 8; Konum.Y -= 1;
        // Help topic numbers start at 10: the first combo item gives 10 and the fifth gives 14.
        int MevzuatDetayKonu = Cmb_Konu.SelectedIndex + 10;
        new FrmYardim(MevzuatDetayKonu, Konum, Ana.YardimDosyasi(), true, false, true).Show();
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
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Uc_Asgari));
        TBilgi = new ToolTip(components);
        Btn_2 = new Button();
        Btn_1 = new Button();
        Lbl_Y1 = new Label();
        label9 = new Label();
        Lbl_6 = new Label();
        Pnl_1 = new Panel();
        Txt_Z = new TextBox();
        label16 = new Label();
        label15 = new Label();
        label13 = new Label();
        label12 = new Label();
        Txt_12 = new TextBox();
        Txt_11 = new TextBox();
        Txt_10 = new TextBox();
        Txt_9 = new TextBox();
        Txt_8 = new TextBox();
        label11 = new Label();
        Lbl_13 = new Label();
        Lbl_14 = new Label();
        Lbl_3 = new Label();
        Lbl_7 = new Label();
        label8 = new Label();
        label1 = new Label();
        label14 = new Label();
        Txt_1 = new TextBox();
        Txt_2 = new TextBox();
        label2 = new Label();
        label3 = new Label();
        Txt_4 = new TextBox();
        label4 = new Label();
        Txt_5 = new TextBox();
        label5 = new Label();
        label6 = new Label();
        label7 = new Label();
        Pnl_Yardim = new Panel();
        Cmb_Konu = new ComboBox();
        label10 = new Label();
        Pnl_1.SuspendLayout();
        Pnl_Yardim.SuspendLayout();
        SuspendLayout();
        Btn_2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        Btn_2.AutoEllipsis = true;
        Btn_2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        Btn_2.Cursor = Cursors.Hand;
        Btn_2.FlatAppearance.BorderColor = Color.Gainsboro;
        Btn_2.FlatAppearance.MouseDownBackColor = Color.FromArgb(128, 128, 255);
        Btn_2.FlatAppearance.MouseOverBackColor = Color.FromArgb(192, 255, 255);
        Btn_2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 162);
        Btn_2.Image = (Image)resources.GetObject("Btn_2.Image");
        Btn_2.Location = new Point(495, 106);
        Btn_2.Margin = new Padding(1);
        Btn_2.Name = "Btn_2";
        Btn_2.Size = new Size(22, 16);
        Btn_2.TabIndex = 236;
        Btn_2.TabStop = false;
        TBilgi.SetToolTip(Btn_2, "Detaylar için tıklayınız");
        Btn_2.UseCompatibleTextRendering = true;
        Btn_2.UseVisualStyleBackColor = true;
        Btn_2.Click += Btn_1_Click;
        Btn_1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        Btn_1.AutoEllipsis = true;
        Btn_1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        Btn_1.Cursor = Cursors.Hand;
        Btn_1.FlatAppearance.BorderColor = Color.Gainsboro;
        Btn_1.FlatAppearance.MouseDownBackColor = Color.FromArgb(128, 128, 255);
        Btn_1.FlatAppearance.MouseOverBackColor = Color.FromArgb(192, 255, 255);
        Btn_1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 162);
        Btn_1.Image = (Image)resources.GetObject("Btn_1.Image");
        Btn_1.Location = new Point(495, 81);
        Btn_1.Margin = new Padding(1);
        Btn_1.Name = "Btn_1";
        Btn_1.Size = new Size(22, 16);
        Btn_1.TabIndex = 226;
        Btn_1.TabStop = false;
        TBilgi.SetToolTip(Btn_1, "Detaylar için tıklayınız");
        Btn_1.UseCompatibleTextRendering = true;
        Btn_1.UseVisualStyleBackColor = true;
        Btn_1.Click += Btn_1_Click;
        Lbl_Y1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        Lbl_Y1.BackColor = Color.Transparent;
        Lbl_Y1.Cursor = Cursors.Hand;
        Lbl_Y1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline, GraphicsUnit.Point, 162);
        Lbl_Y1.ForeColor = Color.DarkBlue;
        Lbl_Y1.Image = (Image)resources.GetObject("Lbl_Y1.Image");
        Lbl_Y1.ImageAlign = ContentAlignment.MiddleLeft;
        Lbl_Y1.Location = new Point(423, 3);
        Lbl_Y1.Name = "Lbl_Y1";
        Lbl_Y1.Size = new Size(20, 20);
        Lbl_Y1.TabIndex = 12;
        Lbl_Y1.TextAlign = ContentAlignment.MiddleRight;
        TBilgi.SetToolTip(Lbl_Y1, "Mevzuat Detaylarını Oku");
        Lbl_Y1.Click += Lbl_Y1_Click;
        label9.AutoSize = true;
        label9.BackColor = Color.Transparent;
        label9.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 162);
        label9.Location = new Point(4, 132);
        label9.Name = "label9";
        label9.Size = new Size(346, 16);
        label9.TabIndex = 256;
        label9.Text = "Mahsup Edilecek Geçmiş Yıl Zararları ............................... (Z)";
        TBilgi.SetToolTip(label9, resources.GetString("label9.ToolTip"));
        Lbl_6.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        Lbl_6.BackColor = Color.Khaki;
        Lbl_6.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 162);
        Lbl_6.ForeColor = Color.DarkBlue;
        Lbl_6.Location = new Point(359, 155);
        Lbl_6.Name = "Lbl_6";
        Lbl_6.Size = new Size(135, 22);
        Lbl_6.TabIndex = 243;
        Lbl_6.TextAlign = ContentAlignment.MiddleRight;
        Pnl_1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
        Pnl_1.BorderStyle = BorderStyle.FixedSingle;
        Pnl_1.Controls.Add(label9);
        Pnl_1.Controls.Add(Txt_Z);
        Pnl_1.Controls.Add(label16);
        Pnl_1.Controls.Add(label15);
        Pnl_1.Controls.Add(label13);
        Pnl_1.Controls.Add(label12);
        Pnl_1.Controls.Add(Txt_12);
        Pnl_1.Controls.Add(Txt_11);
        Pnl_1.Controls.Add(Txt_10);
        Pnl_1.Controls.Add(Txt_9);
        Pnl_1.Controls.Add(Txt_8);
        Pnl_1.Controls.Add(label11);
        Pnl_1.Controls.Add(Lbl_13);
        Pnl_1.Controls.Add(Lbl_14);
        Pnl_1.Controls.Add(Lbl_6);
        Pnl_1.Controls.Add(Lbl_3);
        Pnl_1.Controls.Add(Lbl_7);
        Pnl_1.Controls.Add(label8);
        Pnl_1.Controls.Add(label1);
        Pnl_1.Controls.Add(Btn_2);
        Pnl_1.Controls.Add(label14);
        Pnl_1.Controls.Add(Txt_1);
        Pnl_1.Controls.Add(Txt_2);
        Pnl_1.Controls.Add(label2);
        Pnl_1.Controls.Add(label3);
        Pnl_1.Controls.Add(Txt_4);
        Pnl_1.Controls.Add(Btn_1);
        Pnl_1.Controls.Add(label4);
        Pnl_1.Controls.Add(Txt_5);
        Pnl_1.Controls.Add(label5);
        Pnl_1.Controls.Add(label6);
        Pnl_1.Controls.Add(label7);
        Pnl_1.Location = new Point(6, 6);
        Pnl_1.Name = "Pnl_1";
        Pnl_1.Size = new Size(521, 387);
        Pnl_1.TabIndex = 261;
        Txt_Z.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        Txt_Z.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 162);
        Txt_Z.Location = new Point(359, 129);
        Txt_Z.Name = "Txt_Z";
        Txt_Z.ReadOnly = true;
        Txt_Z.Size = new Size(135, 22);
        Txt_Z.TabIndex = 257;
        Txt_Z.TabStop = false;
        Txt_Z.TextAlign = HorizontalAlignment.Right;
        label16.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        label16.AutoSize = true;
        label16.BackColor = Color.Transparent;
        label16.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 162);
        label16.Location = new Point(4, 308);
        label16.Name = "label16";
        label16.Size = new Size(351, 16);
        label16.TabIndex = 255;
        label16.Text = "2/8/2024 Ve Sonrası Teşvik Veya Revize (32/A) İndirimi (L)";
        label15.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        label15.AutoSize = true;
        label15.BackColor = Color.Transparent;
        label15.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 162);
        label15.Location = new Point(4, 259);
        label15.Name = "label15";
        label15.Size = new Size(350, 16);
        label15.TabIndex = 254;
        label15.Text = "Üretim Kazançlarına Uygulanan (1 Puan) Vergi İndirimi.. (J)";
        label13.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        label13.AutoSize = true;
        label13.BackColor = Color.Transparent;
        label13.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 162);
        label13.Location = new Point(4, 283);
        label13.Name = "label13";
        label13.Size = new Size(351, 16);
        label13.TabIndex = 253;
        label13.Text = "2/8/2024 Öncesi Teşvik Belgesine Dayalı (32/A) İndirim (K)";
        label12.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        label12.AutoSize = true;
        label12.BackColor = Color.Transparent;
        label12.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 162);
        label12.Location = new Point(4, 233);
        label12.Name = "label12";
        label12.Size = new Size(347, 16);
        label12.TabIndex = 252;
        label12.Text = "İhracat Kazançlarına Uygulanan (5 Puan) Vergi İndirimi.. (I)";
        Txt_12.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        Txt_12.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 162);
        Txt_12.Location = new Point(359, 305);
        Txt_12.Name = "Txt_12";
        Txt_12.ReadOnly = true;
        Txt_12.Size = new Size(135, 22);
        Txt_12.TabIndex = 251;
        Txt_12.TabStop = false;
        Txt_12.TextAlign = HorizontalAlignment.Right;
        Txt_11.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        Txt_11.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 162);
        Txt_11.Location = new Point(359, 280);
        Txt_11.Name = "Txt_11";
        Txt_11.ReadOnly = true;
        Txt_11.Size = new Size(135, 22);
        Txt_11.TabIndex = 250;
        Txt_11.TabStop = false;
        Txt_11.TextAlign = HorizontalAlignment.Right;
        Txt_10.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        Txt_10.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 162);
        Txt_10.Location = new Point(359, 256);
        Txt_10.Name = "Txt_10";
        Txt_10.ReadOnly = true;
        Txt_10.Size = new Size(135, 22);
        Txt_10.TabIndex = 249;
        Txt_10.TabStop = false;
        Txt_10.TextAlign = HorizontalAlignment.Right;
        Txt_9.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        Txt_9.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 162);
        Txt_9.Location = new Point(359, 231);
        Txt_9.Name = "Txt_9";
        Txt_9.ReadOnly = true;
        Txt_9.Size = new Size(135, 22);
        Txt_9.TabIndex = 248;
        Txt_9.TabStop = false;
        Txt_9.TextAlign = HorizontalAlignment.Right;
        Txt_8.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        Txt_8.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 162);
        Txt_8.Location = new Point(359, 206);
        Txt_8.Name = "Txt_8";
        Txt_8.ReadOnly = true;
        Txt_8.Size = new Size(135, 22);
        Txt_8.TabIndex = 247;
        Txt_8.TabStop = false;
        Txt_8.TextAlign = HorizontalAlignment.Right;
        label11.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        label11.AutoSize = true;
        label11.BackColor = Color.Transparent;
        label11.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 162);
        label11.Location = new Point(4, 208);
        label11.Name = "label11";
        label11.Size = new Size(348, 16);
        label11.TabIndex = 246;
        label11.Text = "Borsa İstanbul İlk Defa %20 Halka Arz (2 Puan) İndirimi (H)";
        Lbl_13.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        Lbl_13.BackColor = Color.Khaki;
        Lbl_13.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 162);
        Lbl_13.ForeColor = Color.DarkBlue;
        Lbl_13.Location = new Point(359, 331);
        Lbl_13.Name = "Lbl_13";
        Lbl_13.Size = new Size(135, 22);
        Lbl_13.TabIndex = 245;
        Lbl_13.TextAlign = ContentAlignment.MiddleRight;
        Lbl_14.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        Lbl_14.BackColor = Color.DarkRed;
        Lbl_14.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 162);
        Lbl_14.ForeColor = Color.White;
        Lbl_14.Location = new Point(359, 357);
        Lbl_14.Name = "Lbl_14";
        Lbl_14.Size = new Size(135, 22);
        Lbl_14.TabIndex = 244;
        Lbl_14.TextAlign = ContentAlignment.MiddleRight;
        Lbl_3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        Lbl_3.BackColor = Color.Khaki;
        Lbl_3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 162);
        Lbl_3.ForeColor = Color.DarkBlue;
        Lbl_3.Location = new Point(359, 54);
        Lbl_3.Name = "Lbl_3";
        Lbl_3.Size = new Size(135, 22);
        Lbl_3.TabIndex = 242;
        Lbl_3.TextAlign = ContentAlignment.MiddleRight;
        Lbl_7.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        Lbl_7.BackColor = Color.Black;
        Lbl_7.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 162);
        Lbl_7.ForeColor = Color.White;
        Lbl_7.Location = new Point(359, 180);
        Lbl_7.Name = "Lbl_7";
        Lbl_7.Size = new Size(135, 22);
        Lbl_7.TabIndex = 241;
        Lbl_7.TextAlign = ContentAlignment.MiddleRight;
        label8.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        label8.BackColor = Color.DarkRed;
        label8.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 162);
        label8.ForeColor = Color.White;
        label8.Location = new Point(4, 357);
        label8.Name = "label8";
        label8.Size = new Size(350, 22);
        label8.TabIndex = 239;
        label8.Text = "Kıyaslanacak Asgari Kurumlar Vergisi .... (V= G-M)";
        label8.TextAlign = ContentAlignment.MiddleLeft;
        label1.BackColor = Color.Khaki;
        label1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 162);
        label1.ForeColor = Color.DarkBlue;
        label1.Location = new Point(4, 54);
        label1.Name = "label1";
        label1.Size = new Size(350, 22);
        label1.TabIndex = 238;
        label1.Text = "İndirim ve İstisnalar Öncesi Kurum Kazancı ........... (C= A+B)";
        label1.TextAlign = ContentAlignment.MiddleLeft;
        label14.AutoSize = true;
        label14.BackColor = Color.Transparent;
        label14.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 162);
        label14.Location = new Point(4, 10);
        label14.Name = "label14";
        label14.Size = new Size(348, 16);
        label14.TabIndex = 218;
        label14.Text = "Ticari Bilanço Kârı / Zararı ....................................................... (A)";
        Txt_1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        Txt_1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 162);
        Txt_1.Location = new Point(359, 4);
        Txt_1.Name = "Txt_1";
        Txt_1.ReadOnly = true;
        Txt_1.Size = new Size(135, 22);
        Txt_1.TabIndex = 219;
        Txt_1.TabStop = false;
        Txt_1.TextAlign = HorizontalAlignment.Right;
        Txt_2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        Txt_2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 162);
        Txt_2.Location = new Point(359, 29);
        Txt_2.Name = "Txt_2";
        Txt_2.ReadOnly = true;
        Txt_2.Size = new Size(135, 22);
        Txt_2.TabIndex = 221;
        Txt_2.TabStop = false;
        Txt_2.TextAlign = HorizontalAlignment.Right;
        label2.AutoSize = true;
        label2.BackColor = Color.Transparent;
        label2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 162);
        label2.Location = new Point(4, 34);
        label2.Name = "label2";
        label2.Size = new Size(348, 16);
        label2.TabIndex = 222;
        label2.Text = "Kanunen Kabul Edilmeyen Gider .......................................... (B)";
        label3.AutoSize = true;
        label3.BackColor = Color.Transparent;
        label3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 162);
        label3.Location = new Point(4, 83);
        label3.Name = "label3";
        label3.Size = new Size(349, 16);
        label3.TabIndex = 224;
        label3.Text = "Kurum Kazancından Düşülecek İstisnalar .......................... (D)";
        Txt_4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        Txt_4.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 162);
        Txt_4.Location = new Point(359, 79);
        Txt_4.Name = "Txt_4";
        Txt_4.ReadOnly = true;
        Txt_4.Size = new Size(135, 22);
        Txt_4.TabIndex = 225;
        Txt_4.TabStop = false;
        Txt_4.TextAlign = HorizontalAlignment.Right;
        label4.AutoSize = true;
        label4.BackColor = Color.Transparent;
        label4.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 162);
        label4.Location = new Point(4, 107);
        label4.Name = "label4";
        label4.Size = new Size(349, 16);
        label4.TabIndex = 227;
        label4.Text = "Kurum Kazancından Düşülecek İndirimler .........................  (E)";
        Txt_5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        Txt_5.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 162);
        Txt_5.Location = new Point(359, 104);
        Txt_5.Name = "Txt_5";
        Txt_5.ReadOnly = true;
        Txt_5.Size = new Size(135, 22);
        Txt_5.TabIndex = 228;
        Txt_5.TabStop = false;
        Txt_5.TextAlign = HorizontalAlignment.Right;
        label5.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        label5.BackColor = Color.Khaki;
        label5.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 162);
        label5.ForeColor = Color.DarkBlue;
        label5.Location = new Point(4, 155);
        label5.Name = "label5";
        label5.Size = new Size(350, 22);
        label5.TabIndex = 229;
        label5.Text = "Asgari Kurumlar Vergisi Matrahı ....................... (F= C-D-E-Z)";
        label5.TextAlign = ContentAlignment.MiddleLeft;
        label6.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        label6.BackColor = Color.Black;
        label6.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 162);
        label6.ForeColor = Color.White;
        label6.Location = new Point(4, 180);
        label6.Name = "label6";
        label6.Size = new Size(350, 22);
        label6.TabIndex = 231;
        label6.Text = "Hesaplanan Asgari Kurumlar Vergisi.. (G= Fx%10)";
        label6.TextAlign = ContentAlignment.MiddleLeft;
        label7.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        label7.AutoSize = true;
        label7.BackColor = Color.Khaki;
        label7.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 162);
        label7.Location = new Point(4, 334);
        label7.Name = "label7";
        label7.Size = new Size(348, 16);
        label7.TabIndex = 234;
        label7.Text = "Düşülecek Vergi İndirimleri Toplamı.......... (M= H + I + J + K)";
        Pnl_Yardim.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        Pnl_Yardim.BorderStyle = BorderStyle.FixedSingle;
        Pnl_Yardim.Controls.Add(Lbl_Y1);
        Pnl_Yardim.Controls.Add(Cmb_Konu);
        Pnl_Yardim.Controls.Add(label10);
        Pnl_Yardim.Location = new Point(80, 401);
        Pnl_Yardim.Name = "Pnl_Yardim";
        Pnl_Yardim.Size = new Size(447, 30);
        Pnl_Yardim.TabIndex = 262;
        Cmb_Konu.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        Cmb_Konu.Cursor = Cursors.Hand;
        Cmb_Konu.DropDownStyle = ComboBoxStyle.DropDownList;
        Cmb_Konu.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 162);
        Cmb_Konu.ForeColor = Color.DarkBlue;
        Cmb_Konu.FormattingEnabled = true;
        Cmb_Konu.Items.AddRange(new object[] { "Asgari Kurumlar Vergisi Nedir?", "Asgari kurumlar vergisi uygulaması ve hesaplaması", "Hesaplanan asgari kurumlar vergisinden indirilecek vergiler", "Kurum kazancından düşülen istisna ve indirimler", "Kurum kazancından düşülmeyen istisna ve indirimler" });
        Cmb_Konu.Location = new Point(36, 2);
        Cmb_Konu.Name = "Cmb_Konu";
        Cmb_Konu.Size = new Size(385, 24);
        Cmb_Konu.TabIndex = 11;
        label10.AutoSize = true;
        label10.BackColor = Color.Transparent;
        label10.Location = new Point(2, 8);
        label10.Name = "label10";
        label10.Size = new Size(32, 13);
        label10.TabIndex = 2;
        label10.Text = "Konu";
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = Color.FromArgb(247, 247, 196);
        Controls.Add(Pnl_Yardim);
        Controls.Add(Pnl_1);
        Name = "Uc_Asgari";
        Size = new Size(533, 439);
        Load += Uc_Asgari_Load;
        VisibleChanged += Uc_Asgari_VisibleChanged;
        Pnl_1.ResumeLayout(false);
        Pnl_1.PerformLayout();
        Pnl_Yardim.ResumeLayout(false);
        Pnl_Yardim.PerformLayout();
        ResumeLayout(false);
    }
}
