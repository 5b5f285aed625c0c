using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class ExcelTestleri
{
    [Fact]
    public void PuanTablolariExceleVerilir()
    {
        using (FrmAna F = Ekran.Başlat())
        {
            Uc_MatrahBilgi M = Ekran.Sayfa<Uc_MatrahBilgi>(F, "Btn_Matrah", "MatrahBilgi");
            Ekran.Yaz(M, "Txt_1", "1.000.000");
            Ekran.Tikla(M, "Btn_9");
            Uc_1_5Puan P = Ekran.Panel<Uc_1_5Puan>(M);
            // Rows 1 and 2 of column 1 receive the 20 % and 24 % amounts.
            Ekran.HücreYaz(Ekran.Alan<Ex_Grid>(P, "Grid_1"), 1, 1, "300.000");
            Ekran.HücreYaz(Ekran.Alan<Ex_Grid>(P, "Grid_1"), 1, 2, "200.000");
            // 300.000 at 20 %, 200.000 at 24 % and the other 500.000 at 25 %.
            Assert.Equal("233.000,00", Ekran.Alan<Label>(M, "Lbl_15").Text);

            Ekran.Tikla(P, "Lbl_Key");
            Uc_1_5_Puan K = Ekran.Panel<Uc_1_5_Puan>(M);
            Assert.True(K.Visible);
            string Dosya = DraveLio.Ana.ÇalişmaKlasörü + "Belge\\Akv_Rapor.txt";
            // Deleted first, so the file read below is the one this export wrote.
            File.Delete(Dosya);
            Ekran.Tikla(K, "Lbl_Excel");

            string[][] Hücreler = File.ReadAllLines(Dosya).Select(s => s.Split('\t')).ToArray();
            Assert.All(Hücreler, h => Assert.Equal("1-5 Puan", h[0]));
            string Değer(string Adres) => Hücreler.Single(h => h[1] == Adres)[2];
            Ex_Grid Tablo_1 = Ekran.Alan<Ex_Grid>(K, "Grid_1"), Tablo_4 = Ekran.Alan<Ex_Grid>(K, "Grid_4");
            // Compares numbers, not text, because the grid shows the program's formatting while
            // the file holds invariant-culture values.
            Assert.Equal(Genel.RakamDeğeri((string)Tablo_1[1, 0].Value), double.Parse(Değer("D6"), CultureInfo.InvariantCulture));
            Assert.Equal(Genel.RakamDeğeri((string)Tablo_1[2, 10].Value), double.Parse(Değer("E16"), CultureInfo.InvariantCulture));
            Assert.Equal("Hayır", Değer("E23"));
            for (int i = 0; i < 4; i++)
                for (int j = 0; j < 3; j++)
                    Assert.Equal(Genel.RakamDeğeri((string)Tablo_4[j + 1, i].Value), double.Parse(Değer("HIJ"[j] + (20 + i).ToString()), CultureInfo.InvariantCulture));
            Assert.Equal("1000000", Değer("H23"));

            Ekran.Tikla(P, "Lbl_Temizle_3");
            Assert.Equal("", Ekran.Alan<Ex_Grid>(P, "Grid_1")[1, 1].Value);
            // 250.000,00 is the whole 1.000.000 at 25 %, so after the clear the 200.000 row no
            // longer counts either.
            Assert.Equal("250.000,00", Ekran.Alan<Label>(M, "Lbl_15").Text);
        }
    }
}
