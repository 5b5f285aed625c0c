/*
 * Uses the sample tax base of MatrahTestleri to check four things: the minimum-tax page and its
 * list, the payable tax with its fetch and detail buttons, the 5 % deduction box across page
 * changes, and the help form. The help form must show its edited text again when reopened. Each
 * test starts its own main form and reaches each page through Ekran.Sayfa with the button that
 * shows it.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class VergiTestleri
{
    [Fact]
    public void AsgariVergiVeIstisnaListesi()
    {
        using (FrmAna F = Ekran.Başlat())
        {
            MatrahTestleri.ÖrnekMatrah(F);
            Uc_Asgari A = Ekran.Sayfa<Uc_Asgari>(F, "Btn_Asgari", "Asgari");
            // 1.000.000 + 50.000 = 1.050.000 before deductions. The base is the sample's 930.000,
            // and 10 % of it is 93.000.
            Assert.Equal("1.050.000,00", Ekran.Alan<Label>(A, "Lbl_3").Text);
            Assert.Equal("930.000,00", Ekran.Alan<Label>(A, "Lbl_6").Text);
            Assert.Equal("93.000,00", Ekran.Alan<Label>(A, "Lbl_14").Text);

            Ekran.Tikla(A, "Btn_1");
            Uc_IndListe Liste = Ekran.Panel<Uc_IndListe>(A);
            Assert.True(Liste.Visible);
            // The sample's 297 exemption is the first row of the list.
            Assert.Equal("297", Ekran.Alan<DataGridView>(Liste, "Grid_1")[0, 0].Value);
            // Typing 10.000 into Txt_1 raises D from 100.000 to 110.000. F then falls to 920.000,
            // and 10 % of it to 92.000.
            Ekran.Yaz(Liste, "Txt_1", "10.000");

            // D = ISD + added - removed, and F = C - D - E - Z as the page's captions say.
            Assert.Equal("110.000,00", Ekran.Alan<TextBox>(A, "Txt_4").Text);
            Assert.Equal("920.000,00", Ekran.Alan<Label>(A, "Lbl_6").Text);
            Assert.Equal("92.000,00", Ekran.Alan<Label>(A, "Lbl_14").Text);
        }
    }

    [Fact]
    public void ÖdenecekVergiVeDetayDüğmeleri()
    {
        using (FrmAna F = Ekran.Başlat())
        {
            MatrahTestleri.ÖrnekMatrah(F);
            Uc_VergiBilgi V = Ekran.Sayfa<Uc_VergiBilgi>(F, "Btn_Vergi", "VergiBilgi");
            // With 100.000 paid earlier: 232.500 − 100.000 = 132.500, and less the 2.500 in V5
            // that gives 130.000.
            Ekran.Yaz(V, "Txt_V3", "100.000");
            Ekran.Yaz(V, "Txt_V5", "2.500");
            Assert.Equal("132.500,00", Ekran.Alan<TextBox>(V, "Txt_V4").Text);
            Assert.Equal("130.000,00", Ekran.Alan<TextBox>(V, "Txt_V7").Text);
            // Typing on the tax page is expected to mark the data as changed.
            Assert.True(Ekran.Alan<Control>(F, "Lbl_Kaydet").Enabled);

            // No tax in the earlier quarters: the fetched 0 replaces the typed 100.000.
            Ekran.Tikla(V, "Lbl_Getir");
            Assert.Equal("0,00", Ekran.Alan<TextBox>(V, "Txt_V3").Text);
            Assert.Equal("232.500,00", Ekran.Alan<TextBox>(V, "Txt_V4").Text);

            // Btn_1 is expected to show the tax-base page and Btn_2 the minimum-tax page. The tax
            // page is shown again between them, and V still refers to it.
            Ekran.Tikla(V, "Btn_1");
            Assert.True(Ekran.Alan<Control>(F, "MatrahBilgi").Visible);
            Ekran.Sayfa<Uc_VergiBilgi>(F, "Btn_Vergi", "VergiBilgi");
            Ekran.Tikla(V, "Btn_2");
            Assert.True(Ekran.Alan<Control>(F, "Asgari").Visible);
        }
    }

    [Fact]
    public void BeşPuanVergiIndirimiKaydedilir()
    {
        using (FrmAna F = Ekran.Başlat())
        {
            // 2025 offers all four periods and preselects "Yıl Sonu", the only one with the box.
            Ekran.Alan<NumericUpDown>(Ekran.Alan<Uc_GenelBilgi>(F, "GenelBilgi"), "NudYil").Value = 2025;
            // 2.000.000 at 25 % is 500.000 of tax. The box takes 5 % of that, 25.000, leaving
            // 475.000.
            Ekran.Yaz(Ekran.Sayfa<Uc_MatrahBilgi>(F, "Btn_Matrah", "MatrahBilgi"), "Txt_1", "2.000.000");
            Uc_VergiBilgi V = Ekran.Sayfa<Uc_VergiBilgi>(F, "Btn_Vergi", "VergiBilgi");
            CheckBox Kutu = Ekran.Alan<CheckBox>(V, "Chk_5");
            // As on the general page, the box is focused before it is checked, and DoEvents lets
            // queued messages run.
            Kutu.Focus();
            Kutu.Checked = true;
            Application.DoEvents();
            Assert.Equal("25.000,00", Ekran.Alan<TextBox>(V, "Txt_I1").Text);
            Assert.Equal("475.000,00", Ekran.Alan<TextBox>(V, "Txt_I2").Text);

            // After leaving the tax page and coming back, the same Kutu and V objects are read
            // again.
            Ekran.Sayfa<Uc_MatrahBilgi>(F, "Btn_Matrah", "MatrahBilgi");
            Ekran.Sayfa<Uc_VergiBilgi>(F, "Btn_Vergi", "VergiBilgi");
            Assert.True(Kutu.Checked);
            Assert.Equal("25.000,00", Ekran.Alan<TextBox>(V, "Txt_I1").Text);
        }
    }

    [Fact]
    public void YardimKonusuAçilirVeDüzenlenir()
    {
        using (FrmAna F = Ekran.Başlat())
        {
            Uc_Asgari A = Ekran.Sayfa<Uc_Asgari>(F, "Btn_Asgari", "Asgari");
            // Topic index 2 is expected to open with the title asserted below.
            Ekran.Alan<ComboBox>(A, "Cmb_Konu").SelectedIndex = 2;
            Ekran.Tikla(A, "Lbl_Y1");
            // Last picks the help form that the click just opened.
            FrmYardim Y = Application.OpenForms.OfType<FrmYardim>().Last();
            Assert.Equal("Hesaplanan Asgari Kurumlar Vergisinden İndirilecek Vergiler", Ekran.Alan<TextBox>(Y, "Txt_Başlik").Text);

            Ekran.Tikla(Y, "Lbl_Edit");
            Ekran.Alan<TextBox>(Y, "Txt_Metin").Text = "Şirketçe düzenlenen metin";
            // With OK as the answer, the save goes through, and the reopened form is expected to
            // show the edited text.
            Ekran.Yanıt = DialogResult.OK;
            Ekran.Tikla(Y, "Lbl_Kaydet");
            Y.Close();

            Ekran.Tikla(A, "Lbl_Y1");
            Y = Application.OpenForms.OfType<FrmYardim>().Last();
            Assert.Equal("Şirketçe düzenlenen metin", Ekran.Alan<TextBox>(Y, "Txt_Metin").Text);
            Y.Close();
        }
    }
}
