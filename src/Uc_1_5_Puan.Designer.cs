partial class Uc_1_5_Puan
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Uc_1_5_Puan));
            this.TBilgi = new System.Windows.Forms.ToolTip(this.components);
            this.Pic_Kapat = new System.Windows.Forms.PictureBox();
            this.Lbl_Excel = new System.Windows.Forms.Label();
            this.Lbl_Başlik = new System.Windows.Forms.Label();
            this.Grid_4 = new Ex_Grid();
            this.Grid_3 = new Ex_Grid();
            this.Grid_2 = new Ex_Grid();
            this.Grid_1 = new Ex_Grid();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Kapat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_2)).BeginInit();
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
            this.Pic_Kapat.Location = new System.Drawing.Point(1006, 1);
            this.Pic_Kapat.Name = "Pic_Kapat";
            this.Pic_Kapat.Size = new System.Drawing.Size(16, 16);
            this.Pic_Kapat.TabIndex = 308;
            this.Pic_Kapat.TabStop = false;
            this.TBilgi.SetToolTip(this.Pic_Kapat, "Bu iç pencereyi kapat");
            this.Pic_Kapat.Click += new System.EventHandler(this.Pic_Kapat_Click);
            // 
            // Lbl_Excel
            // 
            this.Lbl_Excel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Lbl_Excel.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_Excel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lbl_Excel.ForeColor = System.Drawing.Color.DarkBlue;
            this.Lbl_Excel.Image = ((System.Drawing.Image)(resources.GetObject("Lbl_Excel.Image")));
            this.Lbl_Excel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_Excel.Location = new System.Drawing.Point(941, 223);
            this.Lbl_Excel.Name = "Lbl_Excel";
            this.Lbl_Excel.Size = new System.Drawing.Size(80, 14);
            this.Lbl_Excel.TabIndex = 310;
            this.Lbl_Excel.Text = "Excel\'e Ver";
            this.Lbl_Excel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Lbl_Excel.Click += new System.EventHandler(this.Lbl_Excel_Click);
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
            this.Lbl_Başlik.Size = new System.Drawing.Size(1025, 18);
            this.Lbl_Başlik.TabIndex = 307;
            this.Lbl_Başlik.Text = "1-5 Puan İndirim Detayları";
            this.Lbl_Başlik.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Lbl_Başlik.Click += new System.EventHandler(this.Lbl_Başlik_Click);
            this.Lbl_Başlik.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Lbl_Başlik_MouseMove);
            // 
            // Grid_4
            // 
            this.Grid_4.BaşlikArkaRenk = System.Drawing.Color.PowderBlue;
            this.Grid_4.BaşlikKalin = false;
            this.Grid_4.BaşlikÖnRenk = System.Drawing.Color.DarkBlue;
            this.Grid_4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid_4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid_4.Location = new System.Drawing.Point(462, 242);
            this.Grid_4.Name = "Grid_4";
            this.Grid_4.PopUpAktif = false;
            this.Grid_4.SatirinTamaminiSeç = false;
            this.Grid_4.Size = new System.Drawing.Size(557, 108);
            this.Grid_4.TabIndex = 313;
            this.Grid_4.TabStop = false;
            this.Grid_4.ToplamVar = false;
            // 
            // Grid_3
            // 
            this.Grid_3.BaşlikArkaRenk = System.Drawing.Color.PowderBlue;
            this.Grid_3.BaşlikKalin = false;
            this.Grid_3.BaşlikÖnRenk = System.Drawing.Color.DarkBlue;
            this.Grid_3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid_3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid_3.Location = new System.Drawing.Point(462, 76);
            this.Grid_3.Name = "Grid_3";
            this.Grid_3.PopUpAktif = false;
            this.Grid_3.SatirinTamaminiSeç = false;
            this.Grid_3.Size = new System.Drawing.Size(353, 162);
            this.Grid_3.TabIndex = 312;
            this.Grid_3.TabStop = false;
            this.Grid_3.ToplamVar = false;
            // 
            // Grid_2
            // 
            this.Grid_2.BaşlikArkaRenk = System.Drawing.Color.PowderBlue;
            this.Grid_2.BaşlikKalin = false;
            this.Grid_2.BaşlikÖnRenk = System.Drawing.Color.DarkBlue;
            this.Grid_2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid_2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid_2.Location = new System.Drawing.Point(105, 242);
            this.Grid_2.Name = "Grid_2";
            this.Grid_2.PopUpAktif = false;
            this.Grid_2.SatirinTamaminiSeç = false;
            this.Grid_2.Size = new System.Drawing.Size(353, 108);
            this.Grid_2.TabIndex = 311;
            this.Grid_2.TabStop = false;
            this.Grid_2.ToplamVar = false;
            // 
            // Grid_1
            // 
            this.Grid_1.BaşlikArkaRenk = System.Drawing.Color.PowderBlue;
            this.Grid_1.BaşlikKalin = false;
            this.Grid_1.BaşlikÖnRenk = System.Drawing.Color.DarkBlue;
            this.Grid_1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Grid_1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid_1.Location = new System.Drawing.Point(3, 22);
            this.Grid_1.Name = "Grid_1";
            this.Grid_1.PopUpAktif = false;
            this.Grid_1.SatirinTamaminiSeç = false;
            this.Grid_1.Size = new System.Drawing.Size(455, 216);
            this.Grid_1.TabIndex = 309;
            this.Grid_1.TabStop = false;
            this.Grid_1.ToplamVar = false;
            // 
            // Uc_1_5_Puan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.Grid_4);
            this.Controls.Add(this.Grid_3);
            this.Controls.Add(this.Grid_2);
            this.Controls.Add(this.Lbl_Excel);
            this.Controls.Add(this.Grid_1);
            this.Controls.Add(this.Pic_Kapat);
            this.Controls.Add(this.Lbl_Başlik);
            this.Name = "Uc_1_5_Puan";
            this.Size = new System.Drawing.Size(1025, 357);
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Kapat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_1)).EndInit();
            this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.ToolTip TBilgi;
    private System.Windows.Forms.Label Lbl_Excel;
    private Ex_Grid Grid_1;
    private System.Windows.Forms.PictureBox Pic_Kapat;
    private System.Windows.Forms.Label Lbl_Başlik;
    private Ex_Grid Grid_2;
    private Ex_Grid Grid_3;
    private Ex_Grid Grid_4;
}
