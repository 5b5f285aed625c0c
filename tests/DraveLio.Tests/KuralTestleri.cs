/*
 * Checks helper rules directly, without the form. It covers Genel's number formatting and parsing,
 * the yearly cap on the 5 % tax deduction, the code lists and their types, the minimum-tax
 * deduction list and the Ikv quarter date helpers. Where a result depends on the period, the
 * static Akv fields are set first.
 */
using System;
using System.Linq;
using Xunit;

/// <summary>
/// The rules the pages rest on: number form, tax limits, code lists and period helpers.
/// </summary>
public class KuralTestleri
{
    [Fact]
    public void RakamlarTürkçeBiçimdeYazilipOkunur()
    {
        // Dots group thousands and a comma marks decimals, rounded to two places: 1234567.891
        // gives 1.234.567,89.
        Assert.Equal("1.234.567,89", Genel.RakamYaz(1234567.891));
        Assert.Equal("-1.234,50", Genel.RakamYaz(-1234.5, true, false));
        // With the third argument true, a zero prints as empty. With it false, and for NaN, the
        // result is 0,00.
        Assert.Equal("", Genel.RakamYaz(0, true, true));
        Assert.Equal("0,00", Genel.RakamYaz(0, true, false));
        Assert.Equal("0,00", Genel.RakamYaz(double.NaN));
        // Parsing reads the same form back, and an empty or non-numeric text gives 0.
        Assert.Equal(4400000, Genel.RakamDeğeri("4.400.000"));
        Assert.Equal(1234.56, Genel.RakamDeğeri("1.234,56"));
        Assert.Equal(-12.5, Genel.RakamDeğeri("-12,5"));
        Assert.Equal(0, Genel.RakamDeğeri(""));
        Assert.Equal(0, Genel.RakamDeğeri("abc"));
    }

    /// <summary>
    /// For a tax of 300.000.000, the limit rises by year, from 4.400.000 in 2023 to 15.000.000 in
    /// 2026. The 1.000.000 row stays under the 2025 limit and gets the full 5 %, which is 50.000.
    /// </summary>
    [Theory]
    [InlineData(2023, 300000000, 4400000)]
    [InlineData(2024, 300000000, 6900000)]
    [InlineData(2025, 300000000, 9900000)]
    [InlineData(2026, 300000000, 15000000)]
    [InlineData(2025, 1000000, 50000)]
    public void BeşYüzdeIndirimYilinSinirinaTakilir(int Yil, double Vergi, double Indirim)
    {
        // Only GeçenDönemSonu carries the year, set to 31 December of the year before.
        Akv.GeçenDönemSonu = new DateTime(Yil - 1, 12, 31);
        // All ten arrays get four quarter slots, and the test works on slot 3.
        Akv._Vergi V = new Akv._Vergi { KVM = new double[4], Vergi = new double[4], ODV = new double[4], OGV = new double[4], MYU = new double[4], MET = new double[4], OKV = new double[4], In5 = new bool[4], KI5 = new double[4], ONV = new double[4] };
        V.Vergi[3] = Vergi;
        V.In5[3] = true;
        V = Akv.VergiHesapla(V, 3);
        Assert.Equal(Indirim, V.KI5[3]);
        Assert.Equal(Vergi - Indirim, V.ONV[3]);

        V.In5[3] = false;
        // Without the box, and with ODV at twice the tax, both OGV and KI5 are expected to be 0.
        V.ODV[3] = Vergi * 2;
        V = Akv.VergiHesapla(V, 3);
        Assert.Equal(0, V.OGV[3]);
        Assert.Equal(0, V.KI5[3]);
    }

