/*
 * Tests the call-note, reminder and agenda forms. Rows are seeded straight into the database with
 * string-built SQL, and the selected person is set through OrtakIslemler before a form opens. Each
 * form is opened with ShowDialog inside Ui.Modal. The step runs on the dialog and then closes it,
 * so grids can be checked while the form is open. The SQL queries afterwards confirm what was
 * stored.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Rehber.Tests
{
    /// <summary>Görüşme notları, hatırlatmalar ve ajanda: formlar ana formun açtığı gibi ShowDialog ile açılır.</summary>
    public class NotlarTestleri
    {
        /// <summary>
        /// Computed once when the class loads, using the current culture. The stored note date is
        /// expected to equal this exact string.
        /// </summary>
        static readonly string Bugun = DateTime.Today.ToShortDateString();

        /// <summary>Formu modal açar, adımı uygular ve kapatır.</summary>
        static void Ac(Form frm, Action<Form> adim)
        {
            // Closing the form after the step ends ShowDialog, so Ac returns only once the step
            // has run.
            Ui.Modal(() => frm.ShowDialog(), f => { adim(f); f.Close(); });
        }

        static string[] Sutun(Form f, string tablo, string sutun)
        {
            // The ControlCollection string indexer only searches direct children, so the grid must
            // sit directly on the form. An empty cell would make ToString throw.
            return ((DataGridView)f.Controls[tablo]).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[sutun].Value.ToString()).ToArray();
        }

        static void Tikla(Form f, string dugme)
        {
            ((Button)f.Controls[dugme]).PerformClick();
        }

        static void CiftTikla(Form f, string tablo, int satir)
        {
            DataGridView g = (DataGridView)f.Controls[tablo];
            // Setting CurrentCell first makes the double-clicked row the current one as well.
            g.CurrentCell = g.Rows[satir].Cells[1];
            // OnCellDoubleClick is protected on DataGridView, so it is reached by name through
            // Ui.Cagir.
            Ui.Cagir(g, "OnCellDoubleClick", new DataGridViewCellEventArgs(1, satir));
        }

        static void Not(string rehberid, string kisi, string tarih, string not)
        {
            // Values are pasted into the SQL text, so they must not contain a single quote. Every
            // note gets the same time of day.
            Ui.Sql("INSERT INTO gorusmenotlari(rehberid,gorusulenkisi,gorusmetarihi,gorusmesaati,notlar) VALUES('" + rehberid + "','" + kisi + "','" + tarih + "','10:30','" + not + "');");
        }

        static void Hatirlatma(string tarih, string konu)
        {
            // Every reminder is stored with the same status, type and description, so the tests
            // vary only the date and the subject.
            Ui.Sql("INSERT INTO hatirlatmalar(tarih,durum,turu,konu,aciklama) VALUES('" + tarih + "','1','Genel','" + konu + "','Aciklama');");
        }

        static void KisiSec(string id, string adiSoyadi)
        {
            // These statics carry the selected person into the forms opened afterwards. The add
            // form shows this name, and the per-person list filters on this id.
            OrtakIslemler.Rehberid = id;
            OrtakIslemler.AdiSoyadi = adiSoyadi;
        }

        [Fact]
        public void NotEkle_BosNotReddedilir_SeciliKisiyeKaydedilir()
        {
            Ui.YeniVeritabani();
            Ui.Sql("INSERT INTO kisiler(adi,soyadi) VALUES('Ali','Veli');");
            KisiSec("1", "Ali Veli");
            Ui.Mesajlar.Clear();
            var frm = new frmGorusmeNotuEkle();
            Ui.Modal(() => frm.ShowDialog(), f =>
            {
                Assert.Equal("Ali Veli", Ui.Al<TextBox>(f, "txtGorusulenkisi").Text);
                // Saving with an empty note shows a warning and leaves the dialog open.
                Ui.Modal(() => Tikla(f, "btnKaydet"));
                Assert.Contains("Not kısmı boş olamaz. Lütfen Notunuzu yazıp tekrar deneyiniz.", Ui.Mesajlar);
                Assert.True(f.Visible);
                Ui.Al<TextBox>(f, "txtNotlar").Text = "Teklif verildi";
                Ui.Modal(() => Tikla(f, "btnKaydet"));
            });
            Assert.Contains("Notunuz Başarıyla kaydedildi.", Ui.Mesajlar);
            // The saved row takes its id and name from KisiSec and its date from today's short
            // date.
            Assert.Equal("1|Ali Veli|" + Bugun + "|Teklif verildi", Ui.Sql("SELECT rehberid,gorusulenkisi,gorusmetarihi,notlar FROM gorusmenotlari;"));
        }

        [Fact]
        public void NotEkle_KisiYokken_Uyarir()
        {
            Ui.YeniVeritabani();
            var ana = new frmMain();
            ana.Show();
            Ui.Mesajlar.Clear();
            Ui.Modal(() => Ui.Al<Button>(ana, "bbGorusmenotuEkle").PerformClick());
            Assert.Contains("Programda hiç kişi kaydı yok. Lütfen prgrama kişi kaydetip tekrar deneyiniz", Ui.Mesajlar);
            // An empty result means the warning stopped the add form before any row was written.
            Assert.Equal("", Ui.Sql("SELECT * FROM gorusmenotlari;"));
            // The static flag is reset because creating the main form here may leave it set for
            // later tests.
            frmMain.YedeklemeGosterilsinmi = false;
            ana.Dispose();
        }

        [Fact]
        public void NotListeleri_TumSeciliKisiVeBugunkuNotlar()
        {
            Ui.YeniVeritabani();
            Not("1", "Ali Veli", Bugun, "Teklif");
            Not("2", "Ayse Kaya", Bugun, "Siparis");
            Not("1", "Ali Veli", "02.01.2020", "Odeme");
            Not("2", "Ayse Kaya", "03.01.2020", "Fatura");
            KisiSec("1", "Ali Veli");
            string[] notlar = null;
            Ac(new frmGorusmeNotlari(), f => notlar = Sutun(f, "dgvNotlar", "Notlar"));
            // The full list keeps insertion order, whatever the dates.
            Assert.Equal(new[] { "Teklif", "Siparis", "Odeme", "Fatura" }, notlar);
            Ac(new frmGorusmenotlariSecilikisi(), f =>
            {
                Assert.Contains("Ali Veli", f.Text);
                notlar = Sutun(f, "dgvNotlar", "Notlar");
            });
            // Only the selected id's notes remain, and the window title includes that person's
            // name.
            Assert.Equal(new[] { "Teklif", "Odeme" }, notlar);
            Ac(new frmGorusmenotlariBugun(), f => notlar = Sutun(f, "dgvNotlar", "Notlar"));
            // The today list keeps the two notes dated with the Bugun string and drops the older
            // ones.
            Assert.Equal(new[] { "Teklif", "Siparis" }, notlar);
        }

        [Fact]
        public void NotAcilir_DuzenlenirVeListeYenilenir()
        {
            Ui.YeniVeritabani();
            Not("1", "Ali Veli", "02.01.2020", "Odeme");
            Not("2", "Ayse Kaya", "03.01.2020", "Teklif");
            Ac(new frmGorusmeNotlari(), f =>
            {
                DataGridView g = (DataGridView)f.Controls["dgvNotlar"];
                // The second row is made current so that Open loads that note and not the first.
                g.CurrentCell = g.Rows[1].Cells[1];
                Ui.Modal(() => Tikla(f, "btnAc"), d =>
                {
                    Assert.IsType<frmGorusmenotuDuzenleme>(d);
                    Assert.Equal("Teklif", Ui.Al<TextBox>(d, "txtNotlar").Text);
                    // The edit button has to be pressed before the text is changed and saved.
                    Tikla(d, "btnDuzenle");
                    Ui.Al<TextBox>(d, "txtNotlar").Text = "Teklif kabul edildi";
                    Ui.Modal(() => Tikla(d, "btnKaydet"));
                });
                // The parent grid shows the new text while it is still open, so saving refreshes
                // it.
                Assert.Equal(new[] { "Odeme", "Teklif kabul edildi" }, Sutun(f, "dgvNotlar", "Notlar"));
            });
            Assert.Equal("Odeme\nTeklif kabul edildi", Ui.Sql("SELECT notlar FROM gorusmenotlari ORDER BY id;"));
        }

        [Fact]
        public void NotCiftTiklamaylaAcilir_Silinir()
        {
            Ui.YeniVeritabani();
            Not("1", "Ali Veli", Bugun, "Teklif");
            Not("2", "Ayse Kaya", "03.01.2020", "Fatura");
            Ac(new frmGorusmenotlariBugun(), f =>
            {
                Ui.Modal(() => CiftTikla(f, "dgvNotlar", 0),
                    d => Ui.Modal(() => Tikla(d, "btnSil"), Ui.Cevap(DialogResult.Yes)));
                Assert.Empty(Sutun(f, "dgvNotlar", "Notlar"));
            });
            // The note dated another day is not touched.
            Assert.Equal("Fatura", Ui.Sql("SELECT notlar FROM gorusmenotlari;"));
        }

        [Fact]
        public void Hatirlatmalar_Listelenir_YeniKayitEklenir()
        {
            Ui.YeniVeritabani();
            Hatirlatma("01.02.2026", "Kira");
            string gun = new DateTime(2026, 3, 15).ToShortDateString();
            Ui.Mesajlar.Clear();
            Ac(new frmHatirlatmalar(), f =>
            {
                Assert.Equal(new[] { "Kira" }, Sutun(f, "dgvHatirlatmalar", "Konu"));
                Ui.Modal(() => Tikla(f, "btnYeni"), k =>
                {
                    Assert.IsType<frmHatirlatmakaydi>(k);
                    // A new reminder is marked by the id "0".
                    Assert.Equal("0", frmHatirlatmalar.HatirlatmaId);
                    Ui.Al<TextBox>(k, "txtKonu").Text = "Toplanti";
                    Ui.Modal(() => Tikla(k, "btnKaydet"));
                    // A subject alone is not enough, because the description is required too.
                    Assert.Contains("Lütfen konu ve Açıklama alanlarını giriniz.", Ui.Mesajlar);
                    Ui.Al<TextBox>(k, "txtAciklama").Text = "Proje";
                    Ui.Al<DateTimePicker>(k, "dtpHatirlatmaTarihi").Value = new DateTime(2026, 3, 15);
                    Tikla(k, "btnKaydet");
                });
                // The new reminder shows up in the parent grid after the record form closes.
                Assert.Equal(new[] { "Kira", "Toplanti" }, Sutun(f, "dgvHatirlatmalar", "Konu"));
            });
            // It gets id 2 because the seeded reminder took id 1. Its date is stored as the
            // culture's short date string of the picked day.
            Assert.Equal(gun + "|1|Genel|Toplanti|Proje", Ui.Sql("SELECT tarih,durum,turu,konu,aciklama FROM hatirlatmalar WHERE id=2;"));
        }

        [Fact]
        public void HatirlatmaAcilir_Duzenlenir()
        {
            Ui.YeniVeritabani();
            Hatirlatma("01.02.2026", "Kira");
            Ac(new frmHatirlatmalar(), f =>
            {
                // Nothing was selected, so Open takes the first row and the shared id becomes "1".
                Ui.Modal(() => Tikla(f, "btnAc"), k =>
                {
                    Assert.Equal("1", frmHatirlatmalar.HatirlatmaId);
                    Assert.Equal("Kira", Ui.Al<TextBox>(k, "txtKonu").Text);
                    Tikla(k, "btnDuzenle");
                    Ui.Al<TextBox>(k, "txtKonu").Text = "Mart kirasi";
                    Tikla(k, "btnKaydet");
                });
                Assert.Equal(new[] { "Mart kirasi" }, Sutun(f, "dgvHatirlatmalar", "Konu"));
            });
            Assert.Equal("Mart kirasi", Ui.Sql("SELECT konu FROM hatirlatmalar;"));
        }

        [Fact]
        public void HatirlatmaCiftTiklamaylaAcilir_Silinir()
        {
            Ui.YeniVeritabani();
            Hatirlatma("01.02.2026", "Kira");
            Hatirlatma("02.02.2026", "Aidat");
            Ac(new frmHatirlatmalar(), f =>
            {
                // Row 1 is the second reminder. After it is deleted only the first one stays.
                Ui.Modal(() => CiftTikla(f, "dgvHatirlatmalar", 1),
                    k => Ui.Modal(() => Tikla(k, "btnSil"), Ui.Cevap(DialogResult.Yes)));
                Assert.Equal(new[] { "Kira" }, Sutun(f, "dgvHatirlatmalar", "Konu"));
            });
            Assert.Equal("Kira", Ui.Sql("SELECT konu FROM hatirlatmalar;"));
        }

        [Fact]
        public void Ajanda_SecilenGununHatirlatmaVeNotlariniGosterir()
        {
            Ui.YeniVeritabani();
            DateTime gun = DateTime.Today.AddDays(10);
            Hatirlatma(gun.ToShortDateString(), "Toplanti");
            Hatirlatma(gun.AddDays(1).ToShortDateString(), "Kira");
            Not("1", "Ali Veli", gun.ToShortDateString(), "Teklif");
            Not("1", "Ali Veli", Bugun, "Odeme");
            Ac(new frmAjanda(), f =>
            {
                // The agenda opens on today, so only the note dated today is listed.
                Assert.Equal(new[] { "Odeme" }, Sutun(f, "dgvNotlar", "Notlar"));
                Ui.Al<MonthCalendar>(f, "mcTakvim").SetDate(gun);
                // After moving the calendar, both grids show only that day. The reminder one day
                // later is left out.
                Assert.Equal(new[] { "Toplanti" }, Sutun(f, "dgvHatirlatmalar", "Konu"));
                Assert.Equal(new[] { "Teklif" }, Sutun(f, "dgvNotlar", "Notlar"));
            });
        }
    }
}
