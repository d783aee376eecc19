/*
 * Lets the user view, edit, create or delete one reminder row in the hatirlatmalar table of a Jet
 * database whose file path comes from frmGiris.OkunanDeger. The shared static
 * frmHatirlatmalar.HatirlatmaId selects the row, and the value "0" means a new record. On load, a
 * nonzero id shows the row read-only with Yeni/Düzenle/Sil visible, while "0" opens an empty
 * editable form. The caption of btnKaydet doubles as the mode flag: "Kaydet" saves through
 * hatirlatmalara_Ekle, and "Tamam" only closes the form.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using DevComponents.DotNetBar;

namespace Rehber
{
    public partial class frmHatirlatmakaydi : Office2007Form
    {
        public frmHatirlatmakaydi()
        {
            InitializeComponent();
            
        }

        /// <summary>
        /// Fills the controls from the row whose id is the shared HatirlatmaId, reporting any read
        /// error in a message box instead of throwing.
        /// </summary>
        private void kayit_goster()
        {
            string s = frmGiris.OkunanDeger;
            OleDbConnection baglanti = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + s + ";Jet OLEDB:Database Password='DB_PASSWORD'");
            try
            {

                lblHatirlatmakaydiid.Text = frmHatirlatmalar.HatirlatmaId;
                string sql = "SELECT id,tarih,durum,turu,konu,aciklama" +
                    " FROM hatirlatmalar" +
                    " WHERE  id=?";            

                baglanti.Open();

                OleDbCommand komut = new OleDbCommand(sql, baglanti);
                // OleDb binds parameters by position, not by name, so this single value fills the
                // one ? in the WHERE clause.
                komut.Parameters.AddWithValue("@id", lblHatirlatmakaydiid.Text);
                OleDbDataReader dr = komut.ExecuteReader();
                dr.Read();

                lblHatirlatmakaydiid.Text = dr["id"].ToString();
                dtpHatirlatmaTarihi.Text = dr["tarih"].ToString();
                
                cmbHatirlatmaTuru.Text = dr["turu"].ToString();
                txtKonu.Text = dr["konu"].ToString();
                txtAciklama.Text = dr["aciklama"].ToString();

                // durum holds "1" or "0" as text; anything other than "1" unchecks the warning
                // box.
                string durum = dr["durum"].ToString();
                if (durum == "1")
                {
                    chbUyari.Checked = true;
                }
                else
                {
                    chbUyari.Checked = false;
                }                

            }
            catch (Exception ex)
            {
                MessageBoxEx.Show("Hatırlatma kaydı okunamadı. Sebebi : " + ex.Message);
            }
            finally
            {
                baglanti.Close();
            }
        }

        /// <summary>
        /// Any id other than "0" is treated as an existing record, for example "12" loads row 12
        /// read-only; "0" starts a new reminder dated now.
        /// </summary>
        private void frmHatirlatmakaydi_Load(object sender, EventArgs e)
        {
            if (frmHatirlatmalar.HatirlatmaId !="0")
            {
                EnabledFalse();
                kayit_goster();
            }
            else
            {
                EnabledTrue();
                dtpHatirlatmaTarihi.Value = DateTime.Now;
            }
        }

        /// <summary>
        /// Edit mode: inputs unlocked and only the save button shown, captioned "Kaydet" so
        /// btnKaydet_Click saves instead of closing.
        /// </summary>
        private void EnabledTrue()
        {
            dtpHatirlatmaTarihi.Enabled = true;
            chbUyari.Enabled = true;
            cmbHatirlatmaTuru.Enabled = true;
            txtKonu.Enabled = true;
            txtAciklama.Enabled = true;

            btnYeni.Visible = false;
            btnDuzenle.Visible = false;
            btnSil.Visible = false;
            btnKaydet.Visible = true;
            btnKaydet.Text = "Kaydet";
        }

        /// <summary>
        /// View mode: inputs locked, all four buttons shown, and the save button captioned "Tamam"
        /// so pressing it only closes the form.
        /// </summary>
        private void EnabledFalse()
        {
            dtpHatirlatmaTarihi.Enabled = false;
            chbUyari.Enabled = false;
            cmbHatirlatmaTuru.Enabled = false;
            txtKonu.Enabled = false;
            txtAciklama.Enabled = false;

            btnYeni.Visible = true;
            btnDuzenle.Visible = true;
            btnSil.Visible = true;
            btnKaydet.Visible = true;
            btnKaydet.Text = "Tamam";
        }

        /// <summary>
        /// Inserts or updates one row depending on the shared id, which is copied back into the
        /// hidden label first so that a Yeni click (which resets the id to "0") turns the save into
        /// an insert.
        /// </summary>
        private void hatirlatmalara_Ekle()
        {
            string sql;
            string s=frmGiris.OkunanDeger;
            lblHatirlatmakaydiid.Text = frmHatirlatmalar.HatirlatmaId;
            string uyari;
            if (chbUyari.Checked)
            {
                uyari = "1";
            }
            else
            {
                uyari = "0";
            }
            OleDbConnection baglanti = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + s + ";Jet OLEDB:Database Password='DB_PASSWORD'");

            // Choosing UPDATE here requires the id parameter to be added after the other five
            // further down, matching the order of the ? markers.
            if (lblHatirlatmakaydiid.Text != "0")
            {
                 sql = "UPDATE hatirlatmalar SET tarih=?" +
                     ",durum=?" +
                     ",turu=?" +
                     ",konu=?" +
                     ",aciklama=?" +
                     " WHERE id=?";                 
            }
            else
            {
                sql = "INSERT INTO hatirlatmalar" +                  
                    "(tarih,durum,turu,konu,aciklama)" +
                    " VALUES(? , ?, ?, ?, ?)";
            }

           baglanti.Open();
           OleDbCommand komut = new OleDbCommand(sql, baglanti);
           // These five values must stay in the same order as the ? markers in both SQL texts; the
           // names are ignored by OleDb.
           komut.Parameters.AddWithValue("@tarih", dtpHatirlatmaTarihi.Text);
           komut.Parameters.AddWithValue("@durum", uyari);
           komut.Parameters.AddWithValue("@turu", cmbHatirlatmaTuru.Text);
           komut.Parameters.AddWithValue("@konu", txtKonu.Text);
           komut.Parameters.AddWithValue("@aciklama", txtAciklama.Text);
           if (lblHatirlatmakaydiid.Text != "0")
           {
               // Appended last only for UPDATE, where it fills the final ? in WHERE id=?; the
               // INSERT has just five markers.
               komut.Parameters.AddWithValue("@id", lblHatirlatmakaydiid.Text);
           }
           // Errors from the command propagate to btnKaydet_Click, which shows them, and because
           // Close comes after the save there, the form then stays open.
           try
           {
               komut.ExecuteNonQuery();
           }
           finally
           {
               baglanti.Close();
           }
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                if (btnKaydet.Text == "Kaydet")
                {
                    // Both subject and description must be non-empty; the date and type always
                    // have a value.
                    if (txtKonu.Text != "" && txtAciklama.Text != "")
                    {
                        hatirlatmalara_Ekle();
                        this.Close();
                    }
                    else
                    {
                        MessageBox.Show("Lütfen konu ve Açıklama alanlarını giriniz.",
                                    "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                }
                else
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message);
            }
        }

        /// <summary>
        /// Deletes the row identified by the shared HatirlatmaId after a yes/no confirmation,
        /// closing the form only when the delete succeeds.
        /// </summary>
        private void btnSil_Click(object sender, EventArgs e)
        {
            DialogResult dialogres = MessageBoxEx.Show("Hatırlatma Kaydını Silmek istediğinizden eminmisiniz?", 
                                  "Kayıt Silme ! ", 
                                  MessageBoxButtons.YesNo, 
                                   MessageBoxIcon.Question);

            if (dialogres == DialogResult.Yes)
            {
                string s = frmGiris.OkunanDeger;
                string id = frmHatirlatmalar.HatirlatmaId;
                OleDbConnection baglanti = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + s + ";Jet OLEDB:Database Password='DB_PASSWORD'");
                string sql = "DELETE FROM hatirlatmalar WHERE  id=?";

                try
                {
                    baglanti.Open();

                    OleDbCommand komut = new OleDbCommand(sql, baglanti);
                    komut.Parameters.AddWithValue("@id", id);
                    komut.ExecuteNonQuery();

                    this.Close();
                }
                catch (Exception ex)
                {
                    MessageBoxEx.Show("Hatırlatma kaydı silinemedi. Sebebi : " + ex.Message);
                }
                finally
                {
                    baglanti.Close();
                }
            }
        }

        private void btnDuzenle_Click(object sender, EventArgs e)
        {
            EnabledTrue();
        }

        /// <summary>
        /// Switches to a blank editable form; setting the shared id to "0" is what makes the next
        /// save an INSERT instead of overwriting the row that was shown.
        /// </summary>
        private void btnYeni_Click(object sender, EventArgs e)
        {
            EnabledTrue();

            frmHatirlatmalar.HatirlatmaId = "0";
            dtpHatirlatmaTarihi.Text = DateTime.Now.ToString();
            cmbHatirlatmaTuru.Text = "Genel";
            txtKonu.Text = "";
            txtAciklama.Text = "";

        }
    }
}
