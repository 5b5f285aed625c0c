/*
 * Shows 1-5 point discount detail grids in a control the user can drag by its title label, hide
 * with the close picture, and export to Excel. Başla sets the title and lays out the four grids,
 * showing Grid_3 only when R2[2] exceeds R2[3]. OrtakExceleAktar writes the Hesap.Hes arrays into
 * sheet 2; the Excel label calls it between opening and closing the workbook.
 */
using System;
using System.Windows.Forms;

public partial class Uc_1_5_Puan : UserControl
{
    public Uc_1_5_Puan()
    {
        InitializeComponent();
    }

    public event EventHandler Değişti;

    private void Pic_Kapat_Click(object sender, EventArgs e)
    {
        this.Visible = false;
    }

    private void Lbl_Başlik_Click(object sender, EventArgs e)
    {
        this.BringToFront();
    }

    int PnlX, PnlY;

    private void Lbl_Başlik_MouseMove(object sender, MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Left)
        {
            // A PnlX of zero marks a new drag, so the first move only records the grab point and
            // later moves shift the control by the offset from it.
            if (PnlX == 0)
            {
                PnlX = e.X; PnlY = e.Y;
            }
            else
            {
                Control C = new Control();

                Label Lbl =  sender as Label;
                if (Lbl.Equals(Lbl_Başlik)) C = this;

                int Y = C.Top + e.Y - PnlY;
                // Top is clamped to 0 through parent height minus 100, e.g. a 600-high parent
                // allows at most 500; Left is not clamped.
                if (Y > C.Parent.Height - 100) Y = C.Parent.Height - 100; else if (Y < 0) Y = 0;
                C.Top = Y;
                C.Left = C.Left + e.X - PnlX;
                C.BringToFront();
            }
        }
        else if (e.Button == MouseButtons.None)
        {
            // Releasing the button clears the grab point so the next drag starts fresh.
            PnlX = 0; PnlY = 0;
        }
    }

    public void Başla()
    {
        Lbl_Başlik.Text = "İhracat, Üretim ve Normal Oranlı Matrah Tabloları";

        Ex_Grid Gr = Grid_1;
        GridTasarla.Puan_1_5_Detay_Tablo_1(Gr);

        Gr = Grid_2;
        GridTasarla.Puan_1_5_Detay_Tablo_2(Gr);

        Gr = Grid_3;
        GridTasarla.Puan_1_5_Detay_Tablo_3(Gr);
        Grid_3.Visible = Hesap.Hes.R2[2] > Hesap.Hes.R2[3];

        Gr = Grid_4;
        GridTasarla.Puan_1_5_Detay_Tablo_4(Gr);
    }
    
    private void Lbl_Excel_Click(object sender, EventArgs e)
    {
        if (Çikti.ExcelBaşla())
        {
            OrtakExceleAktar();
            ClsExcel.SayfalarSilBiriKalsin(2); Çikti.ExcelBitir("");
        }
    }
    
    private void ExceleTabloRakamiAktar(double[] Rakam, int St, int Kolon)
    {
        // Fills one column downward from row St, e.g. St 6 with three values fills rows 6 to 8.
        for (int I = 0; I < Rakam.GetLength(0); I++) ClsExcel.xlSheet.Cells[St + I, Kolon].Value2 = Rakam[I];
    }
    
    public void OrtakExceleAktar()
    {
        ClsExcel.SayfaSeç(2);
        ExceleTabloRakamiAktar(Hesap.Hes.Ri, 6, 4);
        ExceleTabloRakamiAktar(Hesap.Hes.Rü, 6, 5);
        ExceleTabloRakamiAktar(Hesap.Hes.R2, 19, 5);

        ClsExcel.xlSheet.Cells[23, 5].Value2 = Hesap.Hes.R2[2] > Hesap.Hes.R2[3] ? "Evet" : "Hayır";

        if (Hesap.Hes.R2[2] > Hesap.Hes.R2[3]) ExceleTabloRakamiAktar(Hesap.Hes.R3, 9, 8);
        else
        {
            // Without R3, its area is emptied and given G7's format.
            ClsExcel.IçeriğiTemizle("G8:H16");
            ClsExcel.BiçimAktar("G7", "G8:H16");
        }

        double[] Toplam = new double[3];

        // Writes R4 into rows 20 to 22, columns 8 to 10, summing each column into row 23.
        for (int I = 0; I < 3; I++)
            for (int J = 0; J < 3; J++)
            {
                ClsExcel.xlSheet.Cells[20 + I, 8 + J].Value2 = Hesap.Hes.R4[I, J];
                Toplam[J] += Hesap.Hes.R4[I, J];
            }
        for (int I = 0; I < 3; I++) ClsExcel.xlSheet.Cells[23, 8 + I].Value2 = Toplam[I];
        ClsExcel.Konumlan("A1");
    }
}
