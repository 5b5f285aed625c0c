/*
 * Holds per-investment data with quarterly figures laid out by year from 2023, and turns an
 * investment's dates into lists of quarter-end dates. Dates before 2000 count as unset, and period
 * starts are raised to 31.12.2023. YeniYatirim and ÇeyrekAyarla size the yearly slots from
 * Akv.SonTarih. ToplamRakamlariÖğren reads those slots by year and quarter index around the
 * previous period end. BuÇeyrekGeçerliYatirim yields a copy with the revisions in force for a
 * quarter applied.
 */
using System;

class Ikv
{
    /// <summary>
    /// One slot per year from 2023 through the year of Akv.SonTarih: a last year of 2025 gives 3
    /// slots, indexed 0 to 2 by Year - 2023.
    /// </summary>
    static int YilAdet()
    { return Akv.SonTarih.Year + 1 - 2023; }

    [Serializable]
    public struct _Yatirim
    {
        public string Ad;
        public string BelgeNo;
        public string Karar;
        public string Bilgi;
        public string Tür_1;
        public string Tür_2;
        public string Bölge;
        public DateTime[] Tarih;
        public double Tutar;
        public double[] Oran;
        public _Revize[] Revize;
        public _Çeyrek[] Çeyrek;
        public bool[] Durum;

        public override string ToString()
        {
            return Ad + " (" + BelgeNo + ")";
        }
    }
    
    [Serializable]
    public struct _Revize
    {
        public DateTime[] Tarih;
        public string BelgeNo;
        public double Tutar;
        public double[] Oran;
    }

    [Serializable]
    public struct _Çeyrek
    {
        /// <summary>
        /// Each array is indexed [row, quarter] with quarter 0 to 3 as from ÇeyrekNoÖğren; Matrah
        /// has ten rows, the others two.
        /// </summary>
        public double[,] Harcama;
        public double[,] HakEdilen;
        public double[,] Yararlanilan;
        public double[,] Terkin;
        public double[,] Matrah;
    }

    public static _Yatirim YeniYatirim()
    {
        _Yatirim Sonuc = new _Yatirim();
        // Tarih holds seven dates and Oran four rates; the other methods read Tarih[1] to Tarih[5]
        // and Oran[0] to Oran[3].
        Sonuc.Tarih = new DateTime[7];
        Sonuc.Oran = new double[4];
        Sonuc.Durum = new bool[2];
        Sonuc.Çeyrek = ÇeyrekAyarla(Sonuc.Çeyrek);
        return Sonuc;
    }
    
    /// <summary>
    /// A null array gets a fresh slot per year. An existing one is resized to the current year
    /// count, keeping its old slots and filling only the added ones, so entered figures survive. If
    /// the count shrinks, Array.Resize drops the trailing years.
    /// </summary>
    public static _Çeyrek[] ÇeyrekAyarla(_Çeyrek[] Çeyrek)
    {if (Çeyrek == null)
        {   Çeyrek= new _Çeyrek[YilAdet()];
            for (int Yıl = 0; Yıl < Çeyrek.Length; Yıl++) Çeyrek[Yıl] = YeniÇeyrek();
        }
        else
        {   //Dizinin orjinal boyutunu sakla.
            int EskiBoyut = Çeyrek.Length;

            Array.Resize(ref Çeyrek, YilAdet());
            for (int Yıl = EskiBoyut; Yıl < Çeyrek.Length; Yıl++) Çeyrek[Yıl] = YeniÇeyrek();
        }
        return Çeyrek;
    }

    static _Çeyrek YeniÇeyrek()
    {
        return new _Çeyrek()
        { Harcama = new double[2, 4], HakEdilen = new double[2, 4], Yararlanilan = new double[2, 4], Terkin = new double[2, 4], Matrah = new double[10, 4] };
    }

    public static int ÇeyrekNoÖğren(DateTime Tarih)
    {
        switch (Tarih.Month)
        {
            case 1: case 2: case 3: return 0;
            case 4: case 5: case 6: return 1;
            case 7: case 8: case 9: return 2;
            default: return 3;
        }
    }

