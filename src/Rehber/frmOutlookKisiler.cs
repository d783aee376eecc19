/*
 * Lists the contacts in Outlook's default Contacts folder in a read-only grid, opens a detail
 * dialog for a chosen contact, and copies every contact into the kisiler table of an Access
 * database. ListeyiYenile connects to Outlook, clears the grid and adds one row per ContactItem,
 * storing the item in the row's Tag. The button and the double click both read that Tag and hand
 * the contact to KisilereaitislemlerFormunuac, which fills the dialog and reloads the list once it
 * closes. The import handler reads the folder again on its own and inserts each contact over its
 * own OleDb connection while updating a progress bar.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;

namespace Rehber
{
    public partial class frmOutlookKisiler : DevComponents.DotNetBar.Office2007Form
    {
        public frmOutlookKisiler()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shared Outlook state that both ListeyiYenile and the import handler overwrite with
        /// freshly created objects on every run, so each holds whatever the most recent of those
        /// calls fetched.
        /// </summary>
        Microsoft.Office.Interop.Outlook.Items OutlookItems;
        Microsoft.Office.Interop.Outlook.Application outlookObj;
        Microsoft.Office.Interop.Outlook.MAPIFolder Folder_Contacts;
    
        /// <summary>
        /// Empties the grid by repeatedly removing the first row until the count reaches zero. This
        /// only ends because every row can be removed; the grid is set up with AllowUserToAddRows
        /// false, so it has no uncommitted new row, which cannot be removed.
        /// </summary>
        private void ResetDatagridview(DataGridView dgv) //datagridView_clear
        {
            while (dgv.Rows.Count > 0)
            {
                dgv.Rows.RemoveAt(0); 
            }
        }   
    
        /// <summary>
        /// Reloads the grid from Outlook: it starts a new Outlook application object, takes the
        /// default Contacts folder and its items, clears the grid, and then adds one row for each
        /// ContactItem. Any failure, including Outlook not being available, ends in the warning
        /// box, and rows added up to that point stay in the grid.
        /// </summary>
        private void ListeyiYenile() // dgvOutlookKisiler
        {
            try
            {
                outlookObj =  new Microsoft.Office.Interop.Outlook.Application();
                Folder_Contacts = outlookObj.Session.GetDefaultFolder(Microsoft.Office.Interop.Outlook.OlDefaultFolders.olFolderContacts);
                OutlookItems = Folder_Contacts.Items;
                ResetDatagridview(dgvOutlookkisiler);
                // Outlook's Items collection is 1-based, so the zero-based counter j is shifted by
                // one for the lookup; with 3 items, j runs 0..2 and reads items 1, 2 and 3.
                for (int j = 0; j < OutlookItems.Count; j++)
                {
                    Microsoft.Office.Interop.Outlook.ContactItem contact = OutlookItems[j + 1] as Microsoft.Office.Interop.Outlook.ContactItem;
                    if (contact == null) continue; // dağıtım listesi gibi kişi olmayan öğeler listelenmez
                    int i = dgvOutlookkisiler.Rows.Add();
                    dgvOutlookkisiler.Rows[i].Tag = contact; // sıralanınca da satırın kişisi
                    // Null first name, last name or e-mail becomes an empty string, so every cell
                    // always holds a string value.
                    if (contact.FirstName != null)
                    {
                        dgvOutlookkisiler.Rows[i].Cells["adi"].Value = contact.FirstName;
                    }
                    else
                    {
                        dgvOutlookkisiler.Rows[i].Cells["adi"].Value = "";
                    }
                    if (contact.LastName != null)
                    {
                        dgvOutlookkisiler.Rows[i].Cells["soyadi"].Value = contact.LastName;
                    }
                    else
                    {
                        dgvOutlookkisiler.Rows[i].Cells["soyadi"].Value = "";
                    }
                    if (contact.Email1Address != null)
                    {
                        dgvOutlookkisiler.Rows[i].Cells["email"].Value = contact.Email1Address;
                    }
                    else
                    {
                        dgvOutlookkisiler.Rows[i].Cells["email"].Value = "";
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Bir hata oluştu. Sebebi : " + ex.Message, "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
       }

        private void btnListele_Click(object sender, EventArgs e)
        {
            ListeyiYenile();
        }
        /// <summary>
        /// Copies the contact's Outlook properties into the detail form's fields, shows the form
        /// modally, and only after it closes calls ListeyiYenile, so the grid is rebuilt from
        /// Outlook's current contents. Any exception, including one thrown while reading the
        /// contact, is shown as a warning and the list is not refreshed.
        /// </summary>
        private void KisilereaitislemlerFormunuac(Microsoft.Office.Interop.Outlook.ContactItem contact)
        {
            try
            {
                frmOutlookKisilereaitIslemler formgoster = new frmOutlookKisilereaitIslemler();
                formgoster.contact = contact;
                formgoster.adi = contact.FirstName;
                formgoster.soyadi = contact.LastName;
                formgoster.email = contact.Email1Address;
                formgoster.meslegi = contact.Profession;
                formgoster.isadresi = contact.BusinessAddress;
                formgoster.faxno = contact.BusinessFaxNumber;
                formgoster.istel = contact.BusinessTelephoneNumber;
                formgoster.calistigifirma = contact.CompanyName;
                formgoster.evadresi = contact.HomeAddress;
                formgoster.evtel = contact.HomeTelephoneNumber;
                formgoster.msn = contact.IMAddress;
                formgoster.ceptel = contact.MobileTelephoneNumber;
                formgoster.takmaadi = contact.NickName;
                formgoster.websitesi = contact.WebPage;
                // The code treats the date 1 January 4501 as "no birthday" and passes an empty
                // string in that case; any other date is sent in its default ToString form.
                if (contact.Birthday != new DateTime(4501, 1, 1))
                {
                    formgoster.dogumtarihi = contact.Birthday.ToString();
                }
                else
                    formgoster.dogumtarihi = "";
                formgoster.ShowDialog();
                ListeyiYenile();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Bir hata oluştu. Sebebi : " + ex.Message, "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Takes the first selected row (the grid uses full-row selection) and opens the detail
        /// dialog for the contact kept in that row's Tag. The contact comes from the Tag rather
        /// than the row position, so the mapping still holds after the grid is sorted.
        /// </summary>
        private void btnKisiilemleri_Click(object sender, EventArgs e) //frmOutlookKisilereaitIslemler
        {
            if (dgvOutlookkisiler.SelectedRows.Count > 0)
            {
                int secilensatir = dgvOutlookkisiler.SelectedRows[0].Index;
                Microsoft.Office.Interop.Outlook.ContactItem contact = dgvOutlookkisiler.Rows[secilensatir].Tag as Microsoft.Office.Interop.Outlook.ContactItem;
                KisilereaitislemlerFormunuac(contact);
            }
            else
            {
                MessageBox.Show("Lütfen listeden bir kişi seçiniz ve tekrar deneyiniz.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// RowIndex is -1 when the column header is double-clicked; only clicks on data rows open
        /// the detail dialog.
        /// </summary>
        private void dgvOutlookkisiler_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if(e.RowIndex!=-1)
            {
                 Microsoft.Office.Interop.Outlook.ContactItem contact = dgvOutlookkisiler.Rows[e.RowIndex].Tag as Microsoft.Office.Interop.Outlook.ContactItem;
                 KisilereaitislemlerFormunuac(contact);
            }
        }

        /// <summary>
        /// Asks for confirmation, then copies every contact in the default Contacts folder into the
        /// kisiler table, one INSERT per contact. It reads the folder itself instead of using the
        /// grid, so it works even if the list was never loaded.
        /// </summary>
        private void btnOutlloktumkisleriProgramaaktar_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("Outlooktaki tüm kişiler Adres ve Telefon Defteri Programına aktarılacak ! Kişileri aktarmak istediğinizden Eminmisiniz ? ", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                try
                {
                    outlookObj = new Microsoft.Office.Interop.Outlook.ApplicationClass();
                    Folder_Contacts = outlookObj.Session.GetDefaultFolder(Microsoft.Office.Interop.Outlook.OlDefaultFolders.olFolderContacts);
                    OutlookItems = Folder_Contacts.Items;
                    progressBar.Visible = true;
                    // The maximum is the total item count, including non-contact items that are
                    // skipped, and the value is set from the loop index, so skipped items still
                    // move the bar forward and the last item brings it to the maximum.
                    progressBar.Maximum = OutlookItems.Count;
                    for (int i = 0; i < OutlookItems.Count; i++)
                    {
                        Microsoft.Office.Interop.Outlook.ContactItem contact = OutlookItems[i + 1] as Microsoft.Office.Interop.Outlook.ContactItem;
                        if (contact == null) continue; // kişi olmayan öğeler (dağıtım listesi) aktarılmaz
                        // The database path is read from frmGiris.OkunanDeger again for each
                        // contact, and every contact gets its own connection and command that are
                        // disposed after the insert.
                        string veritabaniYolu = frmGiris.OkunanDeger;
                        OleDbConnection baglanti = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + veritabaniYolu + ";Jet OLEDB:Database Password='<db-password>'");
                        string sorgu = "INSERT INTO kisiler(adi,soyadi,ceptel1,evtel,istel,faxno,meslegi,firma,dogumtarihi,email,websitesi,evadresi,isadresi,msnadresi,takmaadi)VALUES(@adi,@soyadi,@ceptel1,@evtel,@istel,@faxno,@meslegi,@firma,@dogumtarihi,@email,@websitesi,@evadresi,@isadresi,@msnadresi,@takmaadi)";
                        OleDbCommand komut = new OleDbCommand(sorgu, baglanti);
                        // OleDb binds parameters by position, not by name, so these AddWithValue
                        // calls must stay in the same order as the columns in the VALUES list.
                        // Each text field becomes an empty string when null and is cut to a fixed
                        // length when too long: 100 characters for names, profession, company,
                        // e-mail, web page, IM address and nickname, 50 for phone and fax numbers,
                        // 250 for addresses. A 120-character first name, for example, is stored as
                        // its first 100 characters.
                        if (contact.FirstName != null && contact.FirstName.Length > 100)
                            komut.Parameters.AddWithValue("@adi", contact.FirstName.Substring(0, 100));
                        else if (contact.FirstName != null)
                            komut.Parameters.AddWithValue("@adi", contact.FirstName);
                        else
                        komut.Parameters.AddWithValue("@adi", "");
                        if (contact.LastName != null && contact.LastName.Length > 100)
                            komut.Parameters.AddWithValue("@soyadi", contact.LastName.Substring(0, 100));
                        else if (contact.LastName != null)
                            komut.Parameters.AddWithValue("@soyadi", contact.LastName);
                        else
                        komut.Parameters.AddWithValue("@soyadi", "");
                        if (contact.MobileTelephoneNumber != null && contact.MobileTelephoneNumber.Length > 50)
                            komut.Parameters.AddWithValue("@ceptel1", contact.MobileTelephoneNumber.Substring(0, 50));
                        else if (contact.MobileTelephoneNumber != null)
                            komut.Parameters.AddWithValue("@ceptel1", contact.MobileTelephoneNumber);
                        else
                            komut.Parameters.AddWithValue("@ceptel1", "");
                        if (contact.HomeTelephoneNumber != null && contact.HomeTelephoneNumber.Length > 50)
                            komut.Parameters.AddWithValue("@evtel", contact.HomeTelephoneNumber.Substring(0, 50));
                        else if (contact.HomeTelephoneNumber != null)
                            komut.Parameters.AddWithValue("@evtel", contact.HomeTelephoneNumber);
                        else
                        komut.Parameters.AddWithValue("@evtel", "");
                        if (contact.BusinessTelephoneNumber != null && contact.BusinessTelephoneNumber.Length > 50)
                            komut.Parameters.AddWithValue("@istel", contact.BusinessTelephoneNumber.Substring(0, 50));
                        else if (contact.BusinessTelephoneNumber != null)
                            komut.Parameters.AddWithValue("@istel", contact.BusinessTelephoneNumber);
                        else
                        komut.Parameters.AddWithValue("@istel", "");
                        if (contact.BusinessFaxNumber != null && contact.BusinessFaxNumber.Length > 50)
                            komut.Parameters.AddWithValue("@faxno", contact.BusinessFaxNumber.Substring(0, 50));
                        else if (contact.BusinessFaxNumber != null)
                            komut.Parameters.AddWithValue("@faxno", contact.BusinessFaxNumber);
                        else
                        komut.Parameters.AddWithValue("@faxno", "");
                        if (contact.Profession != null && contact.Profession.Length > 100)
                            komut.Parameters.AddWithValue("@meslegi", contact.Profession.Substring(0, 100));
                        else if (contact.Profession != null)
                            komut.Parameters.AddWithValue("@meslegi", contact.Profession);
                        else
                        komut.Parameters.AddWithValue("@meslegi", "");
                        if (contact.CompanyName != null && contact.CompanyName.Length > 100)
                            komut.Parameters.AddWithValue("@firma", contact.CompanyName.Substring(0, 100));
                        else if (contact.CompanyName != null)
                            komut.Parameters.AddWithValue("@firma", contact.CompanyName);
                        else
                        komut.Parameters.AddWithValue("@firma", "");
                        // Uses the same 4501-01-01 "no birthday" rule as the detail dialog,
                        // storing an empty string in that case and the date's ToString text
                        // otherwise.
                        if (contact.Birthday != new DateTime(4501, 1, 1))
                        {
                            komut.Parameters.AddWithValue("@dogumtarihi", contact.Birthday.ToString());
                        }
                        else
                            komut.Parameters.AddWithValue("@dogumtarihi", "");

                        if (contact.Email1Address != null && contact.Email1Address.Length > 100)
                            komut.Parameters.AddWithValue("@email", contact.Email1Address.Substring(0, 100));
                        else if (contact.Email1Address != null)
                            komut.Parameters.AddWithValue("@email", contact.Email1Address);
                        else
                        komut.Parameters.AddWithValue("@email", "");
                        if (contact.WebPage != null && contact.WebPage.Length > 100)
                            komut.Parameters.AddWithValue("@websitesi", contact.WebPage.Substring(0, 100));
                        else if (contact.WebPage != null)
                            komut.Parameters.AddWithValue("@websitesi", contact.WebPage);
                        else
                        komut.Parameters.AddWithValue("@websitesi", "");
                        if (contact.HomeAddress != null && contact.HomeAddress.Length > 250)
                            komut.Parameters.AddWithValue("@evadresi", contact.HomeAddress.Substring(0, 250));
                        else if (contact.HomeAddress != null)
                            komut.Parameters.AddWithValue("@evadresi", contact.HomeAddress);
                        else
                        komut.Parameters.AddWithValue("@evadresi", "");
                        if (contact.BusinessAddress != null && contact.BusinessAddress.Length > 250)
                            komut.Parameters.AddWithValue("@isadresi", contact.BusinessAddress.Substring(0, 250));
                        else if (contact.BusinessAddress != null)
                            komut.Parameters.AddWithValue("@isadresi", contact.BusinessAddress);
                        else
                        komut.Parameters.AddWithValue("@isadresi", "");
                        if (contact.IMAddress != null && contact.IMAddress.Length > 100)
                            komut.Parameters.AddWithValue("@msnadresi", contact.IMAddress.Substring(0, 100));
                        else if (contact.IMAddress != null)
                            komut.Parameters.AddWithValue("@msnadresi", contact.IMAddress);
                        else
                        komut.Parameters.AddWithValue("@msnadresi", "");
                        if (contact.NickName != null && contact.NickName.Length > 100)
                            komut.Parameters.AddWithValue("@takmaadi", contact.NickName.Substring(0, 100));
                        else if (contact.NickName != null)
                            komut.Parameters.AddWithValue("@takmaadi", contact.NickName);
                        else
                        komut.Parameters.AddWithValue("@takmaadi", "");
                        // The finally block disposes the command and the connection even when the
                        // insert fails. The exception still reaches the outer catch, which stops
                        // the loop, so contacts inserted before the failure remain in the
                        // database.
                        try
                        {
                            baglanti.Open();
                            komut.ExecuteNonQuery();
                        }
                        finally
                        {
                            komut.Dispose();
                            baglanti.Close();
                            baglanti.Dispose();
                        }
                        Application.DoEvents();
                        // Worked example: with 40 items and i = 9, the value becomes 10 and the
                        // percentage is 10 / 40 * 100 = 25. The division is done in double so that
                        // it does not truncate to 0 the way an integer division would.
                        progressBar.Value = i + 1;
                        int yuzde = (int)((double)progressBar.Value / progressBar.Maximum * 100);
                        // Draws the percentage text straight onto the progress bar's surface,
                        // roughly centred. The text is not kept by the control, so it is drawn
                        // again after every item.
                        using (Graphics cizim = progressBar.CreateGraphics())
                        using (Font yazi = new Font("Arial", 8.25f, FontStyle.Regular))
                            cizim.DrawString(yuzde.ToString() + "%", yazi, Brushes.Black, new PointF(progressBar.Width / 2 - 10, progressBar.Height / 2 - 7));
                    }
                    // Reached only after the loop finishes without an exception; after a failure
                    // the warning box in the catch is shown instead.
                    progressBar.Visible = false;
                    MessageBox.Show("Outlooktaki tüm kişiler başarıyla Adres ve Telefon Defteri Programına aktarıldı.", "BİLGİ", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Bir hata oluştu. Sebebi : " + ex.Message, "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
    }
}
