/*
 * Enters one investment through the grids on the investments page and checks that the tax-base
 * page shows it. It opens the investment's detail panel with simulated mouse events and reduces
 * the base. It then saves and reopens the data through Akv so the entries can be checked after the
 * round trip. The data matches the Yatirim helper of HesapTestleri, with the 400.000 and 2.000.000
 * written into the same quarter cells.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

public class YatirimTestleri
{
    [Fact]
    public void YatirimIndirimliMatrahVerir()
    {
        string Dosya = Path.Combine(Path.GetTempPath(), "dravelio-yatirim.Dlio");
        using (FrmAna F = Ekran.Başlat())
        {
            Ekran.Yaz(Ekran.Sayfa<Uc_MatrahBilgi>(F, "Btn_Matrah", "MatrahBilgi"), "Txt_1", "1.000.000");

            Uc_Yatirimlar R = Ekran.Sayfa<Uc_Yatirimlar>(F, "Btn_Yatirimlar", "Yatirimlar");
            Ekran.Tikla(R, "Btn_Ekle");
            Ex_Grid G = Ekran.Alan<Ex_Grid>(R, "Grid_1");
            // Row 0 of Grid_1 takes the helper's type in column 4, its two dates in columns 2 and
            // 12, the amount in column 7 and the three rates in columns 8 to 10.
            Ekran.HücreYaz(G, 4, 0, "Tevsi");
            Ekran.HücreYaz(G, 2, 0, "01.03.2024");
            Ekran.HücreYaz(G, 12, 0, "01.04.2024");
            Ekran.HücreYaz(G, 7, 0, "10.000.000");
            Ekran.HücreYaz(G, 8, 0, "30");
            Ekran.HücreYaz(G, 9, 0, "60");
            Ekran.HücreYaz(G, 10, 0, "50");
            // Column 1 of Grid_2 holds the 2.000.000 that is read back below as Harcama[0, 0] of
            // Çeyrek[3].
            Ekran.HücreYaz(Ekran.Alan<Ex_Grid>(R, "Grid_2"), 1, 0, "2.000.000");

            Uc_MatrahBilgi M = Ekran.Sayfa<Uc_MatrahBilgi>(F, "Btn_Matrah", "MatrahBilgi");
            Ekran.Tikla(M, "Btn_10");
            Uc_Yatirim Y = Ekran.Panel<Uc_Yatirim>(M);
            Ex_Grid YG = Ekran.Alan<Ex_Grid>(Y, "Grid_1");
            Assert.StartsWith("Yatırım 1 (Tevsi, 01.03.2024", (string)YG[0, 0].Value);

            // Column 5, row 0 is hovered and then clicked through the grid's protected event
            // methods, in the order a real pointer gives.
            MouseEventArgs Fare = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
            Ekran.Olay(YG, "OnCellMouseMove", new DataGridViewCellMouseEventArgs(5, 0, 5, 5, Fare));
            Ekran.Olay(YG, "OnCellMouseClick", new DataGridViewCellMouseEventArgs(5, 0, 5, 5, Fare));
            Assert.True(Ekran.Panel<Uc_KDA>(M).Visible);
            System.Drawing.Point İmleç = F.PointToClient(Cursor.Position);
            // The panel is expected 100 to the left of and 150 below the cursor's point on the
            // form.
            Assert.Equal(new System.Drawing.Point(İmleç.X - 100, İmleç.Y + 150), Ekran.Panel<Uc_KDA>(M).Location);

            Ekran.HücreYaz(YG, 3, 0, "400.000");
            // The 400.000 in column 3 is read back as Matrah[3, 2] of Çeyrek[3] and brings the
            // rate label to %10,00.
            Assert.Equal("%10,00", Ekran.Alan<Label>(M, "Lbl_Oran").Text);
            // The 400.000 of the investment and, through the contribution for other activities,
            // the other 600.000 are both taxed at the reduced 10 %.
            Assert.Equal("1.000.000,00", Ekran.Alan<Label>(M, "Lbl_10").Text);
            // 10 % of 1.000.000 is 100.000, shown on both pages.
            Assert.Equal("100.000,00", Ekran.Alan<Label>(M, "Lbl_15").Text);
            Assert.Equal("100.000,00", Ekran.Alan<TextBox>(Ekran.Sayfa<Uc_VergiBilgi>(F, "Btn_Vergi", "VergiBilgi"), "Txt_2").Text);

            // Akv.Yeni runs between saving and opening, so the asserts read only what the file
            // brought back.
            Akv.Kaydet(Dosya, false);
            Akv.Yeni();
            Akv.Aç(Dosya);
            Assert.Equal("Tevsi", Akv.Veri.Yatirim[0].Tür_1);
            Assert.Equal(2000000, Akv.Veri.Yatirim[0].Çeyrek[3].Harcama[0, 0]);
            Assert.Equal(400000, Akv.Veri.Yatirim[0].Çeyrek[3].Matrah[3, 2]);
        }
    }
}
