/*
 * Tests the tax-base and tax arithmetic on static state. Hazirla fixes the Akv dates and MükÇeyrek
 * before Akv.Yeni and Akv.MatrahAyarla run, sets a 25 % rate and returns Akv.Veri.Matrah[3] with
 * the chosen TBK. Each test fills more fields, calls Akv.MatrahHesapla and reads the result and
 * the Hesap.Hes tables. Yatirim builds the one expansion investment the investment tests share,
 * and the last two tests call the Ikv date and revision helpers directly.
 */
using System;
using Xunit;

/// <summary>
/// The tax-base rules of Akv and Hesap, and the investment rules of Ikv, on a 2026 third quarter.
/// </summary>
public class HesapTestleri
{
    static Akv._Matrah Hazirla(double TBK)
    {
        // These Akv fields are static, so each test sets them again. Index 2 of the quarter arrays
        // below matches MükÇeyrek 2.
        Akv.SonTarih = new DateTime(2026, 12, 13);
        Akv.BilançoTarih = new DateTime(2026, 9, 30);
        Akv.GeçenDönemSonu = new DateTime(2025, 12, 31);
        Akv.MükÇeyrek = 2;
        Akv.Yeni();
        Akv.Veri.Mükellef.Oran = 25;
        Akv.MatrahAyarla();
        // Matrah[3] is the entry every test here fills, and its quarter arrays are read at index
        // 2.
        Akv._Matrah M = Akv.Veri.Matrah[3];
        M.TBK[2] = TBK;
        return M;
    }

    [Fact]
    public void MatrahSifirinAltinaInmez()
    {
        Akv._Matrah M = Hazirla(100);
        // An exemption of 500 on a TBK of 100 would go below zero, so IET and Vergi are expected
        // to stop at 0.
        M.Istisna[2] = 500;
        M = Akv.MatrahHesapla(M, 2);
        Assert.Equal(0, M.IET[2]);
        Assert.Equal(0, M.Vergi[2]);

        M.Istisna[2] = 0;
        // The 5.000 deduction is more than the 100 left, so SKK stays 0. The 1.000 in EnfFark
        // gives KVM 1.000, and 25 % of it is the 250 of tax.
        M.Indirim[2] = 5000;
        M.EnfFark[2] = 1000;
        M = Akv.MatrahHesapla(M, 2);
        Assert.Equal(100, M.IET[2]);
        Assert.Equal(0, M.SKK[2]);
        Assert.Equal(1000, M.KVM[2]);
        Assert.Equal(250, M.Vergi[2]);
    }

    /// <summary>
    /// Row one: 300.000 + 200.000 + 500.000 add back to the 1.000.000 TBK. Row two: the keys
    /// 600.000 and 500.000 exceed it, so each is scaled by 1.000.000 / 1.100.000. That gives
    /// 545.454,55 and 454.545,45 and leaves 0 for R4[2, 0].
    /// </summary>
    [Theory]
    [InlineData(300000, 200000, 300000, 200000, 500000, 233000)]
    [InlineData(600000, 500000, 545454.55, 454545.45, 0, 218181.82)]
    public void BirBeşPuanMatrahiAnahtarlaraGöreBölünür(double Ihracat, double Üretim, double R0, double R1, double R2, double Vergi)
    {
        Akv._Matrah M = Hazirla(1000000);
        M.P1_5[2].Rakam = new double[] { Ihracat, Üretim, 0, 0, 0, 0 };
        M = Akv.MatrahHesapla(M, 2);
        Assert.Equal(R0, Hesap.Hes.R4[0, 0], 2);
        Assert.Equal(R1, Hesap.Hes.R4[1, 0], 2);
        Assert.Equal(R2, Hesap.Hes.R4[2, 0], 2);
        // Ties the comparison of the two Hes.R2 entries to whether R4[2, 0] is 0, and this must
        // hold for both rows.
        Assert.Equal(Hesap.Hes.R2[2] > Hesap.Hes.R2[3], R2 == 0);
        Assert.Equal(Vergi, M.Vergi[2], 2);
    }

