/*
 * Launches a helper executable kept under the user's roaming application-data folder, first
 * checking it against an MD5 hash published on the web. When the hashes differ, the download
 * dialog runs and the launch parameter changes. The file is then hashed again, so the program
 * starts only if it exists and matches, or if no hash could be fetched. Before it starts, a
 * request carrying the program's display title is sent. If it cannot start, a warning says it
 * could not be downloaded.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Windows.Forms;

class Harici_Program
{

    public static string KökÖğren()
    { return Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\Atc\Atc_Tools\Yavru\"; }

    public static void Program(string Program, string Parametre = "")
    {
        Cursor.Current = Cursors.WaitCursor;
        // Each program lives in a folder named after it, e.g. "Thp" resolves to
        // ...\Yavru\Thp\Thp.Exe.
        string Yavru = KökÖğren() + Program + @"\" + Program + ".Exe";
        // Callers that pass nothing get the default parameter; a hash mismatch below replaces
        // whatever was passed.
        if (string.IsNullOrEmpty(Parametre)) Parametre = " -|atc|";

        using (WebClient wc = new WebClient())
        {
            // Any exception from hashing, the dialog or starting the process lands in the outer
            // catch and is reported as a connection problem.
            try
            {
                // Offline the check is skipped (Beklenen stays null), so an installed program still
                // starts.
                byte[] ba = null;
                try { ba = wc.DownloadData(Web_Adres.UrlKök + "Atc_Tools/Yavru/" + Program + "_md5.txt"); } catch (WebException) { }
                string Beklenen = ba != null ? Genel.ByteMetneÇevir(ba) : null;
                if (Beklenen != null)
                    if (Beklenen != Genel.HashHesapla(Yavru, "Md5", "Hex"))
                    { new FrmIndir(Program, true).ShowDialog(); Parametre = " -|atc_res|"; }

                string Ti = "";
                switch (Program)
                {
                    case "Thp": Ti = "Tekdüzen Hesap Planı"; break;
                    case "Doviz": Ti = "TCMB Döviz Kurları"; break;
                    case "Mevduat": case "Mevduat_2": Ti = "Kur Korumalı Mevduat"; break;
                    case "Tuccar": Ti = "Tüccar Sınıfı Belirleme"; break;
                    case "Bordro": Ti = "Mini Bordro"; break;
                    case "Usulsuzluk": Ti = "Usulsüzlük Cetveli"; break;
                    case "Sifre": Ti = "Şifre Yöneticisi"; break;
                    case "Enf_Hesap": Ti = "Enflasyon Düzeltmesi Hesap Makinesi"; break;
                    case "Finansman": Ti = "Finansman Gider Kısıtlaması"; break;
                    case "Gecici": Ti = "Geçici Vergi Hesaplama"; break;
                    case "Kv": Ti = "Kurumlar Vergisi Hesaplama"; break;
                    case "Maktu": Ti = "Maktu Bilgiler"; break;
                    case "Metin": Ti = "Hazır Metinler"; break;
                    case "Belge": Ti = "e-Defter/Belge Göster/Listele"; break;
                    case "Ornek": Ti = "Örnek Yevmiye Kayıtları"; break;
                    case "Stopaj": Ti = "KDV ve Kesintiler"; break;
                    case "Tevkif":Ti = "KDV Kısmi Tevkifat"; break;
                    case "Degerleme_1": Ti = "Yeniden Değerleme (VUK Geç. 31)";break;
                    case "Degerleme_3": Ti = "Yeniden Değerleme (VUK Mük. 298/Ç)"; break;
                    // Program names not listed above are shown under their own name.
                    default: Ti = Program; break;
                }

                // Hashing again here picks up a file the download dialog has just replaced.
                if (Genel.DosyaVar(Yavru) && (Beklenen == null || Beklenen == Genel.HashHesapla(Yavru, "Md5", "Hex")))
                {
                    GoogleRating(Ti);
                    Process.Start(Yavru, Parametre);
                }
                else
                {
                    if (Environment.UserDomainName.ToLower() == "vdk")
                        Genel.Uyar("\"" + Ti + "\" uygulaması indirilemedi!" +
                        "\n\nİnternet bağlantısı algılanamadı, Kurul bilgisayarlarında, bunun için; \"Google Chrome\" uygulamasını açınız ve \"Google Chrome\" uygulaması açık iken aynı istemi tekrarlayınız.", "Hata", "");
                    else
                        Genel.Uyar("\"" + Ti + "\" uygulaması indirilemedi!" +
                        "\n\nİnternet bağlantınızın (veya yetkilerinizin) en azından bir seferlik sorunsuz olması gerekir.", "Hata", "");
                }
            }
            catch { Genel.Uyar("İnternet bağlatınız yok ya da sorunlu!", "Dikkat", ""); }
        }
        Cursor.Current = Cursors.Default;
    }

    /// <summary>
    /// Sends a request to the rating address with the title appended; every exception is swallowed,
    /// so it cannot stop the launch.
    /// </summary>
    static void GoogleRating(string Uygulama)
    {
        try
        {
            using (WebClient wc = new WebClient())
            {
                string Adres = Web_Adres.ŞirketRating + Uygulama;
                string Karar = Genel.ByteMetneÇevir(wc.DownloadData(Adres));
            }
        }
        catch { }
    }
}
