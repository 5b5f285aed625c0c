/*
 * Records the current time in Akv.SonTarih, calls the Web_Adres and resource set-up routines, then
 * runs FrmAna.
 */
using System;
using System.Windows.Forms;


namespace DraveLio
{
  static class Program
  {
    [STAThread]
    static void Main()
    {
      Akv.SonTarih = DateTime.Now;
      Web_Adres.AdresleriDeğiştir();
      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);
      Ana.ResourceDosyalariAktar();
      Application.Run(new FrmAna());
    }
  }
}
