/*
 * Drives the main form through the Ekran helpers and reads the results from the static Akv data.
 * The first test sets the company name, the first quarter and the 2-point box on the general page,
 * then checks the title, the balance-sheet date, the rate and the quarter. The second test saves a
 * calculation, starts a new one and reopens a renamed copy. The third test opens a file that is
 * not a saved calculation.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class GenelTestleri
{
    [Fact]
    public void GenelBilgiBaşliğiOraniVeBilançoTarihiniDeğiştirir()
    {
        using (FrmAna F = Ekran.Başlat())
        {
            Uc_GenelBilgi G = Ekran.Alan<Uc_GenelBilgi>(F, "GenelBilgi");
            Ekran.Alan<TextBox>(G, "Txt_Unvan").Text = "Örnek A.Ş.";
            // Index 0 is the first quarter, which the asserts below expect as
            // 01.01.2026-31.03.2026 and MükÇeyrek 0.
            Ekran.Alan<ComboBox>(G, "Cmb_Çeyrek").SelectedIndex = 0;
            CheckBox Puan2 = Ekran.Alan<CheckBox>(G, "Chk_2Puan");
            // The box is focused before it is checked. Application.DoEvents then runs pending
            // window messages, so the form has updated before the asserts.
            Puan2.Focus();
            Puan2.Checked = true;
            Application.DoEvents();

            Assert.Equal("Kurumlar Vergisi Hesaplama (Örnek A.Ş. 01.01.2026-31.03.2026)", F.Text);
            Assert.Equal("31.03.2026", Ekran.Alan<Label>(G, "Lbl_Bilanço").Text);
            // With the box checked, the rate is expected to be 23.
            Assert.Equal(23, Akv.Veri.Mükellef.Oran);
            Assert.Equal(0, Akv.MükÇeyrek);

            // Yes to the save question, then the file dialog, opened on an empty folder, is
            // cancelled: nothing is lost.
            string Klasör = Environment.CurrentDirectory;
            // Directory.CreateDirectory returns the folder even when it already exists, so reruns
            // reuse it. The working directory is restored right after the click.
            Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "dravelio-bos")).FullName;
            Ekran.Yanıt = DialogResult.Yes;
            Ekran.Tikla(F, "Lbl_Yeni");
            Environment.CurrentDirectory = Klasör;
            // The question must have been asked. The kept name and the still-enabled save label
            // show that no new calculation replaced the data.
            Assert.Contains("Değişiklikleri kaydedeyim mi?", Ekran.Mesajlar);
            Assert.Equal("Örnek A.Ş.", Akv.Veri.Mükellef.Unvan);
            Assert.True(Ekran.Alan<Control>(F, "Lbl_Kaydet").Enabled);
        }
    }

    [Fact]
    public void KaydedilenHesapYenidenAçilir()
    {
        string Dosya = Path.Combine(Path.GetTempPath(), "dravelio-kayit.Dlio");
        using (FrmAna F = Ekran.Başlat())
        {
            Ekran.Alan<TextBox>(Ekran.Alan<Uc_GenelBilgi>(F, "GenelBilgi"), "Txt_Unvan").Text = "Kayıt Ltd.";
            Uc_MatrahBilgi M = Ekran.Sayfa<Uc_MatrahBilgi>(F, "Btn_Matrah", "MatrahBilgi");
            Ekran.Yaz(M, "Txt_1", "1.000.000");
            Ekran.Tikla(M, "Btn_3");
            Ekran.Yaz(Ekran.Panel<Uc_KKEG>(M), "Txt_1", "50.000");

            // With AktifDosya set and Yanıt OK, the click is expected to report the save and then
            // disable the save label.
            Ekran.Yanıt = DialogResult.OK;
            Akv.AktifDosya = Dosya;
            Ekran.Tikla(F, "Lbl_Kaydet");
            Assert.Contains("Kurumlar vergisi hesaplama verileri kaydedildi.", Ekran.Mesajlar);
            Assert.False(Ekran.Alan<Control>(F, "Lbl_Kaydet").Enabled);

            // With the save label disabled, Lbl_Yeni is expected to start a new calculation, whose
            // default company name is checked here.
            Ekran.Tikla(F, "Lbl_Yeni");
            Assert.Equal("X Ltd. Şti.", Akv.Veri.Mükellef.Unvan);

            // What Lbl_Aç does once its dialog has named the file, which has since been renamed.
            string Yeni = Path.Combine(Path.GetTempPath(), "dravelio-yeni-ad.Dlio");
            // The third argument true lets the copy overwrite one left by an earlier run.
            File.Copy(Dosya, Yeni, true);
            Assert.True(Akv.Aç(Yeni));
            // After Akv.Aç, the general page is refilled through EskiVerileriYerleştir. The
            // tax-base page is then opened again before its fields are read.
            Ekran.Alan<Uc_GenelBilgi>(F, "GenelBilgi").EskiVerileriYerleştir();
            M = Ekran.Sayfa<Uc_MatrahBilgi>(F, "Btn_Matrah", "MatrahBilgi");

            Assert.StartsWith("Kurumlar Vergisi Hesaplama (Kayıt Ltd.", F.Text);
            Assert.Equal("1.000.000,00", Ekran.Alan<TextBox>(M, "Txt_1").Text);
            // The 1.000.000 TBK plus the 50.000 KKEG gives 1.050.000, so both values came back
            // from the file.
            Assert.Equal("1.050.000,00", Ekran.Alan<Label>(M, "Lbl_14").Text);
        }
    }

    [Fact]
    public void BozukDosyaAçilmaz()
    {
        string Dosya = Path.Combine(Path.GetTempPath(), "dravelio-bozuk.Dlio");
        // The file holds plain text, not a saved calculation.
        File.WriteAllText(Dosya, "zip değil");
        Akv.Yeni();
        Akv.Veri.Mükellef.Unvan = "Önceki";
        // The return value is not checked here. Only the loaded data must be left as it was.
        Akv.Aç(Dosya);
        Assert.Equal("Önceki", Akv.Veri.Mükellef.Unvan);
    }
}
