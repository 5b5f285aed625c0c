partial class Uc_1_5Puan
{
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Uc_1_5Puan));
            this.TBilgi = new System.Windows.Forms.ToolTip(this.components);
            this.Lbl_Temizle_3 = new System.Windows.Forms.Label();
            this.Pic_Kapat = new System.Windows.Forms.PictureBox();
            this.Lbl_Y1 = new System.Windows.Forms.Label();
            this.Lbl_Key = new System.Windows.Forms.Label();
            this.Lbl_Başlik = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Grid_1 = new Ex_Grid();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Kapat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_1)).BeginInit();
            this.SuspendLayout();
            // 
            // Lbl_Temizle_3
            // 
            this.Lbl_Temizle_3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Lbl_Temizle_3.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_Temizle_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lbl_Temizle_3.ForeColor = System.Drawing.Color.DarkRed;
            this.Lbl_Temizle_3.Image = ((System.Drawing.Image)(resources.GetObject("Lbl_Temizle_3.Image")));
            this.Lbl_Temizle_3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_Temizle_3.Location = new System.Drawing.Point(380, 237);
            this.Lbl_Temizle_3.Name = "Lbl_Temizle_3";
            this.Lbl_Temizle_3.Size = new System.Drawing.Size(60, 16);
            this.Lbl_Temizle_3.TabIndex = 301;
            this.Lbl_Temizle_3.Text = "Temizle";
            this.Lbl_Temizle_3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.TBilgi.SetToolTip(this.Lbl_Temizle_3, "Ekrandaki verileri sil, yeni veri girişine hazırla");
            this.Lbl_Temizle_3.Click += new System.EventHandler(this.Lbl_Temizle_3_Click);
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
            this.Pic_Kapat.Location = new System.Drawing.Point(514, 1);
            this.Pic_Kapat.Name = "Pic_Kapat";
            this.Pic_Kapat.Size = new System.Drawing.Size(16, 16);
            this.Pic_Kapat.TabIndex = 303;
            this.Pic_Kapat.TabStop = false;
            this.TBilgi.SetToolTip(this.Pic_Kapat, "Bu iç pencereyi kapat");
            this.Pic_Kapat.Click += new System.EventHandler(this.Pic_Kapat_Click);
            // 
            // Lbl_Y1
            // 
            this.Lbl_Y1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Lbl_Y1.BackColor = System.Drawing.Color.PowderBlue;
            this.Lbl_Y1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lbl_Y1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Y1.ForeColor = System.Drawing.Color.DarkBlue;
            this.Lbl_Y1.Image = ((System.Drawing.Image)(resources.GetObject("Lbl_Y1.Image")));
            this.Lbl_Y1.Location = new System.Drawing.Point(493, 1);
            this.Lbl_Y1.Name = "Lbl_Y1";
            this.Lbl_Y1.Size = new System.Drawing.Size(16, 16);
            this.Lbl_Y1.TabIndex = 304;
            this.Lbl_Y1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TBilgi.SetToolTip(this.Lbl_Y1, resources.GetString("Lbl_Y1.ToolTip"));
            this.Lbl_Y1.Click += new System.EventHandler(this.Lbl_Y1_Click);
            // 
            // Lbl_Key
            // 
            this.Lbl_Key.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Lbl_Key.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_Key.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lbl_Key.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Key.ForeColor = System.Drawing.Color.DarkBlue;
            this.Lbl_Key.Image = ((System.Drawing.Image)(resources.GetObject("Lbl_Key.Image")));
            this.Lbl_Key.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_Key.Location = new System.Drawing.Point(483, 237);
            this.Lbl_Key.Name = "Lbl_Key";
            this.Lbl_Key.Size = new System.Drawing.Size(48, 16);
            this.Lbl_Key.TabIndex = 305;
            this.Lbl_Key.Text = "KDA";
            this.Lbl_Key.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.TBilgi.SetToolTip(this.Lbl_Key, "Kazanç Dağıtım Anahtarı");
            this.Lbl_Key.Click += new System.EventHandler(this.Lbl_Key_Click);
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
            this.Lbl_Başlik.Size = new System.Drawing.Size(533, 18);
            this.Lbl_Başlik.TabIndex = 164;
            this.Lbl_Başlik.Text = "1-5 Puan İndirimi (KVK 32/8 ve 32/7)";
            this.Lbl_Başlik.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Lbl_Başlik.Click += new System.EventHandler(this.Lbl_Başlik_Click);
            this.Lbl_Başlik.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Lbl_Başlik_MouseMove);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label2.ForeColor = System.Drawing.Color.DimGray;
            this.label2.Location = new System.Drawing.Point(3, 238);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(358, 13);
            this.label2.TabIndex = 299;
            this.label2.Text = "Kalın ve formüllü satırlar otomatik hesaplanır. Zararları eksi (-) işaretli yazını" +
    "z.";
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
            this.Grid_1.Size = new System.Drawing.Size(533, 216);
            this.Grid_1.TabIndex = 261;
            this.Grid_1.TabStop = false;
            this.Grid_1.ToplamVar = false;
            this.Grid_1.Değişti += new System.EventHandler(this.Grid_1_Değişti);
            // 
            // Uc_1_5Puan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.Lbl_Key);
            this.Controls.Add(this.Lbl_Y1);
            this.Controls.Add(this.Pic_Kapat);
            this.Controls.Add(this.Lbl_Temizle_3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Grid_1);
            this.Controls.Add(this.Lbl_Başlik);
            this.Name = "Uc_1_5Puan";
            this.Size = new System.Drawing.Size(533, 256);
            this.Load += new System.EventHandler(this.Uc_1_5Puan_Load);
            this.VisibleChanged += new System.EventHandler(this.Uc_1_5Puan_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Kapat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.ToolTip TBilgi;
    private System.Windows.Forms.Label Lbl_Başlik;
    private Ex_Grid Grid_1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label Lbl_Temizle_3;
    private System.Windows.Forms.PictureBox Pic_Kapat;
    private System.Windows.Forms.Label Lbl_Y1;
    private System.Windows.Forms.Label Lbl_Key;
}
