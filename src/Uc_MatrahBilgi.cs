/*
 * Edits one quarter's tax-base figures for the current year in a column of caption rows built in
 * code. Başla loads the year's record, has Akv.MatrahHesapla recompute it and fills the labels.
 * Each typed box writes its field for the current quarter, triggers the same recompute and then
 * raises Değişti. The detail buttons share one handler that shows one of five sub-panels near the
 * pointer; a change in any panel reloads the record and recomputes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Tax-base page: one row per step of Akv.MatrahHesapla for the chosen year and quarter. The
/// typed rows are written into Akv.Veri.Matrah; the shown rows open their panels, which float on
/// the form as in Uc_Asgari.
/// </summary>
public class Uc_MatrahBilgi : UserControl
{
    /// <summary>
    /// Index of the current year in Akv.Veri.Matrah; only Başla sets it.
    /// </summary>
    private int YilKonum;
    /// <summary>
    /// Quarter used to index every per-quarter array of Matrah; only Başla sets it.
    /// </summary>
    private int Çeyrek;
    private Akv._Matrah Matrah;
    private Uc_KKEG KKEG;
    private Uc_Indirim Indirim;
    private Uc_1_5Puan Puan_1_5;
    private Uc_Yatirim Yatirim;
    private Uc_YtManuel YtManuel;
    private ToolTip TBilgi;
    private Panel Pnl_1;
    private TextBox Txt_1;
    private TextBox Txt_2;
    private Label Lbl_3;
    internal Button Btn_3;
    private Label Lbl_4;
    internal Button Btn_4;
    private TextBox Txt_5;
    private Label Lbl_6;
    private Label Lbl_7;
    internal Button Btn_7;
    private Label Lbl_8;
    private Label Lbl_9;
    internal Button Btn_9;
    private Label Lbl_10;
    private Label Lbl_Oran;
    internal Button Btn_10;
    internal CheckBox Chk_Manuel;
    private TextBox Txt_11;
    private TextBox Txt_12;
    private Label Lbl_13;
    private Label Lbl_14;
    private Label Lbl_15;
    private System.ComponentModel.IContainer components = null;

    public Uc_MatrahBilgi()
    {
        InitializeComponent();
    }

    public event EventHandler Değişti;

    public void Başla()
    {
        YilKonum = Akv.YilKonum();
        Çeyrek = Akv.MükÇeyrek;
        Akv.MatrahAyarla();
        Matrah = Akv.Veri.Matrah[YilKonum];
        // The box is set while unfocused, so Chk_Manuel_CheckedChanged ignores the change and no
        // manual base is cleared.
        Chk_Manuel.Checked = Akv.Veri.Mükellef.Manuel;
        SonuçlariGöster();
        // The typed boxes are filled before focus is given, so loading does not count as an edit.
        Txt_1.Text = Genel.RakamYaz(Matrah.TBK[Çeyrek], true, false);
        Txt_2.Text = Genel.RakamYaz(Matrah.IP6491[Çeyrek], true, false);
        Txt_5.Text = Genel.RakamYaz(Matrah.GYZarar[Çeyrek], true, false);
        Txt_11.Text = Genel.RakamYaz(Matrah.EnfFark[Çeyrek], true, false);
        Txt_12.Text = Genel.RakamYaz(Matrah.Mad_113[Çeyrek], true, false);
        PanelleriGizle();
        Txt_1.Focus();
    }

    private void SonuçlariGöster()
    {
        // The result replaces both the working copy and the stored year, so both hold the same
        // recomputed record.
        Matrah = Akv.MatrahHesapla(Matrah, Çeyrek);
        Akv.Veri.Matrah[YilKonum] = Matrah;
        // Row C is two fields added together. The result labels pass SifirBoş, so a zero shows as
        // an empty box.
        Lbl_3.Text = Genel.RakamYaz(Matrah.KKEG[Çeyrek] + Matrah.OYAFF[Çeyrek], true, true);
        Lbl_4.Text = Genel.RakamYaz(Matrah.Istisna[Çeyrek], true, true);
        Lbl_6.Text = Genel.RakamYaz(Matrah.IET[Çeyrek], true, true);
        Lbl_7.Text = Genel.RakamYaz(Matrah.Indirim[Çeyrek], true, true);
        Lbl_8.Text = Genel.RakamYaz(Matrah.SKK[Çeyrek], true, true);
        Lbl_9.Text = Genel.RakamYaz(Hesap.Hes.R4[0, 2] + Hesap.Hes.R4[1, 2], true, true);
        Lbl_10.Text = Genel.RakamYaz(Matrah.M32_A[Çeyrek], true, true);
        // SifirBoş is false here, so a zero rate still shows as "%0,00".
        Lbl_Oran.Text = "%" + Genel.RakamYaz(Matrah.O32_A[Çeyrek]);
        Lbl_13.Text = Genel.RakamYaz(Matrah.MGOE[Çeyrek], true, true);
        Lbl_14.Text = Genel.RakamYaz(Matrah.KVM[Çeyrek], true, true);
        Lbl_15.Text = Genel.RakamYaz(Matrah.Vergi[Çeyrek], true, true);
    }

    /// <summary>
    /// Recomputes before raising the event, so Akv.Veri is already updated when listeners run; the
    /// event arguments are null.
    /// </summary>
    private void DeğiştiTetikle()
    {
        SonuçlariGöster();
        Değişti?.Invoke(this, null);
    }

    private void Txt_1_TextChanged(object sender, EventArgs e)
    {
        TextBox TB = (TextBox)sender;
        // Only typing by the user is stored; text set from code arrives unfocused.
        if (TB.Focused)
        {
            double Rakam = Genel.RakamDeğeri(TB.Text);
            // One handler serves all five boxes, and the sender picks the field. Each edit is
            // stored for the current quarter only; for example, typing "1.500" into Txt_2 sets
            // IP6491[Çeyrek] to 1500.
            if (TB.Equals(Txt_1)) Matrah.TBK[Çeyrek] = Rakam;
            else if (TB.Equals(Txt_2)) Matrah.IP6491[Çeyrek] = Rakam;
            else if (TB.Equals(Txt_5)) Matrah.GYZarar[Çeyrek] = Rakam;
            else if (TB.Equals(Txt_11)) Matrah.EnfFark[Çeyrek] = Rakam;
            else if (TB.Equals(Txt_12)) Matrah.Mad_113[Çeyrek] = Rakam;
            DeğiştiTetikle();
        }
    }

    private void Txt_1_Leave(object sender, EventArgs e)
    {
        // Rewrites the box in two-decimal form once the user leaves it, so "1500" becomes
        // "1.500,00".
        Genel.MetinRakamsal((TextBox)sender);
    }

    private void Txt_1_KeyPress(object sender, KeyPressEventArgs e)
    {
        // Only digits, control keys such as Backspace, comma, dot and minus get through; every
        // other key is swallowed.
        e.Handled = !Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar) && e.KeyChar != ',' && e.KeyChar != '.' && e.KeyChar != '-';
    }

    private void Chk_Manuel_CheckedChanged(object sender, EventArgs e)
    {
        if (Chk_Manuel.Focused)
        {
            // The record is copied, changed and then assigned back to Akv.Veri.Mükellef.
            Akv._Mükellef M = Akv.Veri.Mükellef;
            M.Manuel = Chk_Manuel.Checked;
            Akv.Veri.Mükellef = M;
            // The manual base is dropped with the box; investments, if any, compute their own.
            if (!M.Manuel) { Matrah.M32_A[Çeyrek] = 0; Matrah.O32_A[Çeyrek] = 0; }
            // Open panels are hidden because Btn_10 now opens the other one of Yatirim and
            // YtManuel.
            PanelleriGizle();
            DeğiştiTetikle();
        }
    }

    private void Uc_MatrahBilgi_Load(object sender, EventArgs e)
    {
        KKEG = new Uc_KKEG();
        Indirim = new Uc_Indirim();
        Puan_1_5 = new Uc_1_5Puan();
        Yatirim = new Uc_Yatirim();
        YtManuel = new Uc_YtManuel();
        foreach (UserControl Uc in new UserControl[] { KKEG, Indirim, Puan_1_5, Yatirim, YtManuel }) UcKontrol_Ayarla(Uc);
        // Each panel reports through Panel_Değişti, so a change in any of them recomputes this
        // page.
        KKEG.Değişti += Panel_Değişti;
        Indirim.Değişti += Panel_Değişti;
        Puan_1_5.Değişti += Panel_Değişti;
        Yatirim.Değişti += Panel_Değişti;
        YtManuel.Değişti += Panel_Değişti;
    }

    private void Panel_Değişti(object sender, EventArgs e)
    {
        // The panels write into Akv.Veri, so the page reloads the year before recomputing.
        Matrah = Akv.Veri.Matrah[YilKonum];
        DeğiştiTetikle();
    }

    private void UcKontrol_Ayarla(UserControl Uc)
    {
        // Panels sit on this control's parent so they can float over the whole form; Parent is set
        // by the time Load runs.
        Uc.Parent = Parent;
        Uc.Visible = false;
    }

    private void UcKontrol_Göster(UserControl Uc, Point Konum)
    {
        Uc.Location = Konum;
        Uc.Visible = true;
        Uc.BringToFront();
    }

    private void PanelleriGizle()
    {
        // Before Load the panels are null, so there is nothing to hide.
        if (KKEG == null) return;
        KKEG.Visible = false;
        Indirim.Visible = false;
        Puan_1_5.Visible = false;
        Yatirim.Visible = false;
        YtManuel.Visible = false;
    }

    private void Btn_3_Click(object sender, EventArgs e)
    {
        // Places the panel at the pointer, converted to this control's coordinates, then 100 to
        // the left and 150 down. A click at (500,200) puts it at (400,350).
        Point Konum = PointToClient(Cursor.Position);
        Konum.X -= 100;
        Konum.Y += 150;
        // Hiding every panel first leaves at most the one being opened visible.
        PanelleriGizle();
        Button Btn = (Button)sender;
        if (Btn.Equals(Btn_3)) { UcKontrol_Göster(KKEG, Konum); KKEG.Başla(); }
        else if (Btn.Equals(Btn_4)) { UcKontrol_Göster(Indirim, Konum); Indirim.Başla(true); }
        else if (Btn.Equals(Btn_7)) { UcKontrol_Göster(Indirim, Konum); Indirim.Başla(false); }
        else if (Btn.Equals(Btn_9)) { UcKontrol_Göster(Puan_1_5, Konum); Puan_1_5.Başla(); }
        else if (Chk_Manuel.Checked) { UcKontrol_Göster(YtManuel, Konum); YtManuel.Başla(); }
        else { UcKontrol_Göster(Yatirim, Konum); Yatirim.Başla(); }
    }

    private void Uc_MatrahBilgi_VisibleChanged(object sender, EventArgs e)
    {
        // The panels are not children of this control, so hiding it does not hide them.
        if (!Visible) PanelleriGizle();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private int SatirY;

    /// <summary>
    /// One caption per row, its value control at the right and, for the shown rows, a detail
    /// button beside it.
    /// </summary>
    private T Satir<T>(T Kontrol, string Başlik, Button Detay = null, bool Koyu = false) where T : Control
    {
        Label Lbl = new Label { Text = Başlik, Location = new Point(4, SatirY), Size = new Size(350, 22), TextAlign = ContentAlignment.MiddleLeft, Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 162) };
        // The value control sits at x 359 and is 135 wide; the detail button goes at 495, just
        // past its right edge.
        Kontrol.Location = new Point(359, SatirY);
        Kontrol.Size = new Size(135, 22);
        Kontrol.Font = Lbl.Font;
        if (Koyu)
        {
            Lbl.BackColor = Kontrol.BackColor = Color.Khaki;
            Lbl.ForeColor = Kontrol.ForeColor = Color.DarkBlue;
        }
        // Text boxes get the shared entry handlers. Any other control is treated as a Label, so
        // only these two types are passed in.
        if (Kontrol is TextBox)
        {
            TextBox TB = Kontrol as TextBox;
            TB.TextAlign = HorizontalAlignment.Right;
            TB.TextChanged += Txt_1_TextChanged;
            TB.KeyPress += Txt_1_KeyPress;
            TB.Leave += Txt_1_Leave;
        }
        else
        {
            Label L = Kontrol as Label;
            L.TextAlign = ContentAlignment.MiddleRight;
            L.BorderStyle = BorderStyle.Fixed3D;
        }
        if (Detay != null)
        {
            Detay.Location = new Point(495, SatirY + 3);
            Detay.Size = new Size(22, 16);
            Detay.Cursor = Cursors.Hand;
            Detay.TabStop = false;
            TBilgi.SetToolTip(Detay, "Detaylar için tıklayınız");
            // Every detail button shares Btn_3_Click, which tells them apart by sender.
            Detay.Click += Btn_3_Click;
            Pnl_1.Controls.Add(Detay);
        }
        Pnl_1.Controls.Add(Lbl);
        Pnl_1.Controls.Add(Kontrol);
        SatirY += 25;
        return Kontrol;
    }

    /// <summary>
    /// Rows are laid out top to bottom in call order. After row J, Lbl_Oran and Chk_Manuel share
    /// one uncaptioned row, and SatirY is advanced by hand. Btn_3 to Btn_10 are created inline as
    /// arguments, so each field is set before Satir wires the button.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        TBilgi = new ToolTip(components);
        Pnl_1 = new Panel { Location = new Point(6, 6), Size = new Size(521, 410), BorderStyle = BorderStyle.FixedSingle };
        SuspendLayout();
        SatirY = 4;
        Txt_1 = Satir(new TextBox(), "Ticari Bilanço Kârı / Zararı ...................................... (A)");
        Txt_2 = Satir(new TextBox(), "6491 S.K. Kapsamında İndirilecek Kazanç ................. (B)");
        Lbl_3 = Satir(new Label(), "K.K.E.G. ve Önceki Yıl Ayrılan Finansman Fonu .. (C)", Btn_3 = new Button());
        Lbl_4 = Satir(new Label(), "Zarar Olsa Dahi İndirilecek İstisnalar .................. (D)", Btn_4 = new Button());
        Txt_5 = Satir(new TextBox(), "Geçmiş Yıl Zararları .................................................. (E)");
        Lbl_6 = Satir(new Label(), "İndirimler Öncesi Kazanç ................. (F= A-B+C-D-E)", null, true);
        Lbl_7 = Satir(new Label(), "Kazancın Bulunması Halinde İndirimler .................. (G)", Btn_7 = new Button());
        Lbl_8 = Satir(new Label(), "Safi Kurum Kazancı ............................................ (H= F-G)", null, true);
        Lbl_9 = Satir(new Label(), "1-5 Puan İndirimli Matrah (İhracat + Üretim) ........ (I)", Btn_9 = new Button());
        Lbl_10 = Satir(new Label(), "Teşvikli Yatırım İndirimli Matrahı (32/A) ....... (J)", Btn_10 = new Button());
        Lbl_Oran = new Label { Location = new Point(424, SatirY), Size = new Size(70, 18), TextAlign = ContentAlignment.MiddleRight, ForeColor = Color.DarkBlue };
        TBilgi.SetToolTip(Lbl_Oran, "Geçerli indirimli vergi oranı");
        Chk_Manuel = new CheckBox { Text = "Manuel", Location = new Point(359, SatirY), AutoSize = true, Cursor = Cursors.Hand };
        TBilgi.SetToolTip(Chk_Manuel, "İndirimli matrahı yatırımlardan değil, elle girilen tutarlardan hesapla");
        Chk_Manuel.CheckedChanged += Chk_Manuel_CheckedChanged;
        Pnl_1.Controls.Add(Lbl_Oran);
        Pnl_1.Controls.Add(Chk_Manuel);
        SatirY += 25;
        Txt_11 = Satir(new TextBox(), "İ.Ç. Enflasyon Düzeltmesi Farkları .......................... (K)");
        Txt_12 = Satir(new TextBox(), "GVK 113. Madde Kapsamında Ek Matrah ................. (L)");
        Lbl_13 = Satir(new Label(), "Ek Matrah ...................................................... (M= K+L)", null, true);
        Lbl_14 = Satir(new Label(), "Kurumlar Vergisi Matrahı ............................................ (N)", null, true);
        Lbl_15 = Satir(new Label(), "Hesaplanan Kurumlar Vergisi ...................................... (O)", null, true);
        Lbl_15.Font = new Font(Lbl_15.Font, FontStyle.Bold);
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = Color.FromArgb(247, 247, 196);
        Controls.Add(Pnl_1);
        Name = "Uc_MatrahBilgi";
        Size = new Size(533, 422);
        Load += Uc_MatrahBilgi_Load;
        VisibleChanged += Uc_MatrahBilgi_VisibleChanged;
        ResumeLayout(false);
    }
}
