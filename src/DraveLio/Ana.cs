/*
 * Holds the signed-in user's settings and a per-program working folder under roaming application
 * data. Ayarlari_Kaydet and Ayarlari_Oku store the User_ struct in Ayar.Ini as a "1.00" header
 * followed by its binary-serialized form. Firma, Ad and Şifre pass through Secret.BasitŞifrele
 * with "+" on save and "-" on load. The other helpers return paths and icons, copy embedded
 * resources into the Belge folder, and hand off to an executable in the working folder.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace DraveLio
{
    internal class Ana
    {
        [Serializable]
        public struct User_
        {
            public string Firma;
            public string Ad;
            public string Şifre;
            public string Firma_VKN;
            public bool BeniHatirla;
            public bool ŞifreSorma;
            public int Id;
            public int Rol;
            public int Firma_Id;
        }

        public static User_ User;

        /// <summary>
        /// Computed once when the type loads. It ends with a backslash, so callers append file
        /// names directly.
        /// </summary>
        public static string ÇalişmaKlasörü = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Atc\\" + Genel.ExeAdi() + "\\";

        public static Icon IkonÖğren()
        {
            return DraveLio.Properties.Resources.Takvim;
        }

        public static string YardimDosyasi()
        {
            return ÇalişmaKlasörü + "Belge\\Yardim.Hlp";
        }

        private static string AyarDosyasi()
        {
            return ÇalişmaKlasörü + "Ayar.Ini";
        }

        public static void Ayarlari_Kaydet()
        {
            // Makes sure the folder exists before FileMode.Create opens the file there.
            Genel.KlasörOluştur(ÇalişmaKlasörü);
            // User_ is a struct, so only this copy is transformed for saving while User keeps its
            // plain values.
            User_ kullanıcı = User;
            kullanıcı.Firma = Secret.BasitŞifrele(User.Firma, "+", "");
            kullanıcı.Ad = Secret.BasitŞifrele(User.Ad, "+", "");
            kullanıcı.Şifre = Secret.BasitŞifrele(User.Şifre, "+", "");
            using (FileStream fsyazma = new FileStream(AyarDosyasi(), FileMode.Create, FileAccess.Write))
            {
                using (BinaryWriter writer = new BinaryWriter(fsyazma))
                {
                    string ilksatir = "1.00";
                    writer.Write(ilksatir);
                    IFormatter bf = new BinaryFormatter();
                    bf.Binder = TypeOnlyBinder.Default;
                    bf.Serialize(fsyazma, kullanıcı);
                    writer.Close();
                }
            }
        }

        public static User_ Ayarlari_Oku()
        {
            // Returned unchanged, with null strings, zeros and false, when the file is missing or
            // its header is not "1.00".
            User_ kullanıcı = default(User_);
            string konumadı = AyarDosyasi();
            if (Genel.DosyaVar(konumadı))
            {
                using (FileStream fsokuma = new FileStream(konumadı, FileMode.Open, FileAccess.Read))
                {
                    using (BinaryReader br = new BinaryReader(fsokuma))
                    {
                        string ilkyazi = br.ReadString();
                        if (ilkyazi == "1.00")
                        {
                            IFormatter bf = new BinaryFormatter();
                            bf.Binder = TypeOnlyBinder.Default;
                            kullanıcı = (User_)bf.Deserialize(fsokuma);
                            // "-" mode reverses the "+" applied to these three fields in
                            // Ayarlari_Kaydet.
                            kullanıcı.Firma = Secret.BasitŞifrele(kullanıcı.Firma, "-", "");
                            kullanıcı.Ad = Secret.BasitŞifrele(kullanıcı.Ad, "-", "");
                            kullanıcı.Şifre = Secret.BasitŞifrele(kullanıcı.Şifre, "-", "");
                            br.Close();
                        }
                    }
                }
            }
            return kullanıcı;
        }

        public static void Bitir()
        {
            // Rebuilds the same path as ÇalişmaKlasörü. If an executable named after this program
            // exists there, it is started with a fixed argument. Genel.ÇalişiyorsaKapat is then
            // called with this program's own path.
            string klasör = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Atc\\" + Genel.ExeAdi() + "\\";
            string dosya = klasör + Genel.ExeAdi() + ".Exe";
            if (Genel.DosyaVar(dosya)) Process.Start(dosya, "~atc~");
            Genel.ÇalişiyorsaKapat(Application.ExecutablePath);
        }

        public static bool ResourceDosyalariAktar()
        {
            try
            {
                string dosya = ÇalişmaKlasörü + "Belge\\Html\\duvar.jpg";
                // Only the Html folder is created explicitly. The later files written directly
                // into Belge rely on Belge already existing as its parent.
                Genel.KlasörOluştur(Path.GetDirectoryName(dosya));
                DraveLio.Properties.Resources.duvar.Save(dosya);
                dosya = ÇalişmaKlasörü + "Belge\\Html\\garralor.png";
                DraveLio.Properties.Resources.garralor.Save(dosya);
                dosya = ÇalişmaKlasörü + "Belge\\Html\\ana.css";
                File.WriteAllText(dosya, DraveLio.Properties.Resources.ana);
                dosya = ÇalişmaKlasörü + "Belge\\Akv_Rapor.xltx";
                File.WriteAllBytes(dosya, DraveLio.Properties.Resources.Akv_Rapor);
                dosya = YardimDosyasi();
                File.WriteAllBytes(dosya, DraveLio.Properties.Resources.Yardim);
                // Any failed write returns false, and files written before it stay in place.
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
