/*
 * Holds the corporate tax data set being edited and computes from it, one year entry and one of
 * four quarter slots at a time. The Ayarla methods size the per-year arrays in Veri from SonTarih.
 * MatrahHesapla finds the tax base and tax for a quarter, and Puan_1_5_MatrahHesapla splits that
 * base into three rows stored in the shared Hesap.Hes. AsgariHesapla then reads those rows for the
 * minimum-tax reductions, so it depends on MatrahHesapla having just run for the same quarter.
 * VergiHesapla works out the payable amounts, TürÖğren and KodListeleri describe exemption and
 * deduction codes, and Kaydet and Aç write Veri to a zipped binary file and read it back.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.IO.Compression;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

/// <summary>
/// Static holder: every member is static, so all callers share one Veri, one active file name and
/// one set of dates, and each calculation sees whatever the last caller left in them.
/// </summary>
class Akv
{
    /// <summary>
    /// Only YilAdet reads this here: its year fixes how many per-year entries the Ayarla methods
    /// keep.
    /// </summary>
    public static DateTime SonTarih;
    /// <summary>
    /// YilKonum turns this year into a per-year index. MatrahHesapla also passes it to
    /// Hesap.Hesapla on the non-manual path.
    /// </summary>
    public static DateTime BilançoTarih;
    /// <summary>
    /// VergiHesapla takes the year of the day after this date to pick the cap on the 5 percent
    /// reduction.
    /// </summary>
    public static DateTime GeçenDönemSonu;
    /// <summary>
    /// When this equals 3, TürÖğren and KodListeleri switch to their second code table. Any other
    /// value uses the first table.
    /// </summary>
    public static int MükÇeyrek;
    public static bool AsgariGöster;

    /// <summary>
    /// Since _Veri is a struct held in a static field, statements such as Veri.Matrah = ... change
    /// this field in place. Yeni and Aç replace it whole, and Kaydet serializes it.
    /// </summary>
    public static _Veri Veri;
    /// <summary>
    /// Kaydet sets this to the zip path it wrote, and Yeni clears it to an empty string.
    /// </summary>
    public static string AktifDosya;

    /// <summary>
    /// Makes sure Veri.Matrah has exactly YilAdet() entries while keeping the entries that already
    /// exist. New entries come from YeniMatrah, so every quarter array they hold is ready to index.
    /// </summary>
    public static void MatrahAyarla()
    {
        _Matrah[] Matrahlar = Veri.Matrah;
        if (Matrahlar == null)
        {
            // First use, for example after Yeni: the array is null, so one fresh entry is built
            // per year.
            Matrahlar = new _Matrah[YilAdet()];
            for (int i = 0; i < Matrahlar.Length; i++)
                Matrahlar[i] = YeniMatrah();
        }
        else
        {
            // Array.Resize keeps the existing entries up to the new length. Growing from 2 to 3
            // years fills only index 2. Shrinking cuts off the last years, and then the loop does
            // not run at all.
            int UzunlukEski = Matrahlar.Length;
            Array.Resize(ref Matrahlar, YilAdet());
            for (int i = UzunlukEski; i < Matrahlar.Length; i++)
                Matrahlar[i] = YeniMatrah();
        }

        Veri.Matrah = Matrahlar;
    }
    /// <summary>
    /// Each array has four slots, one per quarter index 0 to 3. KIT, Liste_1 and Liste_2 stay null.
    /// AsgariIndirimListesi checks the two lists for null before using them.
    /// </summary>
    private static _Matrah YeniMatrah()
    {
        return new _Matrah
        {
            TBK = new double[4],
            IP6491 = new double[4],
            KKEG = new double[4],
            OYAFF = new double[4],
            Istisna = new double[4],
            Indirim = new double[4],
            GYZarar = new double[4],
            IET = new double[4],
            SKK = new double[4],
            M32_A = new double[4],
            O32_A = new double[4],
            P1_5 = new _1_5Puan[4],
            EnfFark = new double[4],
            Mad_113H = new double[4],
            Mad_113 = new double[4],
            MGOE = new double[4],
            KVM = new double[4],
            Vergi = new double[4],
            TSKT = new double[4]
        };
    }
    /// <summary>
    /// Works on one quarter slot. It derives IET from the profit items, and SKK from IET less
    /// Indirim. It splits SKK into rows in Hesap.Hes, then adds five rated amounts into Vergi.
    /// Because _Matrah is a struct, the parameter is a copy, but its arrays are shared references.
    /// The writes therefore reach the caller's arrays too, and the copy is returned as well.
    /// Example: TBK 1000, IP6491 0, KKEG 200, OYAFF 0, Istisna 300, GYZarar 100 gives IET 800.
    /// </summary>
    public static _Matrah MatrahHesapla(_Matrah Matrah, int Çeyrek)
    {
        // 1. İndirilecek Geçmiş Yıl Zararları
            Matrah.IET[Çeyrek] = Matrah.TBK[Çeyrek] - Matrah.IP6491[Çeyrek] + Matrah.KKEG[Çeyrek] + Matrah.OYAFF[Çeyrek] - Matrah.Istisna[Çeyrek] - Matrah.GYZarar[Çeyrek];

        // 2. Matrah
            if (Matrah.IET[Çeyrek] < 0)
                Matrah.IET[Çeyrek] = 0;

            // IET is floored at zero before Indirim is taken off, so a loss can't deepen SKK. SKK
            // is floored at zero as well. Continuing the example, Indirim 50 gives SKK 750.
            Matrah.SKK[Çeyrek] = Matrah.IET[Çeyrek] - Matrah.Indirim[Çeyrek];

            if (Matrah.SKK[Çeyrek] < 0)
                Matrah.SKK[Çeyrek] = 0;

        //7.5 Puan_1-5_Matrah_Hesapla
            Matrah = Puan_1_5_MatrahHesapla(Matrah, Çeyrek);

        // 4. Matrah Ek
            if (Veri.Mükellef.Manuel)
                Matrah = Hesap.ManuelHesapla(Matrah, Çeyrek);
            else
            {
                // On this path Matrah is not reassigned. The rows that the steps below read come
                // from the Hesap.Hes.R4 that Puan_1_5_MatrahHesapla has just stored.
                Hesap.Hesapla(BilançoTarih, Veri.Yatirim);
            }

        // 5. Hesaplama
            double[] Hesaplar = new double[5];
            // M32_A is multiplied by O32_A as a percentage and rounded to two decimals. For
            // example, 1000 at 10 gives 100.
            Hesaplar[0] = Math.Round(Matrah.M32_A[Çeyrek] * Matrah.O32_A[Çeyrek] / 100, 2);

            // The three rows of R4 column 2 are taxed at different rates: row 1 at Oran − 1, row 0
            // at Oran − 5, and row 2 at the full Oran. With Oran 25 and rows 200, 120 and 280, the
            // amounts are 200×20/100 = 40, 120×24/100 = 28.8 and 280×25/100 = 70.
            double Oran = Veri.Mükellef.Oran - 1;
            Hesaplar[1] = Math.Round(Hesap.Hes.R4[1, 2] * Oran / 100, 2);

            Oran = Veri.Mükellef.Oran - 5;
            Hesaplar[2] = Math.Round(Hesap.Hes.R4[0, 2] * Oran / 100, 2);

            Hesaplar[3] = Math.Round(Hesap.Hes.R4[2, 2] * Veri.Mükellef.Oran / 100, 2);

            // MGOE is EnfFark plus Mad_113, taxed at the full Oran. KVM below adds M32_A, the
            // three rows and MGOE at face value, with no rates applied.
            Matrah.MGOE[Çeyrek] = Matrah.EnfFark[Çeyrek] + Matrah.Mad_113[Çeyrek];
            Hesaplar[4] = Math.Round(Matrah.MGOE[Çeyrek] * Veri.Mükellef.Oran / 100, 2);
        // 5. Hesaplama

        // 6. KVM
            Matrah.KVM[Çeyrek] = Matrah.M32_A[Çeyrek] + Hesap.Hes.R4[1, 2] + Hesap.Hes.R4[0, 2] + Hesap.Hes.R4[2, 2] + Matrah.MGOE[Çeyrek];
        // 6. KVM

        // 7. Vergi
            Matrah.Vergi[Çeyrek] = 0;

            // Vergi is reset to zero first, so running the method again does not add up. A NaN
            // Hesaplar entry is skipped instead of turning the whole total into NaN, since
            // Math.Round keeps NaN.
            for (int i = 0; i < Hesaplar.Length; i++)
                if (!double.IsNaN(Hesaplar[i]))
                    Matrah.Vergi[Çeyrek] += Hesaplar[i];
        // 7. Vergi

        return Matrah;
    }
    /// <summary>
    /// Splits the quarter's SKK into three rows. Row 0 comes from the Rakam[0] and Rakam[3] pair,
    /// row 1 from the Rakam[1] and Rakam[4] pair, and row 2 takes what is left. Every intermediate
    /// array is published to Hesap.Hes for the later steps.
    /// </summary>
    public static _Matrah Puan_1_5_MatrahHesapla(_Matrah Matrah, int Çeyrek)
    {
        // Rakam is null until something fills it, so six zeros stand in. Rakam[0], [1], [3] and
        // [4] are inputs, and [2] and [5] are recomputed here.
        double[] Rakamlar = Matrah.P1_5[Çeyrek].Rakam;
        if (Rakamlar == null)
            Rakamlar = new double[6];

        // Rakam[2] is the part of TBK not in the first two inputs. For example, TBK 1000, Rakam[0]
        // 400 and Rakam[1] 200 give 400. Rakam[5] is likewise Istisna plus Indirim less Rakam[3]
        // and Rakam[4].
        Rakamlar[2] = Matrah.TBK[Çeyrek] - Rakamlar[0] - Rakamlar[1];
        Rakamlar[5] = Matrah.Istisna[Çeyrek] + Matrah.Indirim[Çeyrek] - Rakamlar[3] - Rakamlar[4];

        // Writing into the array element updates the P1_5 array shared with the caller. When a new
        // array was made above, this is what stores it.
        Matrah.P1_5[Çeyrek].Rakam = Rakamlar;

        // For the first pair, Hesap1[2] is Rakam[0] less Rakam[3], floored at 0, and Hesap1[4] is
        // TBK less Rakam[3], floored at 0. Their ratio is applied to SKK. Example: 400, 100 and
        // TBK 1000 give Hesap1[2] 300, Hesap1[4] 900 and ratio 1/3.
        double[] Hesap1 = new double[11];

        Hesap1[0] = Rakamlar[0];
        Hesap1[1] = Rakamlar[3];
        Hesap1[2] = Hesap1[0] - Hesap1[1];
        if (Hesap1[2] < 0) Hesap1[2] = 0;

        Hesap1[3] = Matrah.TBK[Çeyrek];
        Hesap1[4] = Hesap1[3] - Hesap1[1];
        if (Hesap1[4] < 0) Hesap1[4] = 0;

        // Hesap1[4] is 0 whenever TBK is at or below Rakam[3]. Double division then gives NaN or
        // Infinity, and the RakamYokveyaSonsuz check resets the ratio to 0.
        Hesap1[5] = Hesap1[2] / Hesap1[4];
        if (Genel.RakamYokveyaSonsuz(Hesap1[5]))
            Hesap1[5] = 0;

        Hesap1[6] = Matrah.SKK[Çeyrek];
        // SKK times the ratio, rounded to two decimals and floored at 0. With SKK 600 and ratio
        // 1/3 this is 200.
        Hesap1[7] = Math.Round(Hesap1[6] * Hesap1[5], 2);
        if (Hesap1[7] < 0)
            Hesap1[7] = 0;

        // The share is capped first by Hesap1[2] and then by SKK. In the example, min(200, 300) =
        // 200, then min(200, 600) = 200, which becomes Hesap1[10].
        Hesap1[8] = Hesap1[7] > Hesap1[2] ? Hesap1[2] : Hesap1[7];
        Hesap1[9] = (Hesap1[8] > Hesap1[6] ? Hesap1[6] : Hesap1[8]);
        Hesap1[10] = Hesap1[9];

        // Same steps for the second pair. With Rakam[1] 200, Rakam[4] 0, TBK 1000 and SKK 600:
        // Hesap2[2] is 200, the ratio is 0.2, the share is 120, and both caps leave 120.
        double[] Hesap2 = new double[11];

        Hesap2[0] = Rakamlar[1];
        Hesap2[1] = Rakamlar[4];
        Hesap2[2] = Hesap2[0] - Hesap2[1];
        if (Hesap2[2] < 0) Hesap2[2] = 0;

        Hesap2[3] = Matrah.TBK[Çeyrek];
        Hesap2[4] = Hesap2[3] - Hesap2[1];
        if (Hesap2[4] < 0) Hesap2[4] = 0;

        Hesap2[5] = Hesap2[2] / Hesap2[4];
        if (Genel.RakamYokveyaSonsuz(Hesap2[5]))
            Hesap2[5] = 0;

        Hesap2[6] = Matrah.SKK[Çeyrek];
        Hesap2[7] = Math.Round(Hesap2[6] * Hesap2[5], 2);
        if (Hesap2[7] < 0)
            Hesap2[7] = 0;

        Hesap2[8] = Hesap2[7] > Hesap2[2] ? Hesap2[2] : Hesap2[7];
        Hesap2[9] = (Hesap2[8] > Hesap2[6] ? Hesap2[6] : Hesap2[8]);
        Hesap2[10] = Hesap2[9];

        // Anahtarlar holds the two capped shares, their sum and SKK. The sum against SKK picks the
        // branch below. In the example, 320 ≤ 600.
        double[] Anahtarlar = new double[4];
        Anahtarlar[0] = Hesap1[10];
        Anahtarlar[1] = Hesap2[10];
        Anahtarlar[2] = Anahtarlar[0] + Anahtarlar[1];
        Anahtarlar[3] = Matrah.SKK[Çeyrek];

        double[,] Rakamlar1 = new double[3, 5];
        double[] Hesap3 = new double[8];
        // The two shares together exceed SKK, so SKK is split in proportion to Hesap1[2] and
        // Hesap2[2]. Each share is at most its own [2], so their sum, and therefore the divisor,
        // is above zero here. Row 1 is a remainder, so the rows add up to SKK exactly. Example:
        // 300, 200 and SKK 400 give 240 and 160. Row 2 stays 0.
        if (Anahtarlar[2] > Anahtarlar[3])
        {
            Hesap3[0] = Hesap1[2];
            Hesap3[1] = Hesap2[2];
            Hesap3[2] = Hesap3[0] + Hesap3[1];
            Hesap3[3] = Hesap3[0] / Hesap3[2];
            Hesap3[4] = Hesap3[1] / Hesap3[2];

            Hesap3[5] = Matrah.SKK[Çeyrek];
            Hesap3[6] = Math.Round(Hesap3[5] * Hesap3[3], 2);
            Hesap3[7] = Hesap3[5] - Hesap3[6];

            Rakamlar1[0, 0] = Hesap3[6];
            Rakamlar1[1, 0] = Hesap3[7];
        }
        else
        {
            // Each row keeps its capped share, and row 2 gets the rest of SKK. In the example,
            // 200, 120 and 600 − 320 = 280.
            Rakamlar1[0, 0] = Hesap1[10];
            Rakamlar1[1, 0] = Hesap2[10];
            Rakamlar1[2, 0] = Matrah.SKK[Çeyrek] - Hesap1[10] - Hesap2[10];
        }
        // Column 2 is the copy that MatrahHesapla and AsgariHesapla read. Columns 1, 3 and 4 are
        // left at zero here.
        Rakamlar1[0, 2] = Rakamlar1[0, 0];
        Rakamlar1[1, 2] = Rakamlar1[1, 0];
        Rakamlar1[2, 2] = Rakamlar1[2, 0];

        // These replace whatever a previous call stored, so Hesap.Hes only ever reflects the last
        // quarter computed.
        Hesap.Hes.Ri = Hesap1;
        Hesap.Hes.Rü = Hesap2;
        Hesap.Hes.R2 = Anahtarlar;
        Hesap.Hes.R3 = Hesap3;
        Hesap.Hes.R4 = Rakamlar1;

        return Matrah;
    }

    /// <summary>
    /// Same sizing rule as MatrahHesapla, applied to Veri.Asgari: null builds YilAdet() fresh
    /// entries, otherwise the array is resized and only the new tail is filled.
    /// </summary>
    public static void AsgariVergiAyarla()
    {
        _Asgari[] Asgariler = Veri.Asgari;
        if (Asgariler == null)
        {
            Asgariler = new _Asgari[YilAdet()];
            for (int i = 0; i < Asgariler.Length; i++)
                Asgariler[i] = YeniAsgari();
        }
        else
        {
            int UzunlukEski = Asgariler.Length;
            Array.Resize(ref Asgariler, YilAdet());
            for (int i = UzunlukEski; i < Asgariler.Length; i++)
                Asgariler[i] = YeniAsgari();
        }

        Veri.Asgari = Asgariler;
    }
    /// <summary>
    /// Every array has four quarter slots, so AsgariHesapla can index them at once.
    /// </summary>
    private static _Asgari YeniAsgari()
    {
        return new _Asgari
        {
            KUK = new double[4],
            ISD = new double[4],
            ISe = new double[4],
            ISc = new double[4],
            IND = new double[4],
            INe = new double[4],
            INc = new double[4],
            KVM = new double[4],
            AKV = new double[4],
            IN2 = new double[4],
            IN5 = new double[4],
            IN1 = new double[4],
            IN32A1 = new double[4],
            IN32A2 = new double[4],
            INV = new double[4],
            Vergi = new double[4]
        };
    }
    /// <summary>
    /// Minimum-tax run for one quarter. It reads Matrah and the rows in Hesap.Hes.R4, so it should
    /// follow MatrahHesapla for the same quarter. Example: TBK 1000 and KKEG 200 give KUK 1200.
    /// With listed exemptions 300 and deductions 50, and GYZarar 100, the base is 750 and AKV is
    /// 75.
    /// </summary>
    public static _Asgari AsgariHesapla(_Asgari Asgari, _Matrah Matrah, int Çeyrek)
    {
        // 1. KUK
        Asgari.KUK[Çeyrek] = Matrah.TBK[Çeyrek] + Matrah.KKEG[Çeyrek];
        // 1. KUK

        // 2. INDIRILECEK SANAYI KURUMLAR VERGISI İSTİSNALARI:
        AsgariIndirimListesi(ref Asgari.ISD[Çeyrek], 1, Matrah, Çeyrek);
        // ISD has just been recomputed as the sum of the qualifying list items. ISe is added and
        // ISc subtracted, and a negative total counts as zero rather than raising the base.
        double Toplam = Asgari.ISD[Çeyrek] + Asgari.ISe[Çeyrek] - Asgari.ISc[Çeyrek];
        if (Toplam < 0)
            Toplam = 0;
        // 2. INDIRILECEK SANAYI KURUMLAR VERGISI İSTİSNALARI:

        // 3. INDIRILECEK TICARET KURUMLAR VERGISI İSTİSNALARI:
        AsgariIndirimListesi(ref Asgari.IND[Çeyrek], 2, Matrah, Çeyrek);
        // Same for the items whose code has Tenzil 2. Codes with Tenzil −1, or none, never reduce
        // this base.
        double Toplam2 = Asgari.IND[Çeyrek] + Asgari.INe[Çeyrek] - Asgari.INc[Çeyrek];
        if (Toplam2 < 0)
            Toplam2 = 0;
        // 3. INDIRILECEK TICARET KURUMLAR VERGISI İSTİSNALARI:

        // 4. ASGARİ KURUMLAR VERGİSİ MATRAHI 
        Asgari.KVM[Çeyrek] = Asgari.KUK[Çeyrek] - Toplam - Toplam2;

        // 4.a. Matrahtan geçmiş yıl zararları düşülür.
        Asgari.KVM[Çeyrek] -= Matrah.GYZarar[Çeyrek];
        // GYZarar is subtracted after both totals, and the base is floored at zero. Continuing the
        // example, 1200 − 300 − 50 − 100 = 750, so AKV becomes 75.00.
        if (Asgari.KVM[Çeyrek] < 0)
            Asgari.KVM[Çeyrek] = 0;
        // 4.a. Matrahtan geçmiş yıl zararları düşülür.

        // 4. ASGARİ KURUMLAR VERGİSİ MATRAHI 

        // 5. ASGARİ KURUMLAR VERGİSİ 
        Asgari.AKV[Çeyrek] = Math.Round(Asgari.KVM[Çeyrek] * 0.1, 2);
        // 5. ASGARİ KURUMLAR VERGİSİ 

        // 6. İNDİRİMLER
        _Mükellef Mükellef = Veri.Mükellef;
        // A 2 percent reduction on SKK applies only when Mükellef.Puan2 is set.
        Asgari.IN2[Çeyrek] = Mükellef.Puan2 ? Math.Round(Matrah.SKK[Çeyrek] * 0.02, 2) : 0;
        // IN1 is 1 percent of row 1 and IN5 is 5 percent of row 0, the same rows MatrahHesapla
        // taxed at Oran − 1 and Oran − 5. With rows 120 and 200 they are 1.20 and 10.00.
        Asgari.IN1[Çeyrek] = Hesap.Hes.R4[1, 2] > 0 ? Math.Round(Hesap.Hes.R4[1, 2] * 0.01, 2) : 0;
        Asgari.IN5[Çeyrek] = Hesap.Hes.R4[0, 2] > 0 ? Math.Round(Hesap.Hes.R4[0, 2] * 0.05, 2) : 0;
        // Row 2, columns 3 and 4, of R4. Puan_1_5_MatrahHesapla leaves those cells at zero.
        Asgari.IN32A1[Çeyrek] = Hesap.Hes.R4[2, 3];
        Asgari.IN32A2[Çeyrek] = Hesap.Hes.R4[2, 4];
        // INV sums IN2, IN5, IN1 and IN32A1. IN32A2 is recorded but is not part of this sum.
        Asgari.INV[Çeyrek] = Asgari.IN2[Çeyrek] + Asgari.IN5[Çeyrek] + Asgari.IN1[Çeyrek] + Asgari.IN32A1[Çeyrek];
        // 6. İNDİRİMLER

        // 7. VERGİ
        Asgari.Vergi[Çeyrek] = Asgari.AKV[Çeyrek] - Asgari.INV[Çeyrek];
        // The minimum tax after reductions can't go below zero. Example: AKV 75 less INV 11.20
        // leaves 63.80.
        if (Asgari.Vergi[Çeyrek] < 0)
            Asgari.Vergi[Çeyrek] = 0;
        // 7. VERGİ

        return Asgari;
    }
    /// <summary>
    /// Gathers the items in quarter column Çeyrek of both lists whose amount is positive and whose
    /// code's Tenzil equals Tip. Their total goes into Toplam, and the items are returned in a
    /// trimmed array, or null when none match. AsgariHesapla passes an array element by ref, so the
    /// total lands directly in ISD or IND.
    /// </summary>
    public static _Istisna[] AsgariIndirimListesi(ref double Toplam, int Tip, _Matrah Matrah, int Çeyrek)
    {
        // The buffer is sized by the rows of both lists, which is the most that can match.
        int Uzunluk = 0;
        if (Matrah.Liste_1 != null)
            Uzunluk = Matrah.Liste_1.GetLength(0);
        if (Matrah.Liste_2 != null)
            Uzunluk += Matrah.Liste_2.GetLength(0);

        // The total is cleared before any check, so with no lists or no matches the caller's slot
        // still becomes 0.
        Toplam = 0;
        if (Uzunluk > 0)
        {
            _Istisna[] Liste = new _Istisna[Uzunluk];
            // j is the index of the last stored item, so −1 means nothing has matched yet.
            int j = -1;
            _Istisna[,] Liste_1 = Matrah.Liste_1;
            if (Liste_1 != null)
            {
                for (int i = 0; i < Liste_1.GetLength(0); i++)
                    if (Liste_1[i, Çeyrek].Tutar > 0 && TürÖğren(Liste_1[i, Çeyrek].Kod).Tenzil == Tip)
                    {
                        j++;
                        Liste[j] = Liste_1[i, Çeyrek];
                        Toplam += Liste[j].Tutar;
                    }
            }
            // The same local is reused to walk the second list with identical filtering.
            Liste_1 = Matrah.Liste_2;
            if (Liste_1 != null)
            {
                for (int i = 0; i < Liste_1.GetLength(0); i++)
                    if (Liste_1[i, Çeyrek].Tutar > 0 && TürÖğren(Liste_1[i, Çeyrek].Kod).Tenzil == Tip)
                    {
                        j++;
                        Liste[j] = Liste_1[i, Çeyrek];
                        Toplam += Liste[j].Tutar;
                    }
            }
            // The buffer is cut to the j + 1 items found. An empty result is returned as null, not
            // as an empty array.
            if (j > -1)
                Array.Resize(ref Liste, j+1);
            else
                Liste = null;

            return Liste;
        }
        else
            return null;
    }

    /// <summary>
    /// Same sizing rule for Veri.Vergi: null builds YilAdet() fresh entries, otherwise the array is
    /// resized and only the new years are filled.
    /// </summary>
    public static void VergiAyarla()
    {
        _Vergi[] Vergiler = Veri.Vergi;
        if (Vergiler == null)
        {
            Vergiler = new _Vergi[YilAdet()];
            for (int i = 0; i < Vergiler.Length; i++)
                Vergiler[i] = YeniVergi();
        }
        else
        {
            int UzunlukEski = Vergiler.Length;
            Array.Resize(ref Vergiler, YilAdet());
            for (int i = UzunlukEski; i < Vergiler.Length; i++)
                Vergiler[i] = YeniVergi();
        }

        Veri.Vergi = Vergiler;
    }
    /// <summary>
    /// Four quarter slots per array. In5 starts false, so VergiHesapla zeroes KI5 and ONV until it
    /// is set.
    /// </summary>
    private static _Vergi YeniVergi()
    {
        return new _Vergi
        {
            KVM = new double[4],
            Vergi = new double[4],
            ODV = new double[4],
            OGV = new double[4],
            MYU = new double[4],
            MET = new double[4],
            OKV = new double[4],
            In5 = new bool[4],
            KI5 = new double[4],
            ONV = new double[4]
          
        };
    }
    /// <summary>
    /// Derives the payable amounts for one quarter from Vergi, ODV, MYU and MET, and, when In5 is
    /// set, a 5 percent reduction of Vergi with a cap that depends on the year.
    /// </summary>
    public static _Vergi VergiHesapla(_Vergi Vergi, int Çeyrek)
    {
        // 9. Vergi
        Vergi.OGV[Çeyrek] = Vergi.Vergi[Çeyrek] - Vergi.ODV[Çeyrek];
        // OGV is Vergi less ODV, floored at zero.
        if (Vergi.OGV[Çeyrek] < 0)
            Vergi.OGV[Çeyrek] = 0;
        // 9. Vergi

        // 10. Kalan Vergi
        Vergi.OKV[Çeyrek] = Vergi.OGV[Çeyrek] - Vergi.MYU[Çeyrek] - Vergi.MET[Çeyrek];
        // OKV is OGV less MYU and MET, floored at zero. Example: 100 − 30 − 20 = 50.
        if (Vergi.OKV[Çeyrek] < 0)
            Vergi.OKV[Çeyrek] = 0;
        // 10. Kalan Vergi

        if (Vergi.In5[Çeyrek])
        {
            double Sınır;

            // 13. İndirilecek Vergi İndirim %5
            Vergi.KI5[Çeyrek] = Math.Round(Vergi.Vergi[Çeyrek] * 0.05, 2);
            // One day is added to the previous period end, so a period ending on 31 December
            // counts as the next year. The cap amounts come from Genel.RakamDeğeri applied to the
            // dotted text.
            switch (GeçenDönemSonu.AddDays(1).Year)
            {
                case 2023:
                    Sınır = Genel.RakamDeğeri("4.400.000"); // Limit 2023-1.Dönem
                    break;
                case 2024:
                    Sınır = Genel.RakamDeğeri("6.900.000"); // Limit 2024-1.Dönem
                    break;
                case 2025:
                    Sınır = Genel.RakamDeğeri("9.900.000"); // Limit 2025-1.Dönem
                    break;
                default:
                    // For any other year the cap equals the computed reduction, so the check below
                    // changes nothing.
                    Sınır = Vergi.KI5[Çeyrek];
                    break;
            }
            // The reduction can't exceed the cap. ONV is OKV less this reduction and has no zero
            // floor.
            if (Vergi.KI5[Çeyrek] > Sınır) Vergi.KI5[Çeyrek] = Sınır;
            // 13. İndirilecek Vergi İndirim %5
            // 14. Net Vergi
            Vergi.ONV[Çeyrek] = Vergi.OKV[Çeyrek] - Vergi.KI5[Çeyrek];
            // 14. Net Vergi
        }
        else
        {
            // Without In5 both values are zeroed, so stale numbers from an earlier run do not
            // survive.
            Vergi.KI5[Çeyrek] = 0;
            Vergi.ONV[Çeyrek] = 0;
        }

        return Vergi;
    }

    /// <summary>
    /// Maps a code to a description and a Tenzil class. AsgariIndirimListesi counts only classes 1
    /// and 2, and −1 marks codes it never counts. A code with no Tenzil line keeps 0, and an
    /// unknown code also gets a null Tür.
    /// </summary>
    public static _Tür TürÖğren(string Kod)
    {
        _Tür Yanıt = new _Tür();
        // The same code string can mean different items in the two tables. "386" and "460" are
        // examples, so MükÇeyrek must be set before codes are looked up.
        if (MükÇeyrek != 3)
        {
            switch (Kod)
            {
                case "297":
                    Yanıt.Tenzil = 1;
                    Yanıt.Tür = "İştirak Kazançları İstisnası (K.V.K. Mad. 5/1-a-1-2) (Tam Mükellef Kurumlardan)";
                    break;
                case "298":
                    Yanıt.Tenzil = 1;
                    Yanıt.Tür = "İştirak Kazançları (K.V.K. Mad. 5/1-a-3) (GSYF'lerın katılma paylarının fona iadesinden doğan gelirler, GSYO'ların hisse senetlerinden elde ettikleri kar payları ve katılma paylarının fona iadesinden doğan gelirler ile bu fonların katılma paylarının değerlenmesinden kaynaklanan değer artış kazançları)";
                    break;
                case "299":
                    Yanıt.Tenzil = 1;
                    Yanıt.Tür = "İştirak Kazançları (K.V.K. Mad. 5/1-a-4) (Diğer Fonlardan)";
                    break;
                case "386":
                    Yanıt.Tenzil = 1;
                    Yanıt.Tür = "İştirak Kazançları (K.V.K. Mad. 5/1-a-5) (Diğer yatırım fonlarına katılma paylarının değerlenmesinden kaynaklanan değer artış kazançları)";
                    break;
                case "306":
                    Yanıt.Tenzil = 1;
                    Yanıt.Tür = "İştirak Kazançları İstisnası (K.V.K. Mad. 5/1-a) / (K.V.K. Mad. 12’den Kaynaklanan)";
                    break;
                case "307":
                    Yanıt.Tenzil = 1;
                    Yanıt.Tür = "İştirak Kazançları İstisnası (K.V.K. Mad. 5/1-a ) / (K.V.K. Mad. 13’den Kaynaklanan)";
                    break;
                case "319":
                    Yanıt.Tenzil = 1;
                    Yanıt.Tür = "Emisyon Primi Kazancı (K.V.K. Mad. 5/1- ç)";
                    break;
                case "389":
                    Yanıt.Tenzil = 1;
                    Yanıt.Tür = "Yatırım Fon ve Ortaklığı Portföy İşletmeciliği Kazancı (Taşınmazlardan elde edilen kazançlar hariç) (K.V.K. Mad. 5/1-d)";
                    break;
                case "360":
                    Yanıt.Tenzil = 1;
                    Yanıt.Tür = "Sat-Kirala-Geri Al İşlemlerinden Doğan Kazançlarda İstisna (KVK Mad. 5/1-j)(Taşınırlar) ";
                    break;
                case "355":
                    Yanıt.Tenzil = 1;
                    Yanıt.Tür = "Sat-Kirala-Geri Al İşlemlerden Doğan Kazançlarda İstisna (K.V.K. Mad. 5/1-j) (Taşınmazlar)";
                    break;
                case "356":
                    Yanıt.Tenzil = 1;
                    Yanıt.Tür = "Sat-Kirala-Geri Al İşlemlerden Doğan Kazançlarda İstisna (K.V.K. Mad. 5/1-j) (Diğer)";
                    break;
                case "357":
                    Yanıt.Tenzil = 1;
                    Yanıt.Tür = "Kira Sertifikası İhracı Amacıyla Varlık ve Hakların Satışından Doğan Kazançlarda İstisna (K.V.K. Mad. 5/1-k) (Taşınırlar)";
                    break;
                case "358":
                    Yanıt.Tenzil = 1;
                    Yanıt.Tür = "Kira Sertifikası İhracı Amacıyla Varlık ve Hakların Satışından Doğan Kazançlarda İstisna (K.V.K. Mad. 5/1-k) (Taşınmazlar)";
                    break;
                case "359":
                    Yanıt.Tenzil = 1;
                    Yanıt.Tür = "Kira Sertifikası İhracı Amacıyla Varlık ve Hakların Satışından Doğan Kazançlarda İstisna (K.V.K. Mad. 5/1-k) (Diğer)";
                    break;
                case "308":
                    Yanıt.Tenzil = 1;
                    Yanıt.Tür = "Serbest Bölgelerde Elde Edilen Kazançlar";
                    break;
                case "310":
                    Yanıt.Tenzil = 1;
                    Yanıt.Tür = "Teknoloji Geliştirme Bölgelerinde Elde Edilen Kazançlar";
                    break;
                case "315":
                    Yanıt.Tenzil = 1;
                    Yanıt.Tür = "Türk Uluslararası Gemi Siciline Kayıtlı Gemilerin İşletilmesinden ve Devrinden Sağlanan Kazançlar";
                    break;
                case "311":
                    Yanıt.Tenzil = 1;
                    Yanıt.Tür = "Teknoloji Geliştirme Bölgelerinde Elde Edilen Kazançlar (Yönetici Şirketler)";
                    break;
                case "317":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "Yurtdışı İştirak Kazançları (K.V.K. Mad. 5/1-b)";
                    break;
                case "388":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "Yurtdışı İştirak Kazançları (K.V.K. Mad. 5/1-b) (Ödenmiş sermayenin en az %50'sine sahip olunmak suretiyle iştirak edilen yurt dışı kurumlardan elde edilen ve yarısı istisna kapsamında olan kazançlar)";
                    break;
                case "318":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "Tam Mükellef Anonim Şirketlerin Yurtdışı İştirak Hisseleri Satış Kazançları (K.V.K. Mad. 5/1-c)";
                    break;
                case "390":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "Yatırım Fon ve Ortaklığı Portföy İşletmeciliği Kazancı (Taşınmazlardan elde edilen kazançlar) (K.V.K. Mad. 5/1-d)";
                    break;
                case "351":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "Taşınmaz Satış Kazancı İstisnası (K.V.K. Mad. 5/1-e)";
                    break;
                case "352":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "İştirak Hissesi Satış Kazancı İstisnası (K.V.K. Mad. 5/1-e)";
                    break;
                case "353":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "Kurucu Senetleri, İntifa Senetleri ve Rüçhan Hakları Satış Kazancı İstisnası (K.V.K. Mad. 5/1-e)";
                    break;
                case "321":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "Bank. Fin. Kir yada Fin. Şir veya TMSF’ye Borçlu Durumda Olan Kurumların Taş. İşt. His ile Kur. Sen. ve R.Hakları Sat. Kaz. (K.V.K. Mad. 5/1-f)";
                    break;
                case "322":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "Yurtdışı Şube Kazançları (K.V.K. Mad. 5/1-g)";
                    break;
                case "304":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "Yurt Dışı İnşaat Onarma, Montaj ve Teknik Hizmetlerden Sağlanan Kazançlar (K.V.K. Mad. 5/1-h)";
                    break;
                case "305":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "Eğ. Öğ. Kur. İle Öz. Kreş ve Gün.  Bakım İle Rehabilitasyon Mrkz. Kazançlar (K.V.K. Mad. 5/1-ı)";
                    break;
                case "323":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "Yabancı Fon Kazançlarının Vergilendirilmesinde Yönetici Şirketlere İlişkin İstisna (K.V.K. Mad. 5/A/3)";
                    break;
                case "354":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "Sınai mülkiyet haklarında istisna (K.V.K. Mad. 5/B)";
                    break;
                case "387":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "5300 sayılı Tarım Ürünleri Lisanslı Depoculuk Kanunu Kapsamında Düzenlenen Ürün Senetlerinin Elden Çıkarılmasından Doğan Kazanç İstisnası (193 s. Kanun Geçici Madde 76)";
                    break;
                case "350":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "Diğer İndirim ve İstisnalar";
                    break;

                case "370":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "1-KVK Geçici Mad. 14/1-a kapsamında değerlemeden doğan kazanç istisnası";
                    break;
                case "371":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "2-KVK Geçici Mad. 14/1-b kapsamında kur farkı kazanç istisnası";
                    break;
                case "372":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "3-KVK Geçici Mad. 14/1-b kapsamında dönem sonu değerlemesinden doğan kar payı ve faiz istisnası";
                    break;
                case "373":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "4-KVK Geçici Mad. 14/1-b kapsamında vade sonunda oluşan kar payı ve faiz istisnası";
                    break;
                case "374":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "5-KVK Geçici Mad. 14/1-b kapsamında vade sonunda doğan diğer kazançlar istisnası";
                    break;
                case "375":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "6-KVK Geçici Mad. 14/2 kapsamında kur farkı kazanç istisnası";
                    break;
                case "376":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "7-KVK Geçici Mad. 14/2 kapsamında dönem sonu değerlemesinden doğan kar payı ve faiz istisnası";
                    break;
                case "377":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "8-KVK Geçici Mad. 14/2 kapsamında vade sonunda oluşan kar payı ve faiz istisnası";
                    break;
                case "378":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "9-KVK Geçici Mad. 14/2 kapsamında vade sonunda doğan diğer kazançlar istisnası";
                    break;
                case "379":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "10-KVK Geçici Mad. 14/3 kapsamında altın hesaplarının dönüştürülmesinden doğan kazanç istisnası";
                    break;
                case "380":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "11-KVK Geçici Mad. 14/3 kapsamında dönem sonu değerlemesinden doğan kar payı ve faiz istisnası";
                    break;
                case "381":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "12-KVK Geçici Mad. 14/3 kapsamında vade sonunda oluşan kar payı ve faiz istisnası";
                    break;
                case "382":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "13-KVK Geçici Mad. 14/3 kapsamında vade sonunda doğan diğer kazançlar istisnası";
                    break;
                case "383":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "14-KVK Geçici Mad. 14/4 kapsamında dönem sonu değerlemesinden doğan kar payı ve faiz istisnası";
                    break;
                case "384":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "15-KVK Geçici Mad. 14/4 kapsamında vade sonunda oluşan kar payı ve faiz istisnası";
                    break;
                case "385":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "16-KVK Geçici Mad. 14/4 kapsamında vade sonunda doğan diğer kazançlar istisnası";
                    break;
                case "101":
                    Yanıt.Tenzil = 1;
                    Yanıt.Tür = "Risturnlar (K.V.K. Mad. 5/1-i)";
                    break;
                case "104":
                    Yanıt.Tenzil = 2;
                    Yanıt.Tür = "Ar-Ge İndirimi (K.V.K. Mad. 10/1-a)";
                    break;
                case "106":
                    Yanıt.Tenzil = 2;
                    Yanıt.Tür = "Ar-Ge İndirimi (5746 Sayılı Kanun Mad. 3)";
                    break;
                case "454":
                    Yanıt.Tenzil = 2;
                    Yanıt.Tür = "Ar-Ge İndirimi (5746 Sayılı Kanun Mad. 3/A)";
                    break;
                case "455":
                    Yanıt.Tenzil = 2;
                    Yanıt.Tür = "Tasarım İndirimi (5746 Sayılı Kanun Mad. 3)";
                    break;
                case "117":
                    Yanıt.Tenzil = 2;
                    Yanıt.Tür = "5378 Sayılı Engelliler Hakkında Kanuna Göre Kurulan Korumalı İşyeri İndirimi(K.V.K. Mad. 10/1-h)";
                    break;
                case "105":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "Sponsorluk Harcamaları (K.V.K. Mad. 10/1-b)";
                    break;
                case "103":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "Bağış ve Yardımlar (K.V.K. Mad. 10/1-c)";
                    break;
                case "460":
                    Yanıt.Tür = "Aile ve Gençlik Fonuna yapılan bağış ve yardımlar (7474 s. Kanun Mad. 6)";
                    break;
                case "461":
                    Yanıt.Tür = "Afet Yeniden İmar Fonuna yapılan bağış ve yardımlar (7441 s. Kanun Mad. 7)";
                    break;
                case "462":
                    Yanıt.Tür = "Uludağ Alan Başkanlığına yapılan bağış ve yardımlar ile sponsorluk harcamaları (7432 s. Kanun Mad. 8)";
                    break;
                case "463":
                    Yanıt.Tür = "222 sayılı İlköğretim ve Eğitim Kanununa Yapılan Göre Bağışlar";
                    break;
                case "464":
                    Yanıt.Tür = "278 sayılı Türkiye Bilimsel ve Teknolojik Araştırma Kurumu ile İlgili Bazı Düzenlemeler Hakkında Kanununa Yapılan Göre Bağışlar";
                    break;
                case "465":
                    Yanıt.Tür = "2547 sayılı Yükseköğretim Kanununa Göre Yapılan Bağış ve Yardımlar";
                    break;
                case "466":
                    Yanıt.Tür = "2828 sayılı Sosyal Hizmetler Kanununa Göre Yapılan Bağışlar";
                    break;
                case "467":
                    Yanıt.Tür = "2876 sayılı Atatürk Kültür, Dil ve Tarih Yüksek Kurumu Kanununa Göre Yapılan Bağış ve Yardımlar";
                    break;
                case "468":
                    Yanıt.Tür = "3294 sayılı Sosyal Yardımlaşma ve Dayanışmayı Teşvik Kanununa Göre Yapılan Bağış ve Yardımlar";
                    break;
                case "469":
                    Yanıt.Tür = "3388 sayılı Türk Silahlı Kuvvetlerini Güçlendirme Vakfı Kanununa Göre Yapılan Bağış ve Yardımlar";
                    break;
                case "470":
                    Yanıt.Tür = "3713 sayılı Terörle Mücadele Kanununa Göre Yapılan Bağışlar";
                    break;
                case "471":
                    Yanıt.Tür = "4122 sayılı Milli Ağaçlandırma ve Erozyon Kontrolü Seferberlik Kanununa Göre Kurulan Ormanlarda, Ağaçlandırma, Bakım ve Koruma Masrafları";
                    break;
                case "472":
                    Yanıt.Tür = "5434 sayılı Türkiye Cumhuriyeti Emekli Sandığı Kanununa Göre Yapılan Bağış ve Yardımlar";
                    break;
                case "473":
                    Yanıt.Tür = "6569 sayılı Türkiye Sağlık Enstitüleri Başkanlığına İlişkin Bazı Düzenlemeler ile Bazı Kanun ve Kanun Hükmünde Kararnamelerde Değişiklik Yapılmasına Dair Kanuna Göre Yapılan Bağış ve Yardımlar";
                    break;
                case "474":
                    Yanıt.Tür = "6546 sayılı Çanakkale Savaşları Gelibolu Tarihi Alanı Hakkında Bazı Düzenlemeler Yapılmasına Dair Kanuna Göre Yapılan Bağış ve Yardımlar ile Sponsorluk Harcamaları";
                    break;
                case "475":
                    Yanıt.Tür = "7034 sayılı Türk-Japon Bilim ve Teknoloji Üniversitesinin Kuruluşu Hakkında Kanuna Göre Yapılan Bağış ve Yardımlar";
                    break;
                case "476":
                    Yanıt.Tür = "7430 sayılı Antalya Diplomasi Forumu Vakfı Kanununa Göre Yapılan Bağış ve Yardımlar";
                    break;
                case "477":
                    Yanıt.Tür = "7439 sayılı Türk Arkeoloji ve Kültürel Miras Vakfı Kanununa Göre Yapılan Bağış ve Yardımlar";
                    break;
                case "478":
                    Yanıt.Tür = "7512 sayılı Dışişleri Teşkilatını Güçlendirme Vakfı Kanununa Göre Yapılan Bağış ve Yardımlar";
                    break;
                case "116":
                    Yanıt.Tür = "İbadethanelere ve Dini Tesislere Yapılan Bağış ve Yardımlar(K.V.K.Mad.10/1-ç)";
                    break;
                case "107":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "Eğitim ve Sağlık Tesisleri, Gençlik Merkezleri, Gençlik ve İzci Kampları ile Yurt İnşaatlarına İlişkin Bağış ve Yardımlar (K.V.K. Mad. 10/1-ç)";
                    break;
                case "108":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "Kültür ve Turizm Amaçlı Bağış ve Yardımlar (K.V.K.Mad.10/1-d)";
                    break;
                case "151":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "Cumhurbaşkanınca Başlatılan Yardım Kampanyalarına Yapılan Bağış ve Yardımlar (K.V.K. Mad. 10/1-e)";
                    break;
                case "110":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "Türkiye Kızılay Derneği ile Türkiye Yeşilay Cemiyetine Yapılan Nakdi Bağış ve Yardımlar (K.V.K.Mad.10/1-f)";
                    break;
                case "112":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "Sağlık hizmetlerine ilişkin indirim(K.V.K. Mad. 10/1-ğ)";
                    break;
                case "102":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "Yatırım İndirimi İstisnası";
                    break;
                case "453":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "Nakdi Sermaye Artışından Kaynaklanan Faiz İndirimi (K.V.K. Mad. 10/1-ı)";
                    break;
                case "459":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "İstanbul Finans Merkezi Bölgesinde faaliyette bulunan kurumların elde ettikleri kazançlarda indirim (10/1-i)";
                    break;
                case "456":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "Teknogirişim Sermaye Desteği İndirimi (5746 s. Kanun Mad. 3/5)";
                    break;
                case "457":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "Teknokent Sermaye Desteği İndirimi (4691 s. Kanun Geçici Mad. 4)";
                    break;
                case "114":
                    Yanıt.Tür = "Eğitim hizmetlerine ilişkin indirim (K.V.K. Mad. 10/1-ğ)";
                    break;
                case "115":
                    Yanıt.Tür = "Diğer hizmetlere ilişkin indirim (K.V.K. Mad. 10/1-ğ)";
                    break;
                case "458":
                    Yanıt.Tür = "Kapadokya Alanı Başkanlığı'na yapılan Bağış ve Yardımlar İle Sponsorluk Harcamaları";
                    break;
                case "150":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "Diğer İndirimler";
                    break;
            }
        }
        else
        {
            // Second table, used when MükÇeyrek is 3. Codes here are matched in the same way, and
            // what a code gets depends only on this table.
            switch (Kod)
            {
                case "297":
                    Yanıt.Tenzil = 1;
                    Yanıt.Tür = "İştirak Kazançları İstisnası (K.V.K. Mad. 5/1-a-1-2) (Tam Mükellef Kurumlardan)";
                    break;
                case "298":
                    Yanıt.Tenzil = 1;
                    Yanıt.Tür = "İştirak Kazançları (K.V.K. Mad. 5/1-a-3) (GSYF'lerın katılma paylarının fona iadesinden doğan gelirler, GSYO'ların hisse senetlerinden elde ettikleri kar payları ve katılma paylarının fona iadesinden doğan gelirler ile bu fonların katılma paylarının değerlenmesinden kaynaklanan değer artış kazançları)";
                    break;
                case "299":
                    Yanıt.Tenzil = 1;
                    Yanıt.Tür = " İştirak Kazançları (K.V.K. Mad. 5/1-a-4) (Diğer Fonlardan)";
                    break;
                case "300":
                    Yanıt.Tenzil = 1;
                    Yanıt.Tür = "İştirak Kazançları (K.V.K. Mad. 5/1-a-5) (Diğer yatırım fonlarına katılma paylarının değerlenmesinden kaynaklanan değer artış kazançları)";
                    break;
                case "306":
                    Yanıt.Tenzil = 1;
                    Yanıt.Tür = "İştirak Kazançları İstisnası (K.V.K. Mad. 5/1-a) / (K.V.K. Mad. 12’den Kaynaklanan)";
                    break;
                case "307":
                    Yanıt.Tenzil = 1;
                    Yanıt.Tür = " İştirak Kazançları İstisnası (K.V.K. Mad. 5/1-a ) / (K.V.K. Mad. 13’den Kaynaklanan)";
                    break;
                case "319":
                    Yanıt.Tenzil = 1;
                    Yanıt.Tür = "Emisyon Primi Kazancı (K.V.K. Mad. 5/1- ç)";
                    break;
                case "354":
                    Yanıt.Tenzil = 1;
                    Yanıt.Tür = "Sat-Kirala-Geri Al İşlemlerinden Doğan Kazançlarda İstisna (KVK Mad. 5/1-j)(Taşınırlar) ";
                    break;
                case "355":
                    Yanıt.Tenzil = 1;
                    Yanıt.Tür = "Sat-Kirala-Geri Al İşlemlerden Doğan Kazançlarda İstisna (K.V.K. Mad. 5/1-j) (Taşınmazlar)";
                    break;
                case "356":
                    Yanıt.Tenzil = 1;
                    Yanıt.Tür = "Sat-Kirala-Geri Al İşlemlerden Doğan Kazançlarda İstisna (K.V.K. Mad. 5/1-j) (Diğer)";
                    break;
                case "357":
                    Yanıt.Tenzil = 1;
                    Yanıt.Tür = "Kira Sertifikası İhracı Amacıyla Varlık ve Hakların Satışından Doğan Kazançlarda İstisna (K.V.K. Mad. 5/1-k) (Taşınırlar)";
                    break;
                case "358":
                    Yanıt.Tenzil = 1;
                    Yanıt.Tür = "Kira Sertifikası İhracı Amacıyla Varlık ve Hakların Satışından Doğan Kazançlarda İstisna (K.V.K. Mad. 5/1-k) (Taşınmazlar)";
                    break;
                case "359":
                    Yanıt.Tenzil = 1;
                    Yanıt.Tür = "Kira Sertifikası İhracı Amacıyla Varlık ve Hakların Satışından Doğan Kazançlarda İstisna (K.V.K. Mad. 5/1-k) (Diğer)";
                    break;
                case "308":
                    Yanıt.Tenzil = 1;
                    Yanıt.Tür = "Serbest Bölgelerde Elde Edilen Kazançlar";
                    break;
                case "310":
                    Yanıt.Tenzil = 1;
                    Yanıt.Tür = "Teknoloji Geliştirme Bölgelerinde Elde Edilen Kazançlar";
                    break;
                case "315":
                    Yanıt.Tenzil = 1;
                    Yanıt.Tür = "Türk Uluslararası Gemi Siciline Kayıtlı Gemilerin İşletilmesinden ve Devrinden Sağlanan Kazançlar";
                    break;
                case "311":
                    Yanıt.Tenzil = 1;
                    Yanıt.Tür = "Teknoloji Geliştirme Bölgelerinde Elde Edilen Kazançlar (Yönetici Şirketler)";
                    break;
                case "386":
                    Yanıt.Tenzil = 1;
                    Yanıt.Tür = "ÇVÖA kapsamında istisna olarak beyan edilen iştirak kazançları";
                    break;
                case "317":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "Yurtdışı İştirak Kazançları (K.V.K. Mad. 5/1-b)";
                    break;
                case "387":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "Yurtdışı İştirak Kazançları (K.V.K. Mad. 5/1-b) (Ödenmiş sermayenin en az %50'sine sahip olunmak suretiyle iştirak edilen yurt dışı kurumlardan elde edilen ve yarısı istisna kapsamında olan kazançlar)";
                    break;
                case "318":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "Tam Mükellef Anonim Şirketlerin Yurtdışı İştirak Hisseleri Satış Kazançları (K.V.K. Mad. 5/1-c)";
                    break;
                case "302":
                    Yanıt.Tür = "Yatırım Fon ve Ortaklığı Portföy İşletmeciliği Kazancı (K.V.K. Mad. 5/1-d)";
                    break;
                case "351":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "Taşınmaz Satış Kazancı İstisnası (K.V.K. Mad. 5/1-e)";
                    break;
                case "352":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "İştirak Hissesi Satış Kazancı İstisnası (K.V.K. Mad. 5/1-e)";
                    break;
                case "353":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "Kurucu Senetleri, İntifa Senetleri ve Rüçhan Hakları Satış Kazancı İstisnası (K.V.K. Mad. 5/1-e)";
                    break;
                case "321":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "Bank. Fin. Kir yada Fin. Şir veya TMSF’ye Borçlu Durumda Olan Kurumların Taş. İşt. His ile Kur. Sen. ve R.Hakları Sat. Kaz. (K.V.K. Mad. 5/1-f)";
                    break;
                case "322":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "Yurtdışı Şube Kazançları (K.V.K. Mad. 5/1-g)";
                    break;
                case "304":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "Yurt Dışı İnşaat Onarma, Montaj ve Teknik Hizmetlerden Sağlanan Kazançlar (K.V.K. Mad. 5/1-h)";
                    break;
                case "305":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "Eğ. Öğ. Kur. İle Öz. Kreş ve Gün.  Bakım İle Rehabilitasyon Mrkz. Kazançlar (K.V.K. Mad. 5/1-ı)";
                    break;
                case "323":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "Yabancı Fon Kazançlarının Vergilendirilmesinde Yönetici Şirketlere İlişkin İstisna (K.V.K. Mad. 5/A/3)";
                    break;
                case "324":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "Sınai mülkiyet haklarında istisna (K.V.K. Mad. 5/B)";
                    break;
                case "349":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "5300 sayılı Tarım Ürünleri Lisanslı Depoculuk Kanunu Kapsamında Düzenlenen Ürün Senetlerinin Elden Çıkarılmasından Doğan Kazanç İstisnası (193 S.K. Geçici Madde 76)";
                    break;
                case "350":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "Diğer İndirim ve İstisnalar";
                    break;

                case "370":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "1-KVK Geçici Mad. 14/1-a kapsamında değerlemeden doğan kazanç istisnası";
                    break;
                case "371":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "2-KVK Geçici Mad. 14/1-b kapsamında kur farkı kazanç istisnası";
                    break;
                case "372":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "3-KVK Geçici Mad. 14/1-b kapsamında dönem sonu değerlemesinden doğan kar payı ve faiz istisnası";
                    break;
                case "373":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "4-KVK Geçici Mad. 14/1-b kapsamında vade sonunda oluşan kar payı ve faiz istisnası";
                    break;
                case "374":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "5-KVK Geçici Mad. 14/1-b kapsamında vade sonunda doğan diğer kazançlar istisnası";
                    break;
                case "375":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "6-KVK Geçici Mad. 14/2 kapsamında kur farkı kazanç istisnası";
                    break;
                case "376":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "7-KVK Geçici Mad. 14/2 kapsamında dönem sonu değerlemesinden doğan kar payı ve faiz istisnası";
                    break;
                case "377":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "8-KVK Geçici Mad. 14/2 kapsamında vade sonunda oluşan kar payı ve faiz istisnası";
                    break;
                case "378":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "9-KVK Geçici Mad. 14/2 kapsamında vade sonunda doğan diğer kazançlar istisnası";
                    break;
                case "379":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "10-KVK Geçici Mad. 14/3 kapsamında altın hesaplarının dönüştürülmesinden doğan kazanç istisnası";
                    break;
                case "380":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "11-KVK Geçici Mad. 14/3 kapsamında dönem sonu değerlemesinden doğan kar payı ve faiz istisnası";
                    break;
                case "381":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "12-KVK Geçici Mad. 14/3 kapsamında vade sonunda oluşan kar payı ve faiz istisnası";
                    break;
                case "382":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "13-KVK Geçici Mad. 14/3 kapsamında vade sonunda doğan diğer kazançlar istisnası";
                    break;
                case "383":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "14-KVK Geçici Mad. 14/4 kapsamında dönem sonu değerlemesinden doğan kar payı ve faiz istisnası";
                    break;
                case "384":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "15-KVK Geçici Mad. 14/4 kapsamında vade sonunda oluşan kar payı ve faiz istisnası";
                    break;
                case "385":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "16-KVK Geçici Mad. 14/4 kapsamında vade sonunda doğan diğer kazançlar istisnası";
                    break;
                case "401":
                    Yanıt.Tenzil = 1;
                    Yanıt.Tür = "Risturnlar (K.V.K. Mad. 5/1-i)";
                    break;
                case "409":
                    Yanıt.Tenzil = 2;
                    Yanıt.Tür = "Ar-Ge İndirimi (K.V.K. Mad. 10/1-a)";
                    break;
                case "410":
                    Yanıt.Tenzil = 2;
                    Yanıt.Tür = "Ar-Ge İndirimi (5746 Sayılı Kanun Mad. 3)";
                    break;
                case "454":
                    Yanıt.Tenzil = 2;
                    Yanıt.Tür = "Ar-Ge İndirimi (5746 Sayılı Kanun Mad. 3/A)";
                    break;
                case "455":
                    Yanıt.Tenzil = 2;
                    Yanıt.Tür = "Tasarım İndirimi (5746 Sayılı Kanun Mad. 3)";
                    break;
                case "452":
                    Yanıt.Tenzil = 2;
                    Yanıt.Tür = "5378 Sayılı Engelliler Hakkında Kanuna Göre Kurulan Korumalı İşyeri İndirimi(K.V.K. Mad. 10/1-h)";
                    break;
                case "460":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "Sponsorluk Harcamaları (K.V.K. Mad. 10/1-b) (Profesyonel spor dalları)";
                    break;
                case "461":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "Sponsorluk Harcamaları (K.V.K. Mad. 10/1-b) (Amatör spor dalları)";
                    break;
                case "402":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "Bağış ve Yardımlar (K.V.K. Mad. 10/1-c)";
                    break;
                case "464":
                    Yanıt.Tür = "Aile ve Gençlik Fonuna yapılan bağış ve yardımlar (7474 s. Kanun Mad. 6)";
                    break;
                case "465":
                    Yanıt.Tür = "Afet Yeniden İmar Fonuna yapılan bağış ve yardımlar (7441 s. Kanun Mad. 7)";
                    break;
                case "466":
                    Yanıt.Tür = "Uludağ Alan Başkanlığına yapılan bağış ve yardımlar ile sponsorluk harcamaları (7432 s. Kanun Mad. 8)";
                    break;
                case "468":
                    Yanıt.Tür = "222 sayılı İlköğretim ve Eğitim Kanununa Yapılan Göre Bağışlar";
                    break;
                case "469":
                    Yanıt.Tür = "278 sayılı Türkiye Bilimsel ve Teknolojik Araştırma Kurumu ile İlgili Bazı Düzenlemeler Hakkında Kanununa Yapılan Göre Bağışlar";
                    break;
                case "470":
                    Yanıt.Tür = "2547 sayılı Yükseköğretim Kanununa Göre Yapılan Bağış ve Yardımlar";
                    break;
                case "471":
                    Yanıt.Tür = "2828 sayılı Sosyal Hizmetler Kanununa Göre Yapılan Bağışlar";
                    break;
                case "472":
                    Yanıt.Tür = "2876 sayılı Atatürk Kültür, Dil ve Tarih Yüksek Kurumu Kanununa Göre Yapılan Bağış ve Yardımlar";
                    break;
                case "473":
                    Yanıt.Tür = "3294 sayılı Sosyal Yardımlaşma ve Dayanışmayı Teşvik Kanununa Göre Yapılan Bağış ve Yardımlar";
                    break;
                case "474":
                    Yanıt.Tür = "3388 sayılı Türk Silahlı Kuvvetlerini Güçlendirme Vakfı Kanununa Göre Yapılan Bağış ve Yardımlar";
                    break;
                case "475":
                    Yanıt.Tür = "3713 sayılı Terörle Mücadele Kanununa Göre Yapılan Bağışlar";
                    break;
                case "476":
                    Yanıt.Tür = "4122 sayılı Milli Ağaçlandırma ve Erozyon Kontrolü Seferberlik Kanununa Göre Kurulan Ormanlarda, Ağaçlandırma, Bakım ve Koruma Masrafları";
                    break;
                case "477":
                    Yanıt.Tür = "5434 sayılı Türkiye Cumhuriyeti Emekli Sandığı Kanununa Göre Yapılan Bağış ve Yardımlar";
                    break;
                case "478":
                    Yanıt.Tür = "6569 sayılı Türkiye Sağlık Enstitüleri Başkanlığına İlişkin Bazı Düzenlemeler ile Bazı Kanun ve Kanun Hükmünde Kararnamelerde Değişiklik Yapılmasına Dair Kanuna Göre Yapılan Bağış ve Yardımlar";
                    break;
                case "479":
                    Yanıt.Tür = "6546 sayılı Çanakkale Savaşları Gelibolu Tarihi Alanı Hakkında Bazı Düzenlemeler Yapılmasına Dair Kanuna Göre Yapılan Bağış ve Yardımlar ile Sponsorluk Harcamaları";
                    break;
                case "480":
                    Yanıt.Tür = "7034 sayılı Türk-Japon Bilim ve Teknoloji Üniversitesinin Kuruluşu Hakkında Kanuna Göre Yapılan Bağış ve Yardımlar";
                    break;
                case "481":
                    Yanıt.Tür = "7430 sayılı Antalya Diplomasi Forumu Vakfı Kanununa Göre Yapılan Bağış ve Yardımlar";
                    break;
                case "482":
                    Yanıt.Tür = "7439 sayılı Türk Arkeoloji ve Kültürel Miras Vakfı Kanununa Göre Yapılan Bağış ve Yardımlar";
                    break;
                case "483":
                    Yanıt.Tür = "7512 sayılı Dışişleri Teşkilatını Güçlendirme Vakfı Kanununa Göre Yapılan Bağış ve Yardımlar";
                    break;
                case "403":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "Eğitim ve Sağlık Tesisleri, Gençlik Merkezleri, Gençlik ve İzci Kampları ile Yurt İnşaatlarına İlişkin Bağış ve Yardımlar (K.V.K. Mad. 10/1-ç)";
                    break;
                case "404":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "Kültür ve Turizm Amaçlı Bağış ve Yardımlar (K.V.K.Mad.10/1-d)";
                    break;
                case "451":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "Cumhurbaşkanınca Başlatılan Yardım Kampanyalarına Yapılan Bağış ve Yardımlar (K.V.K. Mad. 10/1-e)";
                    break;
                case "462":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "Türkiye Kızılay Derneği ile Türkiye Yeşilay Cemiyetine Yapılan Nakdi Bağış ve Yardımlar (K.V.K.Mad.10/1-f)";
                    break;
                case "463":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "Türkiye Yeşilay Cemiyetine Yapılan Nakdi Bağış ve Yardımlar (KVK Mad.10/1-f)";
                    break;
                case "413":
                    Yanıt.Tenzil = 2;
                    Yanıt.Tür = "VUK 325/A'ya göre girişim sermayesi fonu olarak ayrılan tutarlar (KVK Mad.10/1-g)";
                    break;
                case "414":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "Sağlık hizmetlerine ilişkin indirim(K.V.K. Mad. 10/1-ğ)";
                    break;
                case "417":
                    Yanıt.Tür = "İbadethanelere ve Dini Tesislere Yapılan Bağış ve Yardımlar(K.V.K.Mad.10/1-ç)";
                    break;
                case "415":
                    Yanıt.Tür = "Eğitim hizmetlerine ilişkin indirim (K.V.K. Mad. 10/1-ğ)";
                    break;
                case "416":
                    Yanıt.Tür = "Diğer hizmetlere ilişkin indirim (K.V.K. Mad. 10/1-ğ)";
                    break;
                case "419":
                    Yanıt.Tür = "Kapadokya Alanı Başkanlığı'na yapılan Bağış ve Yardımlar İle Sponsorluk Harcamaları";
                    break;
                case "406":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "Yatırım İndirimi İstisnası";
                    break;
                case "453":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "Nakdi Sermaye Artışından Kaynaklanan Faiz İndirimi (K.V.K. Mad. 10/1-ı)";
                    break;
                case "467":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "İstanbul Finans Merkezi Bölgesinde faaliyette bulunan kurumların elde ettikleri kazançlarda indirim (10/1-i)";
                    break;
                case "456":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "Teknogirişim Sermaye Desteği İndirimi (5746 s. Kanun Mad. 3/5)";
                    break;
                case "457":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "Teknokent Sermaye Desteği İndirimi (4691 s. Kanun Geçici Mad. 4)";
                    break;
                case "450":
                    Yanıt.Tenzil = -1;
                    Yanıt.Tür = "Diğer İndirimler";
                    break;
            }
        }
        // Kod is always echoed back, even for an unmatched code, so ToString shows at least the
        // code.
        Yanıt.Kod = Kod;
        return Yanıt;
    }
    /// <summary>
    /// Returns the codes as one comma-separated string. Tip true selects the exemption group and
    /// false the deduction group, each picked by the same MükÇeyrek test that TürÖğren uses.
    /// </summary>
    public static string KodListeleri(bool Tip)
    {
        string Yanıt = "";
        if (Tip)
        {
            if (MükÇeyrek != 3)
                Yanıt = "297, 298, 299, 386, 306, 307, 317, 388, 318, 319, 389, 390, 351, 352, 353, 321, 322, 304, 305, 360, 355, 356, 357, 358, 359, 308, 310, 311, 315, 323, 354, 387, 350, 370, 371, 372, 373, 374, 375, 376, 377, 378, 379, 380, 381, 382, 383, 384, 385";
            else
                Yanıt = "297, 298, 299, 300, 306, 307, 317, 387, 318, 319, 302, 351, 352, 353, 321, 322, 304, 305, 354, 355, 356, 357, 358, 359, 308, 310, 311, 315, 323, 324, 349, 350, 370, 371, 372, 373, 374, 375, 376, 377, 378, 379, 380, 381, 382, 383, 384, 385, 386";
        }
        else
        {
            if (MükÇeyrek != 3)
                Yanıt = "101, 104, 106, 454, 455, 105, 103, 460, 461, 462, 463, 464, 465, 466, 467, 468, 469, 470, 471, 472, 473, 474, 475, 476, 477, 478, 107, 116, 108, 151, 110, 112, 102, 453, 459, 456, 457, 114, 115, 117, 458, 150";
            else
                Yanıt = "401, 409, 410, 454, 455, 460, 461, 402, 464, 465, 466, 468, 469, 470, 471, 472, 473, 474, 475, 476, 477, 478, 479, 480, 481, 482, 483, 403, 417, 404, 451, 462, 463, 413, 414, 415, 416, 452, 419, 406, 453, 467, 456, 457, 450";
        }
        return Yanıt;
    }

    /// <summary>
    /// Writes Veri as a version string followed by the binary-serialized object, zips that file to
    /// ZipDosyaAdi, and removes the temporary file. An empty name asks the user for one, and if
    /// none is given it returns false without changing AktifDosya.
    /// </summary>
    public static bool Kaydet(string ZipDosyaAdi, bool MesajVer = true)
    {
        if (string.IsNullOrEmpty(ZipDosyaAdi))
        {
            string Dosya = Genel.KaydedilecekDosyaAdiÖğren("DraveLio", "", "", "");
            if (!string.IsNullOrEmpty(Dosya))
                ZipDosyaAdi = Dosya;
            else
                return false;
        }

        AktifDosya = ZipDosyaAdi;
        // The temporary file sits beside the zip with the same base name and an .Akv extension.
        // For example, Firma.zip becomes Firma.Akv in the same folder.
        string DosyaAdi = Path.GetDirectoryName(ZipDosyaAdi) + "\\" + Path.GetFileNameWithoutExtension(ZipDosyaAdi) + ".Akv";
        using (FileStream Okuyucu = new FileStream(DosyaAdi, FileMode.Create, FileAccess.Write))
        {
            using (BinaryWriter Yazıcı = new BinaryWriter(Okuyucu))
            {
                // The writer and the formatter share one FileStream, so the length-prefixed
                // version string lands before the object data. Aç reads in that order and rejects
                // any other version.
                Yazıcı.Write("1.01");
                IFormatter Formatla = new BinaryFormatter();
                // The same binder is set when loading in Aç.
                Formatla.Binder = TypeOnlyBinder.Default;
                Formatla.Serialize(Okuyucu, Veri);
                Yazıcı.Close();
            }
        }
        // The temporary file is deleted only after zipping, so the zip holds the finished data.
        Zip.Zipla(ZipDosyaAdi, DosyaAdi);
        Genel.DosyaSil(DosyaAdi);
        if (MesajVer)
            Genel.Uyar("Kurumlar vergisi hesaplama verileri kaydedildi.", "Bilgi", "");
        return true;
    }
    /// <summary>
    /// Unzips to the same temporary .Akv name, checks the version, deserializes into Veri and
    /// deletes the temporary file. If the extracted file is missing, or the version or data is bad,
    /// it returns false and the current Veri is left as it was.
    /// </summary>
    public static bool Aç(string ZipDosyaAdi)
    {
        Cursor.Current = Cursors.WaitCursor;
        string DosyaAdi = Path.GetDirectoryName(ZipDosyaAdi) + "\\" + Path.GetFileNameWithoutExtension(ZipDosyaAdi) + ".Akv";
        // The extracted file's presence is the only success check after unzipping.
        Zip.ZipiAç(ZipDosyaAdi, DosyaAdi, "");
        if (Genel.DosyaVar(DosyaAdi))
        {
            using (FileStream Okuyucu = new FileStream(DosyaAdi, FileMode.Open, FileAccess.Read))
            {
                using (BinaryReader Yazıcı = new BinaryReader(Okuyucu))
                {
                    // The version string is read first, which leaves the stream positioned at the
                    // serialized object.
                    string Versiyon = Yazıcı.ReadString();
                    if (Versiyon == "1.01")
                    {
                        try
                        {
                            IFormatter Formatla = new BinaryFormatter();
                            Formatla.Binder = TypeOnlyBinder.Default;
                            Veri = (_Veri)Formatla.Deserialize(Okuyucu);
                        }
                        catch (Exception Hata)
                        {
                            // On a deserialization error the temporary file is removed and the
                            // cursor is restored before the message shows the file name and the
                            // error text.
                            Yazıcı.Close();
                            Genel.DosyaSil(DosyaAdi);
                            Cursor.Current = Cursors.Default;
                            Genel.Uyar("\"" + Path.GetFileName(ZipDosyaAdi) + "\" dosyasında hata:\n\n" + Hata.Message, "Dikkat", "");
                            return false;
                        }
                    }
                    else
                    {
                        Yazıcı.Close();
                        Genel.DosyaSil(DosyaAdi);
                        Genel.Uyar("Kurumlar vergisi hesaplama veri dosyası\nbozulmuş veya eski format olabilir.", "Hata", "");
                        return false;
                    }

                    Yazıcı.Close();
                }
            }
        }
        else
            return false;
        // Reached only after a successful load, so the temporary file is removed.
        Genel.DosyaSil(DosyaAdi);

        // Each stored investment quarter value is passed through Ikv.ÇeyrekAyarla after loading
        // and written back before Veri.Yatirim is set.
        Ikv._Yatirim[] Dz = Veri.Yatirim;
        if (Dz != null)
        {
            for (int i = 0; i < Dz.Length; i++)
                Dz[i].Çeyrek = Ikv.ÇeyrekAyarla(Dz[i].Çeyrek);
        }
        Veri.Yatirim = Dz;

        return true;
    }
    /// <summary>
    /// Starts an empty data set. All arrays in the default _Veri are null until the Ayarla methods
    /// size them, and AktifDosya is cleared so the next Kaydet asks for a file name.
    /// </summary>
    public static void Yeni()
    {
        AktifDosya = "";
        Veri = new _Veri();
        Veri.Mükellef.Unvan = "X Ltd. Şti.";
    }

    /// <summary>
    /// Counts the years from 2023 through SonTarih's year inclusive. For example, SonTarih in 2025
    /// gives 2025 + 1 − 2023 = 3.
    /// </summary>
    private static int YilAdet()
    {
        return SonTarih.Year + 1 - 2023;
    }
    /// <summary>
    /// Index of BilançoTarih's year in the per-year arrays, counted from 2023. For example, 2024
    /// gives 1. It matches the layout YilAdet sizes.
    /// </summary>
    public static int YilKonum()
    {
        return BilançoTarih.Year - 2023;
    }


    /// <summary>
    /// Lookup result from TürÖğren. It is not marked serializable and is not stored in Veri.
    /// </summary>
    public struct _Tür
    {
        public string Kod;
        public string Tür;
        public int Tenzil;

        public override string ToString()
        {
            return Kod + " " + Tür;
        }
    }
    /// <summary>
    /// Per-quarter inputs for the split in Puan_1_5_MatrahHesapla. Rakam there uses six slots: [0],
    /// [1], [3] and [4] are inputs, and [2] and [5] are computed remainders.
    /// </summary>
    [Serializable]
    public struct _1_5Puan
    {
        public double[] Rakam;
        public double[] Manuel;
        public double[] Anahtar;
    }
    /// <summary>
    /// Minimum-tax figures, each array indexed by quarter 0 to 3, filled by AsgariHesapla.
    /// </summary>
    [Serializable]
    public struct _Asgari
    {
        public double[] KUK;
        public double[] ISD;
        public double[] ISe;
        public double[] ISc;
        public double[] IND;
        public double[] INe;
        public double[] INc;
        public double[] KVM;
        public double[] AKV;
        public double[] IN2;
        public double[] IN5;
        public double[] IN1;
        public double[] IN32A1;
        public double[] IN32A2;
        public double[] INV;
        public double[] Vergi;
    }
    /// <summary>
    /// One listed exemption or deduction. Kod is looked up through TürÖğren, and only a positive
    /// Tutar counts.
    /// </summary>
    [Serializable]
    public struct _Istisna
    {
        public string Kod;
        public string Açiklama;
        public double Tutar;
    }
    /// <summary>
    /// Per-year tax-base figures, each array indexed by quarter 0 to 3. Liste_1 and Liste_2 are
    /// rows by quarter, read by AsgariIndirimListesi.
    /// </summary>
    [Serializable]
    public struct _Matrah
    {
        public double[] TBK;
        public double[] IP6491;
        public double[] KKEG;
        public double[] OYAFF;
        public double[] KIT;
        public _Istisna[,] Liste_1; //İstisna Tutarı
        public _Istisna[,] Liste_2; //Katılım Finans İstisna Tutarı
        public double[] Istisna;
        public double[] Indirim;
        public double[] GYZarar;
        public double[] IET;
        public double[] SKK;
        public double[] M32_A;
        public double[] O32_A;
        public _1_5Puan[] P1_5;
        public double[] EnfFark;
        public double[] Mad_113H;
        public double[] Mad_113;
        public double[] MGOE;
        public double[] KVM;
        public double[] Vergi;
        public double[] TSKT;
    }
    /// <summary>
    /// Taxpayer settings. Oran is the percentage rate used by MatrahHesapla, Puan2 enables IN2 in
    /// AsgariHesapla, and Manuel selects Hesap.ManuelHesapla.
    /// </summary>
    [Serializable]
    public struct _Mükellef
    {
        public string Unvan;
        public string VKN;
        public DateTime BaşlaTarih;
        public DateTime KistTarih;
        public int BaşlaTip;
        public int ÖhdAy;
        public bool Puan2;
        public bool Puan5;
        public bool Son3Yil;
        public bool Öhd;
        public bool Kist;
        public bool Manuel;
        public double Oran;
    }
    /// <summary>
    /// Payable-tax figures per quarter, computed by VergiHesapla. In5 switches the 5 percent
    /// reduction on for that quarter.
    /// </summary>
    [Serializable]
    public struct _Vergi
    {
        public double[] KVM;
        public double[] Vergi;
        public double[] ODV;
        public double[] OGV;
        public double[] MYU;
        public double[] MET;
        public double[] OKV;
        public bool[] In5;
        public double[] KI5;
        public double[] ONV;
    }


    /// <summary>
    /// The whole saved data set. Matrah, Vergi and Asgari hold one entry per year from 2023, and
    /// Kaydet serializes it as a single object.
    /// </summary>
    [Serializable]
    public struct _Veri
    {
        public _Mükellef Mükellef;
        public _Matrah[] Matrah;
        public _Vergi[] Vergi;
        public _Asgari[] Asgari;

        public Ikv._Yatirim[] Yatirim;
    }
}
