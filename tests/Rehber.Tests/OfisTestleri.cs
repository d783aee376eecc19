/*
 * Drives the phone-book program's Outlook, Excel and print-preview forms end to end and asserts
 * what lands in the database, the Outlook contact store, the exported text file and the report
 * viewers. Each test first gets a fresh database from Ui.YeniVeritabani and seeds rows through
 * Ui.Sql. It then shows a form, presses its buttons, and answers any dialogs through Ui.Modal,
 * whose MessageBox texts collect in Ui.Mesajlar. Mesajlar is cleared just before the action under
 * test, so Last or Single sees only that action's messages.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.Windows.Forms;
using Xunit;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace Rehber.Tests
{
    /// <summary>Outlook, Excel ve baskı önizleme işleri. Ui.Sql'den geçen değerler ASCII (sqlite3'le konuşma ASCII).</summary>
    public class OfisTestleri
    {
        /// <summary>
        /// The export tests delete this file before pressing the export button and read it back
        /// afterwards, so its contents come only from that export.
        /// </summary>
        static readonly string ExcelDosyasi = Path.Combine(Application.StartupPath, "Kitap1.txt");

        /// <summary>Outlook'un Kişiler klasörü boşaltılır; verilen ad soyadlar Outlook'ta eklenmiş gibi kaydedilir.</summary>
        static void OutlookHazirla(params string[] kisiler)
        {
            // Called with no names, this only performs the reset. Later tests depend on the
            // contact store starting from nothing.
            File.Delete(Path.Combine(Application.StartupPath, "OutlookKisiler.xml"));
            foreach (string k in kisiler)
            {
                // Each name must contain a space, or the [1] index below throws. A separate
                // Outlook.Application is created for each contact.
                var kisi = (Outlook.ContactItem)new Outlook.Application().Session.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderContacts).Items.Add(Outlook.OlItemType.olContactItem);
                kisi.FirstName = k.Split(' ')[0];
                kisi.LastName = k.Split(' ')[1];
                kisi.Email1Address = kisi.FirstName.ToLower() + "@ornek.com";
                kisi.Save();
            }
        }

        /// <summary>Outlook kişileri penceresinde Listele'ye basılınca görünen kişiler.</summary>
        static string[] OutlookListesi(frmOutlookKisiler f)
        {
            // Listele is pressed first so the grid reflects the current Outlook store, not an
            // earlier listing.
            Ui.Al<Button>(f, "btnListele").PerformClick();
            return Ui.Al<DataGridView>(f, "dgvOutlookkisiler").Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells["adi"].Value + " " + r.Cells["soyadi"].Value + " " + r.Cells["email"].Value).ToArray();
        }

        /// <summary>Ana pencerede (hazirla ile seçim ya da arama yapılıp) düğmeyle kişiler Outlook'a eklenir; Outlook Kişileri penceresindeki liste döner.</summary>
        static string[] AnaPenceredenOutlooka(string dugme, Action<frmMain> hazirla)
        {
            Ui.YeniVeritabani();
            // Three people, inserted in this order, so their Kimlik values are 1, 2 and 3. Outlook
            // starts empty, so the final list shows only what the button added.
            Ui.Sql("INSERT INTO kisiler(adi,soyadi,email) VALUES('Cem','Demir','cem@ornek.com'),('Ali','Yilmaz','ali@ornek.com'),('Busra','Kaya','busra@ornek.com');");
            OutlookHazirla();
            var ana = new frmMain();
            ana.Show();
            hazirla(ana);
            Ui.Mesajlar.Clear();
            // Yes answers the confirmation dialog. Any later dialog is closed with OK, and its
            // text is checked through Mesajlar.Last.
            Ui.Modal(() => Ui.Al<Button>(ana, dugme).PerformClick(), Ui.Cevap(DialogResult.Yes));
            Assert.Contains("başarıyla Outlook'a eklendi.", Ui.Mesajlar.Last());
            string[] liste = null;
            // The contacts window is modal. Its step lists the contacts and then closes the
            // window, so PerformClick can return.
            Ui.Modal(() => Ui.Al<Button>(ana, "btnOutlookkisiIslemleri").PerformClick(), f => { liste = OutlookListesi((frmOutlookKisiler)f); f.Close(); });
            ana.Dispose();
            return liste;
        }

        [Fact]
        public void Outlooka_SeciliKisiEklenir()
        {
            Assert.Equal(new[] { "Busra Kaya busra@ornek.com" }, AnaPenceredenOutlooka("btnSecilikisiOutlookEkle", ana =>
            {
                var liste = Ui.Al<DataGridView>(ana, "dataGridView");
                // Row 1 is expected to be Busra, not Ali (who was inserted second). This matches a
                // grid ordered by name: Ali, Busra, Cem. Setting CurrentCell alone does not raise
                // Click, so the handler is called directly by reflection.
                liste.CurrentCell = liste.Rows[1].Cells["adi"];
                Ui.Cagir(ana, "dataGridView_Click", liste, EventArgs.Empty);
            }));
        }

        [Fact]
        public void Outlooka_ListelenenKisilerEklenir()
        {
            // The search text "c" matches only Cem among the three seeded names, so only he should
            // reach Outlook.
            Assert.Equal(new[] { "Cem Demir cem@ornek.com" }, AnaPenceredenOutlooka("btnListeyiOutllokaEkle", ana => Ui.Al<TextBox>(ana, "txtArananbilgi").Text = "c"));
        }

        [Fact]
        public void OutlookKisileri_TumuProgramaAktarilir()
        {
            Ui.YeniVeritabani();
            OutlookHazirla("Ali Yilmaz", "Busra Kaya");
            var f = new frmOutlookKisiler();
            f.Show();
            Ui.Mesajlar.Clear();
            Ui.Modal(() => Ui.Al<Button>(f, "btnOutlloktumkisleriProgramaaktar").PerformClick(), Ui.Cevap(DialogResult.Yes));
            Assert.StartsWith("Outlooktaki tüm kişiler başarıyla", Ui.Mesajlar.Last());
            // sqlite3 separates columns with "|" and rows with newlines. The empty dogumtarihi
            // gives the trailing "|", and ordering by Kimlik shows the import order.
            Assert.Equal("Ali|Yilmaz|ali@ornek.com|\nBusra|Kaya|busra@ornek.com|", Ui.Sql("SELECT adi, soyadi, email, dogumtarihi FROM kisiler ORDER BY Kimlik"));
            f.Dispose();
        }

        [Fact]
        public void OutlookKisisi_SiralanmisListedenProgramaEklenir_OutlooktanSilinir()
        {
            Ui.YeniVeritabani();
            OutlookHazirla("Ali Yilmaz", "Busra Kaya");
            var f = new frmOutlookKisiler();
            f.Show();
            OutlookListesi(f);
            var liste = Ui.Al<DataGridView>(f, "dgvOutlookkisiler");
            // After the descending sort, row 0 is Busra while Outlook stores Ali first. The test
            // passes only if the form uses the selected row's own data rather than its position.
            liste.Sort(liste.Columns["adi"], ListSortDirection.Descending); // satırlar artık Outlook'taki sırada değil
            liste.ClearSelection();
            liste.Rows[0].Selected = true;
            string bilgiler = null;
            Ui.Modal(() => Ui.Al<Button>(f, "btnKisiilemleri").PerformClick(), k =>
            {
                bilgiler = Ui.Al<Label>(k, "lblBilgiler").Text;
                // The add step gets no answer of its own, so its dialogs are closed with OK. The
                // delete step is confirmed with Yes.
                Ui.Modal(() => Ui.Al<Button>(k, "btnProgramaEkle").PerformClick());
                Ui.Modal(() => Ui.Al<Button>(k, "btnOutlooktanSil").PerformClick(), Ui.Cevap(DialogResult.Yes));
            });
            Assert.StartsWith("Adı : Busra\nSoyadı : Kaya\nE-Mail Adresi : busra@ornek.com\n", bilgiler);
            // Reading ceptel1 checks that a contact with no phone number is stored with an empty
            // field.
            Assert.Equal("Busra|Kaya|busra@ornek.com|", Ui.Sql("SELECT adi, soyadi, email, ceptel1 FROM kisiler"));
            Assert.Equal(new[] { "Ali Yilmaz ali@ornek.com" }, OutlookListesi(f));
            f.Dispose();
        }

        [Theory]
        [InlineData("rbTumkisiler", "Ali\tali@ornek.com|Busra\t|Cem\tcem@ornek.com")]
        [InlineData("rbSecilikisi", "Busra\t")]
        [InlineData("rbListeyigonder", "Cem\tcem@ornek.com")]
        [InlineData("rbGrupgonder", "Ali\tali@ornek.com")]
        public void ExceleAktar_SecilenAlanlarBasliklariyla(string secim, string satirlar)
        {
            Ui.YeniVeritabani();
            // With the groups inserted in this order, grupadi '1' is Aile and '2' is Is. Busra has
            // no e-mail, so her row ends in a bare tab. Kimlik 3 is Busra.
            Ui.Sql("INSERT INTO gruplar(grup) VALUES('Aile'),('Is'); INSERT INTO kisiler(adi,email,grupadi) VALUES('Cem','cem@ornek.com','2'),('Ali','ali@ornek.com','1'),('Busra',NULL,'2');");
            frmExceleAktar.kimlik = 3;
            // This stands in as the main window's last search: names starting with c, which
            // selects only Cem for rbListeyigonder.
            OrtakIslemler.sonsorgu = "SELECT * FROM kisiler WHERE adi like 'c%' ORDER BY adi";
            var f = new frmExceleAktar();
            f.Show();
            // Each case picks one selection mode. For example, rbGrupgonder with Aile (index 0)
            // exports only Ali, and rbTumkisiler lists all three by name.
            Ui.Al<RadioButton>(f, secim).Checked = true;
            Ui.Al<ComboBox>(f, "cmbGrupgonder").SelectedIndex = 0; // Aile, listenin ilki
            Ui.Al<CheckBox>(f, "cbAdi").Checked = true;
            Ui.Al<CheckBox>(f, "cbEmail").Checked = true;
            File.Delete(ExcelDosyasi);
            Ui.Al<Button>(f, "btnYolla").PerformClick();
            // Fields are separated by tabs and rows end with CRLF, including the last one. The
            // header row carries the checked columns' captions.
            Assert.Equal("ADI\tE-MAİL ADRESİ\r\n" + satirlar.Replace("|", "\r\n") + "\r\n", File.ReadAllText(ExcelDosyasi));
            f.Dispose();
        }

        [Fact]
        public void ExceleAktar_AlanSecilmezseUyarir()
        {
            Ui.YeniVeritabani();
            var f = new frmExceleAktar();
            f.Show();
            // Showing the form reads the groups. This checks that no handle to the database file
            // stays open afterwards.
            Assert.Equal(0, Ui.AcikTanitici()); // grupları okuyan bağlantı kapandı
            File.Delete(ExcelDosyasi);
            Ui.Mesajlar.Clear();
            Ui.Modal(() => Ui.Al<Button>(f, "btnYolla").PerformClick());
            // With no field checked, only this warning appears and no file is written.
            Assert.StartsWith("Hiç Excel'e Aktarılacak kayıt işaretlemediniz.", Ui.Mesajlar.Single());
            Assert.False(File.Exists(ExcelDosyasi));
            f.Dispose();
        }

        [Fact]
        public void ExceldenAktar_SayfaSecilenGrubaYazilir_ExcelOlmayanDosyaUyarir()
        {
            Ui.YeniVeritabani();
            Ui.Sql("INSERT INTO gruplar(grup) VALUES('Aile'),('Is');");
            var f = new frmExceldenAktar();
            f.Show();
            Ui.Al<ComboBox>(f, "cmbGrubu").SelectedIndex = 1; // Is
            OpenFileDialog dosya = Ui.Al<OpenFileDialog>(f, "openFileDialog1");
            Button oku = Ui.Al<Button>(f, "btnExcelOku"), yaz = Ui.Al<Button>(f, "btnVeritabaniYaz");
            // The unreadable "xls" is written beside the test database, in that test's own
            // temporary folder.
            dosya.FileName = Path.Combine(Path.GetDirectoryName(frmGiris.OkunanDeger), "bozuk.xls");
            File.WriteAllText(dosya.FileName, "Excel değil");
            Ui.Mesajlar.Clear();
            Ui.Modal(() => oku.PerformClick(), Ui.DosyayiAc);
            Assert.StartsWith("Excel dosyası okunamadı. Sebebi : ", Ui.Mesajlar.Single());
            // After a failed read, reading stays available and writing stays disabled, so nothing
            // can be written from a bad file.
            Assert.True(oku.Enabled);
            Assert.False(yaz.Enabled);

            // Sayfa1.xls is taken from three levels above the test output folder.
            dosya.FileName = Path.GetFullPath(Path.Combine(Ui.Kok, "../../../Sayfa1.xls"));
            Ui.Modal(() => oku.PerformClick(), Ui.DosyayiAc);
            Assert.True(yaz.Enabled);
            Ui.Mesajlar.Clear();
            Ui.Modal(() => yaz.PerformClick());
            Assert.Equal("Kayıtlar veritabanına başarıyla kaydedildi.", Ui.Mesajlar.Single());
            // Both sheet rows land under group 2 (Is, chosen above). Cells missing from the sheet
            // come back as empty fields.
            Assert.Equal("Sukru|Ozturk|0532 111 22 33|0533 444 55 66|0212 555 66 77|0216 777 88 99|0216 777 88 90|Muhendis|Isik AS|sukru@ornek.com|Kadikoy Istanbul|Atasehir Istanbul|Eski komsu|2\n"
                + "Ayse|Celik|0544 123 45 67|||||Ogretmen||ayse@ornek.com|Cankaya Ankara|||2",
                Ui.Sql("SELECT adi,soyadi,ceptel1,ceptel2,evtel,istel,faxno,meslegi,firma,email,evadresi,isadresi,ekbilgiler,grupadi FROM kisiler ORDER BY Kimlik"));
            f.Dispose();
        }

        /// <summary>Baskı önizleme: raporun adı, sütun sayısı ve istenen sütunlardaki satırlar.</summary>
        static string Onizleme(Form f, params string[] sutunlar)
        {
            // Two people are inserted in this order, so Cem has Kimlik 1.
            Ui.Sql("INSERT INTO kisiler(adi,soyadi,evadresi) VALUES('Cem','Demir','Bursa'),('Ali','Yilmaz','Izmir');");
            f.Show();
            var v = f.Controls.OfType<CrystalReportViewer>().Single();
            // The result has the form title:column count:rows. Rows are separated by ";" and the
            // requested cells within a row by "|". For example,
            // "crEtiket:3:Ali|Yilmaz|Izmir;Cem|Demir|Bursa".
            string sonuc = v.Baslik.Text + ":" + v.Tablo.Columns.Count + ":" + string.Join(";", v.Tablo.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", sutunlar.Select(s => r.Cells[s].Value))));
            f.Dispose();
            return sonuc;
        }

        [Fact]
        public void Yazdir_SeciliKisi()
        {
            Ui.YeniVeritabani();
            // Rehberid "1" selects Cem, the first inserted row.
            OrtakIslemler.Rehberid = "1";
            Assert.Equal("crSeciliKisi:24:1|Cem|Demir", Onizleme(new frmSecilikisiYazdirma(), "Kimlik", "adi", "soyadi"));
        }

        [Fact]
        public void Yazdir_TumKisiler()
        {
            Ui.YeniVeritabani();
            // Ali comes before Cem even though he was inserted second, so the report's rows are
            // expected in name order.
            Assert.Equal("crTumkisiler:24:Ali|Yilmaz;Cem|Demir", Onizleme(new frmTumunuYazdirma(), "adi", "soyadi"));
        }

        [Fact]
        public void Yazdir_Etiketler()
        {
            Ui.YeniVeritabani();
            // The label report has only three columns, against 24 in the other reports.
            Assert.Equal("crEtiket:3:Ali|Yilmaz|Izmir;Cem|Demir|Bursa", Onizleme(new frmEtiketYazdirma(), "adi", "soyadi", "evadresi"));
        }
    }
}
