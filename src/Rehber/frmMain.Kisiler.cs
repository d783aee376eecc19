/*
 * Lists the contacts table of the Access database in a grid, copies the current row into a set of
 * text boxes, and writes those boxes back as an insert, as an update by id, or deletes by id. The
 * boxes, the column names and the write queries' parameters all share one field order.
 * kayit_goster publishes the selected id and name through OrtakIslemler, and update and delete
 * check that id first. Every write ends in yenile, which reloads, re-sorts and reselects the
 * written row, then redisplays it and recounts the table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Rehber
{
    public partial class frmMain
    {
        /// <summary>
        /// grupid holds the current row's grupadi value as text. ResimAdi is the picture's file
        /// name inside the Resimler folder. A non-empty ResimTamYolu is a source image that
        /// kisiyi_yaz copies there before saving.
        /// </summary>
        private string grupid, ResimAdi = "", ResimTamYolu = "";
        private frmChat frmChatFormu;
        /// <summary>
        /// Both this array and sutunlar have 21 entries, and entry i of one belongs with entry i of
        /// the other. Adding a field means adding it to both at the same index and to both write
        /// queries.
        /// </summary>
        private TextBox[] kutular;
        // kutular'daki kutuların kisiler tablosundaki sütunları, aynı sırayla
        private static readonly string[] sutunlar = { "adi", "soyadi", "takmaadi", "ceptel1", "ceptel2", "evtel", "istel", "faxno", "email", "firma",
            "meslegi", "tckimlik", "dogumtarihi", "memleketi", "sigortano", "bankahesapno", "msnadresi", "websitesi", "evadresi", "isadresi", "ekbilgiler" };

        public frmMain()
        {
            InitializeComponent();
            kutular = new TextBox[] { txtAdi, txtSoyadi, txtTakmaadi, txtCeptel1, txtCeptel2, txtEvtel, txtIstel, txtFaxno, txtEmail, txtFirma,
                txtMeslegi, txtTckimlik, txtDogumtarihi, txtMemleketi, txtSigortano, txtBankahesapno, txtMsnadresi, txtWebsitesi, txtEvadresi, txtIsadresi, txtEkbilgiler };
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            // Groups are bound first so the group combo already has its data when kayit_goster
            // looks up the current row's group. The grid is filled and sorted before a current row
            // exists to show.
            gruplari_listele();
            kisileri_listele();
            kisileri_sirala();
            kayit_goster();
            Veritabani_KayitSayisi();
            timer1_Tick(null, null);
        }

        private OleDbConnection Baglanti()
        {
            return new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + frmGiris.OkunanDeger + ";Jet OLEDB:Database Password='" + VeritabaniSifresi + "'");
        }

        // SELECT tek değer döndürür; INSERT, UPDATE ve DELETE ExecuteNonQuery ile yazılır
        private object Sorgu(string sorgu, params object[] degerler)
        {
            OleDbConnection baglanti = Baglanti();
            OleDbCommand komut = new OleDbCommand(sorgu, baglanti);
            // OleDb binds parameters by position, not by name, so values must be passed in the
            // order of the ? placeholders.
            foreach (object deger in degerler)
                komut.Parameters.AddWithValue("?", deger);
            baglanti.Open();
            try
            {
                // A case-sensitive SELECT prefix picks ExecuteScalar, which returns the first
                // column of the first row, such as the number from COUNT(*). Any other text
                // returns the affected row count as a boxed int.
                return sorgu.StartsWith("SELECT") ? komut.ExecuteScalar() : komut.ExecuteNonQuery();
            }
            finally
            {
                baglanti.Close();
            }
        }

        private void kisileri_listele()
        {
            string sorgu = "SELECT * FROM kisiler ORDER BY adi";
            DataTable tablo = new DataTable();
            new OleDbDataAdapter(sorgu, Baglanti()).Fill(tablo);
            dataGridView.AutoGenerateColumns = false;
            dataGridView.DataSource = tablo;
            OrtakIslemler.sonsorgu = sorgu;
            lblListelenenkayitsayisi.Text = tablo.Rows.Count.ToString();
        }

        private void kisileri_sirala()
        {
            dataGridView.Sort(dataGridView.Columns["adi"], System.ComponentModel.ListSortDirection.Ascending);
        }

        private void kayit_goster()
        {
            kutulari_temizle();
            OrtakIslemler.Rehberid = null;
            OrtakIslemler.AdiSoyadi = null;
            if (dataGridView.CurrentRow == null)
                return;
            DataRowView satir = (DataRowView)dataGridView.CurrentRow.DataBoundItem;
            for (int i = 0; i < kutular.Length; i++)
                kutular[i].Text = satir[sutunlar[i]].ToString();
            grupid = satir["grupadi"].ToString();
            grupidyegoregrupadi();
            ResimAdi = satir["resim"].ToString();
            string resim = frmGiris.bulunduguklasor + @"\Resimler\" + ResimAdi;
            if (ResimAdi != "" && File.Exists(resim))
                pbKisiresmi.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(resim)));
            // The first grid cell is taken as the Kimlik id. It is set last, only after all fields
            // are shown.
            OrtakIslemler.Rehberid = dataGridView.CurrentRow.Cells[0].Value.ToString();
            OrtakIslemler.AdiSoyadi = txtAdi.Text + " " + txtSoyadi.Text;
        }

        private void kutulari_temizle()
        {
            foreach (TextBox kutu in kutular)
                kutu.Text = "";
            // bağlı listede -1 bir kez ilk gruba düşebilir, ikincisi seçimi kaldırır
            cmbGrubu.SelectedIndex = -1;
            cmbGrubu.SelectedIndex = -1;
            cmbGrubu.Text = "";
            ResimAdi = "";
            ResimTamYolu = "";
            pbKisiresmi.Image = Rehber.Properties.Resources.bilinmeyenkisi;
        }

        private void gruplari_listele()
        {
            DataTable gruplar = new DataTable();
            new OleDbDataAdapter("SELECT id,grup FROM gruplar ORDER BY grup", Baglanti()).Fill(gruplar);
            cmbGrubu.DataSource = gruplar;
            // The filter combos get a copy with a leading "Tüm Gruplar" row whose id is left
            // empty, so that entry never appears in the contact's own group combo.
            DataTable suzgec = gruplar.Copy();
            DataRow tumu = suzgec.NewRow();
            tumu["grup"] = "Tüm Gruplar";
            suzgec.Rows.InsertAt(tumu, 0);
            cmbGrupsec.DataSource = suzgec;
            // A second copy keeps the two filter combos from sharing one binding position, which
            // would make a choice in one change the other.
            cmbGrupsiralama.DataSource = suzgec.Copy();
        }

        private void Veritabani_KayitSayisi()
        {
            frmGiris.KisilerKayitSayisi = Convert.ToInt32(Sorgu("SELECT COUNT(*) FROM kisiler"));
            lblToplamkayitsayisi.Text = frmGiris.KisilerKayitSayisi.ToString();
        }

        private void Hatirlatmailkacilis()
        {
            DataTable tablo = new DataTable();
            new OleDbDataAdapter("SELECT tarih FROM hatirlatmalar WHERE durum='1'", Baglanti()).Fill(tablo);
            foreach (DataRow satir in tablo.Rows)
            {
                DateTime tarih;
                // Rows whose date text does not parse in the current culture are skipped. The
                // first date on or before today opens the reminders dialog and ends the scan, so
                // at most one dialog appears.
                if (DateTime.TryParse(satir["tarih"].ToString(), out tarih) && tarih <= DateTime.Today)
                {
                    frmHatirlatmalar frm = new frmHatirlatmalar();
                    frm.ShowDialog();
                    return;
                }
            }
        }

        private void GorusmeNotlariBugunIlkacilis()
        {
            // gorusmetarihi is matched against today's date as a short date string in the current
            // culture, so the stored text must use that same format.
            if (Convert.ToInt32(Sorgu("SELECT COUNT(*) FROM gorusmenotlari WHERE gorusmetarihi=?", DateTime.Today.ToShortDateString())) > 0)
            {
                frmGorusmenotlariBugun frm = new frmGorusmenotlariBugun();
                frm.ShowDialog();
            }
        }

        private void btnYeni_Click(object sender, EventArgs e)
        {
            kutulari_temizle();
            txtAdi.Focus();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            kisiyi_yaz("INSERT INTO kisiler (adi,soyadi,takmaadi,ceptel1,ceptel2,evtel,istel,faxno,email,firma,meslegi,tckimlik,dogumtarihi,memleketi,sigortano,bankahesapno,msnadresi,websitesi,evadresi,isadresi,ekbilgiler,grupadi,resim) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)");
        }

        private void btnGuncelle_Click(object sender, EventArgs e)
        {
            // The selected id is appended after the 23 field values to fill the WHERE Kimlik
            // placeholder, and kisiyi_yaz reselects that row by it.
            if (SeciliKisiVarmi())
                kisiyi_yaz("UPDATE kisiler SET adi=?,soyadi=?,takmaadi=?,ceptel1=?,ceptel2=?,evtel=?,istel=?,faxno=?,email=?,firma=?,meslegi=?,tckimlik=?,dogumtarihi=?,memleketi=?,sigortano=?,bankahesapno=?,msnadresi=?,websitesi=?,evadresi=?,isadresi=?,ekbilgiler=?,grupadi=?,resim=? WHERE Kimlik=?", OrtakIslemler.Rehberid);
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            if (SeciliKisiVarmi() && MessageBoxEx.Show(OrtakIslemler.AdiSoyadi + " kişisini silmek istediğinizden eminmisiniz?", "Kişi Silme ! ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Sorgu("DELETE FROM kisiler WHERE Kimlik=?", OrtakIslemler.Rehberid);
                yenile("");
            }
        }

        private bool SeciliKisiVarmi()
        {
            if (OrtakIslemler.Rehberid != null)
                return true;
            MessageBoxEx.Show("Lütfen listeden bir kişi seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return false;
        }

        // Kutulardaki bilgileri, grubu ve resmi yazar (sorgunun son parametreleri ek'tir), listeyi yeniler.
        private void kisiyi_yaz(string sorgu, params object[] ek)
        {
            if (txtAdi.Text.Trim() == "")
            {
                MessageBoxEx.Show("Lütfen kişinin adını giriniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            string hedef = frmGiris.bulunduguklasor + @"\Resimler\" + ResimAdi;
            try
            {
                // Resimler klasöründen seçilen resim zaten yerinde: kendi üstüne kopyalanmaz
                if (ResimTamYolu != "" && string.Compare(Path.GetFullPath(ResimTamYolu), Path.GetFullPath(hedef), true) != 0)
                    File.Copy(ResimTamYolu, hedef, true);
            }
            catch (IOException hata)
            {
                MessageBoxEx.Show("Resim kopyalanamadı. Sebebi : " + hata.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            List<object> degerler = new List<object>();
            foreach (TextBox kutu in kutular)
                degerler.Add(kutu.Text);
            degerler.Add(Convert.ToString(cmbGrubu.SelectedValue));
            degerler.Add(ResimAdi);
            // The order must match the placeholders: 21 box values, the group id, the picture
            // name, then the extra values such as the WHERE id.
            degerler.AddRange(ek);
            Sorgu(sorgu, degerler.ToArray());
            // For an update ek[0] is the row's id. For an insert the largest Kimlik is taken as
            // the new row: for example, ids 1 to 7 before the insert give 8 and yenile("8").
            yenile(ek.Length > 0 ? ek[0].ToString() : Sorgu("SELECT MAX(Kimlik) FROM kisiler").ToString());
        }

        private void yenile(string kimlik)
        {
            kisileri_listele();
            kisileri_sirala();
            // Setting CurrentCell moves the grid's current row to the matching id, using the row's
            // second cell as the target.
            foreach (DataGridViewRow satir in dataGridView.Rows)
                if (satir.Cells[0].Value.ToString() == kimlik)
                    dataGridView.CurrentCell = satir.Cells[1];
            kayit_goster();
            Veritabani_KayitSayisi();
        }
    }
}