    public static _Revize YeniRevize()
    {
        return new _Revize() { Tarih = new DateTime[2], Oran = new double[3] };
    }

    public static DateTime[] ÜçAylikDönemleriÖğren(DateTime Başla, DateTime Bitir, bool ÜçAyEkle = true)
    {
        if (ÜçAyEkle)
            Bitir = Bitir.AddMonths(3);

        // Room for 400 quarter ends. The array is trimmed to the count actually filled, or becomes
        // null when the first quarter end already lies after Bitir.
        DateTime[] Tarih = new DateTime[400];
        int Ay = 0;

        // The walk starts at the end of Başla's own quarter: a start of 15.05.2024 gives June 2024
        // as the first entry. It then steps three months at a time through Genel.AyinSonGünü.
        switch (Başla.Month)
        {
            case 1: case 2: case 3: Ay = 3; break;
            case 4: case 5: case 6: Ay = 6; break;
            case 7: case 8: case 9: Ay = 9; break;
            default: Ay = 12; break;
        }

        DateTime Döngü = Genel.AyinSonGünü(new DateTime(Başla.Year, Ay, 1));
        int i = -1;
        while (Döngü <= Bitir)
        {
            i++;
            Tarih[i] = Döngü;
            Döngü = Genel.AyinSonGünü(Döngü.AddMonths(3));
        }

        if (i > -1)
            Array.Resize(ref Tarih, i + 1);
        else
            Tarih = null;

        return Tarih;
    }

    public static DateTime[] YatirimDönemleriniÖğren(_Yatirim Yt)
    {
        DateTime Başla = BaşlaTarih(Yt);

        if (Başla > new DateTime(2000, 1, 1))
        {
            DateTime Bitir = TamamTarih(Yt, true);
            if (Bitir < new DateTime(2000, 1, 1)) Bitir = Hesap.Tarih;

            return ÜçAylikDönemleriÖğren(Başla, Bitir, false);
        }
        else
            return null;
    }

    public static DateTime[] IşletmeDönemleriniÖğren(_Yatirim Yt)
    {
        DateTime Başla = TamamTarih(Yt, true);

        if (Başla > new DateTime(2000, 1, 1))
        {
            // Operation periods begin with the quarter after completion, never before 31.03.2024,
            // which is 31.12.2023 plus three months.
            if (Başla < new DateTime(2023, 12, 31)) Başla=new DateTime(2023, 12, 31);
            Başla = Başla.AddMonths(3);

            DateTime Bitir = Hesap.Tarih;

            return ÜçAylikDönemleriÖğren(Başla, Bitir, false);
        }
        else
            return null;
    }

    public static DateTime BaşlaTarih(_Yatirim Yt)
    {
        DateTime Tarih = Yt.Tarih[2];       //Yatırım Tarihi

        // An unset date, or one later than Hesap.Tarih, gives the default DateTime, which callers
        // treat as no start.
        if (Tarih > new DateTime(2000, 1, 1) && Tarih <= Hesap.Tarih)
        {
            if (Tarih < new DateTime(2023, 12, 31)) Tarih = new DateTime(2023, 12, 31);
            return Tarih;
        }

        return new DateTime();
    }

    public static DateTime TamamTarih(_Yatirim Yt, bool HesapTarihiniAşmasin = true)
    {
        DateTime GTarih = TamamlanmaTarihi(Yt);

        if (HesapTarihiniAşmasin)
            if (GTarih > Hesap.Tarih) GTarih = Hesap.Tarih;

        return GTarih;
    }

    static DateTime TamamlanmaTarihi(_Yatirim Yt)
    {
        // Takes the first set date among Tarih[3], Tarih[4] and Tarih[5] and moves it to its
        // quarter end; if none is set, the default passes through.
        DateTime Tarih = Yt.Tarih[3];
        if (Tarih < new DateTime(2000, 1, 1))
            Tarih = Yt.Tarih[4];    

        if (Tarih < new DateTime(2000, 1, 1))
            Tarih = Yt.Tarih[5];

        return ÇeyreğinSonGünü(Tarih);
    }

