/*
 * Exports contacts from the kisiler table of an Access database into a new Excel sheet. On load,
 * Gruplarilistele fills the group combo box. On send, SorguOlustur turns the checked boxes into a
 * comma-separated column list in the field sorgu. btnYolla_Click joins that list with the row
 * scope picked by the radio buttons into a SELECT, loads the rows into a DataSet and writes them
 * cell by cell through Excel interop, with headers in row 1 and values from row 2. The database
 * path comes from frmGiris.OkunanDeger in both queries.
 */
using System;
using System.Data;
using System.Windows.Forms;

using System.Data.OleDb; // veri tabanı ile iletişimi sağlayan kütüphane

using Microsoft.Office.Interop.Excel; // excel dosyası ile iletişimi sağlayan kütüphane

namespace Rehber
{
    public partial class frmExceleAktar : DevComponents.DotNetBar.Office2007Form
    {
        public frmExceleAktar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Static, so the value outlives any one form instance and is shared by all of them; it has
        /// to be set before sending with rbSecilikisi checked, since it goes straight into the
        /// WHERE clause.
        /// </summary>
        public static int kimlik; // Seçili Kişiyi göndermek için hangi kişinin seçildiğini 
        //öğrenmek gerek. Bunun için bu değişken kullanılacak.

        string sorgu;

        #region SorguOlustur Metodu
        /// <summary>
        /// Writes the column list to the field sorgu rather than returning it. The order of the
        /// checks below fixes the order of the SELECT columns and so of the Excel columns.
        /// </summary>
        private void SorguOlustur()
        {
            // Each checked box adds "/name", so the string always starts with a slash when
            // anything is checked.
            string sonuc = "";
            sorgu= "";

            if (cbAdi.Checked) { sonuc += "/adi"; }
            if (cbSoyadi.Checked) { sonuc += "/soyadi"; }

            if (cbCeptel1.Checked) { sonuc += "/ceptel1"; }
            if (cbCeptel2.Checked) { sonuc += "/ceptel2"; }
            if (cbEvtel.Checked) { sonuc += "/evtel"; }
            if (cbIstel.Checked) { sonuc += "/istel"; }
            if (cbFaxno.Checked) { sonuc += "/faxno"; }

            if (cbMeslegi.Checked) { sonuc += "/meslegi"; }
            if (cbCalistigiFirma.Checked) { sonuc += "/firma"; }
            if (cbTckimlikNo.Checked) { sonuc += "/tckimlik"; }
            if (cbDogumTarihi.Checked) { sonuc += "/dogumtarihi"; }

            if (cbEmail.Checked) { sonuc += "/email"; }
            if (cbWebsitesi.Checked) { sonuc += "/websitesi"; }
            
            //Adres Bölümü
            if (cbEvadresi.Checked) { sonuc += "/evadresi"; }
            if (cbIsadresi.Checked) { sonuc += "/isadresi"; }

            //Ek Bilgiler Bölümü
            if (cbEkbilgiler.Checked) { sonuc += "/ekbilgiler"; }
            if (cbSigortano.Checked) { sonuc += "/sigortano"; }
            if (cbMsnadresi.Checked) { sonuc += "/msnadresi"; }
            if (cbMemleketi.Checked) { sonuc += "/memleketi"; }
            if (cbBankahesapno.Checked) { sonuc += "/bankahesapno"; }

            // Example: with Adı and E-Mail checked, sonuc is "/adi/email" and Split gives "",
            // "adi", "email". The loop skips the empty entry and yields "adi,email". With nothing
            // checked, Split gives a single empty entry and sorgu stays "".
            string[] dizi = sonuc.Split('/');

            if (dizi.Length>0)
            {
                for (int i = 0; i < dizi.Length; i++)
                {
                    if (dizi[i] != "")
                    {
                        // A comma goes in only once sorgu already holds a column, so there is no
                        // leading or trailing comma.
                        if (sorgu != "")
                        {
                            sorgu = sorgu + "," + dizi[i];
                        }
                        else
                        {
                            sorgu += dizi[i];
                        }
                    }
                }

            }

        }
        #endregion

