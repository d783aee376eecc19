/*
 * xUnit tests that drive frmMain the way a user would after logging in. Ac builds a fresh database
 * through Ui, runs optional seed SQL, shows the form and waits briefly. The helpers find controls
 * by name, read their text, click buttons or menu items, and raise the grid's Click event.
 * Assertions cover grid rows, count labels, detail fields, and static state in frmGiris and
 * OrtakIslemler. The database is checked through Ui.Sql, whose results join columns with | and
 * rows with a newline. Kapat clears the static YedeklemeGosterilsinmi flag before disposing, so
 * the one test that sets it does not leave it on for the others.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Rehber.Tests
{
    public class AnaFormTestleri
    {
        /// <summary>Girişten sonraki gibi: ana form oluşturulur ve gösterilir (Load, Shown).</summary>
        static frmMain Ac(string sql = null)
        {
            // The seed SQL runs before the form is created, so frmMain's Load already sees those
            // rows. Each test gets a new database, so counts such as 3 do not depend on earlier
            // tests.
            Ui.YeniVeritabani();
            if (sql != null) Ui.Sql(sql);
            var ana = new frmMain();
            ana.Show();
            // The short wait lets startup work queued by Load and Shown finish before the test
            // reads any controls.
            Ui.Bekle(100);
            return ana;
        }

        static void Kapat(frmMain ana)
        {
            // Kapanis_YedekAlmaSorulur sets this static flag to true to make closing ask about a
            // backup. It is reset here so that no other test inherits that prompt.
            frmMain.YedeklemeGosterilsinmi = false;
            ana.Dispose();
        }

        static T Al<T>(frmMain ana, string ad) { return Ui.Al<T>(ana, ad); }
        static string Metin(frmMain ana, string ad) { return Al<Control>(ana, ad).Text; }
        static void Tikla(frmMain ana, string ad) { Al<Button>(ana, ad).PerformClick(); }

        static string[] Liste(frmMain ana)
        {
            // Cells[1] holds adi, as the expected name arrays show. A null cell value would make
            // ToString throw.
            return Al<DataGridView>(ana, "dataGridView").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value.ToString()).ToArray();
        }

        /// <summary>Listede bir satıra tıklanır (seçilir, ızgaranın Click olayı).</summary>
        static void Sec(frmMain ana, int satir)
        {
            var liste = Al<DataGridView>(ana, "dataGridView");
            // Setting CurrentCell selects the row but does not raise Click.
            liste.CurrentCell = liste.Rows[satir].Cells[1];
            // OnClick is protected, so it is invoked through reflection on Control. This runs the
            // grid's Click handlers, which load the selected person into the detail fields.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(liste, new object[] { EventArgs.Empty });
        }

        static string Resim(string ad, int en, int boy)
        {
            // The blank JPEG is written to the directory that Path.GetDirectoryName gives for
            // bulunduguklasor, outside Resimler. A test can then either copy it into Resimler or
            // choose it as the source file for an upload.
            string yol = Path.Combine(Path.GetDirectoryName(frmGiris.bulunduguklasor), ad);
            using (var b = new Bitmap(en, boy)) b.Save(yol, ImageFormat.Jpeg);
            return yol;
        }

        static Size BilinmeyenKisi()
        {
            // The placeholder is recognized by its pixel size, since the PictureBox image is a new
            // object. The path climbs five levels up from Ui.Kok to the source Resources folder.
            using (var b = new Bitmap(Path.Combine(Ui.Kok, "../../../../../src/Resources/bilinmeyenkisi.png"))) return b.Size;
        }

        [Fact]
        public void Liste_AdaGoreSiraliVeKayitSayilari()
        {
            // The rows are inserted out of alphabetical order, so the expected order Ali, Cem,
            // Zeki shows that the list sorts by adi. After loading, the first row is shown in the
            // detail fields.
            frmMain ana = Ac("INSERT INTO kisiler (adi,soyadi) VALUES ('Zeki','Ak'),('Ali','Can'),('Cem','Ok');");
            Assert.Equal(new[] { "Ali", "Cem", "Zeki" }, Liste(ana));
            Assert.Equal("3", Metin(ana, "lblListelenenkayitsayisi"));
            Assert.Equal("3", Metin(ana, "lblToplamkayitsayisi"));
            Assert.Equal(3, frmGiris.KisilerKayitSayisi);
            Assert.Equal("SELECT * FROM kisiler ORDER BY adi", OrtakIslemler.sonsorgu);
            Assert.Equal("Ali", Metin(ana, "txtAdi"));
            Kapat(ana);
        }

        [Fact]
        public void TiklananKisi_BilgileriGrubuVeResmi()
        {
            // grupadi holds a group id as text. Veli's '2' must display as İş, the second group
            // inserted. Ali's empty grupadi and resim must give an empty group box and the
            // placeholder picture.
            frmMain ana = Ac("INSERT INTO gruplar (grup) VALUES ('Aile'),('İş');" +
                "INSERT INTO kisiler (adi,soyadi,ceptel2,bankahesapno,grupadi,resim) VALUES ('Ali','Can','','','',''),('Veli','Ak','0555','TR12','2','veli.jpg');");
            // The copied picture is 30x40, so the size check below proves that Veli's file was
            // loaded from Resimler.
            File.Copy(Resim("veli.jpg", 30, 40), Path.Combine(frmGiris.bulunduguklasor, "Resimler", "veli.jpg"));
            Sec(ana, 1);
            Assert.Equal("Veli", Metin(ana, "txtAdi"));
            Assert.Equal("0555", Metin(ana, "txtCeptel2"));
            Assert.Equal("TR12", Metin(ana, "txtBankahesapno"));
            Assert.Equal("İş", Metin(ana, "cmbGrubu"));
            Assert.Equal(new Size(30, 40), Al<PictureBox>(ana, "pbKisiresmi").Image.Size);
            // Veli is the second inserted row, so his id is 2.
            Assert.Equal("2", OrtakIslemler.Rehberid);
            Assert.Equal("Veli Ak", OrtakIslemler.AdiSoyadi);
            Sec(ana, 0);
            Assert.Equal("", Metin(ana, "cmbGrubu"));
            Assert.Equal(BilinmeyenKisi(), Al<PictureBox>(ana, "pbKisiresmi").Image.Size);
            Kapat(ana);
        }

        [Fact]
        public void GrupSuzgeci_SecilenGrubunKisileri()
        {
            frmMain ana = Ac("INSERT INTO gruplar (grup) VALUES ('Aile'),('İş');" +
                "INSERT INTO kisiler (adi,grupadi) VALUES ('Ali','1'),('Veli','2'),('Cem','1');");
            var grup = Al<ComboBox>(ana, "cmbGrupsiralama");
            Assert.Equal("Tüm Gruplar", grup.Text);
            // Index 0 is "Tüm Gruplar", so index 1 selects Aile (id 1). The listed count drops to
            // 2 while the total stays at 3.
            grup.SelectedIndex = 1;
            Assert.Equal("Aile", grup.Text);
            Assert.Equal(new[] { "Ali", "Cem" }, Liste(ana));
            Assert.Equal("2", Metin(ana, "lblListelenenkayitsayisi"));
            Assert.Equal("3", Metin(ana, "lblToplamkayitsayisi"));
            grup.SelectedIndex = 0;
            Assert.Equal(3, Liste(ana).Length);
            Kapat(ana);
        }

        [Fact]
        public void Arama_BastanVeIcindenAranir()
        {
            // Cem Alkan contains "al" only in soyadi, so he is never matched: the search covers
            // adi only, which the "Adı" label shows.
            frmMain ana = Ac("INSERT INTO kisiler (adi,soyadi) VALUES ('Ali','Can'),('Nalan','Ak'),('Cem','Alkan'),('şule','Er'),('İsmail','Su'),('Çağla','Ok');");
            Assert.Equal("Adı", Metin(ana, "arama"));
            // In the default mode, names must start with the text: "al" matches only Ali.
            Al<TextBox>(ana, "txtArananbilgi").Text = "al";
            Assert.Equal(new[] { "Ali" }, Liste(ana));
            // Detailed search matches anywhere in the name, which adds Nalan.
            Al<RadioButton>(ana, "rbDetayliarama").Checked = true;
            Assert.Equal(new[] { "Ali", "Nalan" }, Liste(ana));
            Assert.Equal("2", Metin(ana, "lblListelenenkayitsayisi"));
            Al<TextBox>(ana, "txtArananbilgi").Text = "";
            // Clearing the search lists everyone in Turkish alphabetical order, ignoring case: Ç
            // after C, İ after Cem, ş last.
            Assert.Equal(new[] { "Ali", "Cem", "Çağla", "İsmail", "Nalan", "şule" }, Liste(ana));
            Kapat(ana);
        }

        [Fact]
        public void HarfSuzgecleri_TurkceHarflerle()
        {
            frmMain ana = Ac("INSERT INTO kisiler (adi,soyadi) VALUES ('Çiğdem','İnce'),('Cem','Işık'),('İsmail','Çelik'),('Ali','Ilgaz');");
            var adi = Al<ComboBox>(ana, "cbAdi");
            adi.Text = "Ç";
            Assert.Equal(new[] { "Çiğdem" }, Liste(ana));
            adi.Text = "İ";
            Assert.Equal(new[] { "İsmail" }, Liste(ana));
            adi.Text = "TÜMÜNÜ";
            Assert.Equal(4, Liste(ana).Length);
            Al<ComboBox>(ana, "cbSoyadi").Text = "İ";
            Assert.Equal(new[] { "Çiğdem" }, Liste(ana));
            // With soyadi "I", Işık and Ilgaz match but İnce does not.
            Al<ComboBox>(ana, "cbSoyadi").Text = "I";
            Assert.Equal(new[] { "Ali", "Cem" }, Liste(ana));
            Kapat(ana);
        }

        [Fact]
        public void Siralama_SoyadinaVeAdinaGore()
        {
            frmMain ana = Ac("INSERT INTO kisiler (adi,soyadi) VALUES ('Ali','Zor'),('Cem','Ak'),('Berk','Can');");
            Al<ToolStripMenuItem>(ana, "mnuSoyadinaGoreSirala").PerformClick();
            // Sorting by soyadi gives Ak, Can, Zor, that is Cem, Berk, Ali.
            Assert.Equal(new[] { "Cem", "Berk", "Ali" }, Liste(ana));
            Al<ToolStripMenuItem>(ana, "mnuAdinaGoreSirala").PerformClick();
            Assert.Equal(new[] { "Ali", "Berk", "Cem" }, Liste(ana));
            Kapat(ana);
        }

        [Fact]
        public void YeniKisi_GrubuVeResmiyleKaydedilir_AdsizUyarir()
        {
            frmMain ana = Ac("INSERT INTO gruplar (grup) VALUES ('Aile'),('İş');");
            Tikla(ana, "btnYeni");
            Ui.Mesajlar.Clear();
            // Saving with no name gives exactly one warning and inserts no row.
            Ui.Modal(() => Tikla(ana, "btnKaydet"));
            Assert.Equal("Lütfen kişinin adını giriniz.", Ui.Mesajlar.Single());
            Assert.Equal("0", Ui.Sql("SELECT COUNT(*) FROM kisiler"));

            Al<TextBox>(ana, "txtAdi").Text = "Ayşe";
            Al<TextBox>(ana, "txtSoyadi").Text = "Demir";
            Al<TextBox>(ana, "txtEkbilgiler").Text = "komşu";
            // With groups Aile (id 1) and İş (id 2), index 1 is stored as '2' and shown as İş.
            // This is what the assertions below expect.
            Al<ComboBox>(ana, "cmbGrubu").SelectedIndex = 1;
            Al<OpenFileDialog>(ana, "ofdResim").FileName = Resim("ayse.jpg", 20, 25);
            // Ui.DosyayiAc answers the open-file dialog for the upload. The picture is copied into
            // Resimler, and only its file name is stored in resim.
            Ui.Modal(() => Tikla(ana, "btnresimyukle"), Ui.DosyayiAc);
            Ui.Modal(() => Tikla(ana, "btnKaydet"));
            Assert.Equal("Ayşe|Demir|komşu|2|ayse.jpg", Ui.Sql("SELECT adi,soyadi,ekbilgiler,grupadi,resim FROM kisiler"));
            Assert.True(File.Exists(Path.Combine(frmGiris.bulunduguklasor, "Resimler", "ayse.jpg")));
            Assert.Equal(new[] { "Ayşe" }, Liste(ana));
            Assert.Equal("1", Metin(ana, "lblToplamkayitsayisi"));
            Assert.Equal("İş", Metin(ana, "cmbGrubu"));

            Tikla(ana, "btnYeni");
            Al<TextBox>(ana, "txtAdi").Text = "Can";
            string ayse = Path.Combine(frmGiris.bulunduguklasor, "Resimler", "ayse.jpg");
            long boy = new FileInfo(ayse).Length;
            Al<OpenFileDialog>(ana, "ofdResim").FileName = ayse; // Resimler'deki resim kendi üstüne kopyalanmaz
            Ui.Modal(() => Tikla(ana, "btnresimyukle"), Ui.DosyayiAc);
            Tikla(ana, "btnKaydet");
            // After btnYeni with no group chosen, grupadi is saved empty.
            Assert.Equal("|ayse.jpg", Ui.Sql("SELECT grupadi, resim FROM kisiler WHERE adi='Can'"));
            Assert.Equal(boy, new FileInfo(ayse).Length);
            Kapat(ana);
        }

        [Fact]
        public void SeciliKisi_GuncellenirVeSorularakSilinir()
        {
            frmMain ana = Ac("INSERT INTO gruplar (grup) VALUES ('Aile'),('İş');" +
                "INSERT INTO kisiler (adi,soyadi,grupadi) VALUES ('Ali','Can','1'),('Veli','Ak','1');");
            Sec(ana, 1);
            Al<TextBox>(ana, "txtSoyadi").Text = "Akın";
            Al<ComboBox>(ana, "cmbGrubu").SelectedIndex = 1;
            // The update changes only the selected row: Ali's row keeps its values.
            Tikla(ana, "btnGuncelle");
            Assert.Equal("Ali|Can|1\nVeli|Akın|2", Ui.Sql("SELECT adi,soyadi,grupadi FROM kisiler ORDER BY adi"));
            Assert.Equal("Veli", Metin(ana, "txtAdi"));

            Ui.Mesajlar.Clear();
            // Answering No to the delete question leaves both rows in place.
            Ui.Modal(() => Tikla(ana, "btnSil"), Ui.Cevap(DialogResult.No));
            Assert.Equal("2", Ui.Sql("SELECT COUNT(*) FROM kisiler"));
            Ui.Modal(() => Tikla(ana, "btnSil"), Ui.Cevap(DialogResult.Yes));
            // The question uses the name and the soyadi just updated.
            Assert.Equal("Veli Akın kişisini silmek istediğinizden eminmisiniz?", Ui.Mesajlar.Last());
            Assert.Equal("Ali", Ui.Sql("SELECT adi FROM kisiler"));
            Assert.Equal(new[] { "Ali" }, Liste(ana));
            Assert.Equal("1", Metin(ana, "lblToplamkayitsayisi"));
            Kapat(ana);
        }

        [Fact]
        public void ResimSil_DosyaSilinirBilinmeyenKisiGorunur()
        {
            frmMain ana = Ac("INSERT INTO kisiler (adi,resim) VALUES ('Veli','veli.jpg');");
            string dosya = Path.Combine(frmGiris.bulunduguklasor, "Resimler", "veli.jpg");
            File.Copy(Resim("veli.jpg", 30, 40), dosya);
            Sec(ana, 0);
            // The picture file is deleted as soon as btnResimsil is clicked and the placeholder
            // appears. The resim column, however, is cleared only when btnGuncelle saves.
            Tikla(ana, "btnResimsil");
            Assert.False(File.Exists(dosya));
            Assert.Equal(BilinmeyenKisi(), Al<PictureBox>(ana, "pbKisiresmi").Image.Size);
            Tikla(ana, "btnGuncelle");
            Assert.Equal("", Ui.Sql("SELECT resim FROM kisiler"));
            Kapat(ana);
        }

        [Fact]
        public void Email_HataliAdresIsaretlenir()
        {
            frmMain ana = Ac();
            var email = Al<TextBox>(ana, "txtEmail");
            var hata = Al<ErrorProvider>(ana, "errorProvider1");
            // "ali@ornek" has no dot after the @ part, so the ErrorProvider shows the message. A
            // valid address sets the error back to "".
            email.Text = "ali@ornek";
            Assert.Equal("Lütfen Doğru bir E-mail adresi giriniz !", hata.GetError(email));
            email.Text = "ali@ornek.com.tr";
            Assert.Equal("", hata.GetError(email));
            Kapat(ana);
        }

        [Fact]
        public void Saat_HerSaniyeYenilenir()
        {
            frmMain ana = Ac();
            Assert.Equal(DateTime.Now.ToLongDateString(), Metin(ana, "lblTarih"));
            Al<Label>(ana, "lblSaat").Text = "";
            // lblSaat is cleared, then the test waits up to 2.5 seconds for the timer to fill it
            // again. The parsed time must be within 3 seconds of now.
            Ui.Bekle(2500, () => Metin(ana, "lblSaat") != "");
            Assert.True(Math.Abs((DateTime.Parse(Metin(ana, "lblSaat")) - DateTime.Now).TotalSeconds) < 3);
            Kapat(ana);
        }

        [Fact]
        public void Acilis_GelmisHatirlatmalarVeBugunkuNotlarGosterilir()
        {
            // Dates are stored as short date strings, the same format the form compares against.
            string dun = DateTime.Today.AddDays(-1).ToShortDateString(), yarin = DateTime.Today.AddDays(1).ToShortDateString();
            var acilan = new List<string>();
            Action<Form> kaydet = f => { acilan.Add(f.GetType().Name); f.Close(); };
            frmMain ana = null;
            // Here the only reminder with durum 1 is due tomorrow, the due reminder has durum 0,
            // and the note is from yesterday. So nothing should open.
            Ui.Modal(() => ana = Ac("INSERT INTO hatirlatmalar (tarih,durum) VALUES ('" + yarin + "','1'),('" + dun + "','0');" +
                "INSERT INTO gorusmenotlari (gorusmetarihi) VALUES ('" + dun + "');"), kaydet);
            Assert.Empty(acilan);
            Kapat(ana);

            Ui.Modal(() => ana = Ac("INSERT INTO hatirlatmalar (tarih,durum) VALUES ('" + dun + "','1');" +
                "INSERT INTO gorusmenotlari (gorusmetarihi) VALUES ('" + DateTime.Today.ToShortDateString() + "');"), kaydet, kaydet, kaydet, kaydet);
            Assert.Equal(new[] { "frmHatirlatmalar", "frmGorusmenotlariBugun" }, acilan.Where(a => a.StartsWith("frm")));
            Kapat(ana);
        }

        [Fact]
        public void MenulerVeBaloncuklar_IsleyicilerininFormlariniAcar()
        {
            frmMain ana = Ac("INSERT INTO kisiler (adi) VALUES ('Ali');");
            // Each form type name maps to the menu items and buttons that must open it.
            // MessageBoxForm means those Outlook actions show a message box.
            var beklenen = new Dictionary<string, string>
            {
                { "frmExceldenAktar", "mnuExcelAktar bbExcel" }, { "frmExceleAktar", "mnuExceleveriAktar bbExceleaktar" },
                { "frmSecilikisiYazdirma", "mnuSecilikisiYazdir bbYazdirSecili btnSecilikisiYazdir" },
                { "frmTumunuYazdirma", "mnuTumunuYazdir bbYazdirTum btnTumunuYazdir" }, { "frmEtiketYazdirma", "mnuEtiketYazdir bbYazdirEtiket btnEtiketYazdir" },
                { "frmUlkeSehirkodTelefon", "mnuUlkesehirTelefon bbUlkeSehirTelefon" }, { "frmDovizBilgileri", "mnuTcmbDoviz bbDoviz" },
                { "frmAjanda", "mnuAjandam bbAjandam" }, { "frmHatirlatmalar", "mnuHatirlatmalar bbHatirlatmalar" },
                { "frmGorusmeNotuEkle", "mnuKisiyeNotekle bbGorusmenotuEkle" }, { "frmGorusmenotlariSecilikisi", "mnuKisiyeaitNotlar bbSecilikisinotlar" },
                { "frmGorusmeNotlari", "mnuTumNotlar bbTumgorusmenotlari" }, { "frmGorusmenotlariBugun", "mnuBugungorusmenotlari bbBugunkugorusmenotlari" },
                { "frmSifreDegistir", "mnuSifreDegistir bbSifreDegistir" }, { "frmVeritabaniYolu", "mnuVeritabaniYolu bbVeriyolu" },
                { "frmYedekAl", "mnuYedekAl bbYedekAl" }, { "frmYedekGeriyukle", "mnuYedekGeriyukle bbYedekGeriyukle" },
                { "frmHakkinda", "mnuHakkinda bbHakkinda" }, { "frmGrubu", "bbGrupekle btnGrupekle" },
                { "frmOutlookKisiler", "mnuOutlookkisiIslemleri bbOutlookKisiler btnOutlookkisiIslemleri" }, { "frmEmailGonder", "mnuEmailGonder bbEmail" },
                { "MessageBoxForm", "mnuSecilikisiOutlookEkle bbSecilikisiOutlookEkle btnSecilikisiOutlookEkle mnuListeyiOutllokaEkle btnListeyiOutllokaEkle mnuTumkisileriOutlookaEkle btnTumkisileriOutlookaEkle" },
            };
            foreach (var tur in beklenen)
                foreach (string ad in tur.Value.Split(' '))
                {
                    var acilan = new List<string>();
                    Action<Form> kaydet = f => { acilan.Add(f.GetType().Name); f.Close(); };
                    // Items are fetched as object because each one may be a ToolStripMenuItem or a
                    // Button.
                    object oge = Al<object>(ana, ad);
                    Ui.Modal(() => { if (oge is ToolStripMenuItem) ((ToolStripMenuItem)oge).PerformClick(); else ((Button)oge).PerformClick(); }, kaydet, kaydet, kaydet);
                    // Contains is used rather than Equal, since a click may open more than one
                    // form.
                    Assert.True(acilan.Contains(tur.Key), ad + ": " + string.Join(",", acilan));
                }
            foreach (string ad in new[] { "mnuChat", "bbChat" })
            {
                object oge = Al<object>(ana, ad);
                if (oge is ToolStripMenuItem) ((ToolStripMenuItem)oge).PerformClick(); else ((Button)oge).PerformClick();
                // Chat opens without blocking, so it is found among the open forms. Single needs
                // exactly one open, which is why each chat window is closed before the next click.
                Form sohbet = Application.OpenForms.OfType<frmChat>().Single();
                sohbet.Close();
            }
            Kapat(ana);
        }

        [Fact]
        public void Kapanis_YedekAlmaSorulur()
        {
            frmMain ana = Ac();
            var acilan = new List<string>();
            frmMain.YedeklemeGosterilsinmi = true;
            // With the flag on, closing opens only frmYedekAl, and the main form ends up disposed.
            Ui.Modal(() => ana.Close(), f => { acilan.Add(f.GetType().Name); f.Close(); });
            Assert.Equal(new[] { "frmYedekAl" }, acilan);
            Assert.True(ana.IsDisposed);
            // FormClosed'daki Application.Exit'in bıraktığı çıkış iletisi işlenir; yoksa sonraki ilk modal pencere hemen kapanır.
            Ui.Bekle(300);
        }
    }
}
