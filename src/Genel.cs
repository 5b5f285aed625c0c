/*
 * Static helpers shared across the program. The core is a number pair: RakamYaz writes a double
 * with '.' between thousands groups and ',' before the decimals, and RakamDeğeri reads that form
 * back. A formatted value therefore round-trips, which MetinRakamsal does in place. The rest wraps
 * file, folder, date, array, dialog and process calls with the program's defaults.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

/// <summary>
/// Shared helpers: numbers in Turkish form ("1.234.567,89"), files, dates and dialogs.
/// </summary>
static class Genel
{
    /// <summary>
    /// This fixed format does not depend on the machine's culture. Pattern 1 puts the minus sign
    /// before the number, so -1234.5 with N2 gives "-1.234,50".
    /// </summary>
    static readonly NumberFormatInfo TürkçeRakam = new NumberFormatInfo
    {
        NumberGroupSeparator = ".",
        NumberDecimalSeparator = ",",
        NumberDecimalDigits = 2,
        NegativeSign = "-",
        NumberNegativePattern = 1
    };

    /// <summary>
    /// Kuruşlu writes two decimals; SifirBoş leaves a zero empty, as grids and labels show it.
    /// </summary>
    public static string RakamYaz(double Rakam, bool Kuruşlu = true, bool SifirBoş = false)
    {
        // NaN and infinities are written as zero rather than as symbols.
        if (RakamYokveyaSonsuz(Rakam)) Rakam = 0;
        // The value is rounded to cents before the test, so 0.004 counts as zero and gives an
        // empty string.
        if (SifirBoş && Math.Round(Rakam, 2) == 0) return "";
        return Rakam.ToString(Kuruşlu ? "N2" : "N0", TürkçeRakam);
    }

    /// <summary>
    /// Reads the Turkish form: dots group the thousands, a comma starts the decimals. Blank or
    /// unreadable text gives 0.
    /// </summary>
    public static double RakamDeğeri(string Metin)
    {
        if (string.IsNullOrWhiteSpace(Metin)) return 0;
        // Every dot is dropped as a group separator and the comma becomes the decimal point. For
        // example, "1.234,5" becomes "1234.5", which the invariant culture reads as 1234.5.
        string Temiz = Metin.Trim().Replace(".", "").Replace(",", ".");
        double Sonuç;
        return double.TryParse(Temiz, NumberStyles.Float, CultureInfo.InvariantCulture, out Sonuç) ? Sonuç : 0;
    }

    public static bool RakamYokveyaSonsuz(double Rakam)
    {
        return double.IsNaN(Rakam) || double.IsInfinity(Rakam);
    }

    public static void MetinRakamsal(TextBox Txt)
    {
        // Runs the box text through both helpers: "1234,5" becomes "1.234,50", and unreadable text
        // becomes "0,00".
        Txt.Text = RakamYaz(RakamDeğeri(Txt.Text), true, false);
    }

    public static void Uyar(string Mesaj, string Başlik, string Ek)
    {
        MessageBoxIcon Simge = MessageBoxIcon.None;
        // The caption chooses the icon; any other caption shows no icon.
        switch (Başlik)
        {
            case "Dikkat": Simge = MessageBoxIcon.Warning; break;
            case "Hata": Simge = MessageBoxIcon.Error; break;
            case "Bilgi": Simge = MessageBoxIcon.Information; break;
        }
        if (!string.IsNullOrEmpty(Ek)) Mesaj += "\n\n" + Ek;
        MessageBox.Show(Mesaj, Başlik, MessageBoxButtons.OK, Simge);
    }

    public static bool DosyaVar(string Dosya) { return File.Exists(Dosya); }

    public static void DosyaSil(string Dosya)
    {
        if (DosyaVar(Dosya)) File.Delete(Dosya);
    }

    public static void KlasörOluştur(string Klasör) { Directory.CreateDirectory(Klasör); }

    public static DateTime AyinSonGünü(DateTime Tarih)
    {
        // Keeps the year and month and takes that month's day count as the day, so any day of a
        // 30-day month gives the 30th.
        return new DateTime(Tarih.Year, Tarih.Month, DateTime.DaysInMonth(Tarih.Year, Tarih.Month));
    }

    /// <summary>
    /// Times of day are dropped first, so 23:00 on one day to 01:00 the next counts as 1. A Bitir
    /// earlier than Başla gives a negative count.
    /// </summary>
    public static int GünSayisi(DateTime Başla, DateTime Bitir) { return (Bitir.Date - Başla.Date).Days; }

    public static string ExeAdi() { return typeof(Genel).Assembly.GetName().Name; }

    public static string ByteMetneÇevir(byte[] Gelen) { return Web_Adres.ByteMetneÇevir(Gelen); }

    public static byte[] MetniByteÇevir(string Gelen) { return Encoding.Default.GetBytes(Gelen); }

    public static void YenidenBoyutlandir<T>(ref T[,] Dizi, int Satir, int Sütun)
    {
        // Copies the overlap of the old and new bounds and leaves the rest at the default value.
        // For example, resizing 3x4 to 2x5 keeps rows 0-1 and columns 0-3; a null array simply
        // gets a new one.
        T[,] Yeni = new T[Satir, Sütun];
        if (Dizi != null)
            for (int i = 0; i < Math.Min(Satir, Dizi.GetLength(0)); i++)
                for (int j = 0; j < Math.Min(Sütun, Dizi.GetLength(1)); j++)
                    Yeni[i, j] = Dizi[i, j];
        Dizi = Yeni;
    }

    static string Süzgeç(string Tür)
    {
        // Only "Pdf" is special; any other Tür gets the .Dlio filter.
        if (Tür == "Pdf") return "Pdf Dosyası (*.pdf)|*.pdf";
        return "Kurumlar Vergisi Hesaplama Dosyası (*.Dlio)|*.Dlio";
    }

    /// <summary>
    /// Tür "DraveLio" is the program's own calculation file and "Pdf" a PDF; cancel gives "".
    /// </summary>
    public static string KaydedilecekDosyaAdiÖğren(string Tür, string DosyaAdi = "", string Klasör = "", string Başlik = "")
    {
        using (SaveFileDialog Dlg = new SaveFileDialog { Filter = Süzgeç(Tür), FileName = DosyaAdi, InitialDirectory = Klasör, Title = Başlik })
            return Dlg.ShowDialog() == DialogResult.OK ? Dlg.FileName : "";
    }

    public static string AçilacakDosyaAdiÖğren(string Tür, string DosyaAdi = "", string Klasör = "", string Başlik = "")
    {
        using (OpenFileDialog Dlg = new OpenFileDialog { Filter = Süzgeç(Tür), FileName = DosyaAdi, InitialDirectory = Klasör, Title = Başlik })
            return Dlg.ShowDialog() == DialogResult.OK ? Dlg.FileName : "";
    }

    /// <summary>
    /// The file's MD5 as lower-case hex; "" when the file is missing.
    /// </summary>
    public static string HashHesapla(string Dosya, string Yöntem = "Md5", string Biçim = "Hex")
    {
        if (!DosyaVar(Dosya)) return "";
        using (MD5 Md5 = MD5.Create())
        using (FileStream Akış = File.OpenRead(Dosya))
        {
            StringBuilder Sonuç = new StringBuilder();
            // Writes each byte of the hash as two lower-case hex digits, giving 32 characters in
            // all.
            foreach (byte B in Md5.ComputeHash(Akış)) Sonuç.Append(B.ToString("x2"));
            return Sonuç.ToString();
        }
    }

    /// <summary>
    /// Ends the other running processes started from that exe; this process is left alone.
    /// </summary>
    public static void ÇalişiyorsaKapat(string ExeYolu)
    {
        int Bu = Process.GetCurrentProcess().Id;
        // Processes are matched first by exe name and then by full path, ignoring case, so a
        // program with the same name in another folder keeps running.
        foreach (Process P in Process.GetProcessesByName(Path.GetFileNameWithoutExtension(ExeYolu)))
        {
            try
            {
                // Reading MainModule or calling Kill can throw, for example for a process that has
                // just exited; such a process is skipped.
                if (P.Id != Bu && string.Equals(P.MainModule.FileName, ExeYolu, StringComparison.OrdinalIgnoreCase)) P.Kill();
            }
            catch (Exception) { }
        }
    }
}
