/*
 * Shows one Outlook contact's details handed in by the caller and offers two actions on it. The
 * caller fills the public string fields and contact before showing the form. Load writes the
 * strings into one label. The add button inserts them into the contacts table, cutting most of
 * them to a fixed length, and the delete button removes the Outlook item itself after
 * confirmation. Both actions report success, or the exception's message, in a message box.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;

namespace Rehber
{
    /// <summary>
    /// Outlook kişi listesinden seçilen kişinin bilgileri; kişiyi programa ekleme ya da Outlook'tan silme.
    /// </summary>
    public class frmOutlookKisilereaitIslemler : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// These are set by the caller before the form is shown. contact is the Outlook item
        /// removed by the delete button, and the string fields are the values shown and inserted.
        /// </summary>
        public Microsoft.Office.Interop.Outlook.ContactItem contact;
        public string adi, soyadi, email, meslegi, isadresi, faxno, istel, calistigifirma, evadresi, evtel, msn, ceptel, takmaadi, websitesi, dogumtarihi;

        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX lblBilgiler;
        private DevComponents.DotNetBar.ButtonX btnProgramaEkle;
        private DevComponents.DotNetBar.ButtonX btnOutlooktanSil;
        private DevComponents.DotNetBar.ButtonX btnCikis;

        public frmOutlookKisilereaitIslemler()
        {
            InitializeComponent();
        }

        private void frmOutlookKisilereaitIslemler_Load(object sender, EventArgs e)
        {
            // Null fields concatenate as empty text, so missing Outlook values show as blank
            // entries.
            lblBilgiler.Text = "Adı : " + adi + "\nSoyadı : " + soyadi + "\nE-Mail Adresi : " + email + "\nMesleği : " + meslegi
                + "\nÇalıştığı Firma : " + calistigifirma + "\nİş Adresi : " + isadresi + "\nİş Telefonu : " + istel + "\nFax No : " + faxno
                + "\nEv Adresi : " + evadresi + "\nEv Telefonu : " + evtel + "\nCep Telefonu : " + ceptel + "\nMsn Adresi : " + msn
                + "\nTakma Adı : " + takmaadi + "\nWeb Sitesi : " + websitesi + "\nDoğum Tarihi : " + dogumtarihi;
        }

        /// <summary>
        /// For example, Kes("abcdef", 3) gives "abc", a four-letter value with length 100 comes
        /// back unchanged, and null gives an empty string.
        /// </summary>
        private string Kes(string deger, int uzunluk) // alanın uzunluğundan fazlası alınmaz
        {
            if (deger == null)
                return "";
            return deger.Length > uzunluk ? deger.Substring(0, uzunluk) : deger;
        }

        private void btnProgramaEkle_Click(object sender, EventArgs e)
        {
            try
            {
                OleDbConnection baglanti = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + frmGiris.OkunanDeger + ";Jet OLEDB:Database Password='DB_PASSWORD'");
                // The fifteen placeholders are filled in the order the parameters are added. OleDb
                // ignores the @ names, so ceptel lands in ceptel1 only because it is the third
                // value added.
                OleDbCommand komut = new OleDbCommand("INSERT INTO kisiler(adi,soyadi,ceptel1,evtel,istel,faxno,meslegi,firma,dogumtarihi,email,websitesi,evadresi,isadresi,msnadresi,takmaadi)VALUES(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)", baglanti);
                komut.Parameters.AddWithValue("@adi", Kes(adi, 100));
                komut.Parameters.AddWithValue("@soyadi", Kes(soyadi, 100));
                komut.Parameters.AddWithValue("@ceptel1", Kes(ceptel, 50));
                komut.Parameters.AddWithValue("@evtel", Kes(evtel, 50));
                komut.Parameters.AddWithValue("@istel", Kes(istel, 50));
                komut.Parameters.AddWithValue("@faxno", Kes(faxno, 50));
                komut.Parameters.AddWithValue("@meslegi", Kes(meslegi, 100));
                komut.Parameters.AddWithValue("@firma", Kes(calistigifirma, 100));
                // The birth date is the only value passed without Kes.
                komut.Parameters.AddWithValue("@dogumtarihi", dogumtarihi);
                komut.Parameters.AddWithValue("@email", Kes(email, 100));
                komut.Parameters.AddWithValue("@websitesi", Kes(websitesi, 100));
                komut.Parameters.AddWithValue("@evadresi", Kes(evadresi, 250));
                komut.Parameters.AddWithValue("@isadresi", Kes(isadresi, 250));
                komut.Parameters.AddWithValue("@msnadresi", Kes(msn, 100));
                komut.Parameters.AddWithValue("@takmaadi", Kes(takmaadi, 100));
                // The connection is opened only after every parameter is added, and it is closed
                // in finally even if the insert fails. The outer catch then shows the reason, and
                // the form stays open.
                baglanti.Open();
                try
                {
                    komut.ExecuteNonQuery();
                }
                finally
                {
                    baglanti.Close();
                }
                MessageBox.Show(adi + " " + soyadi + " kişisi başarıyla Adres ve Telefon Defteri Programına eklendi.", "BİLGİ", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Bir hata oluştu. Sebebi : " + ex.Message, "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnOutlooktanSil_Click(object sender, EventArgs e)
        {
            DialogResult cevap = MessageBox.Show(adi + " " + soyadi + " kişisi Outlook'tan silinecek. Silmek istediğinizden eminmisiniz?", "Outlook'tan Kişi Silme ! ", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (cevap == DialogResult.Yes)
            {
                try
                {
                    contact.Delete();
                    MessageBox.Show(adi + " " + soyadi + " kişisi Outlook'tan silindi.", "BİLGİ", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The form closes only after Delete succeeds. On failure it stays open and
                    // shows the reason.
                    this.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Bir hata oluştu. Sebebi : " + ex.Message, "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void btnCikis_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.lblBilgiler = new DevComponents.DotNetBar.LabelX();
            this.btnProgramaEkle = new DevComponents.DotNetBar.ButtonX();
            this.btnOutlooktanSil = new DevComponents.DotNetBar.ButtonX();
            this.btnCikis = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.labelX1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelX1.Location = new System.Drawing.Point(8, 7);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(440, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "OUTLOOK KİŞİSİNE AİT BİLGİLER";
            // 
            // lblBilgiler
            // 
            this.lblBilgiler.Location = new System.Drawing.Point(8, 36);
            this.lblBilgiler.Name = "lblBilgiler";
            this.lblBilgiler.Size = new System.Drawing.Size(440, 260);
            this.lblBilgiler.TabIndex = 1;
            // 
            // btnProgramaEkle
            // 
            this.btnProgramaEkle.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnProgramaEkle.Location = new System.Drawing.Point(8, 302);
            this.btnProgramaEkle.Name = "btnProgramaEkle";
            this.btnProgramaEkle.Size = new System.Drawing.Size(170, 48);
            this.btnProgramaEkle.TabIndex = 2;
            this.btnProgramaEkle.Text = "KİŞİYİ PROGRAMA EKLE";
            this.btnProgramaEkle.Click += new System.EventHandler(this.btnProgramaEkle_Click);
            // 
            // btnOutlooktanSil
            // 
            this.btnOutlooktanSil.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnOutlooktanSil.Location = new System.Drawing.Point(184, 302);
            this.btnOutlooktanSil.Name = "btnOutlooktanSil";
            this.btnOutlooktanSil.Size = new System.Drawing.Size(170, 48);
            this.btnOutlooktanSil.TabIndex = 3;
            this.btnOutlooktanSil.Text = "KİŞİYİ OUTLOOK'TAN SİL";
            this.btnOutlooktanSil.Click += new System.EventHandler(this.btnOutlooktanSil_Click);
            // 
            // btnCikis
            // 
            this.btnCikis.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnCikis.Location = new System.Drawing.Point(360, 302);
            this.btnCikis.Name = "btnCikis";
            this.btnCikis.Size = new System.Drawing.Size(88, 48);
            this.btnCikis.TabIndex = 4;
            this.btnCikis.Text = "ÇIKIŞ";
            this.btnCikis.Click += new System.EventHandler(this.btnCikis_Click);
            // 
            // frmOutlookKisilereaitIslemler
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(456, 358);
            this.Controls.Add(this.btnCikis);
            this.Controls.Add(this.btnOutlooktanSil);
            this.Controls.Add(this.btnProgramaEkle);
            this.Controls.Add(this.lblBilgiler);
            this.Controls.Add(this.labelX1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOutlookKisilereaitIslemler";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "OUTLOOK KİŞİSİNE AİT İŞLEMLER :";
            this.Load += new System.EventHandler(this.frmOutlookKisilereaitIslemler_Load);
            this.ResumeLayout(false);
        }
    }
}
