/*
 * A user control that shows one quarter's matrah figures in a grid, lets the user enter split
 * amounts, works out the remainder rows and stores the record back into Akv.Veri.Matrah. Load
 * creates the companion Anahtar control on the same parent and hides it, so Başla and the other
 * handlers that use Anahtar rely on Load having run first. Başla fills the grid through
 * EskileriGöster, and each grid edit calls HesaplamalariYap, which recomputes, saves and raises
 * Değişti. Dragging the header label moves the whole control within its parent.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DraveLio;

public partial class Uc_1_5Puan : UserControl
{
    //PnlX=Pencere Sürükleme için gerekli.
    //PnlY=Pencere Sürükleme için gerekli.

    Akv._Matrah Matrah;

    /// <summary>
    /// Parented to this control's parent, so it floats beside this control rather than inside it.
    /// </summary>
    Uc_1_5_Puan Anahtar;

    /// <summary>
    /// Zero in PnlX means no drag is under way; the grab offset is recorded on the first
    /// left-button move.
    /// </summary>
    int PnlX, PnlY;

    public Uc_1_5Puan() { InitializeComponent(); }

    public event EventHandler Değişti;

    private void Pic_Kapat_Click(object sender, EventArgs e) { this.Visible = false; }
    //          Pencere sürükleme
    //--------------------------------------

    private void Lbl_Başlik_Click(object sender, System.EventArgs e) { this.BringToFront(); }

    //Pencere sürükle
    private void Lbl_Başlik_MouseMove(object sender, MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Left)
        {
            // The first move of a drag only records where the header was grabbed; later moves
            // shift the control by the distance from that point.
            if (this.PnlX == 0)
            {
                this.PnlX = e.X;
                this.PnlY = e.Y;
            }
            else
            {
                Control Ctrl = new Control();
                var lblTıklanan = sender as Label;

                if (lblTıklanan.Equals(Lbl_Başlik)) Ctrl = this;

                //Konumu, üstte veya altta pencerenin dışına çıkarma
                int TopPos = Ctrl.Top + (e.Y) - PnlY;

                // Keeps the top at least 100 px above the parent's bottom, so with a parent height
                // of 600 a TopPos of 550 becomes 500; only the vertical position is clamped.
                if (TopPos > (Ctrl.Parent.Height) - 100) TopPos = (Ctrl.Parent.Height) - 100;
                else if (TopPos < 0) TopPos = 0;

                Ctrl.Top = TopPos;

                Ctrl.Left = Ctrl.Left + (e.X) - PnlX;

                Ctrl.BringToFront();
            }
        }
        else if (e.Button == MouseButtons.None)
        {
            // Moving with no button pressed ends the drag, so the next press records a new grab
            // point.
            this.PnlX = 0;
            this.PnlY = 0;
        }
    }
    //                 Yardım açık
    private void Lbl_Y1_Click(object sender, EventArgs e)
    {
        // The help window opens on page 1 at this control's screen top-left corner, moved 8 px
        // left and 1 px up.
        Point P = this.PointToScreen(new Point(0, 0));
        P.X = P.X - 8;
        P.Y = P.Y - 1;

        int Sayfa = 1;

        new FrmYardim(Sayfa, P, Ana.YardimDosyasi(), true, false, true).Show();
    }

    //                  Temizleme
    private void Lbl_Temizle_3_Click(object sender, EventArgs e)
    {
        // Zeroes the entered rows, then recomputes, stores and raises Değişti for the row of the
        // current cell.
        EskileriGöster(true);
        HesaplamalariYap();
    }

    public void Başla()
    {
        EskileriGöster();

        // The key panel is refreshed only while it is open.
        if (Anahtar.Visible) Anahtar.Başla();

        Ex_Grid Grid = Grid_1;

        // Row 1 is the first row the user enters.
        Grid.CurrentCell = Grid[1, 1];
        Grid.Focus();
    }

    private void Grid_1_Değişti(object sender, EventArgs e) { HesaplamalariYap(); }

    //Anahtar yukleme
    private void Uc_1_5Puan_Load(object sender, EventArgs e)
    {
        Anahtar = new Uc_1_5_Puan();
        UcKontrol_Ayarla(Anahtar);

        Anahtar.Değişti += Anahtar_Değişti;
    }

    private void Anahtar_Değişti(object sender, EventArgs e)
    {
        EskileriGöster();
        HesaplamalariYap();
    }

    private void UcKontrol_Ayarla(UserControl Uc)
    {
        Uc.Parent = this.Parent;
        Uc.Visible = false;
    }

    private void UcKontrol_Göster(UserControl Uc, Point Konum)
    {
        Uc.Location = Konum;
        Uc.Visible = true;
        Uc.BringToFront();
    }

    private void Lbl_Key_Click(object sender, EventArgs e)
    {
        // Uses parent coordinates because Anahtar shares this control's parent; a cursor at
        // (300,200) places it at (200,350).
        Point P = this.Parent.PointToClient(Cursor.Position);

        P.X = P.X - 100;
        P.Y = P.Y + 150;
        UcKontrol_Göster(Anahtar, P);
        Anahtar.Başla();
    }
    //                  Önceki verileri getir

    private void EskileriGöster(bool Temizle = false)
    {
        Ex_Grid Grid = Grid_1;

        // Rebuilds the grid layout before each fill.
        GridTasarla.Puan_1_5(Grid);

        Grid.ClearSelection();

        Matrah = Akv.Veri.Matrah[Akv.YilKonum()];

        // Rows 0, 4, 5, 9 and 10 come straight from the matrah; row 5 is exemption plus deduction.
        Grid[1, 0].Value = Genel.RakamYaz(Matrah.TBK[Akv.MükÇeyrek], true, true);
        Grid[1, 4].Value = Genel.RakamYaz(Matrah.KKEG[Akv.MükÇeyrek], true, true);
        Grid[1, 5].Value = Genel.RakamYaz(Matrah.Istisna[Akv.MükÇeyrek] + Matrah.Indirim[Akv.MükÇeyrek], true, true);
        Grid[1, 9].Value = Genel.RakamYaz(Matrah.GYZarar[Akv.MükÇeyrek], true, true);
        Grid[1, 10].Value = Genel.RakamYaz(Matrah.SKK[Akv.MükÇeyrek], true, true);

        Double[] P = Matrah.P1_5[Akv.MükÇeyrek].Rakam;
        // Clearing zeroes the entered rows; the remainder rows are worked out again from them.
        if (Temizle) { Array.Clear(P, 0, P.Length); Matrah = Akv.Puan_1_5_MatrahHesapla(Matrah, Akv.MükÇeyrek); }

        // Grid rows 1-3 show P[0]-P[2] and rows 6-8 show P[3]-P[5].
        Grid[1, 1].Value = Genel.RakamYaz(P[0], true, true);
        Grid[1, 2].Value = Genel.RakamYaz(P[1], true, true);
        Grid[1, 3].Value = Genel.RakamYaz(P[2], true, true);

        Grid[1, 6].Value = Genel.RakamYaz(P[3], true, true);
        Grid[1, 7].Value = Genel.RakamYaz(P[4], true, true);
        Grid[1, 8].Value = Genel.RakamYaz(P[5], true, true);
    }

    private void Uc_1_5Puan_VisibleChanged(object sender, EventArgs e) { Anahtar.Visible = false; }

    private void HesaplamalariYap()
    {
        Double[] P = Matrah.P1_5[Akv.MükÇeyrek].Rakam;

        Ex_Grid Grid = Grid_1;
        int Satır = Grid.CurrentCell.RowIndex;
        Double Rakam = Grid.RakamÖğren(1, Satır);

        switch (Satır)
        {
            case 1:
            case 2:
                P[Satır - 1] = Rakam;

                // The remainder row holds what is left of TBK: with TBK 1000, P[0] 300 and P[1]
                // 200, P[2] is 500.
                P[2] = Matrah.TBK[Akv.MükÇeyrek] - P[0] - P[1];

                Grid[1, 3].Value = Genel.RakamYaz(P[2], true, true);
                break;
            case 6:
            case 7:
                // Rows 6 and 7 map to P[3] and P[4].
                P[Satır - 3] = Rakam;

                P[5] = Matrah.Istisna[Akv.MükÇeyrek] + Matrah.Indirim[Akv.MükÇeyrek] - P[3] - P[4];

                Grid[1, 8].Value = Genel.RakamYaz(P[5], true, true);
                break;
        }

        Matrah.P1_5[Akv.MükÇeyrek].Rakam = P;
        // The record is recomputed before it is stored into the current year's slot.
        Matrah = Akv.Puan_1_5_MatrahHesapla(Matrah, Akv.MükÇeyrek);
        Akv.Veri.Matrah[Akv.YilKonum()] = Matrah;

        Değişti?.Invoke(this, null);
    }
}
