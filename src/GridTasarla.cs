/*
 * Lays out each of the program's grids. Every layout method rebuilds its columns through Sütunlar.
 * Grids with fixed rows then name them through Satirlar, which also decides which rows the user
 * may type in. The Puan_1_5_Detay tables then fill read-only values from arrays on Hesap.Hes,
 * writing amounts with Genel.RakamYaz and ratio rows with Oran.
 */
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Layouts of the program's grids: columns, headers, row captions and read-only cells. Each
/// layout clears what the grid held before.
/// </summary>
static class GridTasarla
{
    /// <summary>
    /// Column 0 is the caption; the first MetinAdet columns hold text, the rest numbers.
    /// </summary>
    static void Sütunlar(Ex_Grid G, int MetinAdet, string[] Başliklar, int[] Genişlikler)
    {
        G.Rows.Clear();
        G.Columns.Clear();
        // ToplamVar is reset so that SonSatirToplamAl does not try to move a total row left over
        // from the previous layout.
        G.ToplamVar = false;
        // Genişlikler needs at least as many entries as Başliklar. Columns from index MetinAdet
        // onward are right-aligned as numbers; for example, MetinAdet 3 in Indirim right-aligns
        // only "Tutar".
        for (int i = 0; i < Başliklar.Length; i++)
        {
            DataGridViewTextBoxColumn S = new DataGridViewTextBoxColumn { HeaderText = Başliklar[i], Width = Genişlikler[i], SortMode = DataGridViewColumnSortMode.NotSortable };
            if (i >= MetinAdet) S.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            G.Columns.Add(S);
        }
        // The caption column starts read-only; Yatirimlar and Revizeler make it editable again.
        G.Columns[0].ReadOnly = true;
    }

    static DataGridViewImageColumn ResimSütunu(string Başlik)
    {
        return new DataGridViewImageColumn { HeaderText = Başlik, Width = 30, Image = SilgiResmi(), ReadOnly = true };
    }

    /// <summary>
    /// Captions column 0; the rows not named in Girilen are bold and read-only.
    /// </summary>
    static void Satirlar(Ex_Grid G, string[] Başliklar, params int[] Girilen)
    {
        G.RowCount = Başliklar.Length;
        for (int i = 0; i < Başliklar.Length; i++)
        {
            G[0, i].Value = Başliklar[i];
            // IndexOf returns -1 for rows not listed, so those rows become bold and read-only.
            // When Girilen is empty, as in the detail tables, every row does.
            KalinFont(G, i, System.Array.IndexOf(Girilen, i) < 0);
        }
    }

    /// <summary>
    /// Ratios are stored as fractions, so 0.25 becomes "%25,00".
    /// </summary>
    static string Oran(double Değer) { return "%" + Genel.RakamYaz(Değer * 100); }

    public static void KalinFont(Ex_Grid G, int Satir, bool Kalin)
    {
        // Bold and read-only are set together, so a bold row is always one the user cannot edit.
        G.Rows[Satir].DefaultCellStyle.Font = new Font(G.Font, Kalin ? FontStyle.Bold : FontStyle.Regular);
        G.Rows[Satir].ReadOnly = Kalin;
    }

    public static Bitmap SilgiResmi() { return new Bitmap(16, 16); }

    public static void Indirim(Ex_Grid G)
    {
        Sütunlar(G, 3, new[] { "Kod", "Türü", "Açıklama", "Tutar" }, new[] { 45, 372, 240, 115 });
        // The image column is added after Sütunlar and lands at index 4, after the four text and
        // amount columns.
        G.Columns.Add(ResimSütunu("Sil"));
        G.ReadOnly = true;
        G.RowCount = 1;
    }

    public static void Istisna(Ex_Grid G)
    {
        Sütunlar(G, 2, new[] { "Kod", "Türü", "Tutar" }, new[] { 40, 240, 100 });
        G.ReadOnly = true;
    }

    public static void Puan_1_5(Ex_Grid G)
    {
        Sütunlar(G, 1, new[] { "Kazançlar", "Tutar" }, new[] { 380, 135 });
        // Rows 1, 2, 6 and 7 are the entry rows; the other seven captions become bold, read-only
        // rows.
        Satirlar(G, new[]
        {
            "Ticari Bilanço Kârı / Zararı", "İhracat Kazancı (5 Puan)", "Üretim Kazancı (1 Puan)", "Diğer Kazançlar",
            "Kanunen Kabul Edilmeyen Giderler", "İstisna ve İndirimler Toplamı", "İhracat Kazancına İlişkin İstisna ve İndirimler",
            "Üretim Kazancına İlişkin İstisna ve İndirimler", "Diğer İstisna ve İndirimler", "Geçmiş Yıl Zararları", "Safi Kurum Kazancı"
        }, 1, 2, 6, 7);
    }

