partial class FrmYardim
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

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmYardim));
            this.Lbl_Kapat = new System.Windows.Forms.Label();
            this.TBilgi = new System.Windows.Forms.ToolTip(this.components);
            this.Lbl_Üst = new System.Windows.Forms.Label();
            this.Lbl_Resize = new System.Windows.Forms.Label();
            this.Lbl_Edit = new System.Windows.Forms.Label();
            this.Lbl_B = new System.Windows.Forms.Label();
            this.Lbl_K = new System.Windows.Forms.Label();
            this.Web = new System.Windows.Forms.WebBrowser();
            this.Pnl_Web = new System.Windows.Forms.Panel();
            this.Pnl_Edit = new System.Windows.Forms.Panel();
            this.Lbl_Izle = new System.Windows.Forms.Label();
            this.Lbl_Kaydet = new System.Windows.Forms.Label();
            this.Txt_Metin = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Txt_Başlik = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Pnl_Web.SuspendLayout();
            this.Pnl_Edit.SuspendLayout();
            this.SuspendLayout();
            // 
            // Lbl_Kapat
            // 
            this.Lbl_Kapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Lbl_Kapat.AutoSize = true;
            this.Lbl_Kapat.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_Kapat.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lbl_Kapat.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Lbl_Kapat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Kapat.ForeColor = System.Drawing.Color.Red;
            this.Lbl_Kapat.Location = new System.Drawing.Point(450, 0);
            this.Lbl_Kapat.Name = "Lbl_Kapat";
            this.Lbl_Kapat.Size = new System.Drawing.Size(15, 13);
            this.Lbl_Kapat.TabIndex = 0;
            this.Lbl_Kapat.Text = "X";
            this.TBilgi.SetToolTip(this.Lbl_Kapat, "Kapat");
            this.Lbl_Kapat.Click += new System.EventHandler(this.Lbl_Kapat_Click);
            // 
            // Lbl_Üst
            // 
            this.Lbl_Üst.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_Üst.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.Lbl_Üst.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Lbl_Üst.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Üst.Location = new System.Drawing.Point(-3, -5);
            this.Lbl_Üst.Name = "Lbl_Üst";
            this.Lbl_Üst.Size = new System.Drawing.Size(15, 15);
            this.Lbl_Üst.TabIndex = 2;
            this.Lbl_Üst.Text = "+";
            this.TBilgi.SetToolTip(this.Lbl_Üst, "Taşı");
            this.Lbl_Üst.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Lbl_Üst_MouseMove);
            // 
            // Lbl_Resize
            // 
            this.Lbl_Resize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Lbl_Resize.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_Resize.Cursor = System.Windows.Forms.Cursors.SizeNWSE;
            this.Lbl_Resize.Image = ((System.Drawing.Image)(resources.GetObject("Lbl_Resize.Image")));
            this.Lbl_Resize.Location = new System.Drawing.Point(455, 305);
            this.Lbl_Resize.Name = "Lbl_Resize";
            this.Lbl_Resize.Size = new System.Drawing.Size(9, 9);
            this.Lbl_Resize.TabIndex = 17;
            this.TBilgi.SetToolTip(this.Lbl_Resize, "Boyutlandır");
            this.Lbl_Resize.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Lbl_Alt_MouseMove);
            // 
            // Lbl_Edit
            // 
            this.Lbl_Edit.AutoSize = true;
            this.Lbl_Edit.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_Edit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lbl_Edit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Lbl_Edit.Location = new System.Drawing.Point(8, 15);
            this.Lbl_Edit.Name = "Lbl_Edit";
            this.Lbl_Edit.Size = new System.Drawing.Size(13, 13);
            this.Lbl_Edit.TabIndex = 19;
            this.Lbl_Edit.Text = "e";
            this.TBilgi.SetToolTip(this.Lbl_Edit, "Bilgi Girişi");
            this.Lbl_Edit.Visible = false;
            this.Lbl_Edit.Click += new System.EventHandler(this.Lbl_Edit_Click);
            // 
            // Lbl_B
            // 
            this.Lbl_B.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_B.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lbl_B.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Lbl_B.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_B.Location = new System.Drawing.Point(26, -1);
            this.Lbl_B.Name = "Lbl_B";
            this.Lbl_B.Size = new System.Drawing.Size(12, 12);
            this.Lbl_B.TabIndex = 21;
            this.Lbl_B.Text = "+";
            this.TBilgi.SetToolTip(this.Lbl_B, "Font Büyült");
            this.Lbl_B.Click += new System.EventHandler(this.Lbl_B_Click);
            // 
            // Lbl_K
            // 
            this.Lbl_K.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_K.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lbl_K.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Lbl_K.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_K.Location = new System.Drawing.Point(38, -1);
            this.Lbl_K.Name = "Lbl_K";
            this.Lbl_K.Size = new System.Drawing.Size(12, 12);
            this.Lbl_K.TabIndex = 22;
            this.Lbl_K.Text = "-";
            this.TBilgi.SetToolTip(this.Lbl_K, "Font Küçült");
            this.Lbl_K.Click += new System.EventHandler(this.Lbl_K_Click);
            // 
            // Web
            // 
            this.Web.Location = new System.Drawing.Point(-1, 15);
            this.Web.MinimumSize = new System.Drawing.Size(20, 20);
            this.Web.Name = "Web";
            this.Web.Size = new System.Drawing.Size(140, 41);
            this.Web.TabIndex = 3;
            // 
            // Pnl_Web
            // 
            this.Pnl_Web.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Pnl_Web.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Pnl_Web.Controls.Add(this.Web);
            this.Pnl_Web.Location = new System.Drawing.Point(6, 13);
            this.Pnl_Web.Name = "Pnl_Web";
            this.Pnl_Web.Size = new System.Drawing.Size(151, 77);
            this.Pnl_Web.TabIndex = 18;
            // 
            // Pnl_Edit
            // 
            this.Pnl_Edit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Pnl_Edit.BackColor = System.Drawing.Color.AntiqueWhite;
            this.Pnl_Edit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Pnl_Edit.Controls.Add(this.Lbl_Izle);
            this.Pnl_Edit.Controls.Add(this.Lbl_Kaydet);
            this.Pnl_Edit.Controls.Add(this.Txt_Metin);
            this.Pnl_Edit.Controls.Add(this.label2);
            this.Pnl_Edit.Controls.Add(this.Txt_Başlik);
            this.Pnl_Edit.Controls.Add(this.label1);
            this.Pnl_Edit.Location = new System.Drawing.Point(12, 101);
            this.Pnl_Edit.Name = "Pnl_Edit";
            this.Pnl_Edit.Size = new System.Drawing.Size(421, 190);
            this.Pnl_Edit.TabIndex = 20;
            this.Pnl_Edit.Visible = false;
            // 
            // Lbl_Izle
            // 
            this.Lbl_Izle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Lbl_Izle.AutoSize = true;
            this.Lbl_Izle.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_Izle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lbl_Izle.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Lbl_Izle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Izle.ForeColor = System.Drawing.Color.DarkBlue;
            this.Lbl_Izle.Location = new System.Drawing.Point(382, 48);
            this.Lbl_Izle.Name = "Lbl_Izle";
            this.Lbl_Izle.Size = new System.Drawing.Size(23, 13);
            this.Lbl_Izle.TabIndex = 21;
            this.Lbl_Izle.Text = "İzle";
            this.Lbl_Izle.Click += new System.EventHandler(this.Lbl_Izle_Click);
            // 
            // Lbl_Kaydet
            // 
            this.Lbl_Kaydet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Lbl_Kaydet.AutoSize = true;
            this.Lbl_Kaydet.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_Kaydet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lbl_Kaydet.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Lbl_Kaydet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Kaydet.ForeColor = System.Drawing.Color.DarkBlue;
            this.Lbl_Kaydet.Location = new System.Drawing.Point(336, 48);
            this.Lbl_Kaydet.Name = "Lbl_Kaydet";
            this.Lbl_Kaydet.Size = new System.Drawing.Size(40, 13);
            this.Lbl_Kaydet.TabIndex = 20;
            this.Lbl_Kaydet.Text = "Kaydet";
            this.Lbl_Kaydet.Click += new System.EventHandler(this.Lbl_Kaydet_Click);
            // 
            // Txt_Metin
            // 
            this.Txt_Metin.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Txt_Metin.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Txt_Metin.Location = new System.Drawing.Point(3, 65);
            this.Txt_Metin.Multiline = true;
            this.Txt_Metin.Name = "Txt_Metin";
            this.Txt_Metin.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Txt_Metin.Size = new System.Drawing.Size(411, 118);
            this.Txt_Metin.TabIndex = 3;
            this.Txt_Metin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_Metin_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Metin";
            // 
            // Txt_Başlik
            // 
            this.Txt_Başlik.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Txt_Başlik.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Txt_Başlik.Location = new System.Drawing.Point(3, 18);
            this.Txt_Başlik.Name = "Txt_Başlik";
            this.Txt_Başlik.Size = new System.Drawing.Size(411, 26);
            this.Txt_Başlik.TabIndex = 1;
            this.Txt_Başlik.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Txt_Metin_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Başlik";
            // 
            // FrmYardim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Goldenrod;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(464, 315);
            this.Controls.Add(this.Lbl_K);
            this.Controls.Add(this.Lbl_B);
            this.Controls.Add(this.Lbl_Üst);
            this.Controls.Add(this.Pnl_Edit);
            this.Controls.Add(this.Lbl_Edit);
            this.Controls.Add(this.Pnl_Web);
            this.Controls.Add(this.Lbl_Resize);
            this.Controls.Add(this.Lbl_Kapat);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MinimumSize = new System.Drawing.Size(100, 100);
            this.Name = "FrmYardim";
            this.Opacity = 0D;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "FrmYardim";
            this.Deactivate += new System.EventHandler(this.FrmYardim_Deactivate);
            this.Load += new System.EventHandler(this.FrmYardim_Load);
            this.Pnl_Web.ResumeLayout(false);
            this.Pnl_Edit.ResumeLayout(false);
            this.Pnl_Edit.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.Label Lbl_Kapat;
    private System.Windows.Forms.ToolTip TBilgi;
    private System.Windows.Forms.Label Lbl_Üst;
    private System.Windows.Forms.WebBrowser Web;
    private System.Windows.Forms.Label Lbl_Resize;
    private System.Windows.Forms.Panel Pnl_Web;
    private System.Windows.Forms.Label Lbl_Edit;
    private System.Windows.Forms.Panel Pnl_Edit;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.TextBox Txt_Metin;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.TextBox Txt_Başlik;
    private System.Windows.Forms.Label Lbl_Kaydet;
    private System.Windows.Forms.Label Lbl_Izle;
    private System.Windows.Forms.Label Lbl_B;
    private System.Windows.Forms.Label Lbl_K;
}