        private void btnYolla_Click(object sender, EventArgs e)
        {
            // Must run first: the empty check below and every query branch read sorgu.
            SorguOlustur(); // Gönderilecek Verinin Tutulduğu Sorguyu Listele

            if (sorgu != "")
            {
                string yol = frmGiris.OkunanDeger;

                OleDbConnection baglanti = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + yol + ";Jet OLEDB:Database Password=" + Convert.ToChar(39) + "<DB_PASSWORD>" + Convert.ToChar(39) + "");

                string listesorgu = "";
                string grupParametresi = null;

                // The four radio buttons share one container, so exactly one branch applies; the
                // final else is the group mode.
                if (rbTumkisiler.Checked) // tüm kişiler gönder ise
                {
                    listesorgu = "SELECT " + sorgu + " FROM kisiler ORDER BY adi";
                }
                else if (rbSecilikisi.Checked) // Seçili kişiyi gönder seçili ise
                {
                    listesorgu = "SELECT " + sorgu + " FROM kisiler Where Kimlik=" + kimlik + " ORDER BY adi";
                }
                else if (rbListeyigonder.Checked)
                {
                    // Keeps everything from index 21 of the shared query string and appends it
                    // after "FROM kisiler". This carries over that query's filter and order only
                    // if its first 21 characters are exactly the part being replaced; a shorter
                    // string throws ArgumentOutOfRangeException.
                    listesorgu = "SELECT " + sorgu + " FROM kisiler" + OrtakIslemler.sonsorgu.Substring(21);
                }
                else // Grubu gönder seçili ise
                {
                    // "Tüm Gruplar" is the placeholder text Gruplarilistele puts in the combo, so
                    // a group that was never picked exports everyone.
                    if (cmbGrupgonder.Text == "Tüm Gruplar")
                    {
                        listesorgu = "SELECT " + sorgu + " FROM kisiler ORDER BY adi";
                    }
                    else
                    {
                        listesorgu = "SELECT " + sorgu + " FROM kisiler Where grupadi=? ORDER BY adi";
                        // SelectedValue is the id column of the chosen row, because
                        // Gruplarilistele sets ValueMember to "id".
                        grupParametresi = Convert.ToString(cmbGrupgonder.SelectedValue);
                    }
                }

                OleDbDataAdapter da = new OleDbDataAdapter(listesorgu, baglanti);

                if (grupParametresi != null)
                {
                    // OLE DB binds parameters by position to the "?" marker; the name given here
                    // is not used for matching.
                    da.SelectCommand.Parameters.AddWithValue("@grupadi", grupParametresi);
                }

                DataSet ds = new DataSet();

                // Fill opens and closes the connection itself when it is closed, so there is no
                // explicit Open here.
                da.Fill(ds, "KISILER");

               
                //Excel'in Çalışması için tanımlamalar
                Microsoft.Office.Interop.Excel.Application uyg = new
                Microsoft.Office.Interop.Excel.Application();
                Microsoft.Office.Interop.Excel.Workbook kitap = uyg.Workbooks.Add(true);
                Microsoft.Office.Interop.Excel.Worksheet sayfa = (Worksheet)uyg.ActiveSheet;
                // Made visible before any cells are written, so the user sees the sheet fill in
                // and is left with an open, unsaved workbook.
                uyg.Visible = true;

                // Excel cells are 1-based. Headers use row 1, and satir is incremented before each
                // write, so the first data row is 2.
                int satir = 1; int kolon=0;

                foreach (DataColumn dc in ds.Tables[0].Columns)
                {
                    kolon++;
                    string baslik = "";
                    
                    switch (dc.ColumnName)
                    {
                        case "adi": baslik = "ADI"; break;
                        case "soyadi": baslik = "SOYADI"; break;
                        case "ceptel1": baslik = "CEP TELEFONU 1"; break;
                        case "ceptel2": baslik = "CEP TELEFONU 2"; break;
                        case "evtel": baslik = "EV TELEFONU"; break;
                        case "istel": baslik = "İŞ TELEFONU"; break;
                        case "faxno": baslik = "FAX NUMARASI"; break;
                        case "meslegi": baslik = "MESLEĞİ"; break;
                        case "firma": baslik = "ÇALIŞTIĞI FİRMA"; break;
                        case "tckimlik": baslik = "TC KİMLİK NO"; break;
                        case "dogumtarihi": baslik = "DOĞUM TARİHİ"; break;
                        case "email": baslik = "E-MAİL ADRESİ"; break;
                        case "websitesi": baslik = "WEB SİTESİ"; break;
                        case "evadresi": baslik = "EV ADRESİ"; break;
                        case "isadresi": baslik = "İŞ ADRESİ"; break;
                        case "ekbilgiler": baslik = "EK BİLGİLER"; break;
                        case "sigortano": baslik = "SİGORTA NO"; break;
                        case "msnadresi": baslik = "MSN ADRESİ"; break;
                        case "memleketi": baslik = "MEMLEKETİ"; break;
                        case "bankahesapno": baslik = "BANKA HESAP NO"; break;
                        // Any column not listed keeps its raw database name as the header.
                        default: baslik = dc.ColumnName;break;
                    }
                    
                    sayfa.Cells[1, kolon] = baslik;
                }


                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    satir++;
                    kolon = 0;

                    foreach (DataColumn dc in ds.Tables[0].Columns)
                    {
                        kolon++;

                        // ToString turns DBNull into an empty cell and writes every value as text,
                        // dates included.
                        sayfa.Cells[satir, kolon] = dr[dc.ColumnName].ToString();
                    }
                }
            }
            else
            {
                MessageBox.Show("Hiç Excel'e Aktarılacak kayıt işaretlemediniz. Lütfen Excel'e Aktarmak istediğiniz bilgileri Seçerek tekrar deneyiniz..!","", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            
        }

        private void btnCikis_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmbGrupgonder_KeyDown(object sender, KeyEventArgs e)
        {
            // After the first key press the combo switches to a pick-only list, so the user cannot
            // type free text into it.
            cmbGrupgonder.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        /// <summary>
        /// Kayıtlı Grupları Listeleme
        /// </summary>
        private void Gruplarilistele()
        {
            string yol = frmGiris.OkunanDeger;

            OleDbConnection baglanti = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + yol + ";Jet OLEDB:Database Password=" + Convert.ToChar(39) + "<DB_PASSWORD>" + Convert.ToChar(39) + "");


            string grupsql = "SELECT id,grup FROM gruplar ORDER BY grup";
            System.Data.DataTable dt = new System.Data.DataTable();

            OleDbCommand cmdgrup = new OleDbCommand(grupsql, baglanti);

            try
            {
                baglanti.Open();
                OleDbDataAdapter oleDaGrup = new OleDbDataAdapter(cmdgrup);

                oleDaGrup.Fill(dt);

                cmbGrupgonder.DataSource = dt;
                cmbGrupgonder.DisplayMember = "grup";
                cmbGrupgonder.ValueMember = "id";
                // Clearing the selection and then setting Text leaves "Tüm Gruplar" showing, which
                // btnYolla_Click reads as "no group filter".
                cmbGrupgonder.SelectedIndex = -1;
                cmbGrupgonder.Text = "Tüm Gruplar";
            }
            catch (Exception hata)
            {
                MessageBox.Show("Grup listesi alınırken hata oluştu : " + hata.Message);
            }
            finally
            {
                // In finally, so the connection closes whether the fill succeeds or fails.
                baglanti.Close();
            }
        }

        private void frmExceleAktar_Load(object sender, EventArgs e)
        {
            Gruplarilistele(); // Kayıtlı Olan GRupları combobox'a Listele.
        }

        private void rbGrupgonder_CheckedChanged(object sender, EventArgs e)
        {
            // The combo starts disabled in the designer and is usable only while group mode is
            // checked.
            if (rbGrupgonder.Checked) { cmbGrupgonder.Enabled = true; } else { cmbGrupgonder.Enabled = false; }
        }



    }
}