    public static void Puan_1_5_Detay_Tablo_1(Ex_Grid G)
    {
        Sütunlar(G, 1, new[] { "Tablo 1", "İhracat (5 Puan)", "Üretim (1 Puan)" }, new[] { 215, 110, 110 });
        Satirlar(G, new[]
        {
            "Kazanç", "İlişkin İstisna ve İndirimler", "Net Kazanç (1-2)", "Ticari Bilanço Kârı", "Kâr - İstisna ve İndirimler",
            "Net Kazancın Payı (3/5)", "Safi Kurum Kazancı", "Paya Düşen Kazanç (7x6)", "Küçük Olan (8 - 3)", "Küçük Olan (9 - 7)", "Matrah"
        });
        // Fills eleven rows in each of the two value columns. Row 5 is a ratio shown through Oran;
        // the other rows are amounts, with zero left empty.
        for (int i = 0; i < 11; i++)
        {
            G[1, i].Value = i == 5 ? Oran(Hesap.Hes.Ri[i]) : Genel.RakamYaz(Hesap.Hes.Ri[i], true, true);
            G[2, i].Value = i == 5 ? Oran(Hesap.Hes.Rü[i]) : Genel.RakamYaz(Hesap.Hes.Rü[i], true, true);
        }
    }

    public static void Puan_1_5_Detay_Tablo_2(Ex_Grid G)
    {
        Sütunlar(G, 1, new[] { "Anahtarlar", "Tutar" }, new[] { 220, 115 });
        Satirlar(G, new[] { "İhracat Kazancı Matrahı", "Üretim Kazancı Matrahı", "Toplam", "Safi Kurum Kazancı", "Toplam Safi Kazancı Aşıyor mu?" });
        for (int i = 0; i < 4; i++) G[1, i].Value = Genel.RakamYaz(Hesap.Hes.R2[i], true, true);
        // Row 4 compares rows 2 and 3 of the same source array and writes Evet only when the first
        // is larger.
        G[1, 4].Value = Hesap.Hes.R2[2] > Hesap.Hes.R2[3] ? "Evet" : "Hayır";
    }

    public static void Puan_1_5_Detay_Tablo_3(Ex_Grid G)
    {
        Sütunlar(G, 1, new[] { "Safi Kazancın Paylaştırılması", "Tutar" }, new[] { 220, 115 });
        Satirlar(G, new[] { "İhracat Net Kazancı", "Üretim Net Kazancı", "Toplam", "İhracat Payı", "Üretim Payı", "Safi Kurum Kazancı", "İhracat Matrahı", "Üretim Matrahı" });
        for (int i = 0; i < 8; i++)
            G[1, i].Value = i == 3 || i == 4 ? Oran(Hesap.Hes.R3[i]) : Genel.RakamYaz(Hesap.Hes.R3[i], true, true);
    }

    public static void Puan_1_5_Detay_Tablo_4(Ex_Grid G)
    {
        Sütunlar(G, 1, new[] { "Matrahlar", "Matrah", "İndirimli Matrah (32/A)", "Genel Oranlı Matrah" }, new[] { 130, 135, 135, 135 });
        Satirlar(G, new[] { "İhracat (5 Puan)", "Üretim (1 Puan)", "Diğer", "Toplam" });
        // Grid column j+1 takes source column j. Row 3 is not read from the source; it is summed
        // from rows 0 to 2 of the same column.
        for (int j = 0; j < 3; j++)
        {
            double Toplam = 0;
            for (int i = 0; i < 3; i++)
            {
                G[j + 1, i].Value = Genel.RakamYaz(Hesap.Hes.R4[i, j], true, true);
                Toplam += Hesap.Hes.R4[i, j];
            }
            G[j + 1, 3].Value = Genel.RakamYaz(Toplam, true, true);
        }
    }

    public static void KazançDağitim_1(Ex_Grid G)
    {
        Sütunlar(G, 1, new[] { "Sabit Kıymetler", "Tutar" }, new[] { 190, 115 });
    }

