/*
 * Lets the user build the list of exemptions or deductions for one quarter of a chosen year and
 * writes it into Akv.Veri.Matrah. Başla must run first: it sets Tip, YilKonum and Çeyrek, fills
 * LstKod with the selectable kinds and loads the stored rows into Grid_1. Btn_Ekle_Click adds rows
 * just above the grid's last row, which holds the total. Grid_1_CellClick deletes one row or
 * clears them all. Btn_TOnay_Click reads the grid back, merges it into the stored two-dimensional
 * array through GirilenVerileriAktar, stores the total and raises Değişti.
 */
using System;
using System.Windows.Forms;

public partial class Uc_Indirim : UserControl
{
    public Uc_Indirim()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Splits the comma-separated code string from Akv.KodListeleri and adds one item per trimmed
    /// code, as returned by Akv.TürÖğren; later handlers cast SelectedItem to Akv._Tür.
    /// </summary>
    private void ListeyeTürleriEkle()
    {
        var Kodlar = Akv.KodListeleri(Tip);
        string[] Satırlar = Kodlar.Split(',');
        LstKod.BeginUpdate();
        LstKod.Items.Clear();
        for (var I = 0; I < Satırlar.Length; I++)
            LstKod.Items.Add(Akv.TürÖğren(Satırlar[I].Trim()));
        LstKod.EndUpdate();
        // Setting index 0 raises Liste_SelectedIndexChanged, so Lbl_Tenzil gets its text as soon
        // as the list is filled.
        LstKod.SelectedIndex = 0;
    }
    /// <summary>
    /// PnlX and PnlY hold where the mouse grabbed the title during a drag, and zero means no drag
    /// is in progress. YilKonum picks the year entry and Çeyrek the quarter column of the stored
    /// arrays, which have 4 columns.
    /// </summary>
    private int PnlX, PnlY, YilKonum,Çeyrek;
    /// <summary>
    /// True reads and writes Liste_1 and Istisna, false reads and writes Liste_2 and Indirim.
    /// </summary>
    private bool Tip;
    private void Pic_Kapat_Click(object sender, EventArgs e)
    {
        this.Visible = false;
    }

    private void Lbl_Başlik_Click(object sender, EventArgs e)
    {
        this.BringToFront();
    }

