using System;
using System.Windows.Forms;
using Xunit;

public class BaşlangiçTestleri
{
    [Fact]
    public void AnaPencereGenelBilgiIleAçilir()
    {
        using (FrmAna F = Ekran.Başlat())
        {
            Assert.Equal("Kurumlar Vergisi Hesaplama (X Ltd. Şti. 01.01.2026-30.09.2026)", F.Text);
            Assert.True(Ekran.Alan<Control>(F, "GenelBilgi").Visible);
            Assert.Equal(25, Akv.Veri.Mükellef.Oran);
        }
    }
}