    public static void KazançDağitim_2(Ex_Grid G)
    {
        Sütunlar(G, 1, new[] { "Kazançlar", "İhracat", "Üretim", "Diğer", "Ticari Bilanço Kârı" }, new[] { 300, 110, 110, 110, 110 });
    }

    public static void YatirimKazançlari(Ex_Grid G)
    {
        Sütunlar(G, 1, new[] { "Yatırım", "İhracat", "Üretim", "Diğer", "Toplam" }, new[] { 330, 105, 105, 105, 105 });
        // Column 4, the last numeric column, is read-only, and the image column follows it at
        // index 5.
        G.Columns[4].ReadOnly = true;
        G.Columns.Add(ResimSütunu("Anahtar"));
    }

    public static void YatirimManuel(Ex_Grid G)
    {
        Sütunlar(G, 1, new[] { "Manuel Matrah", "İhracat", "Üretim", "Diğer", "Toplam" }, new[] { 270, 130, 130, 130, 130 });
        Satirlar(G, new[]
        {
            "Kurumlar Vergisi Matrahı", "Yatırım Kazancı Tutarı", "Vergi İndirim Oranı %", "Vergi İndirim Tutarı", "Diğer Faaliyet Kazancı Tutarı",
            "Diğer Faaliyet İndirim Oranı %", "Diğer Faaliyet İndirim Tutarı", "İndirimli Matrah", "İndirim Toplamı", "Geçerli Oran %", "Kalan Matrah"
        }, 1, 2, 4, 5);
        // Rows 1, 2, 4 and 5 are open for entry, but column 4 stays read-only on every row.
        G.Columns[4].ReadOnly = true;
    }

    public static void Yatirimlar(Ex_Grid G)
    {
        // MetinAdet 6 right-aligns the columns from "Tutar" onward. The combo column inserted at
        // index 4 then shifts "Alt Türü" and every later column one place right, so "Tutar" ends
        // up at index 7.
        Sütunlar(G, 6, new[]
        {
            "Yatırım Adı", "Belge No", "Belge Tarihi", "Karar", "Alt Türü", "Bölge", "Tutar", "Katkı %", "İndirim %",
            "Diğer Faal. %", "Ek Katkı", "Başlama", "Tamamlanma", "Vize", "Kapanış"
        }, new[] { 140, 70, 75, 60, 80, 45, 95, 55, 60, 60, 55, 75, 75, 75, 75 });
        // Here column 0 holds the investment's name, so it is made editable again after Sütunlar
        // locked it.
        G.Columns[0].ReadOnly = false;
        DataGridViewComboBoxColumn Tür = new DataGridViewComboBoxColumn { HeaderText = "Türü", Width = 100, FlatStyle = FlatStyle.Flat };
        Tür.Items.AddRange("Komple Yeni Yatırım", "Tevsi", "Modernizasyon", "Ürün Çeşitlendirme", "Entegrasyon", "Nakil");
        G.Columns.Insert(4, Tür);
    }

    public static void YatirimÇeyrek(Ex_Grid G)
    {
        Sütunlar(G, 1, new[] { "Yıl İçi Tutarlar", "1. Çeyrek", "2. Çeyrek", "3. Çeyrek", "4. Çeyrek" }, new[] { 230, 105, 105, 105, 105 });
        // Every row is listed in Girilen, so no row is bold and all columns except the caption
        // column are editable.
        Satirlar(G, new[]
        {
            "Harcama (Yatırım)", "Harcama (Diğer)", "Hak Edilen Katkı (Yatırım)", "Hak Edilen Katkı (Diğer Faal.)",
            "Yararlanılan Katkı (Yatırım)", "Yararlanılan Katkı (Diğer Faal.)", "Terkin (Yatırım)", "Terkin (Diğer Faal.)"
        }, 0, 1, 2, 3, 4, 5, 6, 7);
    }

    public static void Revizeler(Ex_Grid G)
    {
        Sütunlar(G, 3, new[] { "Revize Tarihi", "Belge Tarihi", "Belge No", "Tutar", "Katkı %", "İndirim %", "Diğer Faal. %" }, new[] { 80, 80, 80, 100, 60, 65, 75 });
        // Here column 0 holds data the user types rather than a caption, so it is unlocked.
        G.Columns[0].ReadOnly = false;
    }
}
