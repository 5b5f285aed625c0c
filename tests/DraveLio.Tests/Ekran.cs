using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the main window as Program.Main does, on a fixed date, and reaches into it as a user
/// would: clicking, typing into focused boxes and editing grid cells.
/// </summary>
static class Ekran
{
    /// <summary>
    /// Message boxes seen since the window started; each is answered with Yanıt. A file dialog is
    /// cancelled once it has been open for a second: Mono's hangs if cancelled while it still
    /// reads its folder.
    /// </summary>
    public static readonly List<string> Mesajlar = new List<string>();
    public static DialogResult Yanıt = DialogResult.No;
    static Timer Yanıtçı;
    static int DosyaBekle;

    static void MesajlariYanıtla()
    {
        Mesajlar.Clear();
        if (Yanıtçı != null) return;
        Yanıtçı = new Timer { Interval = 50 };
        Yanıtçı.Tick += (s, e) =>
        {
            foreach (Form Kutu in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToArray())
            {
                FieldInfo Metin = Kutu.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                Mesajlar.Add(Metin != null ? (string)Metin.GetValue(Kutu) : Kutu.Text);
                Kutu.DialogResult = Yanıt;
            }
            Form Dosya = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm");
            if (Dosya == null) DosyaBekle = 0;
            else if (++DosyaBekle == 20) Dosya.CancelButton.PerformClick();
        };
        Yanıtçı.Start();
    }

    public static FrmAna Başlat(int Yil = 2026, int Ay = 12)
    {
        MesajlariYanıtla();
        Yanıt = DialogResult.No;
        Akv.SonTarih = new DateTime(Yil, Ay, 13);
        Web_Adres.AdresleriDeğiştir();
        DraveLio.Ana.ResourceDosyalariAktar();
        FrmAna F = new FrmAna();
        F.Show();
        Application.DoEvents();
        return F;
    }

    public static T Alan<T>(object Nesne, string Ad)
    {
        return (T)Nesne.GetType().GetField(Ad, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Nesne);
    }

    public static void Tikla(Control Kontrol) { Olay(Kontrol, "OnClick", EventArgs.Empty); }

    /// <summary>
    /// Raises a control's event through its protected On… method, as the control itself does.
    /// </summary>
    public static void Olay(Control Kontrol, string Yöntem, EventArgs Olay)
    {
        Kontrol.GetType().GetMethod(Yöntem, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Kontrol, new object[] { Olay });
        Application.DoEvents();
    }

    public static void Tikla(object Sahip, string Ad) { Tikla(Alan<Control>(Sahip, Ad)); }

    /// <summary>
    /// Types into a box the way a user does: focus first, then the text, then leave.
    /// </summary>
    public static void Yaz(object Sahip, string Ad, string Metin)
    {
        TextBox Kutu = Alan<TextBox>(Sahip, Ad);
        Kutu.Focus();
        Kutu.Text = Metin;
        Kutu.Parent.Focus();
        Application.DoEvents();
    }

    public static void HücreYaz(DataGridView Grid, int Sütun, int Satir, string Metin)
    {
        Grid.Focus();
        Grid.CurrentCell = Grid[Sütun, Satir];
        Grid.BeginEdit(true);
        if (Grid.EditingControl is ComboBox) ((ComboBox)Grid.EditingControl).SelectedItem = Metin;
        else Grid.EditingControl.Text = Metin;
        Grid.EndEdit();
        Application.DoEvents();
    }

    public static T Sayfa<T>(FrmAna F, string Düğme, string Alanı) where T : Control
    {
        ((Button)Alan<Control>(F, Düğme)).PerformClick();
        Application.DoEvents();
        return Alan<T>(F, Alanı);
    }

    public static T Panel<T>(Control Sahip) where T : Control
    {
        return Sahip.FindForm().Controls.OfType<T>().First();
    }
}
