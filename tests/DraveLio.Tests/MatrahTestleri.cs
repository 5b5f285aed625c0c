/*
 * Enters a sample tax base on the tax-base page and its side panels, then checks the page labels
 * and the tax page. A second test checks that adding an exemption keeps the entries of other
 * quarters. ListeyeEkle and ÖrnekMatrah are internal so VergiTestleri can reuse the same input.
 * Each test opens its own main form through Ekran.Başlat and disposes it at the end of the using
 * block.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class MatrahTestleri
{
    internal static void ListeyeEkle(Uc_Indirim Liste, string Kod, string Tutar)
    {
        ListBox Kodlar = Ekran.Alan<ListBox>(Liste, "LstKod");
        // First throws if the code is not listed, so a missing code fails here. The amount goes
        // into Txt_2, Btn_Ekle adds the row and Btn_TOnay confirms.
        Kodlar.SelectedItem = Kodlar.Items.Cast<Akv._Tür>().First(t => t.Kod == Kod);
        Ekran.Yaz(Liste, "Txt_2", Tutar);
        Ekran.Tikla(Liste, "Btn_Ekle");
        Ekran.Tikla(Liste, "Btn_TOnay");
    }

    /// <summary>
    /// TBK 1.000.000, KKEG 50.000, exemption 297 of 100.000 and deduction 104 of 20.000, entered
    /// on the tax-base page and its panels.
    /// </summary>
    internal static Uc_MatrahBilgi ÖrnekMatrah(FrmAna F)
    {
        Uc_MatrahBilgi M = Ekran.Sayfa<Uc_MatrahBilgi>(F, "Btn_Matrah", "MatrahBilgi");
        Ekran.Yaz(M, "Txt_1", "1.000.000");
        // Each button click comes before the Ekran.Panel call that fetches the panel it shows.
        Ekran.Tikla(M, "Btn_3");
        Ekran.Yaz(Ekran.Panel<Uc_KKEG>(M), "Txt_1", "50.000");
        Ekran.Tikla(M, "Btn_4");
        ListeyeEkle(Ekran.Panel<Uc_Indirim>(M), "297", "100.000");
        Ekran.Tikla(M, "Btn_7");
        ListeyeEkle(Ekran.Panel<Uc_Indirim>(M), "104", "20.000");
        return M;
    }

    [Fact]
    public void MatrahSayfasiPanellerleHesaplar()
    {
        using (FrmAna F = Ekran.Başlat())
        {
            Uc_MatrahBilgi M = ÖrnekMatrah(F);

            // 1.000.000 + 50.000 − 100.000 = 950.000. Less the 20.000 deduction, that is 930.000,
            // which is also the base, and 25 % of it is 232.500.
            Assert.Equal("950.000,00", Ekran.Alan<Label>(M, "Lbl_6").Text);
            Assert.Equal("930.000,00", Ekran.Alan<Label>(M, "Lbl_8").Text);
            Assert.Equal("930.000,00", Ekran.Alan<Label>(M, "Lbl_14").Text);
            Assert.Equal("232.500,00", Ekran.Alan<Label>(M, "Lbl_15").Text);

            // The tax page is expected to show the same base and tax.
            Uc_VergiBilgi V = Ekran.Sayfa<Uc_VergiBilgi>(F, "Btn_Vergi", "VergiBilgi");
            Assert.Equal("930.000,00", Ekran.Alan<TextBox>(V, "Txt_1").Text);
            Assert.Equal("232.500,00", Ekran.Alan<TextBox>(V, "Txt_2").Text);
        }
    }

    [Fact]
    public void IstisnaListesiDiğerÇeyrekleriKorur()
    {
        using (FrmAna F = Ekran.Başlat())
        {
            Uc_MatrahBilgi M = Ekran.Sayfa<Uc_MatrahBilgi>(F, "Btn_Matrah", "MatrahBilgi");
            int Yil = Akv.YilKonum();
            // Three rows with a gap in row 1 of quarter column 0. Quarter column 2 already holds
            // 297 of 5.
            Akv._Istisna[,] Eski = new Akv._Istisna[3, 4];
            Eski[0, 0] = new Akv._Istisna { Kod = "297", Tutar = 10 };
            Eski[2, 0] = new Akv._Istisna { Kod = "298", Tutar = 20 };
            Eski[0, 2] = new Akv._Istisna { Kod = "297", Tutar = 5 };
            Akv.Veri.Matrah[Yil].Liste_1 = Eski;

            // The new 299 of 7 is expected to land in quarter column 2.
            Ekran.Tikla(M, "Btn_4");
            ListeyeEkle(Ekran.Panel<Uc_Indirim>(M), "299", "7");

            Akv._Istisna[,] Liste = Akv.Veri.Matrah[Yil].Liste_1;
            // The result is packed into two rows: 297 and 298 stay in column 0 with the gap
            // closed, and 299 follows 297 in column 2.
            Assert.Equal(2, Liste.GetLength(0));
            Assert.Equal(new[] { "297", "298", "297", "299" }, new[] { Liste[0, 0].Kod, Liste[1, 0].Kod, Liste[0, 2].Kod, Liste[1, 2].Kod });
            // 5 + 7 = 12 for the quarter, also shown on Lbl_4.
            Assert.Equal(12, Akv.Veri.Matrah[Yil].Istisna[2]);
            Assert.Equal("12,00", Ekran.Alan<Label>(M, "Lbl_4").Text);

            // A second entry goes above the total row, which keeps its caption and clear-all eraser.
            Ekran.Tikla(M, "Btn_7");
            Uc_Indirim Indirim = Ekran.Panel<Uc_Indirim>(M);
            // No code is chosen for these rows; only the amounts 1 and 2 are added. The total row
            // then reads 1 + 2 = 3.
            Ekran.Yaz(Indirim, "Txt_2", "1");
            Ekran.Tikla(Indirim, "Btn_Ekle");
            Ekran.Yaz(Indirim, "Txt_2", "2");
            Ekran.Tikla(Indirim, "Btn_Ekle");
            Ex_Grid G = Ekran.Alan<Ex_Grid>(Indirim, "Grid_1");
            Assert.Equal("Bu satırı sil", G[4, 1].ToolTipText);
            Assert.Equal("Tümünü Sil", G[4, 2].ToolTipText);
            Assert.Equal("3,00", G[3, 2].Value);
        }
    }
}
