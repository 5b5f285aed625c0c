/*
 * Edits two per-quarter amounts, KKEG and OYAFF, of the current year's Matrah record in a panel
 * that can be dragged by its title and closed. Başla sets the year slot and quarter, shows both
 * stored values and focuses the first box. Each edit in a focused box parses the text, writes it
 * into the record, stores the record back in Akv.Veri.Matrah and raises Değişti. Up and Down
 * arrows switch between the two boxes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public class Uc_KKEG : UserControl
{
    /// <summary>
    /// Grab point for dragging by the title; zero means no drag has started.
    /// </summary>
    int PnlX;
    int PnlY;
    /// <summary>
    /// Set only by Başla; until then both are zero and edits would go to year slot 0, quarter 0.
    /// </summary>
    int YilKonum;
    int Çeyrek;

    ToolTip TBilgi;
    Label Lbl_Başlik;
    PictureBox Pic_Kapat;
    Label Lbl_1;
    TextBox Txt_1;
    Label label1;
    TextBox Txt_2;
    IContainer components = null;

    public Uc_KKEG()
    {
        InitializeComponent();
        
    }

    void Pic_Kapat_Click(object sender, EventArgs e)
    {
        this.Visible = false;
    }

    private void Lbl_Başlik_Click(object sender, EventArgs e)
    {
        this.BringToFront();
    }
    /// <summary>
    /// The first left-button move records the grab point, later moves shift the panel with Top kept
    /// between 0 and Parent.Height - 100, and a move with no button pressed resets the drag.
    /// </summary>
    private void Lbl_Başlik_MouseMove(object sender, MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Left)
        {
            if (PnlX == 0)
            {
                PnlX = e.X;
                PnlY = e.Y;
            }
            else
            {
                Control Pnl = new Control();
                Label lbl = sender as Label;

                if (lbl.Equals(Lbl_Başlik)) Pnl = this;

                int Y = Pnl.Top + e.Y - PnlY;
                if (Y > (Pnl.Parent.Height - (100))) Y = Pnl.Parent.Height - 100;
                else if (Y < 0) Y = 0;

                Pnl.Top = Y;
                Pnl.Left = Pnl.Left + (e.X - PnlX);

                Pnl.BringToFront();
            }
        }
        else if (e.Button == MouseButtons.None)
        {
            PnlX = 0;
            PnlY = 0;
        }

    }

    public event EventHandler Değişti;

    private void Txt_1_TextChanged(object sender, EventArgs e)
    {
        TextBox txt = sender as TextBox;
        // Only the focused box writes, so text that Başla sets in an unfocused box is not stored
        // back.
        if (txt.Focused)
        {
            Akv._Matrah Mat = Akv.Veri.Matrah[YilKonum];
            if (txt.Equals(Txt_1)) Mat.KKEG[Çeyrek] = Genel.RakamDeğeri(txt.Text);
            else if (txt.Equals(Txt_2)) Mat.OYAFF[Çeyrek] = Genel.RakamDeğeri(txt.Text);
            // The record is read, changed and stored back on every keystroke; both boxes share
            // this handler and differ only in the array they write.
            Akv.Veri.Matrah[YilKonum] = Mat;
            // Değişti is raised with null event args.
            if (Değişti == null) { } else Değişti(this, null);
        }
    }

    private void Txt_1_Leave(object sender, EventArgs e)
    {
        TextBox txt = sender as TextBox;
        Genel.MetinRakamsal(txt);
    }

    private void Txt_1_KeyDown(object sender, KeyEventArgs e)
    {
        // Either arrow moves focus to whichever of the two boxes is not focused.
        if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
        {
            if (Txt_1.Focused) Txt_2.Focus(); else Txt_1.Focus();
        }
    }

    private void Txt_1_KeyPress(object sender, KeyPressEventArgs e)
    {
        // Digits, control keys, comma and period pass; any other typed key is swallowed.
        e.Handled = !(Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar) || e.KeyChar == ',' || e.KeyChar == '.');
    }

    public void Başla()
    {
        YilKonum = Akv.YilKonum();
        Çeyrek = Akv.MükÇeyrek;

        Akv._Matrah Mat = Akv.Veri.Matrah[YilKonum];
        Txt_1.Text = Genel.RakamYaz(Mat.KKEG[Çeyrek], true, true);
        Txt_2.Text = Genel.RakamYaz(Mat.OYAFF[Çeyrek], true, true);

        // Focus moves only after both boxes are filled, so the fills above do not count as edits
        // unless a box already had focus.
        Txt_1.Focus();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(Uc_KKEG));
        this.TBilgi = new ToolTip(this.components);
        this.Pic_Kapat = new PictureBox();
        this.Lbl_Başlik = new Label();
        this.Lbl_1 = new Label();
        this.Txt_1 = new TextBox();
        this.label1 = new Label();
        this.Txt_2 = new TextBox();
        ((ISupportInitialize)(this.Pic_Kapat)).BeginInit();
        this.SuspendLayout();
        // 
        // Pic_Kapat
        // 
        this.Pic_Kapat.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        this.Pic_Kapat.BackColor = Color.Black;
        this.Pic_Kapat.BackgroundImage = ((Image)(resources.GetObject("Pic_Kapat.BackgroundImage")));
        this.Pic_Kapat.BackgroundImageLayout = ImageLayout.None;
        this.Pic_Kapat.Cursor = Cursors.Hand;
        this.Pic_Kapat.ErrorImage = null;
        this.Pic_Kapat.InitialImage = null;
        this.Pic_Kapat.Location = new Point(311, 1);
        this.Pic_Kapat.Name = "Pic_Kapat";
        this.Pic_Kapat.Size = new Size(16, 16);
        this.Pic_Kapat.TabIndex = 260;
        this.Pic_Kapat.TabStop = false;
        this.TBilgi.SetToolTip(this.Pic_Kapat, "Bu iç pencereyi kapat");
        this.Pic_Kapat.Click += new EventHandler(this.Pic_Kapat_Click);
        // 
        // Lbl_Başlik
        // 
        this.Lbl_Başlik.BackColor = Color.PowderBlue;
        this.Lbl_Başlik.Cursor = Cursors.SizeAll;
        this.Lbl_Başlik.Dock = DockStyle.Top;
        this.Lbl_Başlik.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
        this.Lbl_Başlik.ForeColor = Color.DarkBlue;
        this.Lbl_Başlik.Location = new Point(0, 0);
        this.Lbl_Başlik.Name = "Lbl_Başlik";
        this.Lbl_Başlik.Size = new Size(330, 19);
        this.Lbl_Başlik.TabIndex = 164;
        this.Lbl_Başlik.Text = "İlaveler";
        this.Lbl_Başlik.TextAlign = ContentAlignment.MiddleCenter;
        this.Lbl_Başlik.Click += new EventHandler(this.Lbl_Başlik_Click);
        this.Lbl_Başlik.MouseMove += new MouseEventHandler(this.Lbl_Başlik_MouseMove);
        // 
        // Lbl_1
        // 
        this.Lbl_1.AutoSize = true;
        this.Lbl_1.BackColor = Color.Transparent;
        this.Lbl_1.Location = new Point(3, 26);
        this.Lbl_1.Name = "Lbl_1";
        this.Lbl_1.Size = new Size(186, 13);
        this.Lbl_1.TabIndex = 261;
        this.Lbl_1.Text = "Kanunen Kabul Edilmeyen Giderler (A)";
        // 
        // Txt_1
        // 
        this.Txt_1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
        this.Txt_1.Location = new Point(192, 22);
        this.Txt_1.Name = "Txt_1";
        this.Txt_1.Size = new Size(135, 22);
        this.Txt_1.TabIndex = 262;
        this.Txt_1.TextAlign = HorizontalAlignment.Right;
        this.Txt_1.TextChanged += new EventHandler(this.Txt_1_TextChanged);
        this.Txt_1.KeyDown += new KeyEventHandler(this.Txt_1_KeyDown);
        this.Txt_1.KeyPress += new KeyPressEventHandler(this.Txt_1_KeyPress);
        this.Txt_1.Leave += new EventHandler(this.Txt_1_Leave);
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.BackColor = Color.Transparent;
        this.label1.Location = new Point(3, 52);
        this.label1.Name = "label1";
        this.label1.Size = new Size(186, 13);
        this.label1.TabIndex = 263;
        this.label1.Text = "Önceki Yıl Ayrılan Finansman Fonu (B)";
        // 
        // Txt_2
        // 
        this.Txt_2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
        this.Txt_2.Location = new Point(192, 48);
        this.Txt_2.Name = "Txt_2";
        this.Txt_2.Size = new Size(135, 22);
        this.Txt_2.TabIndex = 264;
        this.Txt_2.TextAlign = HorizontalAlignment.Right;
        this.Txt_2.TextChanged += new EventHandler(this.Txt_1_TextChanged);
        this.Txt_2.KeyDown += new KeyEventHandler(this.Txt_1_KeyDown);
        this.Txt_2.KeyPress += new KeyPressEventHandler(this.Txt_1_KeyPress);
        this.Txt_2.Leave += new EventHandler(this.Txt_1_Leave);
        // 
        // Uc_KKEG
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = SystemColors.Control;
        this.BorderStyle = BorderStyle.FixedSingle;
        this.Controls.Add(this.label1);
        this.Controls.Add(this.Txt_2);
        this.Controls.Add(this.Lbl_1);
        this.Controls.Add(this.Txt_1);
        this.Controls.Add(this.Pic_Kapat);
        this.Controls.Add(this.Lbl_Başlik);
        this.Name = "Uc_KKEG";
        this.Size = new Size(330, 74);
        ((ISupportInitialize)(this.Pic_Kapat)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