    public static DateTime ÇeyreğinSonGünü(DateTime GTarih)
    {
        if (GTarih > new DateTime(2000, 1, 1))
            switch (GTarih.Month)
            {
                case 1: case 2: case 3: GTarih = new DateTime(GTarih.Year, 3, 31); break;
                case 4: case 5: case 6: GTarih = new DateTime(GTarih.Year, 6, 30); break;
                case 7: case 8: case 9: GTarih = new DateTime(GTarih.Year, 9, 30); break;
                default: GTarih = new DateTime(GTarih.Year, 12, 31); break;
            }

        return GTarih;
    }

    public static bool TamamlanmaDurumu(_Yatirim Yt)
    {
        // Uses the unclamped completion date and a strict comparison, so completion in the quarter
        // ending on Hesap.Tarih itself is not complete.
        DateTime Tarih = TamamlanmaTarihi(Yt);

        if (Tarih > new DateTime(2000, 1, 1) && Tarih < Hesap.Tarih) return true; else return false;
    }

    public static double YenidenDeğerlemeOraniÖğren(DateTime Tarih)
    {
        double Sonuc;

        // Matches on the formatted date, so the time of day is ignored; only the listed quarter
        // ends give a non-zero rate.
        switch (Tarih.ToString("dd.MM.yyyy"))
        {
            case "31.12.2027": Sonuc = 43.93; break;
            case "30.09.2027": Sonuc = 34.14; break;
            case "30.06.2027": Sonuc = 22.2; break;
            case "31.03.2027": Sonuc = 7.55; break;

            case "31.12.2026": Sonuc = 43.93; break;
            case "30.09.2026": Sonuc = 34.14; break;
            case "30.06.2026": Sonuc = 22.2; break;
            case "31.03.2026": Sonuc = 7.55; break;

            case "31.12.2025": Sonuc = 43.93; break;
            case "30.09.2025": Sonuc = 34.14; break;
            case "30.06.2025": Sonuc = 22.2; break;
            case "31.03.2025": Sonuc = 3.3; break;

            case "31.12.2024": Sonuc = 43.93; break;
            case "30.09.2024": Sonuc = 34.14; break;
            case "30.06.2024": Sonuc = 22.2; break;
            case "31.03.2024": Sonuc = 7.55; break;

            default: Sonuc = 0; break;
        }

        return Sonuc;
    }

    public static DateTime[] DönemlerÖğren(DateTime Başla, DateTime Bitir)
    {
        if (Başla > new DateTime(2000, 1, 1) && Başla<Bitir)
        {
            if (Başla < new DateTime(2023, 12, 31)) Başla = new DateTime(2023, 12, 31);
            return ÜçAylikDönemleriÖğren(Başla, Bitir, false);
        }
        else
            return null;
    }

