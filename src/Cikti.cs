/*
 * Fills an Excel report template and then finishes it in one of three ways. ExcelBaşla must run
 * first: it opens the template, selects sheet 1, writes the taxpayer title and balance-sheet date
 * into B1 and B2, and sets the wait cursor. ExcelBitir then shows, prints or exports the workbook
 * and restores the cursor.
 */
using System.Windows.Forms;
using DraveLio;

class Çikti
{
    public static bool ExcelBaşla()
    {
        string Dosyam = Ana.ÇalişmaKlasörü + "Belge\\Akv_Rapor.xltx";
        if (Genel.DosyaVar(Dosyam))
        {
            Cursor.Current = Cursors.WaitCursor;

            ClsExcel.Aç(Dosyam);
            ClsExcel.SayfaSeç(1);

            ClsExcel.xlSheet.Cells[1, 2].Value2 = Akv.Veri.Mükellef.Unvan;
            ClsExcel.xlSheet.Cells[2, 2].Value2 = Akv.BilançoTarih.ToString("dd.MM.yyyy");

            return true;

        }
        else
        { Genel.Uyar("Şablon dosyası bulunamadı!", "Dikkat", ""); return false; }
    }

    public static bool ExcelBitir(string BitişTip = "")
    {
        // An empty value shows the workbook and leaves it open. Any unrecognised value only resets
        // the cursor.
        if (BitişTip == "") ClsExcel.Göster();
        else if (BitişTip == "Print")
        {
            ClsExcel.Yazdir(1, true);
            ClsExcel.Kapat();
        }
        else if (BitişTip == "Pdf")
        {
            string Dosy = Genel.KaydedilecekDosyaAdiÖğren("Pdf", "Amortisman Listesi", "", "");

            if (!string.IsNullOrEmpty(Dosy))
            {
                if (ClsExcel.PdfOlarakKaydet(Dosy, true, true))
                    System.Diagnostics.Process.Start(Dosy);
            }
            ClsExcel.Kapat();
        }
        Cursor.Current = Cursors.Default;
        return true;
    }
}
