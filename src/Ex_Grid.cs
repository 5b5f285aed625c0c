using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// The grid every panel uses: coloured header, numbers in Turkish form, an optional total row
/// kept as the last row, and Değişti once the user has finished editing a cell.
/// </summary>
public class Ex_Grid : DataGridView
{
    public event EventHandler Değişti;

    public bool PopUpAktif { get; set; }
    public bool ToplamVar { get; set; }

    public Ex_Grid()
    {
        AllowUserToAddRows = false;
        AllowUserToDeleteRows = false;
        AllowUserToResizeRows = false;
        RowHeadersVisible = false;
        BackgroundColor = Color.White;
        EnableHeadersVisualStyles = false;
        RowTemplate.Height = 18;
    }

    public Color BaşlikArkaRenk
    {
        get { return ColumnHeadersDefaultCellStyle.BackColor; }
        set { ColumnHeadersDefaultCellStyle.BackColor = value; }
    }

    public Color BaşlikÖnRenk
    {
        get { return ColumnHeadersDefaultCellStyle.ForeColor; }
        set { ColumnHeadersDefaultCellStyle.ForeColor = value; }
    }

    public bool BaşlikKalin
    {
        get { return ColumnHeadersDefaultCellStyle.Font != null && ColumnHeadersDefaultCellStyle.Font.Bold; }
        set { ColumnHeadersDefaultCellStyle.Font = new Font(Font, value ? FontStyle.Bold : FontStyle.Regular); }
    }

    public bool SatirinTamaminiSeç
    {
        get { return SelectionMode == DataGridViewSelectionMode.FullRowSelect; }
        set { SelectionMode = value ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.CellSelect; }
    }

    protected override void OnCellEndEdit(DataGridViewCellEventArgs e)
    {
        base.OnCellEndEdit(e);
        Değişti?.Invoke(this, EventArgs.Empty);
    }

    public double RakamÖğren(int Sütun, int Satir)
    {
        return Genel.RakamDeğeri(MetinÖğren(Sütun, Satir));
    }

    public string MetinÖğren(int Sütun, int Satir)
    {
        return Convert.ToString(this[Sütun, Satir].Value) ?? "";
    }

    int ToplamSütun, ToplamSatir;
    string ToplamMetin;

    /// <summary>
    /// Makes a row (the last one when Satir is -1) the total row: caption in Sütun, read-only.
    /// </summary>
    public void SonSatirToplamaHazirla(int Sütun, string Metin, bool Kalin, int Satir = -1)
    {
        if (Satir < 0) Satir = RowCount - 1;
        ToplamVar = true;
        ToplamSütun = Sütun; ToplamSatir = Satir; ToplamMetin = Metin;
        this[Sütun, Satir].Value = Metin;
        GridTasarla.KalinFont(this, Satir, Kalin);
    }

    /// <summary>
    /// Writes the sum of the rows above into the total row of that column; a zero stays empty
    /// unless SifirYaz is set. Rows inserted or removed above the total row move it: the caption
    /// follows.
    /// </summary>
    public void SonSatirToplamAl(int Sütun, bool Kalin, bool SifirYaz = false, string Önek = "", int Satir = -1)
    {
        if (Satir < 0) Satir = RowCount - 1;
        if (ToplamVar && ToplamSatir != Satir)
        {
            if (ToplamSatir < RowCount) GridTasarla.KalinFont(this, ToplamSatir, false);
            SonSatirToplamaHazirla(ToplamSütun, ToplamMetin, Kalin, Satir);
        }
        double Toplam = 0;
        for (int i = 0; i < Satir; i++) Toplam += RakamÖğren(Sütun, i);
        this[Sütun, Satir].Value = Önek + Genel.RakamYaz(Toplam, true, !SifirYaz);
        GridTasarla.KalinFont(this, Satir, Kalin);
    }
}
