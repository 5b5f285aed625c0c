/*
 * Binds the taxpayer's general details, fiscal year and quarter to the shared Akv.Veri.Mükellef
 * record and rebuilds that record from the controls on nearly every edit. Most handlers funnel
 * into GenelDeğişimler, which recomputes the rate, balance sheet date, previous period end and
 * whether the minimum tax applies, writes them to static fields on Akv, and then raises Değişti.
 * Some handlers act only while their control has focus, so values the code sets itself don't start
 * another rebuild. Load must run first: it bounds the year and fills the quarter list.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DraveLio;

public partial class Uc_GenelBilgi : UserControl
{
    public Uc_GenelBilgi() { InitializeComponent(); }

    public event EventHandler Değişti;

    void Uc_GenelBilgi_Load(object sender, EventArgs e)
    {
        NudYil.Maximum = Akv.SonTarih.Year;
        // A quarter must have ended to be chosen, so the default year moves back one year when
        // SonTarih is in January to March. For example, February 2025 gives 2024.
        NudYil.Value = (Akv.SonTarih.Month > 3) ? Akv.SonTarih.Year : Akv.SonTarih.Year - 1;// Çeyrekleri dolduracak
        // Called directly because ValueChanged does not fire if the assigned year equals the
        // current value, and the quarter list must still be filled.
        NudYil_ValueChanged(null, null);
    }

    void Lbl_Y2_Click(object sender, EventArgs e)
    {
        Point p = PointToScreen(new Point(0, 0));
        p.X -= 8; p.Y -= 1;

        // Nu selects the help topic: 2 for Lbl_Y2, 3 for Lbl_Y3, otherwise 0.
        int Nu = 0;
        Label Lb = sender as Label;
        if (Lb.Equals(Lbl_Y2)) Nu = 2;
        else if (Lb.Equals(Lbl_Y3)) Nu = 3;

        (new FrmYardim(Nu, p, Ana.YardimDosyasi(), true, false, true)).Show();
    }

    void Txt_Unvan_TextChanged(object sender, EventArgs e) { GenelDeğişimler(); }

    void DeğiştiğiniBildir()
    {
        // The delegate is copied first, so a handler removed after the null check cannot make the
        // call fail.
        EventHandler Lo_Değişti = Değişti;
        if (Lo_Değişti != null) Lo_Değişti(this, null);
    }

    public void EskiVerileriYerleştir()
    {
        // M is a struct copy taken before any control changes. Setting the text boxes below
        // triggers rebuilds that overwrite Akv.Veri.Mükellef with half-loaded values, but those
        // rebuilds do not affect what is read from M.
        Akv._Mükellef M = Akv.Veri.Mükellef;

        Txt_Unvan.Text = M.Unvan;
        Txt_VKN.Text = M.VKN;
        Chk_2Puan.Checked = M.Puan2;
        Chk_5Puan.Checked = M.Puan5;
        Chk_Son3Yil.Checked = M.Son3Yil;
        if (M.Son3Yil) DtTarih.Value = M.BaşlaTarih;
        Chk_Devir.Checked = (M.BaşlaTip == 1);
        Chk_Öhd.Checked = M.Öhd;
        Cmb_BitişAy.SelectedIndex = M.ÖhdAy;

        Chk_Kist.Checked = M.Kist;
        if (M.Kist) DtKist.Value = M.KistTarih;

        DeğiştiğiniBildir();
        Txt_Unvan.Focus();
    }

    void NudYil_ValueChanged(object sender, EventArgs e)
    {// Çeyrekleri dolduracak

        int Yıl = (int)NudYil.Value;
        ComboBox C = Cmb_Çeyrek;

        C.Items.Clear();

        // Past years offer all four quarters. SonTarih's own year offers only quarters already
        // ended; for example, month 8 gives the first two.
        if (Yıl < Akv.SonTarih.Year)
        {
            C.Items.Add("Birinci Çeyrek");
            C.Items.Add("İkinci Çeyrek");
            C.Items.Add("Üçüncü Çeyrek");
            C.Items.Add("Yıl Sonu");
        }
        else
        {
            C.Items.Add("Birinci Çeyrek");
            if (Akv.SonTarih.Month > 6) C.Items.Add("İkinci Çeyrek");
            if (Akv.SonTarih.Month > 9) C.Items.Add("Üçüncü Çeyrek");
        }

        // Selects the latest quarter, which also fires Cmb_Çeyrek_SelectedIndexChanged.
        C.SelectedIndex = C.Items.Count - 1;

        GenelDeğişimler();
    }

    void Chk_2Puan_CheckedChanged(object sender, EventArgs e)
    {
        CheckBox C = sender as CheckBox;
        // The code unchecks the other box while it is unfocused, so that change is ignored here.
        // This keeps the two boxes exclusive without recursion.
        if (C.Focused)
        {
            if (C.Checked)
            {
                if (C.Equals(Chk_2Puan)) Chk_5Puan.Checked = false;
                else if (C.Equals(Chk_5Puan)) Chk_2Puan.Checked = false;
            }
            Txt_Unvan_TextChanged(null, null);
        }
    }

    void Cmb_Çeyrek_SelectedIndexChanged(object sender, EventArgs e)
    {
        GenelDeğişimler();
    }

    void GenelDeğişimler()
    {
        Pnl_3.Visible = Chk_Son3Yil.Checked;
        Pnl_Öhd.Visible = Chk_Öhd.Checked;
        Pnl_Kist.Visible = Chk_Kist.Checked;

        // Mükellef yeniden oluşturuluyor
        Akv._Mükellef M = default(Akv._Mükellef);
        M.Unvan = Txt_Unvan.Text;
        M.VKN = Txt_VKN.Text;
        M.Puan2 = Chk_2Puan.Checked;
        M.Puan5 = Chk_5Puan.Checked;
        M.Son3Yil = Chk_Son3Yil.Checked;
        M.BaşlaTarih = DtTarih.Value.Date;
        M.BaşlaTip = Chk_Devir.Checked ? 1 : 0;
        M.Öhd = Chk_Öhd.Checked;
        M.ÖhdAy = Cmb_BitişAy.SelectedIndex;
        M.Kist = Chk_Kist.Checked;
        M.KistTarih = DtKist.Value.Date;
        // Manuel is set on the tax-base page, not here, so the rebuilt record keeps it.
        M.Manuel = Akv.Veri.Mükellef.Manuel;
        M.Oran = Hesap.OranÖğren((int)NudYil.Value, Cmb_Çeyrek.SelectedIndex, M.Puan2, M.Puan5);
        Lbl_Oran.Text = M.Oran.ToString();

        Akv.Veri.Mükellef = M;               // Vergi ve Mükellef bilgilerini çeyreklik güncelleyecek
        // Quarter index i ends in month 3i+3, shifted by BitişAy index+1. For 2025, index 1 with
        // Ocak, that gives 31.07.2025, and the previous period end becomes 31.01.2025.
        DateTime D = new DateTime((int)NudYil.Value, Cmb_Çeyrek.SelectedIndex * 3 + 3, 1);
        if (Chk_Öhd.Checked) D = D.AddMonths(Cmb_BitişAy.SelectedIndex + 1);
        D = Genel.AyinSonGünü(D);
        Akv.GeçenDönemSonu = Genel.AyinSonGünü(D.AddMonths(-(Cmb_Çeyrek.SelectedIndex * 3 + 3)));

        if (Chk_Kist.Checked) D = DtKist.Value.Date;
        else
        {
            // MinDate is lowered first so that MaxDate and Value can fall below the old minimum
            // without an exception. The range is then narrowed to the three months before D.
            DtKist.MinDate = new DateTime(2000, 1, 1);
            DtKist.MaxDate = D.AddDays(-1);
            DtKist.Value = DtKist.MaxDate;
            DtKist.MinDate = Genel.AyinSonGünü(D.AddMonths(-3)).AddDays(1);
        }

        Akv.BilançoTarih = D;
        Akv.MükÇeyrek = Cmb_Çeyrek.SelectedIndex;

        Lbl_Bilanço.Text = D.ToString("dd.MM.yyyy");
        DtTarih.MaxDate = D;

        // AKV-Asgari kurumlar vergiye tabi mi?
        bool Lb_Akv = NudYil.Value > 2024;
        if (Chk_Son3Yil.Checked)
        {
            if (!Chk_Devir.Checked)
            {// 2025 sonrası asgari için dönemde işetlamalar, son üç yıl kıstasına göre yapılıyor
                // A start within three years before D, when it is not a merger or transfer,
                // exempts the taxpayer from the minimum tax.
                if (DtTarih.Value.Date > D.AddYears(-3)) Lb_Akv = false;
            }
        }
        Akv.AsgariGöster = Lb_Akv;
        Lbl_Akv.Text = Lb_Akv ? "Evet" : "Hayır";

        DeğiştiğiniBildir();
    }

    void Chk_Öhd_Enter(object sender, EventArgs e)
    {// Kist varsa İptal edilecek
        if (Chk_Kist.Checked) Chk_Kist.Checked = false;
    }

    void Cmb_BitişAy_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (Cmb_BitişAy.Focused) Txt_Unvan_TextChanged(sender, e);
    }

    void DtKist_ValueChanged(object sender, EventArgs e)
    {
        if (DtKist.Focused) Txt_Unvan_TextChanged(sender, e);
    }

    void DtTarih_ValueChanged(object sender, EventArgs e)
    {
        if (DtTarih.Focused) Txt_Unvan_TextChanged(sender, e);
    }
}
