using System;
using Microsoft.VisualBasic;

/// <summary>
/// The program's Excel automation, late-bound: it works with whatever CreateObject returns for
/// "Excel.Application".
/// </summary>
static class ClsExcel
{
    static dynamic xlApp;
    static dynamic xlBook;
    public static dynamic xlSheet;

    /// <summary>
    /// Starts Excel and adds a workbook made from the template.
    /// </summary>
    public static void Aç(string Şablon)
    {
        xlApp = Interaction.CreateObject("Excel.Application");
        xlApp.DisplayAlerts = false;
        xlBook = xlApp.Workbooks.Add(Şablon);
    }

    public static void SayfaSeç(int No)
    {
        xlSheet = xlBook.Worksheets[No];
        xlSheet.Select();
    }

    /// <summary>
    /// Deletes every sheet but sheet No, from the last one down so the numbers stay valid.
    /// </summary>
    public static void SayfalarSilBiriKalsin(int No)
    {
        for (int i = xlBook.Worksheets.Count; i > 0; i--)
            if (i != No) xlBook.Worksheets[i].Delete();
        SayfaSeç(1);
    }

    public static void IçeriğiTemizle(string Alan) { xlSheet.Range[Alan].ClearContents(); }

    /// <summary>
    /// Copies the formats of Kaynak onto Hedef (xlPasteFormats).
    /// </summary>
    public static void BiçimAktar(string Kaynak, string Hedef)
    {
        xlSheet.Range[Kaynak].Copy();
        xlSheet.Range[Hedef].PasteSpecial(-4122);
    }

    public static void Konumlan(string Hücre) { xlSheet.Range[Hücre].Select(); }

    /// <summary>
    /// Makes Excel visible and leaves the workbook to the user.
    /// </summary>
    public static void Göster()
    {
        xlApp.Visible = true;
        xlApp.UserControl = true;
    }

    public static void Yazdir(int Kopya, bool Harmanla) { xlBook.PrintOut(Copies: Kopya, Collate: Harmanla); }

    public static void Kapat()
    {
        xlBook.Close(false);
        xlApp.Quit();
        xlSheet = null; xlBook = null; xlApp = null;
    }

    /// <summary>
    /// Exports the workbook as a PDF (xlTypePDF); false when Excel refuses.
    /// </summary>
    public static bool PdfOlarakKaydet(string Dosya, bool EnIyiKalite, bool ÖzellikleriEkle)
    {
        try
        {
            xlBook.ExportAsFixedFormat(0, Dosya, EnIyiKalite ? 0 : 1, ÖzellikleriEkle);
            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }
}