    [Fact]
    public void ManuelIndirimliMatrah()
    {
        Akv._Matrah M = Hazirla(1000000);
        Akv.Veri.Mükellef.Manuel = true;
        // Two manual amounts with their rates: 400.000 at 15 and 100.000 at 10. O32_A is their
        // weighted mean: (400.000 × 15 + 100.000 × 10) / 500.000 = 14.
        M.P1_5[2].Manuel = new double[] { 0, 0, 400000, 0, 0, 15, 0, 0, 100000, 0, 0, 10 };
        M = Akv.MatrahHesapla(M, 2);
        Assert.Equal(500000, M.M32_A[2]);
        Assert.Equal(14, M.O32_A[2], 6);
        Assert.Equal(40000, Hesap.Hes.R4[2, 3]);
        Assert.Equal(15000, Hesap.Hes.R4[2, 4]);
        Assert.Equal(1000000, M.KVM[2]);
        // The other 500.000 at 25 % gives 125.000, and the 500.000 at 14 % gives 70.000, together
        // 195.000.
        Assert.Equal(195000, M.Vergi[2]);
    }

    static Ikv._Yatirim Yatirim()
    {
        // Only the dates Tarih[0] and Tarih[2] are set here. The tests that need a completion date
        // set it themselves.
        Ikv._Yatirim Y = Ikv.YeniYatirim();
        Y.Tür_1 = "Tevsi";
        Y.Tutar = 10000000;
        Y.Tarih[0] = new DateTime(2024, 3, 1);
        Y.Tarih[2] = new DateTime(2024, 4, 1);
        // The fourth rate is 0 here. RevizeTarihindenSonraGeçerli sets it to 15 for its older
        // investment.
        Y.Oran = new double[] { 30, 60, 50, 0 };
        return Y;
    }

    [Theory]
    [InlineData(2000000, 400000)]
    [InlineData(100000, 200000)]
    public void KatkiYettiğiKadarMatrahIndirimliOlur(double Harcama, double IndirimliMatrah)
    {
        Akv._Matrah M = Hazirla(1000000);
        Ikv._Yatirim Y = Yatirim();
        // Completed in the first quarter: no contribution is left for other activities.
        Y.Tarih[3] = new DateTime(2026, 3, 31);
        // Harcama[0, 0] and Matrah[3, 2] of Çeyrek[3] are the same cells the investment page test
        // writes through its grids.
        Y.Çeyrek[3].Harcama[0, 0] = Harcama;
        Y.Çeyrek[3].Matrah[3, 2] = 400000;
        Akv.Veri.Yatirim = new[] { Y };
        M = Akv.MatrahHesapla(M, 2);
        // With 2.000.000 spent, the whole 400.000 is reduced; with 100.000 spent, only 200.000 is.
        // R4[2, 2] is expected to hold the rest of the 1.000.000.
        Assert.Equal(IndirimliMatrah, M.M32_A[2], 2);
        Assert.Equal(10, M.O32_A[2], 6);
        Assert.Equal(1000000 - IndirimliMatrah, Hesap.Hes.R4[2, 2], 2);
    }

    [Fact]
    public void TerkinlerAyriSayilirKazançsizOranSifir()
    {
        Akv._Matrah M = Hazirla(1000000);
        Ikv._Yatirim Y = Yatirim();
        Y.Tarih[3] = new DateTime(2026, 3, 31);
        Y.Çeyrek[3].Terkin[0, 0] = 500;
        Y.Çeyrek[3].Terkin[0, 2] = 1000;
        Akv.Veri.Yatirim = new[] { Y };
        M = Akv.MatrahHesapla(M, 2);
        Hesap._YtTablo T = Hesap.Hes.Tablo[0];
        // The last row of R7 and of R8 is expected to carry the two write-offs separately: 500 in
        // column 10 and 1.000 in column 8.
        Assert.Equal(500, T.R7[T.R7.GetLength(0) - 1, 10]);
        Assert.Equal(1000, T.R8[T.R8.GetLength(0) - 1, 8]);
        // No investment earnings this quarter: no reduced base, and a rate of 0.
        Assert.Equal(0, M.M32_A[2]);
        Assert.Equal(0, M.O32_A[2]);
    }

