/*
 * Computes one quarter's reduced-rate figures per investment. Hesapla records the date and
 * quarter, picks the general rate, loads that year's Matrah and builds one _YtTablo per investment
 * from totals supplied by Ikv. ÜçMatrahHesapla then splits the tax bases into reduced-rate
 * portions, capped by R4[6] and R5[6]. As it goes it moves base from column 2 to column 1 of the
 * shared Hes.R4, and FinalHesaplamalar totals the result into Hes.K1 and Hes.RV. Tablo_7_Hesapla
 * and Tablo_8_Hesapla build per-period carry-forward grids, and IKVTablolariniOluştur fills the
 * remaining display text. Every step reads and writes the static fields, so the order of steps is
 * fixed.
 */
using System;

class Hesap
{
    /// <summary>
    /// Set by Hesapla; Tarih.Year - 2023 selects the per-year arrays, so index 0 is 2023.
    /// </summary>
    public static DateTime Tarih;
    /// <summary>
    /// Quarter of Tarih from Ikv.ÇeyrekNoÖğren, used as the column index into Ikv's per-quarter
    /// tables.
    /// </summary>
    public static Int32 Çeyrek;
    public static _Hes Hes;

    public static bool Işlendi;
    /// <summary>
    /// Loaded by Hesapla; FinalHesaplamalar updates M32_A and O32_A and stores it back into
    /// Akv.Veri.Matrah.
    /// </summary>
    static Akv._Matrah Matrah;
    /// <summary>
    /// Every per-investment loop runs over this array, and Hes.Tablo uses the same order and
    /// length.
    /// </summary>
    static Ikv._Yatirim[] YtListe;
    /// <summary>
    /// A fraction (OranÖğren percent / 100), from which NormalVergiOranlari derives the three band
    /// rates.
    /// </summary>
    public static Double GenelOran;
    public struct _Hes
    {
        public Double[] Ri;
        public Double[] Rü;
        public Double[] R2;
        public Double[] R3;
        /// <summary>
        /// Rows are the three rate bands. ManuelHesapla also fills columns 3 and 4, and
        /// AsgariKurumlarVergisinePaylaştir adds to row 2 in them. No code here allocates R4, so it
        /// must already hold at least 3×5 cells.
        /// </summary>
        public Double[,] R4; // 0: E/S Mat, 1: Ind. Mat. 2:K.Ver.Mat
        /// <summary>
        /// Four rows per investment, plus a total block of four when there is more than one.
        /// Columns 0–2 are bands and 3 their sum; 4–6 hold a second set of differences, summed in
        /// 7.
        /// </summary>
        public Double[,] K1; // 0: Dönüşüm, 1: E/S Mat, 2: Normal Vergi, 3: İndirimli Vergi
        public Double[] RV; //Revize Vergi
        public _YtTablo[] Tablo;
    }

    public struct _YtTablo
    {
        /// <summary>
        /// Copied from the investment's Oran: [0] the percentage used in R1–R3, [1] the discount
        /// percent for IndirimliVergiOranlari, [2] the percentage used in R5.
        /// </summary>
        public Double[] R0;
        public string[] Metin;
        /// <summary>
        /// [0] effective reduced rate in percent, [1] the sum tested in IKVTablolariniOluştur, [2]
        /// the difference left after it.
        /// </summary>
        public Double[] Rakam;
        /// <summary>
        /// Per-band bases given the reduced rate: KKMatrah from the investment's own quarter bases,
        /// DKMatrah from what remains open in Hes.R4 column 2.
        /// </summary>
        public Double[] KKMatrah;
        public Double[] DKMatrah;

        public Double[] R1;
        public Double[] R2;
        public Double[] R3;
        public Double[] R4;
        public Double[] R5;

        /// <summary>
        /// R7 has one row per investment period, R8 one per operating period; each is null when Ikv
        /// returns no periods.
        /// </summary>
        public Double[,] R7;
        public Double[,] R8;
    }

