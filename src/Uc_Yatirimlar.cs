/*
 * Edits the investment list in place and writes it back to Akv.Veri.Yatirim after every change.
 * Başla must run first: it loads the list and the year slot, then draws the top grid, which draws
 * the details of the selected row. Grid_1 lists the investments; Grid_2 and Grid_3 show the
 * quarterly amounts and the revisions of whichever row Seçili points to. Every cell edit, add and
 * delete updates the arrays, reformats the edited cell where it is a date or a number, and calls
 * DeğiştiğiniBildir, which stores the list back and raises Değişti.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

/// <summary>
/// Investments page: the incentive-certificate investments (Akv.Veri.Yatirim), the selected
/// one's quarterly amounts for the chosen year, and its revisions.
/// </summary>
public class Uc_Yatirimlar : UserControl
{
    /// <summary>
    /// Index into each investment's Çeyrek array, taken from Akv.YilKonum in Başla; both the
    /// quarterly grid and its edits use this one slot.
    /// </summary>
    private int YilKonum;
    /// <summary>
    /// Row of YListe whose details are shown, or -1 when the list is empty; every detail handler
    /// indexes YListe with it.
    /// </summary>
    private int Seçili = -1;
    /// <summary>
    /// Starts as the same array as Akv.Veri.Yatirim, so field edits reach the data directly, but
    /// adding or deleting builds a new array that only DeğiştiğiniBildir stores back.
    /// </summary>
    private Ikv._Yatirim[] YListe;
    private ToolTip TBilgi;
    private Label Lbl_Başlik;
    private Ex_Grid Grid_1;
    private Button Btn_Ekle;
    private Button Btn_Sil;
    private Label Lbl_Çeyrek;
    private Ex_Grid Grid_2;
    private Label Lbl_Revize;
    private Ex_Grid Grid_3;
    private Button Btn_REkle;
    private Button Btn_RSil;
    private System.ComponentModel.IContainer components = null;

    public Uc_Yatirimlar()
    {
        InitializeComponent();
    }

    public event EventHandler Değişti;

    /// <summary>
    /// Must run before the grids are used, since YListe and YilKonum are only set here.
    /// </summary>
    public void Başla()
    {
        YilKonum = Akv.YilKonum();
        YListe = Akv.Veri.Yatirim;
        Lbl_Çeyrek.Text = Akv.BilançoTarih.Year + " Yılı Çeyrek Tutarları (seçili yatırım)";
        YatirimlariGöster(0);
    }

    /// <summary>
    /// Dates on or before 1 January 2000 print as blank, so the default DateTime that TarihOku
    /// returns for bad input shows as an empty cell.
    /// </summary>
    private static string TarihYaz(DateTime Tarih)
    {
        return Tarih > new DateTime(2000, 1, 1) ? Tarih.ToString("dd.MM.yyyy") : "";
    }

    /// <summary>
    /// Dates are typed as dd.MM.yyyy; anything else leaves the date empty.
    /// </summary>
    private static DateTime TarihOku(string Metin)
    {
        DateTime Tarih;
        // Null is read as empty text; text such as "2024-03-15" does not match dd.MM.yyyy and
        // gives the default DateTime, which TarihYaz then shows blank.
        return DateTime.TryParseExact((Metin ?? "").Trim(), "dd.MM.yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out Tarih) ? Tarih : new DateTime();
    }

    private void YatirimlariGöster(int Satir)
    {
        Ex_Grid G = Grid_1;
        GridTasarla.Yatirimlar(G);
        // A null list is drawn as zero rows.
        int Adet = YListe == null ? 0 : YListe.Length;
        G.RowCount = Adet;
        for (int i = 0; i < Adet; i++)
        {
            Ikv._Yatirim Y = YListe[i];
            // The 16 columns are laid out here in the order that Grid_1_CellEndEdit decodes: 0–6
            // text and the first date, 7 the amount, 8–11 the four rates, 12–15 Tarih[2] to
            // Tarih[5]; Tarih[1] is not shown.
            object[] Değerler = { Y.Ad, Y.BelgeNo, TarihYaz(Y.Tarih[0]), Y.Karar, Y.Tür_1, Y.Tür_2, Y.Bölge, Genel.RakamYaz(Y.Tutar, true, true),
                Genel.RakamYaz(Y.Oran[0], true, true), Genel.RakamYaz(Y.Oran[1], true, true), Genel.RakamYaz(Y.Oran[2], true, true), Genel.RakamYaz(Y.Oran[3], true, true),
                TarihYaz(Y.Tarih[2]), TarihYaz(Y.Tarih[3]), TarihYaz(Y.Tarih[4]), TarihYaz(Y.Tarih[5]) };
            for (int j = 0; j < Değerler.Length; j++) G[j, i].Value = Değerler[j];
        }
        Btn_Sil.Enabled = Adet > 0;
        // The requested row is clamped to the last row, so after deleting the last of 3
        // investments, Satir 2 becomes row 1; Seçili is set before CurrentCell so that the
        // RowEnter it fires finds the row already selected and does not redraw twice.
        Seçili = Adet > 0 ? Math.Min(Satir, Adet - 1) : -1;
        if (Seçili > -1) G.CurrentCell = G[0, Seçili];
        DetaylariGöster();
    }

    /// <summary>
    /// The quarterly amounts (two rows per array) and the revisions of the selected investment.
    /// </summary>
    private void DetaylariGöster()
    {
        GridTasarla.YatirimÇeyrek(Grid_2);
        GridTasarla.Revizeler(Grid_3);
        // With no selection, the detail grids and the add-revision button are disabled, and the
        // method stops once the grids are reset.
        bool Var = Seçili > -1;
        Grid_2.Enabled = Grid_3.Enabled = Btn_REkle.Enabled = Var;
        // Delete is offered only when revisions exist, which lets Btn_RSil_Click index the array
        // without a null check.
        Btn_RSil.Enabled = Var && YListe[Seçili].Revize != null;
        if (!Var) return;
        // Grid_2 has 8 rows, two per array: row 5, for example, reads ÇeyrekDizisi(5), which is
        // Yararlanilan, and takes its row 5 % 2 = 1. Quarter Ç goes to column Ç + 1, so column 0
        // is left unwritten.
        for (int i = 0; i < 8; i++)
            for (int Ç = 0; Ç < 4; Ç++) Grid_2[Ç + 1, i].Value = Genel.RakamYaz(ÇeyrekDizisi(i)[i % 2, Ç], true, true);
        Ikv._Revize[] Revize = YListe[Seçili].Revize;
        Grid_3.RowCount = Revize == null ? 0 : Revize.Length;
        for (int i = 0; i < Grid_3.RowCount; i++)
        {
            Grid_3[0, i].Value = TarihYaz(Revize[i].Tarih[0]);
            Grid_3[1, i].Value = TarihYaz(Revize[i].Tarih[1]);
            Grid_3[2, i].Value = Revize[i].BelgeNo;
            Grid_3[3, i].Value = Genel.RakamYaz(Revize[i].Tutar, true, true);
            // Revision rates fill columns 4 to 6 from Oran[0] to Oran[2].
            for (int j = 0; j < 3; j++) Grid_3[4 + j, i].Value = Genel.RakamYaz(Revize[i].Oran[j], true, true);
        }
    }

    /// <summary>
    /// Picks the array for a Grid_2 row by row / 2: rows 0–1 use Harcama, 2–3 HakEdilen, 4–5
    /// Yararlanilan, and 6–7 Terkin. It needs Seçili &gt; -1.
    /// </summary>
    private double[,] ÇeyrekDizisi(int Satir)
    {
        Ikv._Çeyrek Ç = YListe[Seçili].Çeyrek[YilKonum];
        switch (Satir / 2)
        {
            case 0: return Ç.Harcama;
            case 1: return Ç.HakEdilen;
            case 2: return Ç.Yararlanilan;
            default: return Ç.Terkin;
        }
    }

    private void DeğiştiğiniBildir()
    {
        // An empty list is stored as null, which the other pages read as "no investments".
        Akv.Veri.Yatirim = YListe != null && YListe.Length > 0 ? YListe : null;
        // Listeners get null event args.
        Değişti?.Invoke(this, null);
    }

    private void Grid_1_RowEnter(object sender, DataGridViewCellEventArgs e)
    {
        // Ignores re-entry into the selected row and any row beyond the list.
        if (e.RowIndex != Seçili && YListe != null && e.RowIndex < YListe.Length)
        {
            Seçili = e.RowIndex;
            DetaylariGöster();
        }
    }

    private void Grid_1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
    {
        int i = e.RowIndex;
        string Metin = Grid_1.MetinÖğren(e.ColumnIndex, i);
        // Parsed for every column but used only for columns 7 to 11.
        double Rakam = Genel.RakamDeğeri(Metin);
        switch (e.ColumnIndex)
        {
            case 0: YListe[i].Ad = Metin; break;
            case 1: YListe[i].BelgeNo = Metin; break;
            case 2: YListe[i].Tarih[0] = TarihOku(Metin); break;
            case 3: YListe[i].Karar = Metin; break;
            case 4: YListe[i].Tür_1 = Metin; break;
            case 5: YListe[i].Tür_2 = Metin; break;
            case 6: YListe[i].Bölge = Metin; break;
            case 7: YListe[i].Tutar = Rakam; break;
            // Columns 8 to 11 map to Oran[0] to Oran[3].
            case 8: case 9: case 10: case 11: YListe[i].Oran[e.ColumnIndex - 8] = Rakam; break;
            default: YListe[i].Tarih[e.ColumnIndex - 10] = TarihOku(Metin); break;
        }
        // Columns 12 to 15 are Tarih[2] to Tarih[5]: start, then the completion dates.
        if (e.ColumnIndex == 2 || e.ColumnIndex > 11) Grid_1[e.ColumnIndex, i].Value = TarihYaz(TarihOku(Metin));
        else if (e.ColumnIndex > 6) Grid_1[e.ColumnIndex, i].Value = Genel.RakamYaz(Rakam, true, true);
        DeğiştiğiniBildir();
    }

    private void Grid_2_CellEndEdit(object sender, DataGridViewCellEventArgs e)
    {
        double Rakam = Grid_2.RakamÖğren(e.ColumnIndex, e.RowIndex);
        // The row picks the array and its first index, as in DetaylariGöster, and column − 1 gives
        // the quarter.
        ÇeyrekDizisi(e.RowIndex)[e.RowIndex % 2, e.ColumnIndex - 1] = Rakam;
        Grid_2[e.ColumnIndex, e.RowIndex].Value = Genel.RakamYaz(Rakam, true, true);
        DeğiştiğiniBildir();
    }

    private void Grid_3_CellEndEdit(object sender, DataGridViewCellEventArgs e)
    {
        Ikv._Revize[] Revize = YListe[Seçili].Revize;
        int i = e.RowIndex;
        string Metin = Grid_3.MetinÖğren(e.ColumnIndex, i);
        double Rakam = Genel.RakamDeğeri(Metin);
        if (e.ColumnIndex < 2) { Revize[i].Tarih[e.ColumnIndex] = TarihOku(Metin); Grid_3[e.ColumnIndex, i].Value = TarihYaz(Revize[i].Tarih[e.ColumnIndex]); }
        else if (e.ColumnIndex == 2) Revize[i].BelgeNo = Metin;
        else
        {
            // Column 3 is the amount and columns 4 to 6 are Oran[0] to Oran[2].
            if (e.ColumnIndex == 3) Revize[i].Tutar = Rakam; else Revize[i].Oran[e.ColumnIndex - 4] = Rakam;
            Grid_3[e.ColumnIndex, i].Value = Genel.RakamYaz(Rakam, true, true);
        }
        DeğiştiğiniBildir();
    }

    private void Btn_Ekle_Click(object sender, EventArgs e)
    {
        int Adet = YListe == null ? 0 : YListe.Length;
        // Array.Resize allocates a new array, which is why DeğiştiğiniBildir must store it back
        // before the redraw.
        Array.Resize(ref YListe, Adet + 1);
        YListe[Adet] = Ikv.YeniYatirim();
        // New investments are numbered by position, so the fourth is named "Yatırım 4".
        YListe[Adet].Ad = "Yatırım " + (Adet + 1);
        DeğiştiğiniBildir();
        // Redraws with the new last row selected.
        YatirimlariGöster(Adet);
    }

    private void Btn_Sil_Click(object sender, EventArgs e)
    {
        if (Seçili < 0) return;
        Ikv._Yatirim[] Yeni = new Ikv._Yatirim[YListe.Length - 1];
        // Copies every row except Seçili, using i to read and j to write.
        for (int i = 0, j = 0; i < YListe.Length; i++) if (i != Seçili) Yeni[j++] = YListe[i];
        YListe = Yeni;
        DeğiştiğiniBildir();
        // Passing the old index selects the row that moved up into its place, or the new last row
        // if the last row was deleted.
        YatirimlariGöster(Seçili);
    }

    private void Btn_REkle_Click(object sender, EventArgs e)
    {
        Ikv._Revize[] Revize = YListe[Seçili].Revize;
        int Adet = Revize == null ? 0 : Revize.Length;
        Array.Resize(ref Revize, Adet + 1);
        Revize[Adet] = Ikv.YeniRevize();
        YListe[Seçili].Revize = Revize;
        DeğiştiğiniBildir();
        DetaylariGöster();
    }

    private void Btn_RSil_Click(object sender, EventArgs e)
    {
        Ikv._Revize[] Revize = YListe[Seçili].Revize;
        // Deletes the revision under Grid_3's current cell, or the last one when no cell is
        // current.
        int Sil = Grid_3.CurrentCell != null ? Grid_3.CurrentCell.RowIndex : Revize.Length - 1;
        Ikv._Revize[] Yeni = new Ikv._Revize[Revize.Length - 1];
        for (int i = 0, j = 0; i < Revize.Length; i++) if (i != Sil) Yeni[j++] = Revize[i];
        // An empty array is stored as null, so the delete button's check in DetaylariGöster stays
        // correct.
        YListe[Seçili].Revize = Yeni.Length > 0 ? Yeni : null;
        DeğiştiğiniBildir();
        DetaylariGöster();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null)) components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// Shared styling for the three grids.
    /// </summary>
    private static Ex_Grid YeniGrid(Point Konum, Size Boyut)
    {
        return new Ex_Grid { Location = Konum, Size = Boyut, BaşlikArkaRenk = Color.PowderBlue, BaşlikÖnRenk = Color.DarkBlue, BorderStyle = BorderStyle.None, ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize };
    }

    private static Button YeniDüğme(string Metin, Point Konum)
    {
        return new Button { Text = Metin, Location = Konum, Size = new Size(110, 24), Cursor = Cursors.Hand, UseVisualStyleBackColor = true };
    }

    /// <summary>
    /// Builds and places the controls in code and wires each grid's CellEndEdit and each button's
    /// Click to the handlers above.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        TBilgi = new ToolTip(components);
        SuspendLayout();
        Lbl_Başlik = new Label { Text = "Teşvik Belgeli Yatırımlar (K.V.K. Md. 32/A)", Location = new Point(0, 0), Size = new Size(1000, 18), BackColor = Color.PowderBlue, ForeColor = Color.DarkBlue, TextAlign = ContentAlignment.MiddleCenter, Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 162) };
        Grid_1 = YeniGrid(new Point(0, 18), new Size(1000, 160));
        TBilgi.SetToolTip(Grid_1, "Tarihleri gg.aa.yyyy olarak yazınız.");
        Grid_1.CellEndEdit += Grid_1_CellEndEdit;
        Grid_1.RowEnter += Grid_1_RowEnter;
        Btn_Ekle = YeniDüğme("Yatırım Ekle", new Point(4, 182));
        Btn_Ekle.Click += Btn_Ekle_Click;
        Btn_Sil = YeniDüğme("Yatırımı Sil", new Point(118, 182));
        Btn_Sil.Click += Btn_Sil_Click;
        Lbl_Çeyrek = new Label { Location = new Point(4, 212), Size = new Size(660, 16), ForeColor = Color.DarkBlue };
        Grid_2 = YeniGrid(new Point(0, 230), new Size(655, 168));
        Grid_2.CellEndEdit += Grid_2_CellEndEdit;
        Lbl_Revize = new Label { Text = "Revizeler (seçili yatırım)", Location = new Point(4, 404), Size = new Size(560, 16), ForeColor = Color.DarkBlue };
        Grid_3 = YeniGrid(new Point(0, 422), new Size(565, 100));
        Grid_3.CellEndEdit += Grid_3_CellEndEdit;
        Btn_REkle = YeniDüğme("Revize Ekle", new Point(572, 422));
        Btn_REkle.Click += Btn_REkle_Click;
        Btn_RSil = YeniDüğme("Revizeyi Sil", new Point(572, 450));
        Btn_RSil.Click += Btn_RSil_Click;
        Controls.AddRange(new Control[] { Lbl_Başlik, Grid_1, Btn_Ekle, Btn_Sil, Lbl_Çeyrek, Grid_2, Lbl_Revize, Grid_3, Btn_REkle, Btn_RSil });
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = Color.FromArgb(247, 247, 196);
        Name = "Uc_Yatirimlar";
        Size = new Size(1000, 528);
        ResumeLayout(false);
    }
}