    [Fact]
    public void RevizeTarihindenSonraGeçerli()
    {
        Ikv._Yatirim Y = Yatirim();
        Y.Revize = new[] { Ikv.YeniRevize() };
        Y.Revize[0].Tarih[0] = new DateTime(2025, 7, 1);
        Y.Revize[0].BelgeNo = "R1";
        Y.Revize[0].Tutar = 12000000;
        Y.Revize[0].Oran = new double[] { 40, 70, 60 };
        // The revision starts on 01.07.2025, so at 31.03.2025 the original amount applies, and the
        // rates in Y itself stay unchanged.
        Assert.Equal(10000000, Ikv.BuÇeyrekGeçerliYatirim(Y, new DateTime(2025, 3, 31)).Tutar);
        Assert.Equal(30, Y.Oran[0]);
        Ikv._Yatirim G = Ikv.BuÇeyrekGeçerliYatirim(Y, new DateTime(2025, 9, 30));
        Assert.Equal(12000000, G.Tutar);
        Assert.Equal("R1", G.BelgeNo);
        // The revision gives three rates, and the result carries four, with the fourth set to 0.
        Assert.Equal(new double[] { 40, 70, 60, 0 }, G.Oran);
        // Asking for the earlier quarter after the later one still gives the original rate of 30.
        Assert.Equal(30, Ikv.BuÇeyrekGeçerliYatirim(Y, new DateTime(2025, 3, 31)).Oran[0]);

        Ikv._Yatirim Eski = Yatirim();
        Eski.Oran[3] = 15;
        // The call is repeated, so the assertion also covers a second call on the same investment.
        // For 2022 the rates 45, 100 and 100 are expected, with the 15 kept.
        Ikv.BuÇeyrekGeçerliYatirim(Eski, new DateTime(2022, 12, 31));
        Assert.Equal(new double[] { 45, 100, 100, 15 }, Ikv.BuÇeyrekGeçerliYatirim(Eski, new DateTime(2022, 12, 31)).Oran);
    }

    [Fact]
    public void YatirimVeIşletmeDönemleri()
    {
        Hesap.Tarih = new DateTime(2026, 9, 30);
        Ikv._Yatirim Y = Yatirim();
        // A start of 01.04.2024 and Hesap.Tarih of 30.09.2026 give quarter ends from 30.06.2024:
        // three in 2024, four in 2025 and three in 2026, ten in all.
        DateTime[] Dönemler = Ikv.YatirimDönemleriniÖğren(Y);
        Assert.Equal(10, Dönemler.Length);
        Assert.Equal(new DateTime(2024, 6, 30), Dönemler[0]);
        Assert.Equal(Hesap.Tarih, Dönemler[9]);
        // No completion date is set, so there are no operating periods.
        Assert.Null(Ikv.IşletmeDönemleriniÖğren(Y));

        Y.Tarih[2] = new DateTime(2022, 6, 1);
        // A start of 01.06.2022 is expected to give 31.12.2023 as the first period end, not
        // 30.06.2022.
        Assert.Equal(new DateTime(2023, 12, 31), Ikv.YatirimDönemleriniÖğren(Y)[0]);

        // With no first completion date the second one is read.
        Y.Tarih[4] = new DateTime(2025, 5, 15);
        // The investment periods stop at the quarter end of 15.05.2025, and the operating periods
        // run from the next quarter end up to Hesap.Tarih.
        Assert.Equal(new DateTime(2025, 6, 30), Ikv.YatirimDönemleriniÖğren(Y)[Ikv.YatirimDönemleriniÖğren(Y).Length - 1]);
        Assert.Equal(new[] { new DateTime(2025, 9, 30), new DateTime(2025, 12, 31), new DateTime(2026, 3, 31), new DateTime(2026, 6, 30), new DateTime(2026, 9, 30) },
            Ikv.IşletmeDönemleriniÖğren(Y));

        Y.Tarih[2] = new DateTime(2026, 12, 1);
        // A start after Hesap.Tarih gives no periods at all.
        Assert.Null(Ikv.YatirimDönemleriniÖğren(Y));
    }
}