    /// <summary>
    /// Uses its Matrah and Çeyrek parameters, not the static fields, but takes the rate from
    /// Akv.BilançoTarih and Akv.MükÇeyrek. A missing Manuel array is created with 12 zeros and
    /// stored on the record.
    /// </summary>
    public static Akv._Matrah ManuelHesapla(Akv._Matrah Matrah, Int32 Çeyrek)
    {
        Double[] Manuel = Matrah.P1_5[Çeyrek].Manuel;
        if (Manuel == null) { Manuel = new Double[12]; Matrah.P1_5[Çeyrek].Manuel = Manuel; }

        Double[,] M = ManuelMatriksi(Manuel);
        // M32_A gets the total E/S base and O32_A the weighted rate. That rate is NaN when the
        // total base is 0 (0/0) and is reset to 0.
        Matrah.M32_A[Çeyrek] = M[7, 3];
        Matrah.O32_A[Çeyrek] = M[9, 3];
        if (Genel.RakamYokveyaSonsuz(Matrah.O32_A[Çeyrek])) Matrah.O32_A[Çeyrek] = 0;

        GenelOran = OranÖğren(Akv.BilançoTarih.Year, Akv.MükÇeyrek, Akv.Veri.Mükellef.Puan2, Akv.Veri.Mükellef.Puan5) / 100;
        // Per band, column 1 becomes the manual E/S base and column 2 the rest of column 0.
        // Columns 3 and 4 are the general-rate amount minus the entered-rate amount, e.g. 1000 at
        // 25% general and 10% entered gives 250 - 100 = 150.
        for (Int32 i = 0; i < 3; i++)
        {
            Hes.R4[i, 1] = M[7, i];
            Hes.R4[i, 2] = Hes.R4[i, 0] - Hes.R4[i, 1];
            Hes.R4[i, 3] = (M[1, i] * GenelOran) - M[3, i];
            Hes.R4[i, 4] = (M[4, i] * GenelOran) - M[6, i];
        }

        return Matrah;
    }

    public static Double[,] ManuelMatriksi(Double[] Manuel)
    {
        // Manuel holds amounts at 0–2, percentages at 3–5, second amounts at 6–8 and percentages
        // at 9–11, one per band. Columns 0–2 of M are bands and column 3 totals. Example: 1000 at
        // 10% and 500 at 20% gives 100, 100, E/S 1500, sum 200 and rate 13.33.
        Double[,] M = new Double[11, 4];
        for (Int32 i = 0; i < 3; i++)
        {
            /*  0             */ M[0, i] = Hes.R4[i, 0]; M[0, 3] += M[0, i];
            /*  1 G.Tutar     */ M[1, i] = Manuel[i + 0]; M[1, 3] += M[1, i];
            /*  2 O.Oranı %   */ M[2, i] = Manuel[i + 3];
            /*  3 O.Tutar     */ M[3, i] = (M[1, i] * M[2, i]) / 100; M[3, 3] += M[3, i];
            /*  4 PŞ.Tutar    */ M[4, i] = Manuel[i + 6]; M[4, 3] += M[4, i];
            /*  5 TŞ.Oranı %  */ M[5, i] = Manuel[i + 9];
            /*  6 TŞ.Tutar    */ M[6, i] = (M[4, i] * M[5, i]) / 100; M[6, 3] += M[6, i];
            /*  7 E/S.Matrah  */ M[7, i] = M[1, i] + M[4, i]; M[7, 3] += M[7, i];
            /*  8 İ.M.Toplam  */ M[8, i] = M[3, i] + M[6, i]; M[8, 3] += M[8, i];
            /*  9 Geçerli Oran*/ M[9, i] = (M[8, i] / M[7, i]) * 100;
            /* 10 Artan İnd.M.*/ M[10, i] = M[0, i] - M[7, i]; M[10, 3] += M[10, i];
        }
        // Total-column rates are recomputed from summed amounts, so they are amount-weighted; each
        // is NaN when its base total is 0.
        M[2, 3] = (M[3, 3] / M[1, 3]) * 100;
        M[5, 3] = (M[6, 3] / M[4, 3]) * 100;
        M[9, 3] = (M[8, 3] / M[7, 3]) * 100;

        return M;
    }
    public static void Hesapla(DateTime HsTarih, Ikv._Yatirim[] Yt)
    {
        Tarih = HsTarih; Çeyrek = Ikv.ÇeyrekNoÖğren(Tarih);

        // The year's Matrah bases are recomputed for this quarter before the investment tables are
        // built.
        GenelOran = OranÖğren(Tarih.Year, Çeyrek, Akv.Veri.Mükellef.Puan2, Akv.Veri.Mükellef.Puan5) / 100;
        Matrah = Akv.Veri.Matrah[Tarih.Year - 2023];
        Matrah = Akv.Puan_1_5_MatrahHesapla(Matrah, Çeyrek);
        YtListe = Yt; YatirimTablolariRakamlari();
    }

