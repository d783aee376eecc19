/*
 * Drives the settings forms: groups, changing and recovering the password, backup and restore, and
 * the about box. Each test starts from Ui.YeniVeritabani and checks the database with Ui.Sql.
 * Ui.Sql returns sqlite3 list output, with columns joined by "|" and rows by newlines. Message
 * boxes are confirmed by passing Ui.Cevap(DialogResult.Yes) to Ui.Modal.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Rehber.Tests
{
    /// <summary>
    /// Gruplar, şifre değiştirme, şifremi unuttum, yedek alma / geri yükleme ve hakkında formları.
    /// Ui.Sql'den geçen değerler ASCII: tr_TR yerel ayarı kurulu olmayan makinede sqlite3'le konuşma ASCII'dir.
    /// </summary>
    public class AyarlarTestleri
    {
        [Fact]
        public void Grup_BosAdReddedilir_EklenenSeciliGrupSilinir()
        {
            Ui.YeniVeritabani();
            var frm = new frmGrubu();
            frm.Show();
            TextBox grup = Ui.Al<TextBox>(frm, "txtGrup");
            Button ekle = Ui.Al<Button>(frm, "btnEkle");
            ListBox liste = Ui.Al<ListBox>(frm, "lstGruplar");
            Ui.Mesajlar.Clear();
            // A name made only of spaces is rejected the same way an empty one is, and no row is
            // written.
            grup.Text = "  ";
            Ui.Modal(() => ekle.PerformClick());
            Assert.Equal("Lütfen grup adını yazınız.", Ui.Mesajlar.Single());
            Assert.Equal("0", Ui.Sql("SELECT count(*) FROM gruplar"));

            grup.Text = "İş";
            ekle.PerformClick();
            grup.Text = "Aile";
            ekle.PerformClick();
            // "Aile" comes first although it was added second, so the list is sorted and not kept
            // in insertion order.
            Assert.Equal(new[] { "Aile", "İş" }, liste.Items.Cast<object>().Select(liste.GetItemText));

            liste.SelectedIndex = 0;
            Ui.Modal(() => Ui.Al<Button>(frm, "btnSil").PerformClick(), Ui.Cevap(DialogResult.Yes));
            // "1|0" means one row is left and none of the rows is the deleted group.
            Assert.Equal("1|0", Ui.Sql("SELECT count(*), count(CASE grup WHEN 'Aile' THEN 1 END) FROM gruplar"));
            Assert.Equal("İş", liste.GetItemText(liste.Items.Cast<object>().Single()));
            frm.Dispose();
        }

        [Fact]
        public void SifreDegistir_HatalarReddedilir_YeniSifreGirerEskisiReddedilir()
        {
            Ui.YeniVeritabani();
            var frm = new frmSifreDegistir();
            frm.Show();
            // Fills the old, new and repeat boxes and presses Save, so each call below is one
            // complete attempt.
            Action<string, string, string> dene = (eski, yeni, tekrar) =>
            {
                Ui.Al<TextBox>(frm, "txtEskiSifre").Text = eski;
                Ui.Al<TextBox>(frm, "txtYeniSifre").Text = yeni;
                Ui.Al<TextBox>(frm, "txtYeniSifreTekrar").Text = tekrar;
                Ui.Modal(() => Ui.Al<Button>(frm, "btnKaydet").PerformClick());
            };
            Ui.Al<TextBox>(frm, "txtIpucu").Text = "kapi no";
            Ui.Mesajlar.Clear();
            // The attempts fail in turn on a wrong current password, new passwords that differ and
            // an empty new password. The three messages are checked by index in that order.
            dene("12", "456", "456");
            dene("123", "456", "457");
            dene("123", "", "");
            Assert.StartsWith("Mevcut şifrenizi yanlış", Ui.Mesajlar[0]);
            Assert.StartsWith("Yeni şifreler birbirinin", Ui.Mesajlar[1]);
            Assert.StartsWith("Yeni şifre boş", Ui.Mesajlar[2]);
            // The hint typed earlier is not stored by any failed attempt: the stored hint is still
            // empty.
            Assert.Equal("123|", Ui.Sql("SELECT sifre, ipucu FROM giris"));

            dene("123", "456", "456");
            Assert.Equal("Şifreniz değiştirildi.", Ui.Mesajlar.Last());
            // A successful change closes and disposes the form.
            Assert.True(frm.IsDisposed);
            Assert.Equal("456|kapi no", Ui.Sql("SELECT sifre, ipucu FROM giris"));

            Ui.AgVeritabani(frmGiris.OkunanDeger);
            frmGiris giris = Ui.GirisiAc();
            TextBox sifre = Ui.Al<TextBox>(giris, "txtSifre");
            Button tamam = Ui.Al<Button>(giris, "btnTamam");
            Ui.Mesajlar.Clear();
            sifre.Text = "123";
            Ui.Modal(() => tamam.PerformClick());
            // After the change, the old password no longer opens the login.
            Assert.Equal("Şifrenizi yanlış girdiniz. Lütfen Tekrar Deneyiniz", Ui.Mesajlar.Single());
            sifre.Text = "456";
            Ui.Modal(() => { tamam.PerformClick(); Ui.Bekle(500); });
            // The correct login opens a main form. It is disposed here so it does not stay among
            // Application.OpenForms for later tests.
            Application.OpenForms.OfType<frmMain>().Single().Dispose();
            giris.Dispose();
        }

        [Fact]
        public void SifremiUnuttum_IpucunuGosterir_YoksaSoyler()
        {
            Ui.YeniVeritabani();
            Ui.Sql("UPDATE giris SET sifre='456', ipucu='kapi no'");
            Ui.AgVeritabani(frmGiris.OkunanDeger);
            frmGiris giris = Ui.GirisiAc();
            // Unlike on a fresh database (see the startup tests), the forgot-password label is
            // visible once the password and hint have been changed.
            Assert.True(Ui.Al<Label>(giris, "lblSifremiUnuttum").Visible);
            Func<string> ipucu = () =>
            {
                string metin = null;
                // The click handler is called by name. The hint label is read from the form it
                // opens, and that form is closed again.
                Ui.Modal(() => Ui.Cagir(giris, "lblSifremiUnuttum_Click", giris, EventArgs.Empty),
                    f => { metin = Ui.Al<Label>(f, "lblIpucu").Text; f.Close(); });
                return metin;
            };
            Assert.Equal("kapi no", ipucu());
            Ui.Sql("UPDATE giris SET ipucu=''");
            // With the hint set to empty, the same label shows the no-hint sentence instead.
            Assert.Equal("Şifreniz için kaydedilmiş bir ipucu yok.", ipucu());
            // Asking for the hint must leave the stored password unchanged.
            Assert.Equal("456", Ui.Sql("SELECT sifre FROM giris"));
            giris.Dispose();
        }

        [Fact]
        public void Yedek_AlinirKisiDegisir_GeriYukleyinceEskiHalineDoner()
        {
            Ui.YeniVeritabani();
            Ui.Sql("INSERT INTO kisiler (adi, soyadi, ceptel1) VALUES ('Ayse', 'Yilmaz', '5321112233')");
            string yedek = Path.Combine(frmGiris.bulunduguklasor, "yedek.fkn");
            // The flag is set first so the test can check that taking a backup clears it.
            frmMain.YedeklemeGosterilsinmi = true;
            Ui.Mesajlar.Clear();
            var al = new frmYedekAl();
            al.Show();
            // The suggested backup name is built from today's date in dd.MM.yyyy format.
            Assert.Equal("RehberYedek_" + DateTime.Now.ToString("dd.MM.yyyy") + ".fkn", Ui.Al<FileDialog>(al, "dosyaSec").FileName);
            Ui.Al<TextBox>(al, "txtDosya").Text = yedek;
            Ui.Modal(() => Ui.Al<Button>(al, "btnTamam").PerformClick());
            Assert.Equal("Veritabanınızın yedeği alındı.", Ui.Mesajlar.Single());
            Assert.True(File.Exists(yedek));
            Assert.False(frmMain.YedeklemeGosterilsinmi);

            // Both columns are changed after the backup, so the restore has something to undo.
            Ui.Sql("UPDATE kisiler SET soyadi='Kaya', ceptel1='5000000000'");
            var geri = new frmYedekGeriyukle();
            geri.Show();
            Ui.Al<TextBox>(geri, "txtDosya").Text = yedek;
            Ui.Modal(() => Ui.Al<Button>(geri, "btnTamam").PerformClick(), Ui.Cevap(DialogResult.Yes));
            Assert.StartsWith("Yedek geri yüklendi.", Ui.Mesajlar.Last());
            // The row must again hold exactly the values from before the backup.
            Assert.Equal("Ayse|Yilmaz|5321112233", Ui.Sql("SELECT adi, soyadi, ceptel1 FROM kisiler"));
        }

        [Fact]
        public void Hakkinda_AdVeSurumuGosterir()
        {
            var frm = new frmHakkinda();
            frm.Show();
            Assert.Equal("Adres ve Telefon Defteri", Ui.Al<Label>(frm, "lblUrunAdi").Text);
            Assert.Equal("Sürüm : 1.0.0.0", Ui.Al<Label>(frm, "lblSurum").Text);
            frm.Dispose();
        }
    }
}