    public static double[] ToplamRakamlariÖğren(int YtNo, DateTime Başla, DateTime Bitir, int VeriTipi)
    {
        // Sonuc[0] and Sonuc[1] hold rows 0 and 1 for quarters up to the previous period end, and
        // Sonuc[2] and Sonuc[3] for later ones; any other VeriTipi returns zeros.
        double[] Sonuc = new double[4];

        DateTime[] Donem = DönemlerÖğren(Başla, Bitir);
        if (Donem != null)
        {
            DateTime EskiBzDon = ÖncekiDönemSonuTarihiÖğren(Bitir);

            for (int i = 0; i < Donem.Length; i++)
            {
                // Quarter dates never fall before 31.12.2023, so the year index starts at 0; the
                // investment's Çeyrek array must already reach Bitir's year.
                int YıNo = Donem[i].Year - 2023;
                int ÇyNo = ÇeyrekNoÖğren(Donem[i]);

                if (VeriTipi == 1)
                {
                    double[,] Dizi = Akv.Veri.Yatirim[YtNo].Çeyrek[YıNo].Harcama;
                    if (Donem[i] > EskiBzDon)
                    { Sonuc[2] += Dizi[0, ÇyNo]; Sonuc[3] += Dizi[1, ÇyNo]; }
                    else
                    { Sonuc[0] += Dizi[0, ÇyNo]; Sonuc[1] += Dizi[1, ÇyNo]; }
                }
                else if (VeriTipi == 2)
                {
                    double[,] Dizi = Akv.Veri.Yatirim[YtNo].Çeyrek[YıNo].HakEdilen;
                    // Later quarters overwrite here instead of adding, so the last one wins.
                    // Earlier quarters count only when their month matches the previous period
                    // end. With that end at 31.12.2024 and periods 31.12.2023 to 30.06.2025, both
                    // December quarters are summed and 30.06.2025 fills Sonuc[2] and Sonuc[3].
                    if (Donem[i] > EskiBzDon)
                    { Sonuc[2] = Dizi[0, ÇyNo]; Sonuc[3] = Dizi[1, ÇyNo]; }
                    else if (Donem[i].Month == EskiBzDon.Month)
                    { Sonuc[0] += Dizi[0, ÇyNo]; Sonuc[1] += Dizi[1, ÇyNo]; }
                }
                else if (VeriTipi == 3)
                {
                    double[,] Dizi = Akv.Veri.Yatirim[YtNo].Çeyrek[YıNo].Yararlanilan;
                    if (Donem[i] > EskiBzDon)
                    { Sonuc[2] = Dizi[0, ÇyNo]; Sonuc[3] = Dizi[1, ÇyNo]; }
                    else if (Donem[i].Month == EskiBzDon.Month)
                    { Sonuc[0] += Dizi[0, ÇyNo]; Sonuc[1] += Dizi[1, ÇyNo]; }
                }
            }
        }

        return Sonuc;
    }

    public static _Yatirim BuÇeyrekGeçerliYatirim(_Yatirim Y, DateTime ÇeyrekTarih)
    {
        // The copy gets its own dates and rates, so the stored investment keeps its own.
        Y.Tarih = (DateTime[])Y.Tarih.Clone();
        Y.Oran = (double[])Y.Oran.Clone();
        // Revize and Çeyrek are not cloned, so the copy still shares them with the stored
        // investment.
        if (Y.Revize != null)
        {
            for (int i = 0; i < Y.Revize.Length; i++)
            {
                // Revisions are applied in array order. Each one whose Tarih[0] is on or before
                // the quarter overwrites the previous one, so the last qualifying revision wins;
                // only Oran[0] to Oran[2] are replaced.
                _Revize Rv = Y.Revize[i];
                if (Rv.Tarih[0] <= ÇeyrekTarih)
                {
                    if(Rv.Tarih[1] > new DateTime(1999,1,1)) Y.Tarih[1] = Rv.Tarih[1];
                    Y.BelgeNo = Rv.BelgeNo;
                    Y.Tutar = Rv.Tutar;
                    for (int j = 0; j < 3; j++) Y.Oran[j] = Rv.Oran[j];
                }
            }
        }

        // A fourth rate of 15 on a quarter before 2023 adds 15 points to the first rate and sets
        // the next two to 100.
        if (Y.Oran[3] == 15)
        {
            if (ÇeyrekTarih < new DateTime(2023, 01, 01))
            { 
                Y.Oran[0] += 15; Y.Oran[1] = 100; Y.Oran[2] = 100;
            }
        }
        return Y;
    }

    public static DateTime ÖncekiDönemSonuTarihiÖğren(DateTime BuTarih)
    {
        DateTime Sonuc = Akv.GeçenDönemSonu;
        // Shifts the previous period end by the year gap. With it at 31.12.2024, a balance date in
        // 2025 and BuTarih in 2023, it moves back two years to 31.12.2022.
        if (Akv.BilançoTarih.Year != BuTarih.Year) Sonuc = Sonuc.AddYears(BuTarih.Year - Akv.BilançoTarih.Year);
        return Sonuc;
    }
}