    public static double OranÖğren(int Yil, int Çeyrek, bool Borsa, bool Banka = false)
    {
        // Result in percent: 30 when Banka is true (it wins over Borsa), 23 when only Borsa is
        // true, else 25.
        double O = 25;
        if (Banka) O = O + 5; else if (Borsa) O = O - 2;
        return O;
    }
    private static void YatirimTablolariRakamlari()
    {
        // With a null list nothing runs and Hes.Tablo keeps its earlier value.
        if (YtListe != null)
        {

            Hes.Tablo = YeniYatirimTablolari();

            for (Int32 Y = 0; Y < YtListe.Length; Y++)
            {
                // TB0 is a struct copy but shares its arrays, so array writes land in Hes.Tablo[Y]
                // at once; the copy is stored back at the end.
                _YtTablo TB0 = Hes.Tablo[Y];
                Ikv._Yatirim Yt = Ikv.BuÇeyrekGeçerliYatirim(YtListe[Y], Tarih);

                // R0 must be filled first because R1[5], R2[5], R3[9] and R5[1] read it.
                for (Int32 i = 0; i < 3; i++) Hes.Tablo[Y].R0[i] = Yt.Oran[i];
                Yt.Durum[0] = Ikv.TamamlanmaDurumu(Yt);
                // R1 and R2 totals run up to Tarih, R3 totals up to the balance-sheet date.
                Double[] R1 = Ikv.ToplamRakamlariÖğren(Y, Yt.Tarih[2], Tarih,1);
                Double[] R2 = Ikv.ToplamRakamlariÖğren(Y, Yt.Tarih[2], Tarih,2);
                Double[] R3 = Ikv.ToplamRakamlariÖğren(Y, Yt.Tarih[2], Akv.BilançoTarih,3);

                // Example: Tutar 1000, R1[0] 600, R2[0] 120, R0[0] 20 gives R1[4] 400, R1[6] 80,
                // R1[7] 200. R1[3] is NaN when R1[0] is 0.
                TB0.R1[0] = Yt.Tutar;
                TB0.R1[1] = R1[0];
                TB0.R1[2] = R2[0];
                TB0.R1[3] = TB0.R1[2] / TB0.R1[1] * 100;
                TB0.R1[4] = TB0.R1[0] - TB0.R1[1];
                TB0.R1[5] = TB0.R0[0];
                TB0.R1[6] = Math.Round(TB0.R1[4] * TB0.R1[5] / 100, 2);
                TB0.R1[7] = TB0.R1[2] + TB0.R1[6];

                // Same layout as R1, but it starts from R1[0] + R1[2] in place of the investment
                // amount.
                TB0.R2[0] = R1[0] + R1[2];
                TB0.R2[1] = R1[0];
                TB0.R2[2] = R2[0];
                TB0.R2[3] = TB0.R2[2] / TB0.R2[1] * 100;
                TB0.R2[4] = TB0.R2[0] - TB0.R2[1];
                TB0.R2[5] = TB0.R0[0];
                TB0.R2[6] = Math.Round(TB0.R2[4] * TB0.R2[5] / 100, 2);
                TB0.R2[7] = TB0.R2[2] + TB0.R2[6];

                // R3[3] is a plain ratio with no ×100. R3[8] reduces to R1[2], so R3[10] is R1[2]
                // × R0[0] / 100, rounded.
                TB0.R3[0] = R1[0] + R1[2];
                TB0.R3[1] = R1[0];
                TB0.R3[2] = R2[0];
                TB0.R3[3] = TB0.R3[2] / TB0.R3[1];
                TB0.R3[4] = R3[0] + R3[1];
                TB0.R3[5] = TB0.R3[2] - TB0.R3[4];
                TB0.R3[6] = R2[1] + R2[3];
                TB0.R3[7] = TB0.R3[5] + TB0.R3[6];
                TB0.R3[8] = TB0.R3[0] - TB0.R3[1];
                TB0.R3[9] = TB0.R0[0];
                TB0.R3[10] = Math.Round(TB0.R3[8] * TB0.R3[9] / 100, 2);
                TB0.R3[11] = TB0.R3[7] + TB0.R3[10];

                // R4[6] works out to R3[11] and is the cap used by TekYatirimMatrahlariKK, which
                // fills R4[7] and R4[8].
                TB0.R4[0] = R2[0];
                TB0.R4[1] = R3[0] + R3[1];
                TB0.R4[2] = TB0.R4[0] - TB0.R4[1];
                TB0.R4[3] = R2[1] + R2[3];
                TB0.R4[4] = TB0.R4[2] + TB0.R4[3];
                TB0.R4[5] = TB0.R3[10];
                TB0.R4[6] = TB0.R4[4] + TB0.R4[5];

                // R5[4] caps the percentage amount at R1[0] + R1[2]; R5[6] is the DK cap. Example:
                // 200 at 50% gives 100, capped to 80, minus R3[1] 30 leaves 50.
                TB0.R5[0] = TB0.R1[7];
                TB0.R5[1] = TB0.R0[2];
                TB0.R5[2] = Math.Round(TB0.R5[0] * TB0.R5[1] / 100, 2);
                TB0.R5[3] = R1[0] + R1[2];
                TB0.R5[4] = TB0.R5[2] > TB0.R5[3] ? TB0.R5[3] : TB0.R5[2];
                TB0.R5[5] = R3[1];
                TB0.R5[6] = TB0.R5[4] - TB0.R5[5];

                // Slots 1, 11, 16, 20–23 and 25–27 are filled later by IKVTablolariniOluştur. The
                // month name follows the current culture.
                TB0.Metin[0] = Yt.Durum[0] ? "İşletme Dönemi" : "Yatırım Dönemi";
                TB0.Metin[2] = Yt.BelgeNo;
                TB0.Metin[3] = Yt.Karar;
                TB0.Metin[4] = Yt.Tarih[2].ToString("dd MMMM yyyy");
                TB0.Metin[5] = Yt.Tür_1;
                TB0.Metin[6] = Yt.Tür_2;
                TB0.Metin[7] = Genel.RakamYaz(Yt.Tutar);
                TB0.Metin[8] = "%" + TB0.R0[0].ToString();
                TB0.Metin[9] = "%" + TB0.R0[1].ToString();
                TB0.Metin[10] = Yt.Bölge;

                TB0.Metin[12] = Genel.RakamYaz(TB0.R1[7]);
                TB0.Metin[13] = Genel.RakamYaz(TB0.R2[4]);
                TB0.Metin[14] = Genel.RakamYaz(R1[0] + R1[2]);
                TB0.Metin[15] = Genel.RakamYaz(TB0.R2[7]);

                TB0.Metin[17] = Genel.RakamYaz(R3[0]);
                TB0.Metin[18] = Genel.RakamYaz(R3[1]);
                TB0.Metin[19] = Genel.RakamYaz(R3[0] + R3[1]);
                TB0.Metin[24] = "";
                Hes.Tablo[Y] = TB0;
            }

            // ÜçMatrahHesapla must run first: it sets R4[7], R5[7] and Rakam[0], which
            // IKVTablolariniOluştur reads.
            ÜçMatrahHesapla();

            Tablo_7_Hesapla();

            Tablo_8_Hesapla();

            IKVTablolariniOluştur();
        }
    }

