/*
 * Shows one quarter's corporate tax computation and takes the prior-period tax, foreign-tax offset
 * and withholding as input. Başla must run first: it loads the year's Matrah, Vergi and Asgari
 * records from Akv.Veri, recomputes them for quarter Çeyrek, lays out the panels and fills the
 * boxes. Typed amounts go into the shared Vergi record, HesaplamalariYap recomputes it through
 * Akv.VergiHesapla, and DeğiştiTetikle writes it back to Akv.Veri and raises Değişti. The two
 * detail buttons raise DüğmeyeBasildi with 1 or 2.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DraveLio;

public class Uc_VergiBilgi : System.Windows.Forms.UserControl
{
    private Akv._Matrah Matrah;
    private Akv._Vergi Vergi;
    private Akv._Asgari Asgari;
    /// <summary>
    /// Çeyrek indexes every per-quarter array used here. At 0 the prior-period row is hidden, and
    /// only at 3 is the %5 panel shown.
    /// </summary>
    private int YilKonum, Çeyrek;

    private ToolTip TBilgi;
    private Label label14;
    private TextBox Txt_V1;
    private Label label1;
    private TextBox Txt_V2;
    private Label Lbl_M2;
    private TextBox Txt_V3;
    private Label Lbl_M3;
    private TextBox Txt_V4;
    private Label label4;
    private TextBox Txt_V5;
    private Label label5;
    private TextBox Txt_V6;
    private Label label6;
    private TextBox Txt_V7;
    private TextBox Txt_I1;
    private Label Lbl_I2;
    private TextBox Txt_I2;
    private Label Lbl_Y1;
    private Panel Pnl_5;
    internal CheckBox Chk_5;
    private Panel Pnl_V;
    private Label Lbl_Getir;
    private Panel Pnl_K;
    private Label label7;
    private TextBox Txt_1;
    private TextBox Txt_2;
    private Label label9;
    private Label label10;
    private TextBox Txt_5;
    private Label label11;
    private TextBox Txt_6;
    internal Button Btn_2;
    internal Button Btn_1;
    private Label label12;
    private TextBox Txt_7;
    private TextBox Txt_9;
    private Label label3;
    private TextBox Txt_8;
    private Label label2;
    private IContainer components = null;

    public Uc_VergiBilgi()
    {
        InitializeComponent();
    }

    public delegate void Bildir(int Satir);
    public event Bildir DüğmeyeBasildi;
    public event System.EventHandler Değişti;

    public void Başla()
    {
        YilKonum = Akv.YilKonum();
        Çeyrek = Akv.MükÇeyrek;

        Akv.MatrahAyarla();
        Akv.AsgariVergiAyarla();
        Akv.VergiAyarla();

        Matrah = Akv.Veri.Matrah[YilKonum];
        // Matrah is replaced by the computed result, so every value read from it below is the
        // recomputed one.
        Matrah = Akv.MatrahHesapla(Matrah, Çeyrek);

        Vergi = Akv.Veri.Vergi[YilKonum];

        Asgari = Akv.Veri.Asgari[YilKonum];
        Akv.AsgariHesapla(Asgari, Matrah, Çeyrek);

        // Called directly to set the panel heights and visibility for the current check state.
        // Unless Chk_5 has focus, nothing is stored and no event is raised.
        Chk_5_CheckedChanged(null, null);

        Pnl_5.Visible = Çeyrek == 3;
        Lbl_Getir.Visible = Çeyrek != 0;
        Txt_V3.Visible = Çeyrek != 0;
        Lbl_M2.Visible = Çeyrek != 0;
        Lbl_M3.Text = Çeyrek != 0 ? "Ödenmesi Gereken Vergi .............. (D= B-C)" : "Ödenmesi Gereken Vergi .................. (D= B)";

        Pnl_K.Visible = Akv.AsgariGöster;
        // The width follows the panel position: 419+373+6 = 798 when Pnl_K is shown, and 6+373+6 =
        // 385 without it.
        Pnl_V.Left = Pnl_K.Visible ? 419 : 6;
        this.Width = Pnl_V.Left + Pnl_V.Width + 6;

        EskiBilgileriGöster();
        Txt_V3.Focus();
    }

    private void EskiBilgileriGöster()
    {
        // MATRAH - VERGİ
        Txt_1.Text = Genel.RakamYaz(Matrah.KVM[Çeyrek] - Matrah.MGOE[Çeyrek]);
        var Oran = Akv.Veri.Mükellef.Oran;
        // This is the tax on the MGOE part at the taxpayer's rate, rounded to 2 decimals. For
        // example, 10000 at rate 25 gives 2500.00. Txt_1 and Txt_2 show the base and the tax with
        // that part taken out.
        var OGV = Math.Round((Matrah.MGOE[Çeyrek] * Oran) / 100, 2);
        Txt_2.Text = Genel.RakamYaz(Matrah.Vergi[Çeyrek] - OGV);
        Txt_8.Text = Genel.RakamYaz(Matrah.MGOE[Çeyrek]);
        Txt_9.Text = Genel.RakamYaz(OGV);

        Txt_5.Text = Genel.RakamYaz(Asgari.KVM[Çeyrek]);
        Txt_6.Text = Genel.RakamYaz(Asgari.Vergi[Çeyrek]);

        // Shows the larger of the net regular tax and the minimum tax. A tie goes to the minimum
        // tax.
        Txt_7.Text = (Matrah.Vergi[Çeyrek] - OGV) > Asgari.Vergi[Çeyrek] ? Genel.RakamYaz(Matrah.Vergi[Çeyrek] - OGV) : Genel.RakamYaz(Asgari.Vergi[Çeyrek]);

        // When the minimum tax wins, the MGOE base and OGV are added back. For example, net 800,
        // minimum 1000 and OGV 200 give a Vergi of 1200.
        Vergi.KVM[Çeyrek] = (Matrah.Vergi[Çeyrek] - OGV) > Asgari.Vergi[Çeyrek] ? Matrah.KVM[Çeyrek] : Asgari.KVM[Çeyrek] + Matrah.MGOE[Çeyrek];
        Vergi.Vergi[Çeyrek] = (Matrah.Vergi[Çeyrek] - OGV) > Asgari.Vergi[Çeyrek] ? Matrah.Vergi[Çeyrek] : Asgari.Vergi[Çeyrek] + OGV;

        // ÖDENECEK VERGİ
        Txt_V1.Text = Genel.RakamYaz(Vergi.KVM[Çeyrek]);
        Txt_V2.Text = Genel.RakamYaz(Vergi.Vergi[Çeyrek]);
        Txt_V3.Text = Genel.RakamYaz(Vergi.ODV[Çeyrek]);
        Txt_V5.Text = Genel.RakamYaz(Vergi.MYU[Çeyrek]);
        Txt_V6.Text = Genel.RakamYaz(Vergi.MET[Çeyrek]);
        // Assigning a changed value fires Chk_5_CheckedChanged, which stores nothing here because
        // the box is not focused.
        Chk_5.Checked = Vergi.In5[Çeyrek];

        HesaplamalariYap();
    }

    private void Lbl_Y1_Click(object sender, System.EventArgs e)
    {
        // BİLGİ GÖSTER
        Point Poz = PointToScreen(new Point(0, 0));
        Poz.X -= 8;
        Poz.Y -= 1;
        int Satır = 0;

        var sndr = (Label)sender;
        // Only Lbl_Y1 maps to help entry 21. Any other sender opens the help at 0.
        if (sndr.Equals(Lbl_Y1))
            Satır = 21;

        FrmYardim F = new FrmYardim(Satır, Poz, Ana.YardimDosyasi(), true, false, true);
        F.Show();
    }

    private void Chk_5_CheckedChanged(object sender, System.EventArgs e)
    {
        // Read before the border changes: under Mono a new border style recreates Pnl_5's window,
        // and the box inside it loses focus.
        bool Odakta = Chk_5.Focused;
        Pnl_5.BorderStyle = Chk_5.Checked ? BorderStyle.FixedSingle : BorderStyle.None;
        Txt_I1.Visible = Chk_5.Checked;
        Txt_I2.Visible = Chk_5.Checked;
        Lbl_I2.Visible = Chk_5.Checked;

        // Checking adds 35 pixels for the I1/I2 rows, and the control stays 12 pixels taller than
        // Pnl_V.
        Pnl_V.Height = Chk_5.Checked ? 257 : 222;
        this.Height = Pnl_V.Height + 12;

        // Only a user toggle, seen through focus, writes In5 and recomputes. Programmatic changes
        // only relayout.
        if (Odakta)
        {
            Vergi.In5[Çeyrek] = Chk_5.Checked;
            HesaplamalariYap();
            DeğiştiTetikle();
        }
    }

    private void Lbl_Getir_Click(object sender, System.EventArgs e)
    {
        // GEÇİCİ VERGİ GETİR
        double MaxVergi = 0;
        // Takes the largest Matrah.Vergi over quarters 0..Çeyrek-1. At Çeyrek 0 the loop doesn't
        // run and the result is 0.
        for (int K = 0; K < Çeyrek; K++)
            if (MaxVergi < Matrah.Vergi[K]) MaxVergi = Matrah.Vergi[K];

        // Focus first, so the offered amount is stored and the payable tax follows it.
        Txt_V3.Focus();
        Txt_V3.Text = Genel.RakamYaz(MaxVergi, true, false);
    }

    private void DeğiştiTetikle()
    {
        // The working record goes back into the year's slot before listeners are told, so they
        // read current values.
        Akv.Veri.Vergi[YilKonum] = Vergi;
        if (Değişti != null)
        {
            Değişti.Invoke(this, null);
        }
    }

    private void Txt_V3_TextChanged(object sender, System.EventArgs e)
    {
        // VERGİ DEĞİŞTİ
        TextBox TB = (TextBox)sender;
        // Text set from code while loading arrives here unfocused and is not written into Vergi.
        // Typing by the user, and Lbl_Getir, which focuses the box first, update the stored value.
        if (TB.Focused)
        {
            // Txt_V3, Txt_V5 and Txt_V6 share this handler, and the sender picks the field that is
            // updated.
            if (TB.Equals(Txt_V3))
                Vergi.ODV[Çeyrek] = Genel.RakamDeğeri(TB.Text);
            else if (TB.Equals(Txt_V5))
                Vergi.MYU[Çeyrek] = Genel.RakamDeğeri(TB.Text);
            else if (TB.Equals(Txt_V6))
                Vergi.MET[Çeyrek] = Genel.RakamDeğeri(TB.Text);

            HesaplamalariYap();
            DeğiştiTetikle();
        }
    }

    private void Txt_V3_Leave(object sender, System.EventArgs e)
    {
        TextBox TB = (TextBox)sender;
        Genel.MetinRakamsal(TB);
    }

    private void Txt_V3_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        // Down from Txt_V6 wraps to Txt_V3; otherwise it sends a Tab. Up cycles V3→V6→V5→V3.
        if (e.KeyCode == Keys.Down)
        {
            TextBox TB = (TextBox)sender;
            if (TB.Equals(Txt_V6)) Txt_V3.Focus();
            else SendKeys.SendWait("{TAB}");
        }
        else if (e.KeyCode == Keys.Up)
        {
            TextBox TB = (TextBox)sender;
            if (TB.Equals(Txt_V3)) Txt_V6.Focus();
            else if (TB.Equals(Txt_V6)) Txt_V5.Focus();
            else if (TB.Equals(Txt_V5)) Txt_V3.Focus();
        }
    }

    private void Txt_V3_KeyPress(object sender, KeyPressEventArgs e)
    {
        // Swallows any key except digits, control keys, comma and period.
        e.Handled = !Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar) && e.KeyChar != ',' && e.KeyChar != '.';
    }

    private void Btn_1_Click(object sender, System.EventArgs e)
    {
        var Btn = (Button)sender;
        // Both buttons share this handler. The number passed to listeners identifies which was
        // pressed.
        if (Btn.Equals(Btn_1))
            DüğmeyeBasildi(1);
        else if (Btn.Equals(Btn_2))
            DüğmeyeBasildi(2);
    }

    private void HesaplamalariYap()
    {
        // The recomputed record replaces Vergi, so OGV, OKV, KI5 and ONV below come from the fresh
        // values.
        Vergi = Akv.VergiHesapla(Vergi, Çeyrek);

        // ÖDENECEK VERGİ
        Txt_V4.Text = Genel.RakamYaz(Vergi.OGV[Çeyrek]);
        Txt_V7.Text = Genel.RakamYaz(Vergi.OKV[Çeyrek]);

        // %5 INDIRILECEK VERGİ
        Txt_I1.Text = Genel.RakamYaz(Vergi.KI5[Çeyrek]);
        // A negative ONV is shown as a positive remaining deduction in red, and the label switches
        // from G-H to H-G.
        if (Vergi.ONV[Çeyrek] >= 0)
        {
            Txt_I2.Text = Genel.RakamYaz(Vergi.ONV[Çeyrek]);
            Lbl_I2.Text = "Ödenecek Vergi... (V= G-H)";
            Lbl_I2.ForeColor = Color.Black;
        }
        else if (Vergi.ONV[Çeyrek] < 0)
        {
            Txt_I2.Text = Genel.RakamYaz(-Vergi.ONV[Çeyrek]);
            Lbl_I2.Text = "Kalan Vergi İndirimi (V= H-G)";
            Lbl_I2.ForeColor = Color.Red;
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(Uc_VergiBilgi));
        TBilgi = new ToolTip(components);
        Lbl_Y1 = new Label();
        Chk_5 = new CheckBox();
        Lbl_Getir = new Label();
        Btn_1 = new Button();
        Btn_2 = new Button();
        label14 = new Label();
        Txt_V1 = new TextBox();
        label1 = new Label();
        Txt_V2 = new TextBox();
        Lbl_M2 = new Label();
        Txt_V3 = new TextBox();
        Lbl_M3 = new Label();
        Txt_V4 = new TextBox();
        label4 = new Label();
        Txt_V5 = new TextBox();
        label5 = new Label();
        Txt_V6 = new TextBox();
        label6 = new Label();
        Txt_V7 = new TextBox();
        Txt_I1 = new TextBox();
        Lbl_I2 = new Label();
        Txt_I2 = new TextBox();
        Pnl_5 = new Panel();
        Pnl_V = new Panel();
        Pnl_K = new Panel();
        Txt_9 = new TextBox();
        Txt_8 = new TextBox();
        Txt_7 = new TextBox();
        Txt_5 = new TextBox();
        Txt_6 = new TextBox();
        Txt_1 = new TextBox();
        Txt_2 = new TextBox();
        label3 = new Label();
        label2 = new Label();
        label12 = new Label();
        label10 = new Label();
        label11 = new Label();
        label7 = new Label();
        label9 = new Label();
        Pnl_5.SuspendLayout();
        Pnl_V.SuspendLayout();
        Pnl_K.SuspendLayout();
        SuspendLayout();
        // Lbl_Y1
        Lbl_Y1.BackColor = Color.Transparent;
        Lbl_Y1.Cursor = Cursors.Hand;
        Lbl_Y1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline, GraphicsUnit.Point, 162);
        Lbl_Y1.ForeColor = Color.DarkBlue;
        Lbl_Y1.Image = (Image)resources.GetObject("Lbl_Y1.Image");
        Lbl_Y1.ImageAlign = ContentAlignment.MiddleLeft;
        Lbl_Y1.Location = new Point(123, 6);
        Lbl_Y1.Name = "Lbl_Y1";
        Lbl_Y1.Size = new Size(20, 20);
        Lbl_Y1.TabIndex = 238;
        Lbl_Y1.TextAlign = ContentAlignment.MiddleRight;
        TBilgi.SetToolTip(Lbl_Y1, "Mevzuat Detaylarını Oku");
        Lbl_Y1.Click += Lbl_Y1_Click;
        // Chk_5
        Chk_5.AutoSize = true;
        Chk_5.BackColor = Color.Transparent;
        Chk_5.Cursor = Cursors.Hand;
        Chk_5.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 162);
        Chk_5.ForeColor = Color.DarkBlue;
        Chk_5.ImageAlign = ContentAlignment.MiddleLeft;
        Chk_5.Location = new Point(7, 8);
        Chk_5.Name = "Chk_5";
        Chk_5.Size = new Size(119, 17);
        Chk_5.TabIndex = 239;
        Chk_5.Text = "%5 Vergi İndirimi (H)";
        Chk_5.TextAlign = ContentAlignment.MiddleRight;
        Chk_5.TextImageRelation = TextImageRelation.TextBeforeImage;
        TBilgi.SetToolTip(Chk_5, resources.GetString("Chk_5.ToolTip"));
        Chk_5.UseVisualStyleBackColor = false;
        Chk_5.CheckedChanged += Chk_5_CheckedChanged;
        // Lbl_Getir
        Lbl_Getir.BackColor = Color.Transparent;
        Lbl_Getir.Cursor = Cursors.Hand;
        Lbl_Getir.Image = (Image)resources.GetObject("Lbl_Getir.Image");
        Lbl_Getir.Location = new Point(354, 59);
        Lbl_Getir.Name = "Lbl_Getir";
        Lbl_Getir.Size = new Size(16, 16);
        Lbl_Getir.TabIndex = 234;
        Lbl_Getir.TextAlign = ContentAlignment.MiddleCenter;
        TBilgi.SetToolTip(Lbl_Getir, "Önceki geçici vergi dönemi\r\nhesaplamalarından getir");
        Lbl_Getir.Click += Lbl_Getir_Click;
        // Btn_1
        Btn_1.AutoEllipsis = true;
        Btn_1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        Btn_1.Cursor = Cursors.Hand;
        Btn_1.FlatAppearance.BorderColor = Color.Gainsboro;
        Btn_1.FlatAppearance.MouseDownBackColor = Color.FromArgb(128, 128, 255);
        Btn_1.FlatAppearance.MouseOverBackColor = Color.FromArgb(192, 255, 255);
        Btn_1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 162);
        Btn_1.Image = (Image)resources.GetObject("Btn_1.Image");
        Btn_1.Location = new Point(381, 33);
        Btn_1.Margin = new Padding(1);
        Btn_1.Name = "Btn_1";
        Btn_1.Size = new Size(22, 16);
        Btn_1.TabIndex = 238;
        Btn_1.TabStop = false;
        TBilgi.SetToolTip(Btn_1, "Detaylar için tıklayınız");
        Btn_1.UseCompatibleTextRendering = true;
        Btn_1.UseVisualStyleBackColor = true;
        Btn_1.Click += Btn_1_Click;
        // Btn_2
        Btn_2.AutoEllipsis = true;
        Btn_2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        Btn_2.Cursor = Cursors.Hand;
        Btn_2.FlatAppearance.BorderColor = Color.Gainsboro;
        Btn_2.FlatAppearance.MouseDownBackColor = Color.FromArgb(128, 128, 255);
        Btn_2.FlatAppearance.MouseOverBackColor = Color.FromArgb(192, 255, 255);
        Btn_2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 162);
        Btn_2.Image = (Image)resources.GetObject("Btn_2.Image");
        Btn_2.Location = new Point(381, 91);
        Btn_2.Margin = new Padding(1);
        Btn_2.Name = "Btn_2";
        Btn_2.Size = new Size(22, 16);
        Btn_2.TabIndex = 239;
        Btn_2.TabStop = false;
        TBilgi.SetToolTip(Btn_2, "Detaylar için tıklayınız");
        Btn_2.UseCompatibleTextRendering = true;
        Btn_2.UseVisualStyleBackColor = true;
        Btn_2.Click += Btn_1_Click;
        // label14
        label14.AutoSize = true;
        label14.BackColor = Color.Transparent;
        label14.Location = new Point(4, 10);
        label14.Name = "label14";
        label14.Size = new Size(214, 13);
        label14.TabIndex = 220;
        label14.Text = "Kurumlar Vergisi Matrahı ......................... (A)";
        // Txt_V1
        Txt_V1.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 162);
        Txt_V1.Location = new Point(221, 5);
        Txt_V1.Name = "Txt_V1";
        Txt_V1.ReadOnly = true;
        Txt_V1.Size = new Size(135, 22);
        Txt_V1.TabIndex = 221;
        Txt_V1.TabStop = false;
        Txt_V1.TextAlign = HorizontalAlignment.Right;
        // label1
        label1.AutoSize = true;
        label1.BackColor = Color.Transparent;
        label1.Location = new Point(4, 35);
        label1.Name = "label1";
        label1.Size = new Size(215, 13);
        label1.TabIndex = 222;
        label1.Text = "Hesaplanan Kurumlar Vergisi .................. (B)";
        label1.TextAlign = ContentAlignment.MiddleLeft;
        // Txt_V2
        Txt_V2.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 162);
        Txt_V2.Location = new Point(221, 31);
        Txt_V2.Name = "Txt_V2";
        Txt_V2.ReadOnly = true;
        Txt_V2.Size = new Size(135, 22);
        Txt_V2.TabIndex = 223;
        Txt_V2.TabStop = false;
        Txt_V2.TextAlign = HorizontalAlignment.Right;
        // Lbl_M2
        Lbl_M2.AutoSize = true;
        Lbl_M2.BackColor = Color.Transparent;
        Lbl_M2.Location = new Point(4, 62);
        Lbl_M2.Name = "Lbl_M2";
        Lbl_M2.Size = new Size(214, 13);
        Lbl_M2.TabIndex = 224;
        Lbl_M2.Text = "Önceki Dönem Hesaplanan Geçici Vergi (C)";
        // Txt_V3
        Txt_V3.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 162);
        Txt_V3.Location = new Point(221, 57);
        Txt_V3.Name = "Txt_V3";
        Txt_V3.Size = new Size(135, 22);
        Txt_V3.TabIndex = 225;
        Txt_V3.TextAlign = HorizontalAlignment.Right;
        Txt_V3.TextChanged += Txt_V3_TextChanged;
        Txt_V3.KeyDown += Txt_V3_KeyDown;
        Txt_V3.KeyPress += Txt_V3_KeyPress;
        Txt_V3.Leave += Txt_V3_Leave;
        // Lbl_M3
        Lbl_M3.AutoSize = true;
        Lbl_M3.BackColor = Color.Transparent;
        Lbl_M3.Location = new Point(4, 88);
        Lbl_M3.Name = "Lbl_M3";
        Lbl_M3.Size = new Size(213, 13);
        Lbl_M3.TabIndex = 226;
        Lbl_M3.Text = "Ödenmesi Gereken Vergi .............. (D= B-C)";
        // Txt_V4
        Txt_V4.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 162);
        Txt_V4.Location = new Point(221, 83);
        Txt_V4.Name = "Txt_V4";
        Txt_V4.ReadOnly = true;
        Txt_V4.Size = new Size(135, 22);
        Txt_V4.TabIndex = 227;
        Txt_V4.TabStop = false;
        Txt_V4.TextAlign = HorizontalAlignment.Right;
        // label4
        label4.AutoSize = true;
        label4.BackColor = Color.Transparent;
        label4.Location = new Point(4, 114);
        label4.Name = "label4";
        label4.Size = new Size(213, 13);
        label4.TabIndex = 228;
        label4.Text = "Mahsup (Yabancı Ülkelerde Ödenen) .... (E)";
        // Txt_V5
        Txt_V5.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 162);
        Txt_V5.Location = new Point(221, 109);
        Txt_V5.Name = "Txt_V5";
        Txt_V5.Size = new Size(135, 22);
        Txt_V5.TabIndex = 229;
        Txt_V5.TextAlign = HorizontalAlignment.Right;
        Txt_V5.TextChanged += Txt_V3_TextChanged;
        Txt_V5.KeyDown += Txt_V3_KeyDown;
        Txt_V5.KeyPress += Txt_V3_KeyPress;
        Txt_V5.Leave += Txt_V3_Leave;
        // label5
        label5.AutoSize = true;
        label5.BackColor = Color.Transparent;
        label5.Location = new Point(4, 140);
        label5.Name = "label5";
        label5.Size = new Size(212, 13);
        label5.TabIndex = 230;
        label5.Text = "Mahsup Edilecek Tevkifat ..................... (F)";
        // Txt_V6
        Txt_V6.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 162);
        Txt_V6.Location = new Point(221, 135);
        Txt_V6.Name = "Txt_V6";
        Txt_V6.Size = new Size(135, 22);
        Txt_V6.TabIndex = 231;
        Txt_V6.TextAlign = HorizontalAlignment.Right;
        Txt_V6.TextChanged += Txt_V3_TextChanged;
        Txt_V6.KeyDown += Txt_V3_KeyDown;
        Txt_V6.KeyPress += Txt_V3_KeyPress;
        Txt_V6.Leave += Txt_V3_Leave;
        // label6
        label6.BackColor = Color.DarkRed;
        label6.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 162);
        label6.ForeColor = SystemColors.ButtonHighlight;
        label6.Location = new Point(4, 161);
        label6.Name = "label6";
        label6.Size = new Size(212, 20);
        label6.TabIndex = 232;
        label6.Text = "Ödenecek Vergi ........... (G= D-E-F)";
        label6.TextAlign = ContentAlignment.MiddleLeft;
        // Txt_V7
        Txt_V7.BackColor = Color.DarkRed;
        Txt_V7.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 162);
        Txt_V7.ForeColor = SystemColors.ButtonHighlight;
        Txt_V7.Location = new Point(221, 161);
        Txt_V7.Name = "Txt_V7";
        Txt_V7.ReadOnly = true;
        Txt_V7.Size = new Size(135, 22);
        Txt_V7.TabIndex = 233;
        Txt_V7.TabStop = false;
        Txt_V7.TextAlign = HorizontalAlignment.Right;
        // Txt_I1
        Txt_I1.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 162);
        Txt_I1.Location = new Point(146, 5);
        Txt_I1.Name = "Txt_I1";
        Txt_I1.ReadOnly = true;
        Txt_I1.Size = new Size(135, 22);
        Txt_I1.TabIndex = 235;
        Txt_I1.TabStop = false;
        Txt_I1.TextAlign = HorizontalAlignment.Right;
        // Lbl_I2
        Lbl_I2.AutoSize = true;
        Lbl_I2.BackColor = Color.Transparent;
        Lbl_I2.ForeColor = Color.Black;
        Lbl_I2.Location = new Point(4, 38);
        Lbl_I2.Name = "Lbl_I2";
        Lbl_I2.Size = new Size(140, 13);
        Lbl_I2.TabIndex = 236;
        Lbl_I2.Text = "Kalan Vergi İndirimi (V= H-G)";
        // Txt_I2
        Txt_I2.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 162);
        Txt_I2.Location = new Point(146, 33);
        Txt_I2.Name = "Txt_I2";
        Txt_I2.ReadOnly = true;
        Txt_I2.Size = new Size(135, 22);
        Txt_I2.TabIndex = 237;
        Txt_I2.TabStop = false;
        Txt_I2.TextAlign = HorizontalAlignment.Right;
        // Pnl_5
        Pnl_5.BorderStyle = BorderStyle.FixedSingle;
        Pnl_5.Controls.Add(Chk_5);
        Pnl_5.Controls.Add(Txt_I1);
        Pnl_5.Controls.Add(Lbl_Y1);
        Pnl_5.Controls.Add(Txt_I2);
        Pnl_5.Controls.Add(Lbl_I2);
        Pnl_5.Location = new Point(74, 187);
        Pnl_5.Name = "Pnl_5";
        Pnl_5.Size = new Size(289, 62);
        Pnl_5.TabIndex = 240;
        // Pnl_V
        Pnl_V.BorderStyle = BorderStyle.FixedSingle;
        Pnl_V.Controls.Add(Txt_V3);
        Pnl_V.Controls.Add(Lbl_Getir);
        Pnl_V.Controls.Add(Pnl_5);
        Pnl_V.Controls.Add(label14);
        Pnl_V.Controls.Add(Txt_V1);
        Pnl_V.Controls.Add(Txt_V2);
        Pnl_V.Controls.Add(label6);
        Pnl_V.Controls.Add(label1);
        Pnl_V.Controls.Add(Txt_V7);
        Pnl_V.Controls.Add(label5);
        Pnl_V.Controls.Add(Lbl_M2);
        Pnl_V.Controls.Add(Txt_V6);
        Pnl_V.Controls.Add(Txt_V4);
        Pnl_V.Controls.Add(label4);
        Pnl_V.Controls.Add(Lbl_M3);
        Pnl_V.Controls.Add(Txt_V5);
        Pnl_V.Location = new Point(419, 6);
        Pnl_V.Name = "Pnl_V";
        Pnl_V.Size = new Size(373, 257);
        Pnl_V.TabIndex = 241;
        // Pnl_K
        Pnl_K.BorderStyle = BorderStyle.FixedSingle;
        Pnl_K.Controls.Add(Txt_9);
        Pnl_K.Controls.Add(Txt_8);
        Pnl_K.Controls.Add(Txt_7);
        Pnl_K.Controls.Add(Txt_5);
        Pnl_K.Controls.Add(Txt_6);
        Pnl_K.Controls.Add(Txt_1);
        Pnl_K.Controls.Add(Txt_2);
        Pnl_K.Controls.Add(label3);
        Pnl_K.Controls.Add(label2);
        Pnl_K.Controls.Add(label12);
        Pnl_K.Controls.Add(Btn_2);
        Pnl_K.Controls.Add(Btn_1);
        Pnl_K.Controls.Add(label10);
        Pnl_K.Controls.Add(label11);
        Pnl_K.Controls.Add(label7);
        Pnl_K.Controls.Add(label9);
        Pnl_K.Location = new Point(6, 6);
        Pnl_K.Name = "Pnl_K";
        Pnl_K.Size = new Size(408, 222);
        Pnl_K.TabIndex = 242;
        // Txt_9
        Txt_9.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 162);
        Txt_9.ForeColor = Color.Black;
        Txt_9.Location = new Point(246, 193);
        Txt_9.Name = "Txt_9";
        Txt_9.ReadOnly = true;
        Txt_9.Size = new Size(135, 22);
        Txt_9.TabIndex = 245;
        Txt_9.TabStop = false;
        Txt_9.TextAlign = HorizontalAlignment.Right;
        // Txt_8
        Txt_8.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 162);
        Txt_8.ForeColor = Color.Black;
        Txt_8.Location = new Point(246, 165);
        Txt_8.Name = "Txt_8";
        Txt_8.ReadOnly = true;
        Txt_8.Size = new Size(135, 22);
        Txt_8.TabIndex = 243;
        Txt_8.TabStop = false;
        Txt_8.TextAlign = HorizontalAlignment.Right;
        // Txt_7
        Txt_7.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 162);
        Txt_7.ForeColor = Color.Black;
        Txt_7.Location = new Point(245, 137);
        Txt_7.Name = "Txt_7";
        Txt_7.ReadOnly = true;
        Txt_7.Size = new Size(135, 22);
        Txt_7.TabIndex = 241;
        Txt_7.TabStop = false;
        Txt_7.TextAlign = HorizontalAlignment.Right;
        // Txt_5
        Txt_5.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 162);
        Txt_5.ForeColor = Color.Black;
        Txt_5.Location = new Point(245, 63);
        Txt_5.Name = "Txt_5";
        Txt_5.ReadOnly = true;
        Txt_5.Size = new Size(135, 22);
        Txt_5.TabIndex = 234;
        Txt_5.TabStop = false;
        Txt_5.TextAlign = HorizontalAlignment.Right;
        // Txt_6
        Txt_6.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 162);
        Txt_6.ForeColor = Color.Black;
        Txt_6.Location = new Point(245, 88);
        Txt_6.Name = "Txt_6";
        Txt_6.ReadOnly = true;
        Txt_6.Size = new Size(135, 22);
        Txt_6.TabIndex = 236;
        Txt_6.TabStop = false;
        Txt_6.TextAlign = HorizontalAlignment.Right;
        // Txt_1
        Txt_1.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 162);
        Txt_1.ForeColor = Color.Black;
        Txt_1.Location = new Point(245, 7);
        Txt_1.Name = "Txt_1";
        Txt_1.ReadOnly = true;
        Txt_1.Size = new Size(135, 22);
        Txt_1.TabIndex = 225;
        Txt_1.TabStop = false;
        Txt_1.TextAlign = HorizontalAlignment.Right;
        // Txt_2
        Txt_2.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 162);
        Txt_2.ForeColor = Color.Black;
        Txt_2.Location = new Point(245, 30);
        Txt_2.Name = "Txt_2";
        Txt_2.ReadOnly = true;
        Txt_2.Size = new Size(135, 22);
        Txt_2.TabIndex = 227;
        Txt_2.TabStop = false;
        Txt_2.TextAlign = HorizontalAlignment.Right;
        // label3
        label3.AutoSize = true;
        label3.BackColor = Color.Transparent;
        label3.Font = new Font("Microsoft Sans Serif", 8.25f);
        label3.ForeColor = Color.Black;
        label3.Location = new Point(4, 198);
        label3.Name = "label3";
        label3.Size = new Size(241, 13);
        label3.TabIndex = 244;
        label3.Text = "Ek Matraha İlişkin Hesaplanan Ek Vergi.......... (G)";
        // label2
        label2.AutoSize = true;
        label2.BackColor = Color.Transparent;
        label2.Font = new Font("Microsoft Sans Serif", 8.25f);
        label2.ForeColor = Color.Black;
        label2.Location = new Point(4, 170);
        label2.Name = "label2";
        label2.Size = new Size(236, 13);
        label2.TabIndex = 242;
        label2.Text = "Ek (İ.Ç. ED Farkları + GVK 113 Mad.) Matrah  (F)";
        // label12
        label12.AutoSize = true;
        label12.BackColor = Color.Transparent;
        label12.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 162);
        label12.ForeColor = Color.Black;
        label12.Location = new Point(4, 143);
        label12.Name = "label12";
        label12.Size = new Size(239, 13);
        label12.TabIndex = 240;
        label12.Text = "Hangi Vergi Büyük (B <- -> D) .......... (E)";
        label12.TextAlign = ContentAlignment.MiddleLeft;
        // label10
        label10.AutoSize = true;
        label10.BackColor = Color.Transparent;
        label10.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 162);
        label10.ForeColor = Color.Black;
        label10.Location = new Point(4, 68);
        label10.Name = "label10";
        label10.Size = new Size(240, 13);
        label10.TabIndex = 233;
        label10.Text = "Asgari Kurumlar Vergisi Matrahı ....................... (C)";
        // label11
        label11.AutoSize = true;
        label11.BackColor = Color.Transparent;
        label11.ForeColor = Color.Black;
        label11.Location = new Point(4, 92);
        label11.Name = "label11";
        label11.Size = new Size(239, 13);
        label11.TabIndex = 235;
        label11.Text = "Hesaplanan Asgari Kurumlar Vergisi ............... (D)";
        // label7
        label7.AutoSize = true;
        label7.BackColor = Color.Transparent;
        label7.Font = new Font("Microsoft Sans Serif", 8.25f);
        label7.ForeColor = Color.Black;
        label7.Location = new Point(3, 12);
        label7.Name = "label7";
        label7.Size = new Size(238, 13);
        label7.TabIndex = 224;
        label7.Text = "Kurumlar Vergisi Matrahı ................................. (A)";
        // label9
        label9.AutoSize = true;
        label9.BackColor = Color.Transparent;
        label9.Font = new Font("Microsoft Sans Serif", 8.25f);
        label9.ForeColor = Color.Black;
        label9.Location = new Point(3, 35);
        label9.Name = "label9";
        label9.Size = new Size(239, 13);
        label9.TabIndex = 226;
        label9.Text = "Hesaplanan Kurumlar Vergisi .......................... (B)";
        // Uc_VergiBilgi
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = Color.FromArgb(247, 247, 196);
        Controls.Add(Pnl_K);
        Controls.Add(Pnl_V);
        Name = "Uc_VergiBilgi";
        Size = new Size(798, 270);
        Pnl_5.ResumeLayout(false);
        Pnl_5.PerformLayout();
        Pnl_V.ResumeLayout(false);
        Pnl_V.PerformLayout();
        Pnl_K.ResumeLayout(false);
        Pnl_K.PerformLayout();
        ResumeLayout(false);
    }
}
