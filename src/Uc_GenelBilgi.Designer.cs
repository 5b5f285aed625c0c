partial class Uc_GenelBilgi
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Uc_GenelBilgi));
        this.TBilgi = new System.Windows.Forms.ToolTip(this.components);
        this.Lbl_Y2 = new System.Windows.Forms.Label();
        this.Chk_5Puan = new System.Windows.Forms.CheckBox();
        this.Chk_2Puan = new System.Windows.Forms.CheckBox();
        this.Chk_Devir = new System.Windows.Forms.CheckBox();
        this.Lbl_Y3 = new System.Windows.Forms.Label();
        this.Txt_Unvan = new System.Windows.Forms.TextBox();
        this.label14 = new System.Windows.Forms.Label();
        this.NudYil = new System.Windows.Forms.NumericUpDown();
        this.LblYil = new System.Windows.Forms.Label();
        this.Cmb_Çeyrek = new System.Windows.Forms.ComboBox();
        this.label2 = new System.Windows.Forms.Label();
        this.Lbl_Oran = new System.Windows.Forms.Label();
        this.label3 = new System.Windows.Forms.Label();
        this.DtTarih = new System.Windows.Forms.DateTimePicker();
        this.Pnl_Dönem = new System.Windows.Forms.Panel();
        this.Lbl_Bilanço = new System.Windows.Forms.Label();
        this.label6 = new System.Windows.Forms.Label();
        this.Chk_Kist = new System.Windows.Forms.CheckBox();
        this.Pnl_Kist = new System.Windows.Forms.Panel();
        this.DtKist = new System.Windows.Forms.DateTimePicker();
        this.label5 = new System.Windows.Forms.Label();
        this.Pnl_Öhd = new System.Windows.Forms.Panel();
        this.Cmb_BitişAy = new System.Windows.Forms.ComboBox();
        this.label1 = new System.Windows.Forms.Label();
        this.Chk_Öhd = new System.Windows.Forms.CheckBox();
        this.Txt_VKN = new System.Windows.Forms.TextBox();
        this.label4 = new System.Windows.Forms.Label();
        this.Chk_Son3Yil = new System.Windows.Forms.CheckBox();
        this.Pnl_3 = new System.Windows.Forms.Panel();
        this.label7 = new System.Windows.Forms.Label();
        this.Lbl_Akv = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)(this.NudYil)).BeginInit();
        this.Pnl_Dönem.SuspendLayout();
        this.Pnl_Kist.SuspendLayout();
        this.Pnl_Öhd.SuspendLayout();
        this.Pnl_3.SuspendLayout();
        this.SuspendLayout();
        // 
        // Lbl_Y2
        // 
        this.Lbl_Y2.BackColor = System.Drawing.Color.Transparent;
        this.Lbl_Y2.Cursor = System.Windows.Forms.Cursors.Hand;
        this.Lbl_Y2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.Lbl_Y2.ForeColor = System.Drawing.Color.DarkBlue;
        this.Lbl_Y2.Image = ((System.Drawing.Image)(resources.GetObject("Lbl_Y2.Image")));
        this.Lbl_Y2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.Lbl_Y2.Location = new System.Drawing.Point(113, 192);
        this.Lbl_Y2.Name = "Lbl_Y2";
        this.Lbl_Y2.Size = new System.Drawing.Size(20, 20);
        this.Lbl_Y2.TabIndex = 3;
        this.Lbl_Y2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.TBilgi.SetToolTip(this.Lbl_Y2, "Mevzuat Detaylarını Oku");
        this.Lbl_Y2.Click += new System.EventHandler(this.Lbl_Y2_Click);
        // 
        // Chk_5Puan
        // 
        this.Chk_5Puan.AutoSize = true;
        this.Chk_5Puan.BackColor = System.Drawing.Color.Transparent;
        this.Chk_5Puan.Cursor = System.Windows.Forms.Cursors.Hand;
        this.Chk_5Puan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.Chk_5Puan.ForeColor = System.Drawing.Color.DarkBlue;
        this.Chk_5Puan.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.Chk_5Puan.Location = new System.Drawing.Point(164, 192);
        this.Chk_5Puan.Name = "Chk_5Puan";
        this.Chk_5Puan.Size = new System.Drawing.Size(74, 20);
        this.Chk_5Puan.TabIndex = 5;
        this.Chk_5Puan.Text = "+5 Puan";
        this.Chk_5Puan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.Chk_5Puan.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
        this.TBilgi.SetToolTip(this.Chk_5Puan, resources.GetString("Chk_5Puan.ToolTip"));
        this.Chk_5Puan.UseVisualStyleBackColor = false;
        this.Chk_5Puan.CheckedChanged += new System.EventHandler(this.Chk_2Puan_CheckedChanged);
        // 
        // Chk_2Puan
        // 
        this.Chk_2Puan.AutoSize = true;
        this.Chk_2Puan.BackColor = System.Drawing.Color.Transparent;
        this.Chk_2Puan.Cursor = System.Windows.Forms.Cursors.Hand;
        this.Chk_2Puan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.Chk_2Puan.ForeColor = System.Drawing.Color.DarkBlue;
        this.Chk_2Puan.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.Chk_2Puan.Location = new System.Drawing.Point(5, 192);
        this.Chk_2Puan.Name = "Chk_2Puan";
        this.Chk_2Puan.Size = new System.Drawing.Size(112, 20);
        this.Chk_2Puan.TabIndex = 4;
        this.Chk_2Puan.Text = "2 Puan İndirimi";
        this.Chk_2Puan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.Chk_2Puan.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
        this.TBilgi.SetToolTip(this.Chk_2Puan, resources.GetString("Chk_2Puan.ToolTip"));
        this.Chk_2Puan.UseVisualStyleBackColor = false;
        this.Chk_2Puan.CheckedChanged += new System.EventHandler(this.Chk_2Puan_CheckedChanged);
        // 
        // Chk_Devir
        // 
        this.Chk_Devir.AutoSize = true;
        this.Chk_Devir.BackColor = System.Drawing.Color.Transparent;
        this.Chk_Devir.Cursor = System.Windows.Forms.Cursors.Hand;
        this.Chk_Devir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.Chk_Devir.ForeColor = System.Drawing.Color.DarkBlue;
        this.Chk_Devir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.Chk_Devir.Location = new System.Drawing.Point(253, 5);
        this.Chk_Devir.Name = "Chk_Devir";
        this.Chk_Devir.Size = new System.Drawing.Size(262, 20);
        this.Chk_Devir.TabIndex = 3;
        this.Chk_Devir.Text = "Birleşme-Devir-Tür Değişikliği-Bölünme";
        this.Chk_Devir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.Chk_Devir.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
        this.TBilgi.SetToolTip(this.Chk_Devir, "Asgari kurumlar vergisi uygulamasında,\r\nbirleşme, devir, tür değişikliği ile kısm" +
        "i ve tam bölünme suretiyle kurulan \r\nşirketler, ilk defa faaliyete başlayan şirk" +
        "et olarak kabul edilmeyecektir.");
        this.Chk_Devir.UseVisualStyleBackColor = false;
        this.Chk_Devir.CheckedChanged += new System.EventHandler(this.Txt_Unvan_TextChanged);
        // 
        // Lbl_Y3
        // 
        this.Lbl_Y3.BackColor = System.Drawing.Color.Transparent;
        this.Lbl_Y3.Cursor = System.Windows.Forms.Cursors.Hand;
        this.Lbl_Y3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.Lbl_Y3.ForeColor = System.Drawing.Color.DarkBlue;
        this.Lbl_Y3.Image = ((System.Drawing.Image)(resources.GetObject("Lbl_Y3.Image")));
        this.Lbl_Y3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.Lbl_Y3.Location = new System.Drawing.Point(222, 3);
        this.Lbl_Y3.Name = "Lbl_Y3";
        this.Lbl_Y3.Size = new System.Drawing.Size(20, 20);
        this.Lbl_Y3.TabIndex = 2;
        this.Lbl_Y3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.TBilgi.SetToolTip(this.Lbl_Y3, "Mevzuat Detaylarını Oku");
        this.Lbl_Y3.Click += new System.EventHandler(this.Lbl_Y2_Click);
        // 
        // Txt_Unvan
        // 
        this.Txt_Unvan.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.Txt_Unvan.ForeColor = System.Drawing.Color.DarkBlue;
        this.Txt_Unvan.Location = new System.Drawing.Point(7, 159);
        this.Txt_Unvan.Name = "Txt_Unvan";
        this.Txt_Unvan.Size = new System.Drawing.Size(430, 26);
        this.Txt_Unvan.TabIndex = 1;
        this.Txt_Unvan.TextChanged += new System.EventHandler(this.Txt_Unvan_TextChanged);
        // 
        // label14
        // 
        this.label14.AutoSize = true;
        this.label14.BackColor = System.Drawing.Color.Transparent;
        this.label14.Location = new System.Drawing.Point(9, 143);
        this.label14.Name = "label14";
        this.label14.Size = new System.Drawing.Size(69, 13);
        this.label14.TabIndex = 0;
        this.label14.Text = "Firma Unvanı";
        // 
        // NudYil
        // 
        this.NudYil.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.NudYil.Cursor = System.Windows.Forms.Cursors.Hand;
        this.NudYil.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.NudYil.ForeColor = System.Drawing.Color.DarkBlue;
        this.NudYil.Location = new System.Drawing.Point(97, 4);
        this.NudYil.Maximum = new decimal(new int[] {
        2099,
        0,
        0,
        0});
        this.NudYil.Minimum = new decimal(new int[] {
        2024,
        0,
        0,
        0});
        this.NudYil.Name = "NudYil";
        this.NudYil.Size = new System.Drawing.Size(67, 29);
        this.NudYil.TabIndex = 1;
        this.NudYil.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
        this.NudYil.Value = new decimal(new int[] {
        2025,
        0,
        0,
        0});
        this.NudYil.ValueChanged += new System.EventHandler(this.NudYil_ValueChanged);
        // 
        // LblYil
        // 
        this.LblYil.AutoSize = true;
        this.LblYil.BackColor = System.Drawing.Color.Transparent;
        this.LblYil.Location = new System.Drawing.Point(3, 6);
        this.LblYil.Name = "LblYil";
        this.LblYil.Size = new System.Drawing.Size(93, 26);
        this.LblYil.TabIndex = 0;
        this.LblYil.Text = "Hesap Döneminin\r\nBaşladığı Yıl..........";
        this.LblYil.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // Cmb_Çeyrek
        // 
        this.Cmb_Çeyrek.Cursor = System.Windows.Forms.Cursors.Hand;
        this.Cmb_Çeyrek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.Cmb_Çeyrek.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.Cmb_Çeyrek.ForeColor = System.Drawing.Color.DarkBlue;
        this.Cmb_Çeyrek.FormattingEnabled = true;
        this.Cmb_Çeyrek.Items.AddRange(new object[] {
        "Birinci Çeyrek",
        "İkinci Çeyrek",
        "Üçüncü Çeyrek",
        "Yıl Sonu"});
        this.Cmb_Çeyrek.Location = new System.Drawing.Point(167, 5);
        this.Cmb_Çeyrek.Name = "Cmb_Çeyrek";
        this.Cmb_Çeyrek.Size = new System.Drawing.Size(136, 28);
        this.Cmb_Çeyrek.TabIndex = 2;
        this.Cmb_Çeyrek.SelectedIndexChanged += new System.EventHandler(this.Cmb_Çeyrek_SelectedIndexChanged);
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.BackColor = System.Drawing.Color.Transparent;
        this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.label2.Location = new System.Drawing.Point(392, 95);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(116, 16);
        this.label2.TabIndex = 3;
        this.label2.Text = "Genel Vergi Oranı:";
        this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // Lbl_Oran
        // 
        this.Lbl_Oran.AutoSize = true;
        this.Lbl_Oran.BackColor = System.Drawing.Color.Transparent;
        this.Lbl_Oran.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.Lbl_Oran.ForeColor = System.Drawing.Color.DarkRed;
        this.Lbl_Oran.Location = new System.Drawing.Point(504, 95);
        this.Lbl_Oran.Name = "Lbl_Oran";
        this.Lbl_Oran.Size = new System.Drawing.Size(36, 16);
        this.Lbl_Oran.TabIndex = 4;
        this.Lbl_Oran.Text = "%25";
        this.Lbl_Oran.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.BackColor = System.Drawing.Color.Transparent;
        this.label3.Location = new System.Drawing.Point(2, 7);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(93, 13);
        this.label3.TabIndex = 0;
        this.label3.Text = "İşe Başlama Tarihi";
        // 
        // DtTarih
        // 
        this.DtTarih.CalendarFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.DtTarih.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.DtTarih.Location = new System.Drawing.Point(97, 3);
        this.DtTarih.Name = "DtTarih";
        this.DtTarih.Size = new System.Drawing.Size(122, 22);
        this.DtTarih.TabIndex = 1;
        this.DtTarih.ValueChanged += new System.EventHandler(this.DtTarih_ValueChanged);
        // 
        // Pnl_Dönem
        // 
        this.Pnl_Dönem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.Pnl_Dönem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.Pnl_Dönem.Controls.Add(this.Lbl_Bilanço);
        this.Pnl_Dönem.Controls.Add(this.label6);
        this.Pnl_Dönem.Controls.Add(this.LblYil);
        this.Pnl_Dönem.Controls.Add(this.NudYil);
        this.Pnl_Dönem.Controls.Add(this.Chk_Kist);
        this.Pnl_Dönem.Controls.Add(this.Pnl_Kist);
        this.Pnl_Dönem.Controls.Add(this.Pnl_Öhd);
        this.Pnl_Dönem.Controls.Add(this.Cmb_Çeyrek);
        this.Pnl_Dönem.Controls.Add(this.Chk_Öhd);
        this.Pnl_Dönem.Location = new System.Drawing.Point(7, 9);
        this.Pnl_Dönem.Name = "Pnl_Dönem";
        this.Pnl_Dönem.Size = new System.Drawing.Size(533, 80);
        this.Pnl_Dönem.TabIndex = 18;
        // 
        // Lbl_Bilanço
        // 
        this.Lbl_Bilanço.AutoSize = true;
        this.Lbl_Bilanço.BackColor = System.Drawing.Color.Transparent;
        this.Lbl_Bilanço.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.Lbl_Bilanço.ForeColor = System.Drawing.Color.DarkRed;
        this.Lbl_Bilanço.Location = new System.Drawing.Point(442, 10);
        this.Lbl_Bilanço.Name = "Lbl_Bilanço";
        this.Lbl_Bilanço.Size = new System.Drawing.Size(79, 16);
        this.Lbl_Bilanço.TabIndex = 6;
        this.Lbl_Bilanço.Text = "31.12.2024";
        this.Lbl_Bilanço.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // label6
        // 
        this.label6.AutoSize = true;
        this.label6.BackColor = System.Drawing.Color.Transparent;
        this.label6.Location = new System.Drawing.Point(367, 12);
        this.label6.Name = "label6";
        this.label6.Size = new System.Drawing.Size(74, 13);
        this.label6.TabIndex = 5;
        this.label6.Text = "Bilanço Tarihi:";
        this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // Chk_Kist
        // 
        this.Chk_Kist.AutoSize = true;
        this.Chk_Kist.BackColor = System.Drawing.Color.Transparent;
        this.Chk_Kist.Cursor = System.Windows.Forms.Cursors.Hand;
        this.Chk_Kist.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.Chk_Kist.ForeColor = System.Drawing.Color.DarkBlue;
        this.Chk_Kist.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.Chk_Kist.Location = new System.Drawing.Point(312, 48);
        this.Chk_Kist.Name = "Chk_Kist";
        this.Chk_Kist.Size = new System.Drawing.Size(47, 20);
        this.Chk_Kist.TabIndex = 9;
        this.Chk_Kist.Text = "Kıst";
        this.Chk_Kist.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.Chk_Kist.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
        this.TBilgi.SetToolTip(this.Chk_Kist, "Kıst dönem için");
        this.Chk_Kist.UseVisualStyleBackColor = false;
        this.Chk_Kist.CheckedChanged += new System.EventHandler(this.Txt_Unvan_TextChanged);
        // 
        // Pnl_Kist
        // 
        this.Pnl_Kist.Controls.Add(this.DtKist);
        this.Pnl_Kist.Controls.Add(this.label5);
        this.Pnl_Kist.Location = new System.Drawing.Point(362, 43);
        this.Pnl_Kist.Name = "Pnl_Kist";
        this.Pnl_Kist.Size = new System.Drawing.Size(163, 30);
        this.Pnl_Kist.TabIndex = 22;
        this.Pnl_Kist.Visible = false;
        // 
        // DtKist
        // 
        this.DtKist.CalendarFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.DtKist.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.DtKist.Location = new System.Drawing.Point(37, 4);
        this.DtKist.Name = "DtKist";
        this.DtKist.Size = new System.Drawing.Size(122, 22);
        this.DtKist.TabIndex = 1;
        this.DtKist.ValueChanged += new System.EventHandler(this.DtKist_ValueChanged);
        // 
        // label5
        // 
        this.label5.AutoSize = true;
        this.label5.BackColor = System.Drawing.Color.Transparent;
        this.label5.Location = new System.Drawing.Point(2, 8);
        this.label5.Name = "label5";
        this.label5.Size = new System.Drawing.Size(31, 13);
        this.label5.TabIndex = 0;
        this.label5.Text = "Tarih";
        // 
        // Pnl_Öhd
        // 
        this.Pnl_Öhd.Controls.Add(this.Cmb_BitişAy);
        this.Pnl_Öhd.Controls.Add(this.label1);
        this.Pnl_Öhd.Location = new System.Drawing.Point(171, 41);
        this.Pnl_Öhd.Name = "Pnl_Öhd";
        this.Pnl_Öhd.Size = new System.Drawing.Size(136, 31);
        this.Pnl_Öhd.TabIndex = 20;
        this.Pnl_Öhd.Visible = false;
        // 
        // Cmb_BitişAy
        // 
        this.Cmb_BitişAy.Cursor = System.Windows.Forms.Cursors.Hand;
        this.Cmb_BitişAy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.Cmb_BitişAy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.Cmb_BitişAy.ForeColor = System.Drawing.Color.DarkBlue;
        this.Cmb_BitişAy.FormattingEnabled = true;
        this.Cmb_BitişAy.Items.AddRange(new object[] {
        "Ocak",
        "Şubat",
        "Mart",
        "Nisan",
        "Mayıs",
        "Haziran",
        "Temmuz",
        "Ağustos",
        "Eylül",
        "Ekim",
        "Kasım"});
        this.Cmb_BitişAy.Location = new System.Drawing.Point(52, 3);
        this.Cmb_BitişAy.Name = "Cmb_BitişAy";
        this.Cmb_BitişAy.Size = new System.Drawing.Size(79, 24);
        this.Cmb_BitişAy.TabIndex = 1;
        this.Cmb_BitişAy.SelectedIndexChanged += new System.EventHandler(this.Cmb_BitişAy_SelectedIndexChanged);
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.BackColor = System.Drawing.Color.Transparent;
        this.label1.Location = new System.Drawing.Point(2, 9);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(52, 13);
        this.label1.TabIndex = 0;
        this.label1.Text = "Bitiş Ayı...";
        // 
        // Chk_Öhd
        // 
        this.Chk_Öhd.AutoSize = true;
        this.Chk_Öhd.BackColor = System.Drawing.Color.Transparent;
        this.Chk_Öhd.Cursor = System.Windows.Forms.Cursors.Hand;
        this.Chk_Öhd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.Chk_Öhd.ForeColor = System.Drawing.Color.DarkBlue;
        this.Chk_Öhd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.Chk_Öhd.Location = new System.Drawing.Point(16, 48);
        this.Chk_Öhd.Name = "Chk_Öhd";
        this.Chk_Öhd.Size = new System.Drawing.Size(147, 20);
        this.Chk_Öhd.TabIndex = 8;
        this.Chk_Öhd.Text = "Özel Hesap Dönemi";
        this.Chk_Öhd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.Chk_Öhd.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
        this.Chk_Öhd.UseVisualStyleBackColor = false;
        this.Chk_Öhd.Visible = false;
        this.Chk_Öhd.CheckedChanged += new System.EventHandler(this.Txt_Unvan_TextChanged);
        this.Chk_Öhd.Enter += new System.EventHandler(this.Chk_Öhd_Enter);
        // 
        // Txt_VKN
        // 
        this.Txt_VKN.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.Txt_VKN.ForeColor = System.Drawing.Color.DarkBlue;
        this.Txt_VKN.Location = new System.Drawing.Point(443, 159);
        this.Txt_VKN.Name = "Txt_VKN";
        this.Txt_VKN.Size = new System.Drawing.Size(97, 26);
        this.Txt_VKN.TabIndex = 3;
        this.Txt_VKN.TextChanged += new System.EventHandler(this.Txt_Unvan_TextChanged);
        // 
        // label4
        // 
        this.label4.AutoSize = true;
        this.label4.BackColor = System.Drawing.Color.Transparent;
        this.label4.Location = new System.Drawing.Point(447, 143);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(78, 13);
        this.label4.TabIndex = 2;
        this.label4.Text = "Vergi Kimlik No";
        // 
        // Chk_Son3Yil
        // 
        this.Chk_Son3Yil.AutoSize = true;
        this.Chk_Son3Yil.BackColor = System.Drawing.Color.Transparent;
        this.Chk_Son3Yil.Cursor = System.Windows.Forms.Cursors.Hand;
        this.Chk_Son3Yil.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.Chk_Son3Yil.ForeColor = System.Drawing.Color.DarkBlue;
        this.Chk_Son3Yil.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.Chk_Son3Yil.Location = new System.Drawing.Point(7, 246);
        this.Chk_Son3Yil.Name = "Chk_Son3Yil";
        this.Chk_Son3Yil.Size = new System.Drawing.Size(205, 20);
        this.Chk_Son3Yil.TabIndex = 7;
        this.Chk_Son3Yil.Text = "Son Üç Yıl İçinde İşe Başlama";
        this.Chk_Son3Yil.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.Chk_Son3Yil.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
        this.Chk_Son3Yil.UseVisualStyleBackColor = false;
        this.Chk_Son3Yil.CheckedChanged += new System.EventHandler(this.Txt_Unvan_TextChanged);
        // 
        // Pnl_3
        // 
        this.Pnl_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.Pnl_3.Controls.Add(this.label3);
        this.Pnl_3.Controls.Add(this.DtTarih);
        this.Pnl_3.Controls.Add(this.Chk_Devir);
        this.Pnl_3.Controls.Add(this.Lbl_Y3);
        this.Pnl_3.Location = new System.Drawing.Point(23, 270);
        this.Pnl_3.Name = "Pnl_3";
        this.Pnl_3.Size = new System.Drawing.Size(515, 30);
        this.Pnl_3.TabIndex = 26;
        this.Pnl_3.Visible = false;
        // 
        // label7
        // 
        this.label7.AutoSize = true;
        this.label7.BackColor = System.Drawing.Color.Transparent;
        this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.label7.Location = new System.Drawing.Point(9, 95);
        this.label7.Name = "label7";
        this.label7.Size = new System.Drawing.Size(241, 16);
        this.label7.TabIndex = 27;
        this.label7.Text = "Asgari Kurumlar Vergisi Uygulacak mı?:";
        this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // Lbl_Akv
        // 
        this.Lbl_Akv.AutoSize = true;
        this.Lbl_Akv.BackColor = System.Drawing.Color.Transparent;
        this.Lbl_Akv.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.Lbl_Akv.ForeColor = System.Drawing.Color.DarkRed;
        this.Lbl_Akv.Location = new System.Drawing.Point(248, 95);
        this.Lbl_Akv.Name = "Lbl_Akv";
        this.Lbl_Akv.Size = new System.Drawing.Size(38, 16);
        this.Lbl_Akv.TabIndex = 28;
        this.Lbl_Akv.Text = "Evet";
        this.Lbl_Akv.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // Uc_GenelBilgi
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(196)))));
        this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.Controls.Add(this.label7);
        this.Controls.Add(this.Lbl_Akv);
        this.Controls.Add(this.Pnl_3);
        this.Controls.Add(this.Chk_Son3Yil);
        this.Controls.Add(this.Txt_VKN);
        this.Controls.Add(this.label4);
        this.Controls.Add(this.Pnl_Dönem);
        this.Controls.Add(this.Txt_Unvan);
        this.Controls.Add(this.label2);
        this.Controls.Add(this.Lbl_Oran);
        this.Controls.Add(this.label14);
        this.Controls.Add(this.Lbl_Y2);
        this.Controls.Add(this.Chk_5Puan);
        this.Controls.Add(this.Chk_2Puan);
        this.DoubleBuffered = true;
        this.Name = "Uc_GenelBilgi";
        this.Size = new System.Drawing.Size(548, 309);
        this.Load += new System.EventHandler(this.Uc_GenelBilgi_Load);
        ((System.ComponentModel.ISupportInitialize)(this.NudYil)).EndInit();
        this.Pnl_Dönem.ResumeLayout(false);
        this.Pnl_Dönem.PerformLayout();
        this.Pnl_Kist.ResumeLayout(false);
        this.Pnl_Kist.PerformLayout();
        this.Pnl_Öhd.ResumeLayout(false);
        this.Pnl_Öhd.PerformLayout();
        this.Pnl_3.ResumeLayout(false);
        this.Pnl_3.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion
    private System.Windows.Forms.ToolTip TBilgi;
    private System.Windows.Forms.TextBox Txt_Unvan;
    private System.Windows.Forms.Label label14;
    private System.Windows.Forms.Label Lbl_Y2;
    internal System.Windows.Forms.CheckBox Chk_5Puan;
    internal System.Windows.Forms.CheckBox Chk_2Puan;
    private System.Windows.Forms.NumericUpDown NudYil;
    private System.Windows.Forms.Label LblYil;
    private System.Windows.Forms.ComboBox Cmb_Çeyrek;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label Lbl_Oran;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.DateTimePicker DtTarih;
    internal System.Windows.Forms.CheckBox Chk_Devir;
    private System.Windows.Forms.Label Lbl_Y3;
    private System.Windows.Forms.Panel Pnl_Dönem;
    internal System.Windows.Forms.CheckBox Chk_Öhd;
    private System.Windows.Forms.Panel Pnl_Öhd;
    private System.Windows.Forms.ComboBox Cmb_BitişAy;
    private System.Windows.Forms.Label label1;
    internal System.Windows.Forms.CheckBox Chk_Kist;
    private System.Windows.Forms.Panel Pnl_Kist;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.DateTimePicker DtKist;
    private System.Windows.Forms.TextBox Txt_VKN;
    private System.Windows.Forms.Label label4;
    internal System.Windows.Forms.CheckBox Chk_Son3Yil;
    private System.Windows.Forms.Panel Pnl_3;
    private System.Windows.Forms.Label Lbl_Bilanço;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Label Lbl_Akv;
}