    private static void Tablo_8_Hesapla()
    {
        for (Int32 Y = 0; Y < YtListe.Length; Y++)
        {
            _YtTablo TB0 = Hes.Tablo[Y];
            // F carries the unused contribution from one period row to the next.
            Double F = 0;
            DateTime[] Tr = Ikv.IşletmeDönemleriniÖğren(YtListe[Y]);
            if (Tr != null)
            {
                TB0.R8 = new Double[Tr.Length, 11];
                for (Int32 i = 0; i < Tr.Length; i++)
                {
                    Ikv._Yatirim Yt = Ikv.BuÇeyrekGeçerliYatirim(YtListe[Y], Tr[i]);
                    Ikv._Çeyrek Cy = Yt.Çeyrek[Tr[i].Year - 2023];
                    Int32 Ç = Ikv.ÇeyrekNoÖğren(Tr[i]);
                    Double[,] Her = Cy.Yararlanilan; Double H = Her[0, Ç];
                    Double[,] Terk = Cy.Terkin;

                    if (i == 0)
                    {
                        // Only the first period takes its opening balance from
                        // KullanilmamişKatkiDevri, floored at 0.
                        F = KullanilmamişKatkiDevri(Yt, Tr[i]); if (F < 0) F = 0;
                    }
                    TB0.R8[i, 0] = F;
                    // Example: F 1000 at rate 50 gives R8[i,2] 500 and R8[i,3] 1500; uses of 200,
                    // 0 and 100 leave R8[i,10] 1200. Columns 4 and 9 stay 0.
                    Double Y2 = Ikv.YenidenDeğerlemeOraniÖğren(Tr[i]); TB0.R8[i, 1] = Y2;
                    Double Y3 = Math.Round(TB0.R8[i, 0] * Y2 / 100, 2); TB0.R8[i, 2] = Y3;
                    TB0.R8[i, 3] = TB0.R8[i, 0] + TB0.R8[i, 2];
                    TB0.R8[i, 5] = H; TB0.R8[i, 6] = Terk[0, Ç]; TB0.R8[i, 7] = Terk[1, Ç];
                    TB0.R8[i, 8] = TB0.R8[i, 5] + TB0.R8[i, 6] + TB0.R8[i, 7];
                    TB0.R8[i, 10] = TB0.R8[i, 3] - TB0.R8[i, 8];
                    // Only a row in the same month as the previous period end passes its closing
                    // balance on; other rows reuse the same F.
                    if (Tr[i].Month == Akv.GeçenDönemSonu.Month) F = TB0.R8[i, 10];
                }
            }
            else TB0.R8 = null;
            Hes.Tablo[Y] = TB0;
        }
    }
    private static void Tablo_7_Hesapla()
    {
        for (Int32 Y = 0; Y < YtListe.Length; Y++)
        {
            _YtTablo TB0 = Hes.Tablo[Y];
            DateTime[] Tr = Ikv.YatirimDönemleriniÖğren(YtListe[Y]);
            if (Tr != null)
            {
                TB0.R7 = new Double[Tr.Length, 13];
                // TH and IK are running spending and contribution totals within one calendar year;
                // KKD is the carried balance.
                Double TH = 0, IK = 0, KKD = 0; Int32 YıL = 0;
                for (Int32 i = 0; i < Tr.Length; i++)
                {
                    Ikv._Yatirim Yt = Ikv.BuÇeyrekGeçerliYatirim(YtListe[Y], Tr[i]);
                    Ikv._Çeyrek Cy = Yt.Çeyrek[Tr[i].Year - 2023];
                    Int32 Ç = Ikv.ÇeyrekNoÖğren(Tr[i]);
                    Double[,] Hrc = Cy.Harcama; Double I = Math.Round(Hrc[0, Ç] * Yt.Oran[0] / 100, 2);
                    Double[,] Her = Cy.Yararlanilan; Double H = Her[0, Ç]; Double K = Her[1, Ç];
                    Double[,] Terk = Cy.Terkin;
                    // A new year restarts both totals. Example: spending 1000 then 500 in one year
                    // at Oran[0] 20 gives IK 200 then 300, and R7[i,1] is 20 both times.
                    if (Tr[i].Year != YıL)
                    {

                        TH = Hrc[0, Ç];
                        IK = I; YıL = Tr[i].Year;
                    }
                    else
                    {
                        TH += Hrc[0, Ç]; IK += I;
                    }
                    // R7[i,1] is NaN when TH is 0.
                    TB0.R7[i, 0] = TH; TB0.R7[i, 1] = IK / TH * 100; TB0.R7[i, 2] = IK;
                    // Unlike Tablo_8, this opening balance is not floored at 0, and the same month
                    // rule below decides the carry.
                    if (i == 0) KKD = KullanilmamişKatkiDevri(Yt, Tr[i]);
                    TB0.R7[i, 3] = KKD; TB0.R7[i, 4] = TB0.R7[i, 2] + TB0.R7[i, 3];
                    TB0.R7[i, 6] = H; TB0.R7[i, 7] = K; TB0.R7[i, 8] = Terk[0, Ç]; TB0.R7[i, 9] = Terk[1, Ç];
                    TB0.R7[i, 10] = TB0.R7[i, 6] + TB0.R7[i, 7] + TB0.R7[i, 8] + TB0.R7[i, 9];
                    TB0.R7[i, 12] = TB0.R7[i, 4] - TB0.R7[i, 10];
                    if (Tr[i].Month == Akv.GeçenDönemSonu.Month) KKD = TB0.R7[i, 12];
                }
            }
            else TB0.R7 = null;
            Hes.Tablo[Y] = TB0;
        }
    }