    /// <summary>
    /// The first left-button move records the grab point, and later moves shift the control by the
    /// distance from it. Top is kept between 0 and the parent's height minus 100, so a parent 600
    /// high limits Top to 500; Left is not limited. A move with no button pressed resets the grab
    /// point for the next drag.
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
                var Formda = new System.Windows.Forms.Control();
                Label Etiket = (Label)sender;
                if (Etiket.Equals(Lbl_Başlik))
                    Formda = this;
                int TabloTop = Formda.Top + e.Y - PnlY;
                if (TabloTop > Formda.Parent.Height - 100)
                    TabloTop = Formda.Parent.Height - 100;
                else if (TabloTop < 0)
                    TabloTop = 0;
                Formda.Top = TabloTop;
                Formda.Left += e.X - PnlX;
                Formda.BringToFront();
            }
        }
        else if (e.Button == MouseButtons.None)
        {
            PnlX = 0;
            PnlY = 0;
        }
    }

    /// <summary>
    /// Raised with null event data once Btn_TOnay_Click has stored the list.
    /// </summary>
    public event EventHandler Değişti;
    private void Btn_TVazgeç_Click(object sender, EventArgs e)
    {
        this.Visible = false;
    }
    /// <summary>
    /// Sets the state that every other handler depends on, then rebuilds both lists. Btn_Ekle stays
    /// disabled until Txt_2 has text.
    /// </summary>
    public void Başla(bool IndirimTip)
    {
        Tip = IndirimTip;
        YilKonum = Akv.YilKonum();
        Çeyrek = Akv.MükÇeyrek;
        Lbl_Başlik.Text = Tip ? "Zarar Olsa Dahi" : "Kazancın Bulunması Halinde";
        Lbl_Başlik.Text += " İndirilecek İstisna ve İndirimler Listesi";
        ListeyeTürleriEkle();
        EskileriGöster();
        Btn_Ekle.Enabled = false;
        Txt_2.Focus();
    }

    /// <summary>
    /// Resets the grid with GridTasarla.Indirim and shows only the stored entries whose Tutar is
    /// above zero in the current quarter column. The stored rows Tutar 0, 150, 0, 20 give two data
    /// rows plus the total row, so RowCount is 3. With no such entries the grid stays as
    /// GridTasarla.Indirim left it.
    /// </summary>
    private void EskileriGöster()
    {
        var G1 = Grid_1;
        GridTasarla.Indirim(G1);
        var Eski = Akv.Veri.Matrah[YilKonum];
        var Eskiler = (Tip ? Eski.Liste_1 : Eski.Liste_2);
        int EskiSayisi = EskiSatirSayisi(Eskiler);
        if (EskiSayisi > 0)
        {
            int SatirNo = -1;
            Akv._Istisna[] Geçici = new Akv._Istisna[EskiSayisi];
            // Geçici is sized with the same Tutar > 0 test, so SatirNo fills it exactly.
            for (int Say = 0; Say < Eskiler.GetLength(0); Say++)
                if (Eskiler[Say, Çeyrek].Tutar > 0)
                {
                    SatirNo++;
                    Geçici[SatirNo] = Eskiler[Say, Çeyrek];
                }

            G1.RowCount = Geçici.Length + 1;
            for (int I = 0; I < Geçici.Length; I++)
            {
                G1[0, I].Value = Geçici[I].Kod;
                G1[1, I].Value = Akv.TürÖğren(Geçici[I].Kod).Tür;
                G1[2, I].Value = Geçici[I].Açiklama;
                G1[3, I].Value = Genel.RakamYaz(Geçici[I].Tutar, true, true);
                G1[4, I].ToolTipText = "Bu satırı sil";
            }
            G1.SonSatirToplamaHazirla(2, "Toplam...", true, -1);
            G1.SonSatirToplamAl(3, true, false, "", -1);
            G1[4, G1.RowCount - 1].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }
        GridGenişliği();
    }

    /// <summary>
    /// A null array counts as zero rows.
    /// </summary>
    private int EskiSatirSayisi(Akv._Istisna[,] Eski)
    {
        int EskiSatirSayisi = 0;
        if (Eski != null)
        {
            for (int Say = 0; Say < Eski.GetLength(0); Say++)
                if (Eski[Say, Çeyrek].Tutar > 0)
                    EskiSatirSayisi++;
        }
        return EskiSatirSayisi;
    }
    private void GridGenişliği()
    {
        var G1 = Grid_1;
        // Column 1 is 17 pixels narrower once there are more than 10 rows.
        G1.Columns[1].Width = G1.RowCount > 10 ? 355 : 372;
    }
    /// <summary>
    /// A grid with only one row grows to two, and the second row becomes the total row with the
    /// clear-all image. Otherwise a row is inserted above the total row. In both cases the new row
    /// is RowCount - 2. The selected kind's Tenzil value is kept in the row's Tag.
    /// </summary>
    private void Btn_Ekle_Click(object sender, EventArgs e)
    {
        var G1 = Grid_1;
        if (G1.RowCount == 1)
        {
            G1.RowCount = 2;
            G1.SonSatirToplamaHazirla(2, "Toplam...", true, -1);
            G1[4, G1.RowCount - 1].Value = GridTasarla.SilgiResmi();
            G1[4, G1.RowCount - 1].ToolTipText = "Tümünü Sil";
            G1[4, G1.RowCount - 1].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }
        else
            G1.Rows.Insert(G1.RowCount - 1, 1);

        int SonSatir = G1.RowCount - 2;
        var Seçili = (Akv._Tür)LstKod.SelectedItem;
        G1[0, SonSatir].Value = Seçili.Kod;
        G1[1, SonSatir].Value = Seçili.Tür;
        G1[2, SonSatir].Value = Txt_1.Text;
        G1[3, SonSatir].Value = Genel.RakamYaz(Genel.RakamDeğeri(Txt_2.Text), true, true);
        G1.SonSatirToplamAl(3, true, false, "", -1);
        G1[4, SonSatir].ToolTipText = "Bu satırı sil";
        G1.Rows[SonSatir].Tag = Seçili.Tenzil;
        GridGenişliği();
        Btn_Ekle.Enabled = false;
        Btn_TOnay.Enabled = true;
        // Clearing Txt_2 raises TextChanged, which keeps Btn_Ekle disabled until a new amount is
        // typed.
        Txt_2.Clear();
    }

    private void Txt_2_TextChanged(object sender, EventArgs e)
    {
        Btn_Ekle.Enabled = Txt_2.TextLength > 0;
    }

    private void Grid_1_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        // Column 4 is the delete column. Clicking it on the total row clears the whole list after
        // a confirmation. On a data row it removes that row and totals again, or resets the grid
        // when that row is the only data row.
        if (e.ColumnIndex == 4 && e.RowIndex >= 0)//Sil
        {
            var G1 = Grid_1;
            if (e.RowIndex == G1.RowCount - 1)
            {
                if (MessageBox.Show("Tüm liste silincektir. Emin misiniz?", "Dravelio", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    GridTasarla.Indirim(G1);
            }
            else
            {
                if (G1.RowCount > 2)
                {
                    G1.Rows.RemoveAt(e.RowIndex);
                    G1.SonSatirToplamAl(3, true, false, "", -1);
                }
                else
                    GridTasarla.Indirim(G1);
            }
            Txt_2.Focus();
            // Btn_TOnay is enabled even when the clear-all question is answered No.
            Btn_TOnay.Enabled = true;
            GridGenişliği();
        }
    }

    private void Txt_2_Leave(object sender, EventArgs e)
    {
        var Kutu = (TextBox)sender;
        Genel.MetinRakamsal(Kutu);
    }

    private void Txt_2_KeyPress(object sender, KeyPressEventArgs e)
    {
        // Only digits, control keys, commas and periods get through; Txt_2_Leave then formats the
        // text with Genel.MetinRakamsal.
        e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar) || e.KeyChar == ',' || e.KeyChar == '.');
    }
    private void Liste_SelectedIndexChanged(object sender, EventArgs e)
    {
        var Seçili = (Akv._Tür)LstKod.SelectedItem;
        // Any Tenzil value other than -1 to 2 leaves the previous label text.
        switch (Seçili.Tenzil)
        {
            case -1:
                Lbl_Tenzil.Text = "İndirilmez.";
                break;
            case 0:
                Lbl_Tenzil.Text = "Tanımlanmamış-İndirilmez.";
                break;
            case 1:
                Lbl_Tenzil.Text = "İstisna edilir.";
                break;
            case 2:
                Lbl_Tenzil.Text = "İndirilir.";
                break;
        }
    }
    /// <summary>
    /// Writes Liste into column Çeyrek, adding rows when Liste is longer and blanking rows past its
    /// end, and keeps the other quarters. Then it moves each column's positive entries to the top
    /// and cuts the rows to the longest column. With three rows and quarter 0 filled in rows 0 and
    /// 2, those entries move to rows 0 and 1. If nothing stays positive, null is returned.
    /// </summary>
    private Akv._Istisna[,] GirilenVerileriAktar(Akv._Istisna[,] EListe, Akv._Istisna[] Liste)
    {

        int Ebat = EListe != null ? EListe.GetLength(0) : 0;
        int Sayi = Liste != null ? Liste.Length : 0;
        if (Sayi > 0)
        {
            if (Ebat == 0)
                EListe = new Akv._Istisna[Sayi, 4];
            else if (Ebat < Sayi)
                Genel.YenidenBoyutlandir<Akv._Istisna>(ref EListe, Sayi, 4);
            Ebat = EListe.GetLength(0);
            for (int I = 0; I < Ebat; I++)
                if (I < Sayi)
                    EListe[I, Çeyrek] = Liste[I];
                else
                    EListe[I, Çeyrek] = new Akv._Istisna();
        }
        else
        {
            for (int I = 0; I < Ebat; I++)
                EListe[I, Çeyrek] = new Akv._Istisna();
        }
        var YeniListe = new Akv._Istisna[Ebat, 4];
        int SonDolulukNo = -1;
        int K;
        for (int I2 = 0; I2 < 4; I2++)
        {
            K = -1;
            for (int J = 0; J < Ebat; J++)
            {
                if (EListe[J, I2].Tutar > 0)
                {
                    K++;
                    YeniListe[K, I2] = EListe[J, I2];
                }
            }
            if (K > SonDolulukNo)
                SonDolulukNo = K;
        }
        if (SonDolulukNo > -1)
            Genel.YenidenBoyutlandir<Akv._Istisna>(ref YeniListe, SonDolulukNo + 1, 4);
        else
            YeniListe = null;
        return YeniListe;
    }
    private void Btn_TOnay_Click(object sender, EventArgs e)
    {
        Akv._Istisna[] Liste;
        double Toplam;
        var G1 = Grid_1;
        // Every row except the last, which holds the total, becomes one entry; a grid with only
        // the total row stores null and 0.
        if (G1.Rows.Count > 1)
        {
            Liste = new Akv._Istisna[G1.RowCount - 1];
            for (int I = 0; I < Liste.Length; I++)
            {
                Liste[I].Kod = G1.MetinÖğren(0, I);
                Liste[I].Açiklama = G1.MetinÖğren(2, I);
                Liste[I].Tutar = G1.RakamÖğren(3, I);
            }
            Toplam = G1.RakamÖğren(3, G1.RowCount - 1);
        }
        else
        {
            Liste = null;
            Toplam = 0;
        }
        var Eski = Akv.Veri.Matrah[YilKonum];
        if (Tip)
        {
            Eski.Liste_1 = GirilenVerileriAktar(Eski.Liste_1, Liste);
            Eski.Istisna[Çeyrek] = Toplam;
        }
        else
        {
            Eski.Liste_2 = GirilenVerileriAktar(Eski.Liste_2, Liste);
            Eski.Indirim[Çeyrek] = Toplam;
        }
        // Writing Eski back keeps the change whether Matrah holds structs or objects.
        Akv.Veri.Matrah[YilKonum] = Eski;
        Btn_TOnay.Enabled = false;
        this.Visible = false;
        if (Değişti != null)
            Değişti(this, null);

    }
}
