/*
 * Holds text helpers and shared web address settings for the program. Secret escapes Turkish
 * letters to pipe-prefixed ASCII pairs and back, shifts characters one step within a fixed
 * alphabet chosen by program name, and XORs text bytes with a repeating key, using Genel for the
 * program name and for byte conversions. Web_Adres keeps static address fields that
 * AdresleriDeğiştir builds from one domain, and UzakIpÖğren reads UzakIp, so that call must come
 * first.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Management;
using System.IO.Compression;

class Secret
{
    /// <summary>
    /// With Kodla true, each listed Turkish letter becomes "|" followed by an ASCII letter, for
    /// example "ğ" becomes "|g". With Kodla false the same pairs are turned back into the letters.
    /// </summary>
    public static string Çevir(string Gelen, bool Kodla = true)
    {
        if (Kodla)
        {
            Gelen = Gelen
                .Replace("ğ", "|g")
                .Replace("ü", "|u")
                .Replace("ş", "|s")
                .Replace("ı", "|i")
                .Replace("ö", "|o")
                .Replace("ç", "|c")
                .Replace("Ğ", "|G")
                .Replace("Ü", "|U")
                .Replace("Ş", "|S")
                .Replace("İ", "|I")
                .Replace("Ö", "|O")
                .Replace("Ç", "|C");
        }
        else
        {
            Gelen = Gelen
                .Replace("|g", "ğ")
                .Replace("|u", "ü")
                .Replace("|s", "ş")
                .Replace("|i", "ı")
                .Replace("|o", "ö")
                .Replace("|c", "ç")
                .Replace("|G", "Ğ")
                .Replace("|U", "Ü")
                .Replace("|S", "Ş")
                .Replace("|I", "İ")
                .Replace("|O", "Ö")
                .Replace("|C", "Ç");
        }

        return Gelen;
    }

    public static string BasitŞifrele(string Gelen, string Komut, string Prg = "")
    {
        string Sonuç = "";
        if (!String.IsNullOrEmpty(Gelen))
        {
            Int32 Kayıs = 1;
            // Any Komut other than "-" shifts forward by one position, and "-" shifts back, so a
            // "-" call with the same alphabet undoes a forward call.
            if (Komut == "-") Kayıs = -1;

            // An empty Prg falls back to the running program's name, which selects the alphabet,
            // so both directions must resolve to the same name.
            if (String.IsNullOrEmpty(Prg)) Prg = Genel.ExeAdi();

            string Not;
            switch (Prg)
            {
                case "Admin":
                case "KDVIade":
                    Not = "1woeu3rytTa4lksd5OQjhfg6qpMZX7NCBVL8KJAS9DFGH0zmxncvbRUYPWE";
                    break;

                default:
                    Not = "rq1w2e3t4y5u6o7p8a9s0dfghjklzxcvbnmQWRTYUOPASDFGHJKLZXCVBNME";
                    break;
            }

            for (int i = 0; i < Gelen.Length; i++)
            {
                string k = Gelen.Substring(i, 1);

                // The first and last alphabet characters are handled separately so the shift wraps
                // around. Going forward, the last character becomes the first; going back, the
                // first becomes the last.
                if (Not.StartsWith(k))
                {
                    if (Kayıs == 1) k = Not.Substring(1, 1);
                    else k = Not.Last().ToString();
                }
                else
                    if (Not.EndsWith(k))
                {
                    if (Kayıs == 1) k = Not.Substring(0, 1);
                    else k = Not.Substring(Not.Length - 2, 1);
                }
                else
                {
                    Int32 AktifI = Not.IndexOf(k);
                    // Characters that are not in the alphabet, such as spaces, punctuation or
                    // Turkish letters, pass through unchanged.
                    if (AktifI != -1)
                    {
                        // For example, a character at index 5 becomes the one at index 6 going
                        // forward, or the one at index 4 going back.
                        k = Not.Substring(AktifI + Kayıs, 1);
                    }
                }

                Sonuç = Sonuç + k;
            }
        }
        return Sonuç;
    }

    public static string Şifrele(string Gelen)
    {
        if (String.IsNullOrEmpty(Gelen)) return "";

        string Anah;
        switch (Genel.ExeAdi())
        {
            case "KDV Iade":
                Anah = "KDV Iade";
                break;
            default:
                Anah = "ÖRNEK Anahtar";
                break;
        }

        while (Gelen.Length > Anah.Length) Anah = Anah + Anah;

        byte[] B = Genel.MetniByteÇevir(Gelen);
        byte[] A = Genel.MetniByteÇevir(Anah);

        // XORing with the same key bytes twice restores the original bytes, so calling this on its
        // own output reverses it when the byte conversions round-trip.
        for (Int32 i = 0; i < B.Length; i++) B[i] = Convert.ToByte(B[i] ^ A[i]);

        return Genel.ByteMetneÇevir(B);
    }
}

class Web_Adres
{
    public static string Şirket;
    public static string Şirket_k;
    public static string ŞirketRating;
    public static string Url;
    public static string UrlKök;
    public static string UrlDosya;
    public static string UrlFilm;
    public static string MB_Data;
    public static string GeriBildirimMailAdres;
    public static string VeriGöndermeMailAdres;
    public static string UzakIp;

    /// <summary>
    /// Fills every shared address field from one domain. An unrecognised domain leaves Şirket and
    /// Şirket_k as they were, but still builds the URL and mail fields from it.
    /// </summary>
    public static void AdresleriDeğiştir(string web = "birinci-firma.example")
    {
        switch (web)
        {
            case "birinci-firma.example":
                Şirket = "Birinci Firma Yazılım Danışmanlık ve Tİcaret A.Ş.";
                Şirket_k = "Birinci Firma Yazılım A.Ş.";
                break;

            case "ikinci-firma.example":
                Şirket = "İkinci Firma Yazılım Danışmanlık ve Tİcaret A.Ş.";
                Şirket_k = "İkinci Firma Yazılım A.Ş.";
                break;
        }

        ŞirketRating = "https://www.google.com.tr/search?q=site:" + web;
        Url = "https://" + web + "/";
        UrlKök = Url + "assets/program/";
        UrlDosya = Url + "assets/belge/";
        UrlFilm = Url + "prog-video/";
        UzakIp = Url + "bilgi.aspx?t=Ip";
        MB_Data = Url + "assets/program/analiz/MB_Data.Zip";

        GeriBildirimMailAdres = "software@" + web;
        VeriGöndermeMailAdres = "software@" + web;
    }

    public static string UzakIpÖğren()
    {
        WebClient Web = new WebClient();
        try
        {
            // Any download failure is swallowed, and the method then returns an empty string.
            Byte[] Gelen = Web.DownloadData(UzakIp);
            if (Gelen != null) return ByteMetneÇevir(Gelen);
        }
        catch
        {
        }

        return "";
    }

    public static string ByteMetneÇevir(byte[] Gelen)
    {
        // Decodes the bytes with the platform's default encoding.
        return System.Text.Encoding.Default.GetString(Gelen);
    }
}