    /// <summary>
    /// Returns earned minus used, each summing rows 0 and 1, for the quarter of the previous period
    /// end G; e.g. 500+300 earned and 400+100 used gives 300, and the result can be negative.
    /// Returns 0 when S is not after the sentinel date, as with a default DateTime, or falls after
    /// G.
    /// </summary>
    public static Double KullanilmamişKatkiDevri(Ikv._Yatirim Y, DateTime BuTarih)
    {
        DateTime S = Ikv.TamamTarih(Y, false); // Son Yararlanılan
        if (S > new DateTime(2000, 1, 1))
        {
            DateTime G = Ikv.ÖncekiDönemSonuTarihiÖğren(BuTarih);
            if (S <= G)
            {
                Ikv._Çeyrek Cy = Y.Çeyrek[G.Year - 2023];
                Int32 Ç = Ikv.ÇeyrekNoÖğren(G); Double K = 0, L = 0, M = 0;
                Double[,] Hak = Cy.HakEdilen;
                K = Hak[0, Ç] + Hak[1, Ç];
                Double[,] Gel = Cy.Yararlanilan;
                L = Gel[0, Ç] + Gel[1, Ç];
                M = K - L;
                return M;
            }
        }

        return 0;
    }

    /// <summary>
    /// _YtTablo is a struct, so each element is copied, filled and written back. KKMatrah,
    /// DKMatrah, R7 and R8 stay null until later steps set them.
    /// </summary>
    private static _YtTablo[] YeniYatirimTablolari()
    {
        if (YtListe != null)
        {
            _YtTablo[] Yt = new _YtTablo[YtListe.Length];
            for (Int32 i = 0; i < Yt.Length; i++)
            {
                _YtTablo Ytl = Yt[i];
                Ytl.R0 = new Double[3];
                Ytl.Metin = new string[28];
                Ytl.Rakam = new Double[3];
                Ytl.R1 = new Double[8];
                Ytl.R2 = new Double[8];
                Ytl.R3 = new Double[12];
                Ytl.R4 = new Double[9];
                Ytl.R5 = new Double[9];
                Yt[i] = Ytl;
            }
            return Yt;
        }
        else return null;
    }
    private static void ÜçMatrahHesapla()
    {
        if (YtListe != null)
        {
            // Every KK pass runs before any DK pass, because the DK bases are what the KK passes
            // left open in Hes.R4 column 2.
            for (Int32 i = 0; i < YtListe.Length; i++) TekYatirimMatrahlariKK(i);
            for (Int32 i = 0; i < YtListe.Length; i++) TekYatirimMatrahlariDK(i);
            FinalHesaplamalar();
        }
    }

