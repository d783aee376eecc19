/*
 * Covers the login flow: the splash screen before login, wrong and correct passwords, the
 * database-path form shown when the database file is missing, and a round trip through the
 * Bukalemun cipher. Login forms are opened through Ui.GirisiAc. The path test then reads back the
 * Database section of Ayarlar.ini next to Application.StartupPath.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Rehber.Tests
{
    public class BaslangicTestleri
    {
        [Fact]
        public void Acilis_SplashtanSonraGirisFormu_IlkSifreyiSoyler()
        {
            Ui.AgVeritabani(Ui.YeniVeritabani());
            Ui.Mesajlar.Clear();
            frmGiris giris = Ui.GirisiAc();
            // The splash form has run, and it is closed by the time the login form is usable.
            Assert.True(frmPreloader.preloaderbool);
            Assert.Empty(Application.OpenForms.OfType<frmPreloader>());
            Assert.Contains(Ui.Mesajlar, m => m.StartsWith("Programa ilk giriş şifreniz 123"));
            // On a fresh database the forgot-password label is hidden.
            Assert.False(Ui.Al<Label>(giris, "lblSifremiUnuttum").Visible);
            giris.Dispose();
        }

        [Fact]
        public void Giris_YanlisSifreReddedilir_DogruSifreAnaFormuAcar()
        {
            Ui.AgVeritabani(Ui.YeniVeritabani());
            frmGiris giris = Ui.GirisiAc();
            TextBox sifre = Ui.Al<TextBox>(giris, "txtSifre");
            Button tamam = Ui.Al<Button>(giris, "btnTamam");
            Ui.Mesajlar.Clear();
            sifre.Text = "1234";
            Ui.Modal(() => tamam.PerformClick());
            Assert.Equal("Şifrenizi yanlış girdiniz. Lütfen Tekrar Deneyiniz", Ui.Mesajlar.Single());
            // A wrong password also clears the password box.
            Assert.Equal("", sifre.Text);
            Assert.Empty(Application.OpenForms.OfType<frmMain>());

            sifre.Text = "123";
            Ui.Modal(() => { tamam.PerformClick(); Ui.Bekle(500); });
            frmMain ana = Application.OpenForms.OfType<frmMain>().Single();
            // A correct password hides the login form rather than closing it, and exactly one main
            // form opens.
            Assert.False(giris.Visible);
            ana.Dispose();
            giris.Dispose();
        }

        [Fact]
        public void EksikVeritabani_YolFormuAcilir_SecimSonrakiAcilistaKullanilir()
        {
            string yeni = Ui.YeniVeritabani();
            // The path points to a file in the same folder that does not exist, which forces the
            // missing-database branch.
            Ui.AgVeritabani(Path.Combine(Path.GetDirectoryName(yeni), "yok.fkn"));
            Ui.Mesajlar.Clear();
            var giris = new frmGiris();
            Ui.Modal(() => giris.Show(),
                Ui.Cevap(DialogResult.OK),
                f =>
                {
                    Assert.IsType<frmVeritabaniYolu>(f);
                    Ui.Al<RadioButton>(f, "rbNetwork").Checked = true;
                    Ui.Al<TextBox>(f, "txtVeritabani").Text = yeni;
                    Ui.Modal(() => Ui.Al<Button>(f, "btnKaydet").PerformClick());
                });
            // The first message must be the file-not-found notice, shown before the path form.
            Assert.StartsWith("Veritabanı Dosyası bulunamadı", Ui.Mesajlar[0]);
            giris.Dispose();

            var ayarlar = new iniOkuYaz { iniFile = Path.Combine(Application.StartupPath, "Ayarlar.ini") };
            // Saving the path form writes the network mode and the chosen path to the ini file.
            Assert.Equal("Network", ayarlar.iniOku("Database", "Durumu"));
            Assert.Equal(yeni, ayarlar.iniOku("Database", "Veritabani"));
            // Clearing the static path makes the next login read it again, so the assertion shows
            // the saved setting was used.
            frmGiris.OkunanDeger = null;
            Ui.GirisiAc().Dispose();
            Assert.Equal(yeni, frmGiris.OkunanDeger);
        }

        [Fact]
        public void Bukalemun_SifrelenenMetinGeriAcilir_AnahtarAyardan()
        {
            Assert.Equal("/UILj3sI2WU=", Bukalemun.Encrypt("Rehber", false)); // 3DES, anahtar App.config'teki Parola
            // Both values of the second argument must round-trip, and the Turkish letters must
            // come back intact.
            foreach (bool ozet in new[] { true, false })
            {
                string sifreli = Bukalemun.Encrypt("Adres ve Telefon Defteri ğüşiöç", ozet);
                Assert.NotEqual("Adres ve Telefon Defteri ğüşiöç", sifreli);
                Assert.Equal("Adres ve Telefon Defteri ğüşiöç", Bukalemun.Decrypt(sifreli, ozet));
            }
        }
    }
}
