/*
 * Keeps a static subscription record, Lisans, in step with a local .Ini file and a web query.
 * AboneIşlemleri first loads the record from the file, then starts a BackgroundWorker that
 * downloads a '*'-separated reply for this device, fills Lisans from it and writes the file back.
 * The file holds the text "1.00", then the binary-serialized struct, then the product version.
 * Lisans is shared static state: the worker thread writes it while other code may read it.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace DraveLio
{
    internal class Abone
    {
        /// <summary>
        /// Serialized as a whole to the .Ini file. A web reply sets User_Id, AdSoyad, Unvan, the
        /// three dates, Lisans_Kalan and Cihaz; Kontör_Kalan, EPosta, Şifre, Test and Sağlam keep
        /// whatever the file held.
        /// </summary>
        [Serializable]
        public struct Abone_
        {
            public string AdSoyad;
            public string Unvan;
            public DateTime IlkÖdeme;
            public DateTime Başla_Tarih;
            public DateTime Bitir_Tarih;
            public int User_Id;
            /// <summary>
            /// Days from today to Bitir_Tarih as returned by Genel.GünSayisi, recomputed after each
            /// parsed reply.
            /// </summary>
            public int Lisans_Kalan;
            public int Kontör_Kalan;
            public string Cihaz;
            public string EPosta;
            public string Şifre;
            public bool Test;
            public bool Sağlam;
        }

        public static Abone_ Lisans;
        private static BackgroundWorker Işci;

        public static void AboneIşlemleri()
        {
            // Loading comes first so that fields the reply does not carry keep their saved values
            // when the worker later overwrites the rest.
            AyarDosyasiniOku();
            AboneAraştir();
        }

        private static void AyarDosyasiniOku()
        {
            string konumadı = Ana.ÇalişmaKlasörü + Application.ProductName + ".Ini";
            if (Genel.DosyaVar(konumadı))
            {
                using (FileStream fsokuma = new FileStream(konumadı, FileMode.Open, FileAccess.Read))
                {
                    using (BinaryReader br = new BinaryReader(fsokuma))
                    {
                        string ilkyazi = br.ReadString();
                        // Only a "1.00" header is accepted. With another header or no file, Lisans
                        // stays as it was, which is the default struct on a first run. The
                        // trailing version string is never read back.
                        if (ilkyazi == "1.00")
                        {
                            IFormatter bf = new BinaryFormatter();
                            bf.Binder = TypeOnlyBinder.Default;
                            // The formatter continues on the same stream just after the header
                            // string read through the reader.
                            Lisans = (Abone_)bf.Deserialize(fsokuma);
                            br.Close();
                        }
                    }
                }
            }
        }

        public static void AyarDosyasiniKaydet()
        {
            string konumadı = Ana.ÇalişmaKlasörü + Application.ProductName + ".Ini";
            using (FileStream fsyazma = new FileStream(konumadı, FileMode.Create, FileAccess.Write))
            {
                using (BinaryWriter writer = new BinaryWriter(fsyazma))
                {
                    string ilksatir = "1.00";
                    // The order must match AyarDosyasiniOku: the length-prefixed header, then the
                    // struct written straight to the stream, then the version.
                    writer.Write(ilksatir);
                    IFormatter bf = new BinaryFormatter();
                    bf.Binder = TypeOnlyBinder.Default;
                    bf.Serialize(fsyazma, Lisans);
                    writer.Write(Application.ProductVersion);
                    writer.Close();
                }
            }
        }

        private static void AboneAraştir()
        {
            // A new worker is built on each call. AboneIşlemleri returns at once, before Lisans is
            // refreshed.
            Işci = new BackgroundWorker();
            Işci.DoWork += new DoWorkEventHandler(Işci_DoWork);
            Işci.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Işci_RunWorkerCompleted);
            Işci.WorkerReportsProgress = true;
            Işci.WorkerSupportsCancellation = true;
            Işci.RunWorkerAsync();
        }

        private static void Işci_DoWork(object sender, DoWorkEventArgs e)
        {
            // The query carries this machine's identity from Ek2.CihazTanim; the same value is
            // stored in Cihaz below.
            string sorgu = "bilgi.aspx?t=CHesap&c=" + Ek2.CihazTanim() + "&u=EnfJust";
            WebClient istemci = new WebClient();
            try
            {
                // Network, decoding and parse failures end in the outer catch, so Lisans keeps the
                // file's values and the file is not rewritten.
                byte[] veri = istemci.DownloadData(Web_Adres.Url + sorgu);
                if (veri != null)
                {
                    // Reply bytes become text, pass through Secret.Çevir and are split on '*'. The
                    // expected order is user id, name, title, then three dates.
                    string metin = Secret.Çevir(Genel.ByteMetneÇevir(veri), false);
                    string[] parçalar = metin.Split(new char[] { '*' });
                    // With exactly two parts, reading parçalar[2] throws into the outer catch.
                    // With three to five parts, the missing dates fall into the inner catch
                    // instead.
                    if (parçalar.Length > 1)
                    {
                        // A non-numeric first part throws here, so nothing is changed or saved.
                        Lisans.User_Id = Convert.ToInt32(parçalar[0]);
                        Lisans.AdSoyad = parçalar[1];
                        Lisans.Unvan = parçalar[2];
                        try
                        {
                            Lisans.IlkÖdeme = Convert.ToDateTime(parçalar[3]);
                            Lisans.Başla_Tarih = Convert.ToDateTime(parçalar[4]);
                            Lisans.Bitir_Tarih = Convert.ToDateTime(parçalar[5]);
                        }
                        catch
                        {
                            // If any date is missing or unparsable, all three are set to now, and
                            // Lisans_Kalan below is then computed from today to now.
                            Lisans.IlkÖdeme = DateTime.Now;
                            Lisans.Başla_Tarih = DateTime.Now;
                            Lisans.Bitir_Tarih = DateTime.Now;
                        }
                        Lisans.Lisans_Kalan = Genel.GünSayisi(DateTime.Today, Lisans.Bitir_Tarih);
                        Lisans.Cihaz = Ek2.CihazTanim();
                        // Runs on the worker thread, and only after the reply has been parsed.
                        AyarDosyasiniKaydet();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private static void Işci_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }
    }
}