    private static void IKVTablolariniOluştur()
    {
        for (Int32 i = 0; i < YtListe.Length; i++)
        {
            Ikv._Çeyrek Cy = YtListe[i].Çeyrek[Tarih.Year - 2023];
            Double[,] HE = Cy.HakEdilen;
            _YtTablo TBL = Hes.Tablo[i];
            // Metin[19], the formatted R3[0] + R3[1], is parsed back, so this value goes through
            // RakamYaz and RakamDeğeri.
            Double VM = Genel.RakamDeğeri(TBL.Metin[19]);
            // Rakam[0] stays 0 unless a KK or DK pass granted a contribution.
            TBL.Metin[11] = TBL.Rakam[0].ToString();
            TBL.Metin[16] = Genel.RakamYaz(HE[1, Çeyrek]);
            TBL.Metin[20] = Genel.RakamYaz(TBL.R4[7]);
            TBL.Metin[21] = Genel.RakamYaz(TBL.R5[7]);
            TBL.Metin[22] = Genel.RakamYaz(TBL.R4[7] + TBL.R5[7]);
            TBL.Rakam[1] = VM + TBL.R4[7] + TBL.R5[7];
            TBL.Metin[23] = Genel.RakamYaz(TBL.Rakam[1]);
            // Durum[1] is true when Rakam[1] reaches R1[7] plus HakEdilen row 1 for this quarter,
            // e.g. 500 against 450 gives Evet.
            Double A = TBL.R1[7] + HE[1, Çeyrek]; YtListe[i].Durum[1] = TBL.Rakam[1] >= A;
            TBL.Metin[1] = YtListe[i].Durum[1] ? "Evet" : "Hayır";
            TBL.Metin[25] = Genel.RakamYaz(TBL.R2[7] + HE[1, Çeyrek]);
            // A positive difference goes to Metin[26] and a negative one's magnitude to Metin[27];
            // zero leaves both empty.
            TBL.Rakam[2] = TBL.R2[7] + HE[1, Çeyrek] - TBL.Rakam[1];
            TBL.Metin[26] = TBL.Rakam[2] > 0 ? Genel.RakamYaz(TBL.Rakam[2]) : "";
            TBL.Metin[27] = TBL.Rakam[2] < 0 ? Genel.RakamYaz(-TBL.Rakam[2]) : "";

            Hes.Tablo[i] = TBL;
        }
    }
    private static void IKVTablosunaAktar(int YtNo)
    {
        // Weighted reduced rate over the KK and DK bases, in percent, e.g. a base of 1000 at 0.10
        // gives 10. It is NaN when both bases sum to 0. Each pass calls it, so after DK it covers
        // both.
        Double[] NV = IndirimliVergiOranlari(YtNo, NormalVergiOranlari());
        double DT = 0, NT = 0;
        double[] KurMat = Hes.Tablo[YtNo].KKMatrah;
        if (KurMat != null)
        {
            for (Int32 i = 0; i < KurMat.Length; i++)
            {
                NT = NT + KurMat[i];
                DT = DT + (KurMat[i] * NV[i]);
            }
        }
        double[] GVMat = Hes.Tablo[YtNo].DKMatrah;
        if (GVMat != null)
        {
            for (Int32 i = 0; i < GVMat.Length; i++)
            {
                NT = NT + GVMat[i];
                DT = DT + (GVMat[i] * NV[i]);
            }
        }
        Hes.Tablo[YtNo].Rakam[0] = (DT / NT) * 100;

    }
    private static void FinalHesaplamalar()
    {
        // Example: 3 investments give 16 rows with the total block at 12. One investment gives 4
        // rows and Tm 0, so its block is the total, and the Tm > 0 guard keeps it from being added
        // into itself.
        Int32 x = YtListe.Length > 1 ? YtListe.Length * 4 + 4 : YtListe.Length * 4;

        Hes.K1 = new Double[x, 8];
        int Tm = x - 4;
        Double[] VO = NormalVergiOranlari();

        for (Int32 i = 0; i < YtListe.Length; i++)
        {
            Double[] NV = IndirimliVergiOranlari(i, VO);
            int nTm = i * 4;
            Double[] KM = Hes.Tablo[i].KKMatrah;
            if (KM != null)
            {
                for (Int32 k = 0; k < KM.Length; k++)
                {
                    // Within a block, +1 holds the base, +2 base × normal rate and +3 base ×
                    // reduced rate. The KK-only difference goes to columns 4–6 of row +0.
                    Hes.K1[nTm + 1, k] = KM[k];
                    Hes.K1[nTm + 2, k] = KM[k] * VO[k];
                    Hes.K1[nTm + 3, k] = KM[k] * NV[k];
                    Hes.K1[nTm, k + 4] = Hes.K1[nTm + 2, k] - Hes.K1[nTm + 3, k];
                }
            }
            Double[] GM = Hes.Tablo[i].DKMatrah;
            if (GM != null)
            {
                for (Int32 k = 0; k < GM.Length; k++)
                {
                    // DK bases add onto the same rows, and row +0 columns 0–2 take the combined
                    // difference.
                    Hes.K1[nTm + 1, k] += GM[k];
                    Hes.K1[nTm + 2, k] += GM[k] * VO[k];
                    Hes.K1[nTm + 3, k] += GM[k] * NV[k];
                    Hes.K1[nTm + 0, k] = Hes.K1[nTm + 2, k] - Hes.K1[nTm + 3, k];
                }
            }
            // Columns 3 and 7 get the band sums; the total block receives columns 0–3 only.
            for (Int32 k = 0; k < 3; k++)
            {
                for (Int32 j = 0; j < 4; j++)
                {
                    Hes.K1[nTm + j, 3] += Hes.K1[nTm + j, k];
                    Hes.K1[nTm + j, 7] += Hes.K1[nTm + j, k + 4];
                    if (Tm > 0)
                    {
                        Hes.K1[Tm + j, k] += Hes.K1[nTm + j, k];
                        Hes.K1[Tm + j, 3] += Hes.K1[nTm + j, k];
                    }
                }
            }
        }
        // The overall effective reduced rate is reduced tax over base for the total rows, 0 with no
        // base. It is written back into the stored yearly Matrah.
        double Tm2 = Hes.K1[Tm + 3, 3] / Hes.K1[Tm + 1, 3] * 100;
        if (Genel.RakamYokveyaSonsuz(Tm2)) Tm2 = 0;
        Matrah.M32_A[Çeyrek] = Hes.K1[Tm + 1, 3];
        Matrah.O32_A[Çeyrek] = Tm2;
        Akv.Veri.Matrah[Tarih.Year - 2023] = Matrah;

        // RV[0] is the normal tax on R4 column 0, RV[1] the total reduction from the total block,
        // and RV[2] the difference.
        Hes.RV = new Double[3];
        for (Int32 i = 0; i < 3; i++) Hes.RV[0] += Hes.R4[i, 0] * VO[i];
        Hes.RV[1] = Hes.K1[Tm + 2, 3] - Hes.K1[Tm + 3, 3];
        Hes.RV[2] = Hes.RV[0] - Hes.RV[1];
    }
    private static void TekYatirimMatrahlariKK(int YtNo)
    {
        // The investment's quarter bases come from rows 1–3 of its Matrah table. R1 is the tax
        // saving on the positive bases, and R2 is the cap R4[6].
        Double[,] MH = YtListe[YtNo].Çeyrek[Tarih.Year - 2023].Matrah;
        Double[] M1 = new Double[3];
        M1[0] = MH[1, Çeyrek]; M1[1] = MH[2, Çeyrek]; M1[2] = MH[3, Çeyrek];
        Hes.Tablo[YtNo].KKMatrah = new Double[3];
        Double[] V1 = NormalVergiOranlari();
        double[] V2 = IndirimliVergiOranlari(YtNo, V1);
        double R1 = 0; for (Int32 j = 0; j < 3; j++) if (M1[j] > 0) R1 += ((M1[j] * V1[j]) - (M1[j] * V2[j]));
        double R2 = Hes.Tablo[YtNo].R4[6];
        if ((R1 > 0) && (R2 > 0))
        {
            // If the cap covers the saving, the bases pass whole. Otherwise the cap is split by
            // base share and divided by the rate gap. Example: 1000 at 0.20 vs 0.10 saves 100; a
            // cap of 60 gives 600. R1 > 0 needs a nonzero discount, so no gap is 0.
            if (R2 >= R1)
            {
                for (Int32 i = 0; i < 3; i++) Hes.Tablo[YtNo].KKMatrah[i] = M1[i];
            }
            else
            {
                R1 = R2;
                Double[] Tmp = new Double[3]; double YT = M1[0] + M1[1] + M1[2];
                for (Int32 i = 0; i < 3; i++) Tmp[i] = R1 * (M1[i] / YT);
                Double[] ÇVO = new double[3];
                for (Int32 i = 0; i < 3; i++) ÇVO[i] = V1[i] - V2[i];
                for (Int32 i = 0; i < 3; i++) Hes.Tablo[YtNo].KKMatrah[i] = Math.Round((Tmp[i] / ÇVO[i]), 2);
            }
            // Granted bases move from open column 2 to column 1 of the shared Hes.R4, shrinking
            // what the DK passes can use.
            for (Int32 i = 0; i < 3; i++)
            {
                Hes.R4[i, 1] += Hes.Tablo[YtNo].KKMatrah[i];
                Hes.R4[i, 2] -= Hes.Tablo[YtNo].KKMatrah[i];
            }
            IKVTablosunaAktar(YtNo);
            // R4[7] is the granted contribution and R4[8] the unused cap.
            Hes.Tablo[YtNo].R4[7] = R1;
            Hes.Tablo[YtNo].R4[8] = Hes.Tablo[YtNo].R4[6] - R1;
            AsgariKurumlarVergisinePaylaştir(YtNo, R1);
        }

    }
    private static void TekYatirimMatrahlariDK(int YtNo)
    {
        // DKMatrah is always allocated, even when nothing is granted, so FinalHesaplamalar finds
        // it non-null.
        Hes.Tablo[YtNo].DKMatrah = new Double[3];
        Double[] V1 = NormalVergiOranlari();
        double R1 = 0; double[] V2 = IndirimliVergiOranlari(YtNo, V1);
        // The base is what remains in Hes.R4 column 2 after all KK passes and earlier DK passes,
        // so YtListe order decides which investment gets it.
        for (Int32 i = 0; i < 3; i++) if (Hes.R4[i, 2] > 0) R1 += (Hes.R4[i, 2] * V1[i]) - (Hes.R4[i, 2] * V2[i]);
        double R2 = Hes.Tablo[YtNo].R5[6];
        // The cap is forced to 0 when Durum[0] is set, so no DK portion is granted then.
        if (YtListe[YtNo].Durum[0]) R2 = 0;
        if ((R1 > 0) && (R2 > 0))
        {
            if (R2 >= R1)
            {
                for (Int32 i = 0; i < 3; i++) Hes.Tablo[YtNo].DKMatrah[i] = Hes.R4[i, 2];
            }
            else
            {
                R1 = R2;
                Double[] Tmp = new Double[3]; double YT = Hes.R4[0, 2] + Hes.R4[1, 2] + Hes.R4[2, 2];
                for (Int32 i = 0; i < 3; i++) Tmp[i] = R1 * (Hes.R4[i, 2] / YT);
                Double[] ÇVO = new double[3];
                for (Int32 i = 0; i < 3; i++) ÇVO[i] = V1[i] - V2[i];
                // Same proportional split as in the KK pass, using the open column-2 bases.
                for (Int32 i = 0; i < 3; i++) Hes.Tablo[YtNo].DKMatrah[i] = Math.Round((Tmp[i] / ÇVO[i]), 2);
            }
            for (Int32 i = 0; i < 3; i++)
            {
                Hes.R4[i, 1] += Hes.Tablo[YtNo].DKMatrah[i];
                Hes.R4[i, 2] -= Hes.Tablo[YtNo].DKMatrah[i];
            }
            IKVTablosunaAktar(YtNo);
            // R5[7] is the granted contribution and R5[8] the unused part of the R5[6] cap.
            Hes.Tablo[YtNo].R5[7] = R1;
            Hes.Tablo[YtNo].R5[8] = Hes.Tablo[YtNo].R5[6] - Hes.Tablo[YtNo].R5[7];
            AsgariKurumlarVergisinePaylaştir(YtNo, R1);
        }
    }

    private static void AsgariKurumlarVergisinePaylaştir(int YtNo, Double Katki)
    {
        // Investments whose first date is on or before the cutoff in the code add to row 2 column
        // 3; the rest add to column 4.
        if (YtListe[YtNo].Tarih[0] <= new DateTime(2024, 8, 2))
        {
            Hes.R4[2, 3] += Katki;
        }
        else
        {
            Hes.R4[2, 4] += Katki;
        }
    }
    private static Double[] NormalVergiOranlari()
    {
        Double[] R = new double[3];
        // Example: GenelOran 0.25 gives 0.20, 0.24 and 0.25.
        R[0] = GenelOran - 0.05; R[1] = GenelOran - 0.01; R[2] = GenelOran;
        return R;
    }
    private static Double[] IndirimliVergiOranlari(Int32 YtNo, Double[] NVO)
    {
        Double[] IVO = new double[3];
        Double IndirimOrani = Hes.Tablo[YtNo].R0[1];
        // Each normal rate is cut by the investment's R0[1] percent, e.g. 0.25 with 60 gives 0.10.
        for (Int32 i = 0; i < 3; i++) IVO[i] = NVO[i] - ((NVO[i] * IndirimOrani) / 100);
        return IVO;
    }
}
