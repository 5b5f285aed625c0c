/*
 * Starts the main window through Ekran.Başlat and checks it from outside. The first test reads the
 * title, the visible general-information page and a tax rate of 25. The second test installs a
 * shell script where the program looks for an add-on calculator and points the web addresses at a
 * closed local port. It then clicks Lbl_Hesapla and checks that the add-on was still started, with
 * "-|atc|" as its arguments.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

public class BaşlangiçTestleri
{
    [Fact]
    public void AnaPencereGenelBilgiIleAçilir()
    {
        using (FrmAna F = Ekran.Başlat())
        {
            Assert.Equal("Kurumlar Vergisi Hesaplama (X Ltd. Şti. 01.01.2026-30.09.2026)", F.Text);
            Assert.True(Ekran.Alan<Control>(F, "GenelBilgi").Visible);
            Assert.Equal(25, Akv.Veri.Mükellef.Oran);
        }
    }

    [Fact]
    public void KurulmuşEkHesapÇevrimdişiDeAçilir()
    {
        // An installed calculator that writes its arguments to a file.
        string Klasör = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Atc", "Atc_Tools", "Yavru", "Finansman");
        string Yavru = Path.Combine(Klasör, "Finansman.Exe"), Çikti = Path.Combine(Path.GetTempPath(), "dravelio-finansman.txt");
        // Removes output from an earlier run so it cannot pass the check.
        File.Delete(Çikti);
        Directory.CreateDirectory(Klasör);
        // The script echoes its arguments into Çikti, so the test sees exactly what the program
        // passed.
        File.WriteAllText(Yavru, "#!/bin/sh\necho \"$@\" > " + Çikti + "\n");
        // Needs a Unix shell; without the execute bit the script cannot be started as a program.
        Process.Start("chmod", "+x " + Yavru).WaitForExit();
        try
        {
            using (FrmAna F = Ekran.Başlat())
            {
                // The update check and the rating go to this machine, where nothing answers.
                Web_Adres.UrlKök = Web_Adres.ŞirketRating = "http://127.0.0.1:1/";
                Ekran.Tikla(F, "Lbl_Hesapla");
                // Polls every 100 ms for up to 5 seconds until the file exists and is not empty,
                // because the add-on runs in its own process.
                for (int i = 0; i < 50 && (!File.Exists(Çikti) || new FileInfo(Çikti).Length == 0); i++) System.Threading.Thread.Sleep(100);
                Assert.Equal("-|atc|", File.ReadAllText(Çikti).Trim());
            }
        }
        finally { Directory.Delete(Klasör, true); }
    }
}
