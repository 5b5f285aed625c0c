/*
 * Main window of a tax calculation program. It stacks five page controls at one spot, uses a row
 * of buttons to choose which page is visible, keeps a file panel for new, open, save and save-as,
 * and has a panel that launches side calculators. Each page raises a change event that enables
 * Save, and general-info changes also rebuild the title from the Unvan of Akv.Veri.Mükellef and
 * the period. The file actions reset, load or write the static Akv state, then refresh the visible
 * page through its Başla call. Shown runs the New action once, and closing asks about saving
 * before Ana.Bitir.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO.Compression;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using DraveLio;

public class FrmAna : Form
{

	/// <summary>
	/// The five page fields are created in EkranDizayn during Load, not in InitializeComponent, so
	/// they are null before Load runs.
	/// </summary>
	private Uc_GenelBilgi GenelBilgi;

	private Uc_MatrahBilgi MatrahBilgi;

	private Uc_VergiBilgi VergiBilgi;

	private Uc_Asgari Asgari;

	private Uc_Yatirimlar Yatirimlar;

	private System.Windows.Forms.ToolTip TBilgi;

	private Başlik Başlik;

	private System.Windows.Forms.Button Btn_Genel;

	private System.Windows.Forms.Button Btn_Matrah;

	private System.Windows.Forms.Button Btn_Vergi;

	private System.Windows.Forms.Label Lbl_Hakkinda;

	private System.Windows.Forms.PictureBox Pic_Logo;

	/// <summary>
	/// Moved and resized by Btn_Genel_Click so it sits behind the active page button as a
	/// highlight.
	/// </summary>
	private System.Windows.Forms.Label Lbl_Aktif;

	private System.Windows.Forms.Button Btn_Asgari;

	private System.Windows.Forms.Label Lbl_Aç;

	private System.Windows.Forms.Label Lbl_Yeni;

	private System.Windows.Forms.Label Lbl_Kaydet;

	private System.Windows.Forms.Button Btn_Yatirimlar;

	private Panel Pnl_Diğer;

	private Label Lbl_Başlik;

	private Panel Pnl_Dosya;

	private Label Lbl_FKaydet;

	private ComboBox Cmb_EkHesap;

	private Label Lbl_Hesapla;

	private System.ComponentModel.IContainer components = null;

	public FrmAna()
	{
		this.InitializeComponent();
	}

	private void FrmAna_Load(object sender, EventArgs e)
	{
		this.EkranDizayn();
	}

	private void EkranDizayn()
	{
		// Selects the first item so Lbl_Hesapla always has a choice to act on.
		this.Cmb_EkHesap.SelectedIndex = 0;
		GenelBilgi = new Uc_GenelBilgi();
		// Each page is parented to the form and hidden at (10,130), just below the button row,
		// which starts at y 30 and is 90 high.
		this.UcKontrol_Ayarla(this.GenelBilgi);
		// General-info changes rebuild the title (company name and period) and enable Save, while
		// the other pages only enable Save.
		this.GenelBilgi.Değişti += new EventHandler(this.GenelBilgi_Değişti);
		this.MatrahBilgi = new Uc_MatrahBilgi();
		this.UcKontrol_Ayarla(this.MatrahBilgi);
		this.MatrahBilgi.Değişti += new EventHandler(this.Diğer_Değişti);
		this.VergiBilgi = new Uc_VergiBilgi();
		this.UcKontrol_Ayarla(this.VergiBilgi);
		this.VergiBilgi.Değişti += new EventHandler(this.Diğer_Değişti);
		// The tax page can ask the form to switch to another page, and Düğmeye_Basildi maps that
		// request to a button.
		this.VergiBilgi.DüğmeyeBasildi += new Uc_VergiBilgi.Bildir(this.Düğmeye_Basildi);
		this.Asgari = new Uc_Asgari();
		this.UcKontrol_Ayarla(this.Asgari);
		this.Asgari.Değişti += new EventHandler(this.Diğer_Değişti);
		this.Yatirimlar = new Uc_Yatirimlar();
		this.UcKontrol_Ayarla(this.Yatirimlar);
		this.Yatirimlar.Değişti += new EventHandler(this.Diğer_Değişti);
		this.Icon = Ana.IkonÖğren();
		this.Başlik.Başlat(this.Icon, this.Text, true, true);
		this.Başlik.TamEkranYap();
		Abone.AboneIşlemleri();
	}

	/// <summary>
	/// Codes 1 and 2 use PerformClick so the switch takes the same path as a user click. Any other
	/// code does nothing.
	/// </summary>
	private void Düğmeye_Basildi(int Düğme)
	{
		if (Düğme == 1)
			this.Btn_Matrah.PerformClick();
		else if (Düğme == 2)
			this.Btn_Asgari.PerformClick();
	}

	private void BaşliğiDeğiştir()
	{
		Akv._Mükellef efirma = Akv.Veri.Mükellef;
		// The minimum-tax button's visibility is reapplied on every title rebuild, so it follows
		// Akv.AsgariGöster.
		this.Btn_Asgari.Visible = Akv.AsgariGöster;
		// The period begins the day after GeçenDönemSonu and ends at BilançoTarih, and both dates
		// are written as dd.MM.yyyy.
		string Tarih = " " + Akv.GeçenDönemSonu.AddDays(1d).ToString("dd.MM.yyyy") + "-" + Akv.BilançoTarih.ToString("dd.MM.yyyy");
		this.Text = "Kurumlar Vergisi Hesaplama (" + efirma.Unvan + Tarih + ")";
		this.Icon = Ana.IkonÖğren();
		this.Başlik.Başlat(this.Icon, this.Text, true, true);
	}

	private void GenelBilgi_Değişti(object sender, EventArgs e)
	{
		this.BaşliğiDeğiştir();
		this.Lbl_Kaydet.Enabled = true;
	}

	private void Diğer_Değişti(object sender, EventArgs e)
	{
		this.Lbl_Kaydet.Enabled = true;
	}

	private void UcKontrol_Ayarla(UserControl Uc)
	{
		Uc.Parent = this;
		Uc.Location = new System.Drawing.Point(10, 130);
		Uc.Visible = false;
	}

	private void UcKontrol_Göster(UserControl Uc)
	{
		Uc.Visible = true;
		Uc.BringToFront();
	}

	private void Btn_Genel_Click(object sender, EventArgs e)
	{
		// All five page buttons share this handler. The highlight is 4 pixels larger and offset by
		// 2, so an 82x90 button at (85,30) gets an 86x94 label at (83,28). BringToFront keeps the
		// button above it.
		Button btn = sender as Button;
		this.Lbl_Aktif.Height = btn.Height + 4;
		this.Lbl_Aktif.Width = btn.Width + 4;
		this.Lbl_Aktif.Top = btn.Top - 2;
		this.Lbl_Aktif.Left = btn.Left - 2;
		btn.BringToFront();
		// These lines hide every page but the chosen one. Every page except the general page then
		// runs Başla. The general page is refilled through EskiVerileriYerleştir in New and Open
		// instead.
		this.GenelBilgi.Visible = btn.Equals(this.Btn_Genel);
		this.MatrahBilgi.Visible = btn.Equals(this.Btn_Matrah);
		this.VergiBilgi.Visible = btn.Equals(this.Btn_Vergi);
		this.Asgari.Visible = btn.Equals(this.Btn_Asgari);
		this.Yatirimlar.Visible = btn.Equals(this.Btn_Yatirimlar);
		if (btn.Equals(this.Btn_Genel))
		{
			this.UcKontrol_Göster(this.GenelBilgi);
		}
		else if (btn.Equals(this.Btn_Yatirimlar))
		{
			this.UcKontrol_Göster(this.Yatirimlar);
			this.Yatirimlar.Başla();
		}
		else if (btn.Equals(this.Btn_Matrah))
		{
			this.UcKontrol_Göster(this.MatrahBilgi);
			this.MatrahBilgi.Başla();
		}
		else if (btn.Equals(this.Btn_Asgari))
		{
			this.UcKontrol_Göster(this.Asgari);
			this.Asgari.Başla();
		}
		else if (btn.Equals(this.Btn_Vergi))
		{
			this.UcKontrol_Göster(this.VergiBilgi);
			this.VergiBilgi.Başla();
		}
	}

	private void Pic_Logo_Click(object sender, EventArgs e)
	{
		Process.Start(Web_Adres.Url);
	}

	private void FrmAna_FormClosing(object sender, FormClosingEventArgs e)
	{
		// The save prompt must run before Ana.Bitir so unsaved changes can still be written out.
		// A save that was asked for and did not happen keeps the window open.
		if (!KaydetmeSorusu()) { e.Cancel = true; return; }
		Ana.Bitir();
	}

	private void Lbl_Kaydet_Click(object sender, EventArgs e)
	{
		// Save stays enabled when Kaydet fails, so the edits still count as unsaved.
		if (Akv.Kaydet(Akv.AktifDosya, true))
			this.Lbl_Kaydet.Enabled = false;
	}

	private void Lbl_FKaydet_Click(object sender, EventArgs e)
	{
		// Works like Save but passes an empty file name instead of AktifDosya.
		if (Akv.Kaydet("", true))
			this.Lbl_Kaydet.Enabled = false;
	}

	private void Lbl_Yeni_Click(object sender, EventArgs e)
	{
		this.Lbl_Yeni.Focus();
		if (!KaydetmeSorusu()) return;
		Akv.Yeni();
		// Hidden until Lbl_Kaydet_EnabledChanged recomputes visibility from AktifDosya.
		this.Lbl_FKaydet.Visible = false;
		// Switches to the general page before it is refilled with the fresh data.
		this.Btn_Genel.PerformClick();
		this.GenelBilgi.EskiVerileriYerleştir();
		this.Lbl_Kaydet.Enabled = false;
	}

	private void Lbl_Aç_Click(object sender, EventArgs e)
	{
		if (!KaydetmeSorusu()) return;
		string dosya = Genel.AçilacakDosyaAdiÖğren("DraveLio", "", "", "");
		if (!string.IsNullOrEmpty(dosya) && Akv.Aç(dosya))
		{
			GC.Collect();
			// Set only after a successful open, so later saves go back to this file.
			Akv.AktifDosya = dosya;
			this.GenelBilgi.EskiVerileriYerleştir();
			// Only the visible page is refreshed now, because the other pages run Başla when their
			// button is clicked.
			if (this.MatrahBilgi.Visible)
				this.MatrahBilgi.Başla();
			else if (this.Asgari.Visible)
				this.Asgari.Başla();
			else if (this.VergiBilgi.Visible)
				this.VergiBilgi.Başla();
			else if (this.Yatirimlar.Visible)
				this.Yatirimlar.Başla();
			this.Lbl_Kaydet.Enabled = false;
		}
	}

	private bool KaydetmeSorusu()
	{
		// Only asks when the file panel is visible and Save is enabled, i.e. there are unsaved
		// edits. Save is disabled after No or a save that succeeded, so the question is not asked
		// twice. The return value is false when Yes was answered and the save did not happen.
		if (this.Pnl_Dosya.Visible && this.Lbl_Kaydet.Enabled)
		{
			if (System.Windows.Forms.MessageBox.Show("Değişiklikleri kaydedeyim mi?", "Dravelio", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
				if (!Akv.Kaydet(Akv.AktifDosya, true)) return false;
			this.Lbl_Kaydet.Enabled = false;
		}
		return true;
	}

	private void FrmAna_Shown(object sender, EventArgs e)
	{
		// Called with null arguments, which the handler does not read. Save starts disabled, so
		// the first run asks no question.
		this.Lbl_Yeni_Click(null, null);
	}

	private void Lbl_Kaydet_EnabledChanged(object sender, EventArgs e)
	{
		// Save-as follows Save's enabled state and is shown only once a file name exists.
		this.Lbl_FKaydet.Enabled = this.Lbl_Kaydet.Enabled;
		this.Lbl_FKaydet.Visible = !string.IsNullOrEmpty(Akv.AktifDosya);
	}

	private void Lbl_Hakkinda_Click(object sender, EventArgs e)
	{
		new FrmHakkinda().Show();
	}

	private void Lbl_Hesapla_Click(object sender, EventArgs e)
	{
		// Choices are matched by the start of the item text, and the items added in
		// InitializeComponent begin with "Finansman" and "Adat".
		if (Cmb_EkHesap.Text.StartsWith("Adat"))
		{
			Harici_Program.Program("Adat", "");
		}
		else if (Cmb_EkHesap.Text.StartsWith("Finansman"))
		{
			Harici_Program.Program("Finansman", "");
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Designer setup. Pnl_Diğer and Lbl_Hakkinda start hidden here, and all five page buttons are
	/// wired to Btn_Genel_Click.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAna));
		this.TBilgi = new System.Windows.Forms.ToolTip(this.components);
		this.Lbl_Hakkinda = new System.Windows.Forms.Label();
		this.Pic_Logo = new System.Windows.Forms.PictureBox();
		this.Lbl_Aç = new System.Windows.Forms.Label();
		this.Lbl_Yeni = new System.Windows.Forms.Label();
		this.Lbl_Kaydet = new System.Windows.Forms.Label();
		this.Lbl_FKaydet = new System.Windows.Forms.Label();
		this.Lbl_Hesapla = new System.Windows.Forms.Label();
		this.Btn_Genel = new System.Windows.Forms.Button();
		this.Btn_Matrah = new System.Windows.Forms.Button();
		this.Btn_Vergi = new System.Windows.Forms.Button();
		this.Lbl_Aktif = new System.Windows.Forms.Label();
		this.Btn_Asgari = new System.Windows.Forms.Button();
		this.Btn_Yatirimlar = new System.Windows.Forms.Button();
		this.Pnl_Diğer = new System.Windows.Forms.Panel();
		this.Cmb_EkHesap = new System.Windows.Forms.ComboBox();
		this.Lbl_Başlik = new System.Windows.Forms.Label();
		this.Pnl_Dosya = new System.Windows.Forms.Panel();
		this.Başlik = new Başlik();
		((System.ComponentModel.ISupportInitialize)(this.Pic_Logo)).BeginInit();
		this.Pnl_Diğer.SuspendLayout();
		this.Pnl_Dosya.SuspendLayout();
		this.SuspendLayout();
		// 
		// Lbl_Hakkinda
		// 
		this.Lbl_Hakkinda.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
		this.Lbl_Hakkinda.Cursor = System.Windows.Forms.Cursors.Hand;
		this.Lbl_Hakkinda.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
		this.Lbl_Hakkinda.ForeColor = System.Drawing.Color.Black;
		this.Lbl_Hakkinda.Image = ((System.Drawing.Image)(resources.GetObject("Lbl_Hakkinda.Image")));
		this.Lbl_Hakkinda.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.Lbl_Hakkinda.Location = new System.Drawing.Point(111, 613);
		this.Lbl_Hakkinda.Name = "Lbl_Hakkinda";
		this.Lbl_Hakkinda.Size = new System.Drawing.Size(18, 18);
		this.Lbl_Hakkinda.TabIndex = 233;
		this.Lbl_Hakkinda.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.TBilgi.SetToolTip(this.Lbl_Hakkinda, "Program Hakkında");
		this.Lbl_Hakkinda.Visible = false;
		this.Lbl_Hakkinda.Click += new System.EventHandler(this.Lbl_Hakkinda_Click);
		// 
		// Pic_Logo
		// 
		this.Pic_Logo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
		this.Pic_Logo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		this.Pic_Logo.Cursor = System.Windows.Forms.Cursors.Hand;
		this.Pic_Logo.Image = ((System.Drawing.Image)(resources.GetObject("Pic_Logo.Image")));
		this.Pic_Logo.Location = new System.Drawing.Point(7, 607);
		this.Pic_Logo.Name = "Pic_Logo";
		this.Pic_Logo.Size = new System.Drawing.Size(100, 27);
		this.Pic_Logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
		this.Pic_Logo.TabIndex = 232;
		this.Pic_Logo.TabStop = false;
		this.TBilgi.SetToolTip(this.Pic_Logo, "Web sayfamızı ziyaret ediniz.");
		this.Pic_Logo.Click += new System.EventHandler(this.Pic_Logo_Click);
		// 
		// Lbl_Aç
		// 
		this.Lbl_Aç.BackColor = System.Drawing.Color.Transparent;
		this.Lbl_Aç.Cursor = System.Windows.Forms.Cursors.Hand;
		this.Lbl_Aç.ForeColor = System.Drawing.Color.Black;
		this.Lbl_Aç.Image = ((System.Drawing.Image)(resources.GetObject("Lbl_Aç.Image")));
		this.Lbl_Aç.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.Lbl_Aç.Location = new System.Drawing.Point(0, 25);
		this.Lbl_Aç.Name = "Lbl_Aç";
		this.Lbl_Aç.Size = new System.Drawing.Size(42, 16);
		this.Lbl_Aç.TabIndex = 236;
		this.Lbl_Aç.Text = "Aç";
		this.Lbl_Aç.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.TBilgi.SetToolTip(this.Lbl_Aç, "Daha önce çalışılmış ve kaydedilmiş  firmayı yükle");
		this.Lbl_Aç.Click += new System.EventHandler(this.Lbl_Aç_Click);
		// 
		// Lbl_Yeni
		// 
		this.Lbl_Yeni.BackColor = System.Drawing.Color.Transparent;
		this.Lbl_Yeni.Cursor = System.Windows.Forms.Cursors.Hand;
		this.Lbl_Yeni.ForeColor = System.Drawing.Color.Black;
		this.Lbl_Yeni.Image = ((System.Drawing.Image)(resources.GetObject("Lbl_Yeni.Image")));
		this.Lbl_Yeni.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.Lbl_Yeni.Location = new System.Drawing.Point(0, 3);
		this.Lbl_Yeni.Name = "Lbl_Yeni";
		this.Lbl_Yeni.Size = new System.Drawing.Size(46, 16);
		this.Lbl_Yeni.TabIndex = 237;
		this.Lbl_Yeni.Text = "Yeni";
		this.Lbl_Yeni.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.TBilgi.SetToolTip(this.Lbl_Yeni, "Yeni bir firma için hesaplama");
		this.Lbl_Yeni.Click += new System.EventHandler(this.Lbl_Yeni_Click);
		// 
		// Lbl_Kaydet
		// 
		this.Lbl_Kaydet.BackColor = System.Drawing.Color.Transparent;
		this.Lbl_Kaydet.Cursor = System.Windows.Forms.Cursors.Hand;
		this.Lbl_Kaydet.Enabled = false;
		this.Lbl_Kaydet.ForeColor = System.Drawing.Color.Black;
		this.Lbl_Kaydet.Image = ((System.Drawing.Image)(resources.GetObject("Lbl_Kaydet.Image")));
		this.Lbl_Kaydet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.Lbl_Kaydet.Location = new System.Drawing.Point(0, 47);
		this.Lbl_Kaydet.Name = "Lbl_Kaydet";
		this.Lbl_Kaydet.Size = new System.Drawing.Size(58, 16);
		this.Lbl_Kaydet.TabIndex = 238;
		this.Lbl_Kaydet.Text = "Kaydet";
		this.Lbl_Kaydet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.TBilgi.SetToolTip(this.Lbl_Kaydet, "Bu çalışmayı kaydet");
		this.Lbl_Kaydet.EnabledChanged += new System.EventHandler(this.Lbl_Kaydet_EnabledChanged);
		this.Lbl_Kaydet.Click += new System.EventHandler(this.Lbl_Kaydet_Click);
		// 
		// Lbl_FKaydet
		// 
		this.Lbl_FKaydet.BackColor = System.Drawing.Color.Transparent;
		this.Lbl_FKaydet.Cursor = System.Windows.Forms.Cursors.Hand;
		this.Lbl_FKaydet.Enabled = false;
		this.Lbl_FKaydet.ForeColor = System.Drawing.Color.Black;
		this.Lbl_FKaydet.Image = ((System.Drawing.Image)(resources.GetObject("Lbl_FKaydet.Image")));
		this.Lbl_FKaydet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.Lbl_FKaydet.Location = new System.Drawing.Point(0, 69);
		this.Lbl_FKaydet.Name = "Lbl_FKaydet";
		this.Lbl_FKaydet.Size = new System.Drawing.Size(66, 16);
		this.Lbl_FKaydet.TabIndex = 239;
		this.Lbl_FKaydet.Text = "F.Kaydet";
		this.Lbl_FKaydet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.TBilgi.SetToolTip(this.Lbl_FKaydet, "Farklı isimle kaydet");
		this.Lbl_FKaydet.Click += new System.EventHandler(this.Lbl_FKaydet_Click);
		// 
		// Lbl_Hesapla
		// 
		this.Lbl_Hesapla.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.Lbl_Hesapla.BackColor = System.Drawing.Color.Transparent;
		this.Lbl_Hesapla.Cursor = System.Windows.Forms.Cursors.Hand;
		this.Lbl_Hesapla.ForeColor = System.Drawing.Color.Black;
		this.Lbl_Hesapla.Image = ((System.Drawing.Image)(resources.GetObject("Lbl_Hesapla.Image")));
		this.Lbl_Hesapla.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.Lbl_Hesapla.Location = new System.Drawing.Point(218, 24);
		this.Lbl_Hesapla.Name = "Lbl_Hesapla";
		this.Lbl_Hesapla.Size = new System.Drawing.Size(54, 16);
		this.Lbl_Hesapla.TabIndex = 240;
		this.Lbl_Hesapla.Text = "Çalıştır";
		this.Lbl_Hesapla.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.TBilgi.SetToolTip(this.Lbl_Hesapla, "Seçilen Hesap Makinesi Çalıştır");
		this.Lbl_Hesapla.Click += new System.EventHandler(this.Lbl_Hesapla_Click);
		// 
		// Btn_Genel
		// 
		this.Btn_Genel.AutoSize = true;
		this.Btn_Genel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.Btn_Genel.Cursor = System.Windows.Forms.Cursors.Hand;
		this.Btn_Genel.FlatAppearance.BorderSize = 0;
		this.Btn_Genel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(192, 255, 192);
		this.Btn_Genel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
		this.Btn_Genel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.Btn_Genel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
		this.Btn_Genel.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Genel.Image")));
		this.Btn_Genel.Location = new System.Drawing.Point(85, 30);
		this.Btn_Genel.Name = "Btn_Genel";
		this.Btn_Genel.Size = new System.Drawing.Size(82, 90);
		this.Btn_Genel.TabIndex = 222;
		this.Btn_Genel.Text = "Genel Bilgi";
		this.Btn_Genel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.Btn_Genel.UseVisualStyleBackColor = true;
		this.Btn_Genel.Click += new System.EventHandler(this.Btn_Genel_Click);
		// 
		// Btn_Matrah
		// 
		this.Btn_Matrah.AutoSize = true;
		this.Btn_Matrah.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.Btn_Matrah.Cursor = System.Windows.Forms.Cursors.Hand;
		this.Btn_Matrah.FlatAppearance.BorderSize = 0;
		this.Btn_Matrah.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(192, 255, 192);
		this.Btn_Matrah.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
		this.Btn_Matrah.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.Btn_Matrah.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
		this.Btn_Matrah.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Matrah.Image")));
		this.Btn_Matrah.Location = new System.Drawing.Point(252, 30);
		this.Btn_Matrah.Name = "Btn_Matrah";
		this.Btn_Matrah.Size = new System.Drawing.Size(97, 90);
		this.Btn_Matrah.TabIndex = 228;
		this.Btn_Matrah.Text = "Matrah Bilgisi";
		this.Btn_Matrah.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.Btn_Matrah.UseVisualStyleBackColor = true;
		this.Btn_Matrah.Click += new System.EventHandler(this.Btn_Genel_Click);
		// 
		// Btn_Vergi
		// 
		this.Btn_Vergi.AutoSize = true;
		this.Btn_Vergi.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.Btn_Vergi.Cursor = System.Windows.Forms.Cursors.Hand;
		this.Btn_Vergi.FlatAppearance.BorderSize = 0;
		this.Btn_Vergi.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(192, 255, 192);
		this.Btn_Vergi.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
		this.Btn_Vergi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.Btn_Vergi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
		this.Btn_Vergi.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Vergi.Image")));
		this.Btn_Vergi.Location = new System.Drawing.Point(457, 30);
		this.Btn_Vergi.Name = "Btn_Vergi";
		this.Btn_Vergi.Size = new System.Drawing.Size(88, 90);
		this.Btn_Vergi.TabIndex = 231;
		this.Btn_Vergi.Text = "Vergi Bilgisi";
		this.Btn_Vergi.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.Btn_Vergi.UseVisualStyleBackColor = true;
		this.Btn_Vergi.Click += new System.EventHandler(this.Btn_Genel_Click);
		// 
		// Lbl_Aktif
		// 
		this.Lbl_Aktif.BackColor = System.Drawing.Color.FromArgb(247, 247, 196);
		this.Lbl_Aktif.Location = new System.Drawing.Point(602, 30);
		this.Lbl_Aktif.Name = "Lbl_Aktif";
		this.Lbl_Aktif.Size = new System.Drawing.Size(10, 10);
		this.Lbl_Aktif.TabIndex = 234;
		// 
		// Btn_Asgari
		// 
		this.Btn_Asgari.AutoSize = true;
		this.Btn_Asgari.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.Btn_Asgari.Cursor = System.Windows.Forms.Cursors.Hand;
		this.Btn_Asgari.FlatAppearance.BorderSize = 0;
		this.Btn_Asgari.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(192, 255, 192);
		this.Btn_Asgari.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
		this.Btn_Asgari.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.Btn_Asgari.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
		this.Btn_Asgari.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Asgari.Image")));
		this.Btn_Asgari.Location = new System.Drawing.Point(355, 30);
		this.Btn_Asgari.Name = "Btn_Asgari";
		this.Btn_Asgari.Size = new System.Drawing.Size(96, 90);
		this.Btn_Asgari.TabIndex = 235;
		this.Btn_Asgari.Text = "Asgari Kur. V.";
		this.Btn_Asgari.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.Btn_Asgari.UseVisualStyleBackColor = true;
		this.Btn_Asgari.Click += new System.EventHandler(this.Btn_Genel_Click);
		// 
		// Btn_Yatirimlar
		// 
		this.Btn_Yatirimlar.AutoSize = true;
		this.Btn_Yatirimlar.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.Btn_Yatirimlar.Cursor = System.Windows.Forms.Cursors.Hand;
		this.Btn_Yatirimlar.FlatAppearance.BorderSize = 0;
		this.Btn_Yatirimlar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(192, 255, 192);
		this.Btn_Yatirimlar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
		this.Btn_Yatirimlar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.Btn_Yatirimlar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
		this.Btn_Yatirimlar.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Yatirimlar.Image")));
		this.Btn_Yatirimlar.Location = new System.Drawing.Point(173, 30);
		this.Btn_Yatirimlar.Name = "Btn_Yatirimlar";
		this.Btn_Yatirimlar.Size = new System.Drawing.Size(73, 90);
		this.Btn_Yatirimlar.TabIndex = 239;
		this.Btn_Yatirimlar.Text = "Yatırımlar";
		this.Btn_Yatirimlar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		this.Btn_Yatirimlar.UseVisualStyleBackColor = true;
		this.Btn_Yatirimlar.Click += new System.EventHandler(this.Btn_Genel_Click);
		// 
		// Pnl_Diğer
		// 
		this.Pnl_Diğer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.Pnl_Diğer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.Pnl_Diğer.Controls.Add(this.Lbl_Hesapla);
		this.Pnl_Diğer.Controls.Add(this.Cmb_EkHesap);
		this.Pnl_Diğer.Controls.Add(this.Lbl_Başlik);
		this.Pnl_Diğer.Location = new System.Drawing.Point(740, 69);
		this.Pnl_Diğer.Name = "Pnl_Diğer";
		this.Pnl_Diğer.Size = new System.Drawing.Size(277, 51);
		this.Pnl_Diğer.TabIndex = 240;
		this.Pnl_Diğer.Visible = false;
		// 
		// Cmb_EkHesap
		// 
		this.Cmb_EkHesap.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
		this.Cmb_EkHesap.BackColor = System.Drawing.Color.FromArgb(187, 150, 66);
		this.Cmb_EkHesap.Cursor = System.Windows.Forms.Cursors.Hand;
		this.Cmb_EkHesap.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.Cmb_EkHesap.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.Cmb_EkHesap.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
		this.Cmb_EkHesap.ForeColor = System.Drawing.Color.Black;
		this.Cmb_EkHesap.FormattingEnabled = true;
		this.Cmb_EkHesap.Items.AddRange(new object[] {
			"Finansman Gider Kısıtlaması",
			"Adat Hesaplama"});
		this.Cmb_EkHesap.Location = new System.Drawing.Point(3, 21);
		this.Cmb_EkHesap.Name = "Cmb_EkHesap";
		this.Cmb_EkHesap.Size = new System.Drawing.Size(211, 24);
		this.Cmb_EkHesap.TabIndex = 166;
		// 
		// Lbl_Başlik
		// 
		this.Lbl_Başlik.BackColor = System.Drawing.Color.Black;
		this.Lbl_Başlik.Dock = System.Windows.Forms.DockStyle.Top;
		this.Lbl_Başlik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
		this.Lbl_Başlik.ForeColor = System.Drawing.Color.AliceBlue;
		this.Lbl_Başlik.Location = new System.Drawing.Point(0, 0);
		this.Lbl_Başlik.Name = "Lbl_Başlik";
		this.Lbl_Başlik.Size = new System.Drawing.Size(275, 18);
		this.Lbl_Başlik.TabIndex = 165;
		this.Lbl_Başlik.Text = "Ek Hesap Makineleri";
		this.Lbl_Başlik.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// Pnl_Dosya
		// 
		this.Pnl_Dosya.Controls.Add(this.Lbl_FKaydet);
		this.Pnl_Dosya.Controls.Add(this.Lbl_Yeni);
		this.Pnl_Dosya.Controls.Add(this.Lbl_Aç);
		this.Pnl_Dosya.Controls.Add(this.Lbl_Kaydet);
		this.Pnl_Dosya.Location = new System.Drawing.Point(3, 33);
		this.Pnl_Dosya.Name = "Pnl_Dosya";
		this.Pnl_Dosya.Size = new System.Drawing.Size(70, 90);
		this.Pnl_Dosya.TabIndex = 241;
		// 
		// Başlik
		// 
		this.Başlik.BackColor = System.Drawing.Color.Transparent;
		this.Başlik.Dock = System.Windows.Forms.DockStyle.Top;
		this.Başlik.Location = new System.Drawing.Point(0, 0);
		this.Başlik.Name = "Başlik";
		this.Başlik.Size = new System.Drawing.Size(1029, 24);
		this.Başlik.TabIndex = 1;
		// 
		// FrmAna
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = System.Drawing.Color.FromArgb(187, 150, 66);
		this.ClientSize = new System.Drawing.Size(1029, 640);
		this.Controls.Add(this.Pnl_Dosya);
		this.Controls.Add(this.Pnl_Diğer);
		this.Controls.Add(this.Btn_Yatirimlar);
		this.Controls.Add(this.Btn_Asgari);
		this.Controls.Add(this.Lbl_Aktif);
		this.Controls.Add(this.Lbl_Hakkinda);
		this.Controls.Add(this.Pic_Logo);
		this.Controls.Add(this.Btn_Vergi);
		this.Controls.Add(this.Btn_Matrah);
		this.Controls.Add(this.Btn_Genel);
		this.Controls.Add(this.Başlik);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
		this.Name = "FrmAna";
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "Kurumlar Vergisi Hesaplama";
		this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmAna_FormClosing);
		this.Load += new System.EventHandler(this.FrmAna_Load);
		this.Shown += new System.EventHandler(this.FrmAna_Shown);
		((System.ComponentModel.ISupportInitialize)(this.Pic_Logo)).EndInit();
		this.Pnl_Diğer.ResumeLayout(false);
		this.Pnl_Dosya.ResumeLayout(false);
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
