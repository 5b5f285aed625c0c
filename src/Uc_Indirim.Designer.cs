partial class Uc_Indirim
{
    private System.ComponentModel.IContainer components = null;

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
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Uc_Indirim));
        this.TBilgi = new System.Windows.Forms.ToolTip(this.components);
        this.Pic_Kapat = new System.Windows.Forms.PictureBox();
        this.Lbl_Başlik = new System.Windows.Forms.Label();
        this.Pnl_1 = new System.Windows.Forms.Panel();
        this.label2 = new System.Windows.Forms.Label();
        this.Btn_Ekle = new System.Windows.Forms.Button();
        this.Txt_2 = new System.Windows.Forms.TextBox();
        this.Txt_1 = new System.Windows.Forms.TextBox();
        this.label1 = new System.Windows.Forms.Label();
        this.label14 = new System.Windows.Forms.Label();
        this.Btn_TVazgeç = new System.Windows.Forms.Button();
        this.Btn_TOnay = new System.Windows.Forms.Button();
        this.LstKod = new System.Windows.Forms.ListBox();
        this.Grid_1 = new Ex_Grid();
        this.label3 = new System.Windows.Forms.Label();
        this.Lbl_Tenzil = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)(this.Pic_Kapat)).BeginInit();
        this.Pnl_1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.Grid_1)).BeginInit();
        this.SuspendLayout();
        // 
        // Pic_Kapat
        // 
        this.Pic_Kapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.Pic_Kapat.BackColor = System.Drawing.Color.Black;
        this.Pic_Kapat.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Pic_Kapat.BackgroundImage")));
        this.Pic_Kapat.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.Pic_Kapat.Cursor = System.Windows.Forms.Cursors.Hand;
        this.Pic_Kapat.ErrorImage = null;
        this.Pic_Kapat.InitialImage = null;
        this.Pic_Kapat.Location = new System.Drawing.Point(811, 1);
        this.Pic_Kapat.Name = "Pic_Kapat";
        this.Pic_Kapat.Size = new System.Drawing.Size(16, 16);
        this.Pic_Kapat.TabIndex = 259;
        this.Pic_Kapat.TabStop = false;
        this.TBilgi.SetToolTip(this.Pic_Kapat, "Bu iç pencereyi kapat");
        this.Pic_Kapat.Click += new System.EventHandler(this.Pic_Kapat_Click);
        // 
        // Lbl_Başlik
        // 
        this.Lbl_Başlik.BackColor = System.Drawing.Color.PowderBlue;
        this.Lbl_Başlik.Cursor = System.Windows.Forms.Cursors.SizeAll;
        this.Lbl_Başlik.Dock = System.Windows.Forms.DockStyle.Top;
        this.Lbl_Başlik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.Lbl_Başlik.ForeColor = System.Drawing.Color.DarkBlue;
        this.Lbl_Başlik.Location = new System.Drawing.Point(0, 0);
        this.Lbl_Başlik.Name = "Lbl_Başlik";
        this.Lbl_Başlik.Size = new System.Drawing.Size(828, 18);
        this.Lbl_Başlik.TabIndex = 163;
        this.Lbl_Başlik.Text = "İndirimler";
        this.Lbl_Başlik.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.Lbl_Başlik.Click += new System.EventHandler(this.Lbl_Başlik_Click);
        this.Lbl_Başlik.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Lbl_Başlik_MouseMove);
        // 
        // Pnl_1
        // 
        this.Pnl_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.Pnl_1.Controls.Add(this.Lbl_Tenzil);
        this.Pnl_1.Controls.Add(this.label3);
        this.Pnl_1.Controls.Add(this.LstKod);
        this.Pnl_1.Controls.Add(this.label2);
        this.Pnl_1.Controls.Add(this.Btn_Ekle);
        this.Pnl_1.Controls.Add(this.Txt_2);
        this.Pnl_1.Controls.Add(this.Txt_1);
        this.Pnl_1.Controls.Add(this.label1);
        this.Pnl_1.Controls.Add(this.label14);
        this.Pnl_1.Location = new System.Drawing.Point(3, 221);
        this.Pnl_1.Name = "Pnl_1";
        this.Pnl_1.Size = new System.Drawing.Size(821, 227);
        this.Pnl_1.TabIndex = 261;
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.BackColor = System.Drawing.Color.Transparent;
        this.label2.ForeColor = System.Drawing.Color.Black;
        this.label2.Location = new System.Drawing.Point(561, 202);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(32, 13);
        this.label2.TabIndex = 223;
        this.label2.Text = "Tutar";
        // 
        // Btn_Ekle
        // 
        this.Btn_Ekle.AutoSize = true;
        this.Btn_Ekle.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.Btn_Ekle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.Btn_Ekle.ForeColor = System.Drawing.Color.DarkBlue;
        this.Btn_Ekle.Location = new System.Drawing.Point(722, 194);
        this.Btn_Ekle.Name = "Btn_Ekle";
        this.Btn_Ekle.Size = new System.Drawing.Size(90, 26);
        this.Btn_Ekle.TabIndex = 222;
        this.Btn_Ekle.Text = "Listeye Ekle";
        this.Btn_Ekle.UseVisualStyleBackColor = true;
        this.Btn_Ekle.Click += new System.EventHandler(this.Btn_Ekle_Click);
        // 
        // Txt_2
        // 
        this.Txt_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.Txt_2.Location = new System.Drawing.Point(596, 197);
        this.Txt_2.Name = "Txt_2";
        this.Txt_2.Size = new System.Drawing.Size(120, 22);
        this.Txt_2.TabIndex = 221;
        this.Txt_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.Txt_2.TextChanged += new System.EventHandler(this.Txt_2_TextChanged);
        this.Txt_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_2_KeyPress);
        this.Txt_2.Leave += new System.EventHandler(this.Txt_2_Leave);
        // 
        // Txt_1
        // 
        this.Txt_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.Txt_1.Location = new System.Drawing.Point(346, 197);
        this.Txt_1.Name = "Txt_1";
        this.Txt_1.Size = new System.Drawing.Size(201, 22);
        this.Txt_1.TabIndex = 220;
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.BackColor = System.Drawing.Color.Transparent;
        this.label1.ForeColor = System.Drawing.Color.Black;
        this.label1.Location = new System.Drawing.Point(289, 202);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(50, 13);
        this.label1.TabIndex = 12;
        this.label1.Text = "Açıklama";
        // 
        // label14
        // 
        this.label14.AutoSize = true;
        this.label14.BackColor = System.Drawing.Color.Transparent;
        this.label14.ForeColor = System.Drawing.Color.Black;
        this.label14.Location = new System.Drawing.Point(9, 2);
        this.label14.Name = "label14";
        this.label14.Size = new System.Drawing.Size(154, 13);
        this.label14.TabIndex = 2;
        this.label14.Text = "Eklenebilir İndirimlerden Seçiniz";
        // 
        // Btn_TVazgeç
        // 
        this.Btn_TVazgeç.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.Btn_TVazgeç.AutoSize = true;
        this.Btn_TVazgeç.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.Btn_TVazgeç.BackColor = System.Drawing.Color.White;
        this.Btn_TVazgeç.Cursor = System.Windows.Forms.Cursors.Hand;
        this.Btn_TVazgeç.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.Btn_TVazgeç.ForeColor = System.Drawing.Color.DarkRed;
        this.Btn_TVazgeç.Location = new System.Drawing.Point(683, 467);
        this.Btn_TVazgeç.Name = "Btn_TVazgeç";
        this.Btn_TVazgeç.Size = new System.Drawing.Size(69, 26);
        this.Btn_TVazgeç.TabIndex = 301;
        this.Btn_TVazgeç.Text = "&Vazgeç";
        this.Btn_TVazgeç.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
        this.Btn_TVazgeç.UseVisualStyleBackColor = false;
        this.Btn_TVazgeç.Click += new System.EventHandler(this.Btn_TVazgeç_Click);
        // 
        // Btn_TOnay
        // 
        this.Btn_TOnay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.Btn_TOnay.AutoSize = true;
        this.Btn_TOnay.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.Btn_TOnay.BackColor = System.Drawing.Color.White;
        this.Btn_TOnay.Cursor = System.Windows.Forms.Cursors.Hand;
        this.Btn_TOnay.Enabled = false;
        this.Btn_TOnay.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.Btn_TOnay.ForeColor = System.Drawing.Color.DarkGreen;
        this.Btn_TOnay.Location = new System.Drawing.Point(758, 467);
        this.Btn_TOnay.Name = "Btn_TOnay";
        this.Btn_TOnay.Size = new System.Drawing.Size(66, 26);
        this.Btn_TOnay.TabIndex = 302;
        this.Btn_TOnay.Text = "&Onayla";
        this.Btn_TOnay.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
        this.Btn_TOnay.UseVisualStyleBackColor = false;
        this.Btn_TOnay.Click += new System.EventHandler(this.Btn_TOnay_Click);
        // 
        // LstKod
        // 
        this.LstKod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.LstKod.FormattingEnabled = true;
        this.LstKod.ItemHeight = 16;
        this.LstKod.Location = new System.Drawing.Point(6, 17);
        this.LstKod.Name = "LstKod";
        this.LstKod.Size = new System.Drawing.Size(806, 164);
        this.LstKod.TabIndex = 224;
        this.LstKod.SelectedIndexChanged += new System.EventHandler(this.Liste_SelectedIndexChanged);
        // 
        // Grid_1
        // 
        this.Grid_1.BaşlikArkaRenk = System.Drawing.Color.PowderBlue;
        this.Grid_1.BaşlikKalin = false;
        this.Grid_1.BaşlikÖnRenk = System.Drawing.Color.DarkBlue;
        this.Grid_1.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.Grid_1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.Grid_1.Location = new System.Drawing.Point(0, 18);
        this.Grid_1.Name = "Grid_1";
        this.Grid_1.PopUpAktif = false;
        this.Grid_1.SatirinTamaminiSeç = false;
        this.Grid_1.Size = new System.Drawing.Size(826, 198);
        this.Grid_1.TabIndex = 260;
        this.Grid_1.TabStop = false;
        this.Grid_1.ToplamVar = false;
        this.Grid_1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_1_CellClick);
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.BackColor = System.Drawing.Color.Transparent;
        this.label3.ForeColor = System.Drawing.Color.Black;
        this.label3.Location = new System.Drawing.Point(9, 184);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(138, 13);
        this.label3.TabIndex = 225;
        this.label3.Text = "Asgari Kurumlar Vergisinde: ";
        // 
        // Lbl_Tenzil
        // 
        this.Lbl_Tenzil.AutoSize = true;
        this.Lbl_Tenzil.BackColor = System.Drawing.Color.Transparent;
        this.Lbl_Tenzil.ForeColor = System.Drawing.Color.DarkBlue;
        this.Lbl_Tenzil.Location = new System.Drawing.Point(143, 184);
        this.Lbl_Tenzil.Name = "Lbl_Tenzil";
        this.Lbl_Tenzil.Size = new System.Drawing.Size(50, 13);
        this.Lbl_Tenzil.TabIndex = 226;
        this.Lbl_Tenzil.Text = "Açıklama";
        // 
        // Uc_Indirim
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.SystemColors.Control;
        this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.Controls.Add(this.Btn_TVazgeç);
        this.Controls.Add(this.Btn_TOnay);
        this.Controls.Add(this.Pnl_1);
        this.Controls.Add(this.Grid_1);
        this.Controls.Add(this.Pic_Kapat);
        this.Controls.Add(this.Lbl_Başlik);
        this.Name = "Uc_Indirim";
        this.Size = new System.Drawing.Size(828, 496);
        ((System.ComponentModel.ISupportInitialize)(this.Pic_Kapat)).EndInit();
        this.Pnl_1.ResumeLayout(false);
        this.Pnl_1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.Grid_1)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    private System.Windows.Forms.ToolTip TBilgi;
    private System.Windows.Forms.Label Lbl_Başlik;
    private System.Windows.Forms.PictureBox Pic_Kapat;
    private Ex_Grid Grid_1;
    private System.Windows.Forms.Panel Pnl_1;
    private System.Windows.Forms.Label label14;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.TextBox Txt_2;
    private System.Windows.Forms.TextBox Txt_1;
    private System.Windows.Forms.Button Btn_Ekle;
    internal System.Windows.Forms.Button Btn_TVazgeç;
    internal System.Windows.Forms.Button Btn_TOnay;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.ListBox LstKod;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label Lbl_Tenzil;
}