    [Theory]
    [InlineData(0)]
    [InlineData(3)]
    public void ListelenenHerKodunTürüVar(int Çeyrek)
    {
        Akv.MükÇeyrek = Çeyrek;
        // Both lists are checked for quarters 0 and 3. Each trimmed, comma-separated code must
        // have a Tür, and the code itself is the failure message.
        foreach (bool Tip in new[] { true, false })
            foreach (string Kod in Akv.KodListeleri(Tip).Split(',').Select(k => k.Trim()))
                Assert.False(string.IsNullOrEmpty(Akv.TürÖğren(Kod).Tür), Kod);
        // An unknown code has a null Tür. The code 297 has Tenzil 1, as the next test relies on.
        Assert.Null(Akv.TürÖğren("999").Tür);
        Assert.Equal(1, Akv.TürÖğren("297").Tenzil);
    }

    [Fact]
    public void AsgariIndirimListesiTenzileGöreAyirir()
    {
        Akv.MükÇeyrek = 2;
        Akv._Matrah M = new Akv._Matrah { Liste_1 = new Akv._Istisna[2, 4], Liste_2 = new Akv._Istisna[1, 4] };
        M.Liste_1[0, 2] = new Akv._Istisna { Kod = "297", Tutar = 100 };
        M.Liste_1[1, 2] = new Akv._Istisna { Kod = "104", Tutar = 30 };
        M.Liste_2[0, 2] = new Akv._Istisna { Kod = "104", Tutar = 20 };
        double Toplam = 0;
        // Type 1 takes only the 297 entry of quarter column 2, a total of 100. Toplam is passed by
        // ref and replaced, not added to, so type 2 gives 50, the two 104 entries of 30 and 20.
        Assert.Single(Akv.AsgariIndirimListesi(ref Toplam, 1, M, 2));
        Assert.Equal(100, Toplam);
        Assert.Equal(2, Akv.AsgariIndirimListesi(ref Toplam, 2, M, 2).Length);
        Assert.Equal(50, Toplam);
        // Column 0 holds nothing, so the list is null. With empty lists, Toplam is reset from 50
        // to 0.
        Assert.Null(Akv.AsgariIndirimListesi(ref Toplam, 1, M, 0));
        Toplam = 50;
        Assert.Null(Akv.AsgariIndirimListesi(ref Toplam, 2, new Akv._Matrah(), 2));
        Assert.Equal(0, Toplam);
    }

    [Fact]
    public void ÜçAylikDönemlerVeÇeyrekSonlari()
    {
        // From 15.05.2024 to 31.12.2024 the quarter ends are June, September and December. Without
        // the false argument, one more, 31.03.2025, is added.
        Assert.Equal(new[] { new DateTime(2024, 6, 30), new DateTime(2024, 9, 30), new DateTime(2024, 12, 31) },
            Ikv.ÜçAylikDönemleriÖğren(new DateTime(2024, 5, 15), new DateTime(2024, 12, 31), false));
        Assert.Equal(new DateTime(2025, 3, 31), Ikv.ÜçAylikDönemleriÖğren(new DateTime(2024, 5, 15), new DateTime(2024, 12, 31)).Last());
        // A start after the end gives null.
        Assert.Null(Ikv.ÜçAylikDönemleriÖğren(new DateTime(2025, 5, 15), new DateTime(2024, 12, 31), false));
        Assert.Equal(new DateTime(2025, 9, 30), Ikv.ÇeyreğinSonGünü(new DateTime(2025, 8, 15)));
        // Quarters are counted from 0, so August falls in quarter number 2.
        Assert.Equal(2, Ikv.ÇeyrekNoÖğren(new DateTime(2025, 8, 15)));

        // The static Akv dates are set before the call. 30.06.2025 gives the end of the year
        // before, 31.12.2024.
        Akv.BilançoTarih = new DateTime(2026, 9, 30);
        Akv.GeçenDönemSonu = new DateTime(2025, 12, 31);
        Assert.Equal(new DateTime(2024, 12, 31), Ikv.ÖncekiDönemSonuTarihiÖğren(new DateTime(2025, 6, 30)));
    }
}
