/*
 * Drives the main window of a contact book kept in a password-protected Access database that is
 * read through Jet OLE DB. It lists contacts in a grid filtered by group, checks and opens e-mail
 * and web addresses, and opens many dialogs from buttons, menu items and ribbon items that often
 * funnel into shared helpers. It also exports the selected contact, the last listing or the whole
 * table into Outlook's default contacts folder. The group filter stores its SQL in
 * OrtakIslemler.sonsorgu, where the list export later reads it back, and frmGiris.OkunanDeger
 * supplies the database file path for each connection here.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Web.Services;
using System.Web.Services.Configuration;
using System.Web.Services.Protocols;
using Outlook = Microsoft.Office.Interop.Outlook;
namespace Rehber
{
    public partial class frmMain : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Database password placed into the Jet connection string built in
        /// cmbGrupsiralama_TextChanged and again in SorguyuOutlookaEkle, so both connections open
        /// the same protected file.
        /// </summary>
        private const string VeritabaniSifresi = "DB_PASSWORD_PLACEHOLDER";
        /// <summary>
        /// Shared text shown by SeciliKisiYazdir, TumunuYazdir and EtiketYazdir when creating or
        /// showing their print form throws.
        /// </summary>
        private const string BaskiHataMesaji = "Baskı önizleme yapılamadı. www.vendor.example Download bölümünden CRRedist2008_x86 dosyasını indirip kurunuz.";

        /// <summary>
        /// Reloads the grid whenever the group combo text changes, and records the query it used so
        /// the list export can repeat the same selection.
        /// </summary>
        private void cmbGrupsiralama_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string veritabaniYolu = frmGiris.OkunanDeger;
                // The connection is never opened here; OleDbDataAdapter.Fill opens a closed
                // connection itself and closes it again when it finishes.
                OleDbConnection baglanti = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + veritabaniYolu + ";Jet OLEDB:Database Password='" + VeritabaniSifresi + "'");
                string sorgu;
                // The all-groups entry is matched by its displayed text, while any other choice is
                // filtered by SelectedValue, the bound group name.
                if (cmbGrupsiralama.Text == "Tüm Gruplar")
                {
                    sorgu = "SELECT * FROM kisiler ORDER BY adi";
                }
                else
                {
                    // Doubling single quotes keeps the name a valid Jet string literal, so a group
                    // called O'Brien becomes 'O''Brien' in the WHERE clause.
                    string grupAdi = Convert.ToString(cmbGrupsiralama.SelectedValue).Replace("'", "''");
                    // The LIKE '%%' condition matches any text, so it keeps only rows whose adi is
                    // not null; the filter itself comes from grupadi.
                    sorgu = "SELECT * FROM kisiler WHERE grupadi='" + grupAdi + "' AND adi like '%%' ORDER BY adi";
                }
                // kayit_goster runs both before the data is fetched and again after the grid is
                // rebound and sorted.
                kayit_goster();
                DataTable tablo = new DataTable();
                new OleDbDataAdapter(sorgu, baglanti).Fill(tablo);
                dataGridView.AutoGenerateColumns = false;
                dataGridView.DataSource = tablo;
                dataGridView.Sort(dataGridView.Columns["adi"], System.ComponentModel.ListSortDirection.Ascending);
                kayit_goster();
                baglanti.Close();
                // This is set only after a successful fill, so a failed reload leaves the previous
                // query in place for btnListeyiOutllokaEkle_Click and for the comparison in
                // SorguyuOutlookaEkle.
                OrtakIslemler.sonsorgu = sorgu;
                lblListelenenkayitsayisi.Text = tablo.Rows.Count.ToString();
            }
            catch (Exception hata)
            {
                // The count label is cleared on failure so it does not go on showing the size of
                // the previous listing.
                lblListelenenkayitsayisi.Text = "";
                MessageBox.Show("Liste alınamadı. Sebebi : " + hata.Message, "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void btnEmailgonder_Click(object sender, EventArgs e)
        {
            // Hands a mailto URI to the shell, which opens the default mail handler with the box
            // text as recipient; the regex check in txtEmail_TextChanged does not block this.
            Process.Start("mailto:" + txtEmail.Text);
        }

        private void txtEmail_TextChanged(object sender, EventArgs e)
        {
            Regex emailKontrol = new Regex("^([a-zA-Z0-9_\\-\\.]+)@((\\[[0-9]{1,3}\\.[0-9]{1,3}\\.[0-9]{1,3}\\.)|(([a-zA-Z0-9\\-]+\\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\\]?)$");
            // Runs on every keystroke, so the error icon appears while the address is being typed,
            // and an empty box also fails the pattern.
            if (!emailKontrol.IsMatch(txtEmail.Text))
                errorProvider1.SetError(txtEmail, "Lütfen Doğru bir E-mail adresi giriniz !");
            else
                errorProvider1.SetError(txtEmail, "");
        }

        private void btnWebgit_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtWebsitesi.Text != "" && txtWebsitesi.Text != "http://")
                {
                    Process.Start(txtWebsitesi.Text);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// After the import dialog closes, the contact list, the shown record and the database
        /// record count are refreshed, in that order, so imported rows appear.
        /// </summary>
        private void mnuExcelAktar_Click(object sender, EventArgs e)
        {
            frmExceldenAktar frm = new frmExceldenAktar();
            frm.ShowDialog();
            kisileri_listele();
            kayit_goster();
            Veritabani_KayitSayisi();
        }

        /// <summary>
        /// The three print helpers share one pattern: any exception while creating or showing the
        /// print form ends in the same BaskiHataMesaji warning.
        /// </summary>
        private void SeciliKisiYazdir()
        {
            try
            {
                frmSecilikisiYazdirma frm = new frmSecilikisiYazdirma();
                frm.ShowDialog();
            }
            catch
            {
                MessageBox.Show(BaskiHataMesaji, "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void TumunuYazdir()
        {
            try
            {
                frmTumunuYazdirma frm = new frmTumunuYazdirma();
                frm.ShowDialog();
            }
            catch
            {
                MessageBox.Show(BaskiHataMesaji, "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void EtiketYazdir()
        {
            try
            {
                frmEtiketYazdirma frm = new frmEtiketYazdirma();
                frm.ShowDialog();
            }
            catch
            {
                MessageBox.Show(BaskiHataMesaji, "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Print buttons, menu items and ribbon items below call into the three helpers, so print
        /// behaviour only needs changing in one place.
        /// </summary>
        private void btnSecilikisiYazdir_Click(object sender, EventArgs e)
        {
            SeciliKisiYazdir();
        }

        private void btnTumunuYazdir_Click(object sender, EventArgs e)
        {
            TumunuYazdir();
        }

        private void btnEtiketYazdir_Click(object sender, EventArgs e)
        {
            EtiketYazdir();
        }

        private void mnuSecilikisiYazdir_Click(object sender, EventArgs e)
        {
            SeciliKisiYazdir();
        }

        private void mnuTumunuYazdir_Click(object sender, EventArgs e)
        {
            TumunuYazdir();
        }

        private void mnuEtiketYazdir_Click(object sender, EventArgs e)
        {
            EtiketYazdir();
        }

        private void mnuUlkesehirTelefon_Click(object sender, EventArgs e)
        {
            frmUlkeSehirkodTelefon frm = new frmUlkeSehirkodTelefon();
            frm.ShowDialog();
        }

        private void mnuTcmbDoviz_Click(object sender, EventArgs e)
        {
            frmDovizBilgileri frm = new frmDovizBilgileri();
            frm.ShowDialog();
        }

        private void bbAjandam_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
            frmAjanda frm = new frmAjanda();
            frm.ShowDialog();
        }

        private void bbHatirlatmalar_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
            frmHatirlatmalar frm = new frmHatirlatmalar();
            frm.ShowDialog();
        }

        private void bbGorusmenotuEkle_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
            frmGorusmeNotuEkle frm = new frmGorusmeNotuEkle();
            frm.ShowDialog();
        }

        private void bbUlkeSehirTelefon_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
            frmUlkeSehirkodTelefon frm = new frmUlkeSehirkodTelefon();
            frm.ShowDialog();
        }

        private void bbDoviz_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
            frmDovizBilgileri frm = new frmDovizBilgileri();
            frm.ShowDialog();
        }

        /// <summary>
        /// Same refresh sequence as mnuExcelAktar_Click, for the ribbon entry.
        /// </summary>
        private void bbExcel_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
            frmExceldenAktar frm = new frmExceldenAktar();
            frm.ShowDialog();
            kisileri_listele();
            kayit_goster();
            Veritabani_KayitSayisi();
        }

        private void bbSifreDegistir_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
            frmSifreDegistir frm = new frmSifreDegistir();
            frm.ShowDialog();
        }

        private void bbVeriyolu_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
            frmVeritabaniYolu frm = new frmVeritabaniYolu();
            frm.ShowDialog();
        }

        private void bbYedekAl_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
            frmYedekAl frm = new frmYedekAl();
            frm.ShowDialog();
        }

        private void bbHakkinda_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
            frmHakkinda frm = new frmHakkinda();
            frm.ShowDialog();
        }

        private void bbCikis_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
            this.Close();
        }

        private void bbYazdirSecili_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
            SeciliKisiYazdir();
        }

        private void bbYazdirTum_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
            TumunuYazdir();
        }

        private void bbYazdirEtiket_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
            EtiketYazdir();
        }

        /// <summary>
        /// Groups are reloaded first so the combo reflects added or renamed groups before contacts
        /// are relisted, sorted and the current record shown.
        /// </summary>
        private void bbGrupekle_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
            frmGrubu frm = new frmGrubu();
            frm.ShowDialog();
            gruplari_listele();
            kisileri_listele();
            kisileri_sirala();
            kayit_goster();
        }

        /// <summary>
        /// Exports the grid's current contact, passing its id to the export form through a static
        /// field.
        /// </summary>
        private void SeciliKisiyiExceleAktar()
        {
            try
            {
                // Guards an empty grid, where there is no current row to read an id from.
                if (dataGridView.RowCount != 0)
                {
                    // The id in cell 0 of the current row is stored in the static
                    // frmExceleAktar.kimlik before the form is created and shown; a null or
                    // non-numeric cell makes Convert.ToInt32 throw, and the catch below reports
                    // it.
                    frmExceleAktar.kimlik = Convert.ToInt32(dataGridView.Rows[dataGridView.CurrentRow.Index].Cells[0].Value);
                    frmExceleAktar frm = new frmExceleAktar();
                    frm.ShowDialog();
                }
                else
                {
                    MessageBox.Show("Veritabanında hiç kişi kaydı yok. Lütfen kişi kaydı yaptıktan sonra tekrar deneyiniz.");
                }
            }
            catch (Exception hata)
            {
                MessageBox.Show("Bir hata oluştu. Lütfen programı yeniden başlatarak tekrar deneyiniz. Hata Sebebi : " + hata.Message);
            }
        }

        private void mnuExceleveriAktar_Click(object sender, EventArgs e)
        {
            SeciliKisiyiExceleAktar();
        }

        private void bbExceleaktar_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
            SeciliKisiyiExceleAktar();
        }

        /// <summary>
        /// When YedeklemeGosterilsinmi is true, the backup dialog is shown modally while the window
        /// is closing; the close itself is not cancelled.
        /// </summary>
        private void frmMain_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (YedeklemeGosterilsinmi == true)
            {
                frmYedekAl frm = new frmYedekAl();
                frm.ShowDialog();
            }
        }

        private void mnuYedekGeriyukle_Click(object sender, EventArgs e)
        {
            frmYedekGeriyukle frm = new frmYedekGeriyukle();
            frm.ShowDialog();
        }

        private void bbYedekGeriyukle_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
            frmYedekGeriyukle frm = new frmYedekGeriyukle();
            frm.ShowDialog();
        }

        private void bbSecilikisinotlar_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
            frmGorusmenotlariSecilikisi frm = new frmGorusmenotlariSecilikisi();
            frm.ShowDialog();
        }

        private void bbTumgorusmenotlari_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
            frmGorusmeNotlari frm = new frmGorusmeNotlari();
            frm.ShowDialog();
        }

        private void bbBugunkugorusmenotlari_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
            frmGorusmenotlariBugun frm = new frmGorusmenotlariBugun();
            frm.ShowDialog();
        }

        /// <summary>
        /// Keeps a single chat window: a new modeless one is created only when none exists or the
        /// last one was disposed, which happens when it is closed.
        /// </summary>
        private void ChatFormunuAc()
        {
            if (frmChatFormu == null || frmChatFormu.IsDisposed)
            {
                frmChatFormu = new frmChat();
                frmChatFormu.Show();
            }
            else
            {
                // An existing window is only restored from minimized or maximized to normal size;
                // it is not created again.
                frmChatFormu.WindowState = FormWindowState.Normal;
            }
        }

        private void bbChat_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
            ChatFormunuAc();
        }

        private void mnuBugungorusmenotlari_Click(object sender, EventArgs e)
        {
            frmGorusmenotlariBugun frm = new frmGorusmenotlariBugun();
            frm.ShowDialog();
        }

        private void mnuChat_Click(object sender, EventArgs e)
        {
            ChatFormunuAc();
        }

        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Exiting the application here also ends modeless windows such as the chat form, which
            // would otherwise keep running after the main window closes.
            Application.Exit();
        }

        private void frmMain_Shown(object sender, EventArgs e)
        {
            // Both startup routines run once, after the window is first displayed rather than
            // while it loads.
            Hatirlatmailkacilis();
            GorusmeNotlariBugunIlkacilis();
        }

        private void bbOutlookKisiler_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
            // Null sender and event arguments are passed because the handler reads neither.
            btnOutlookkisiIslemleri_Click(null, null);
        }

        private void bbAjandapro_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
            // Starts the executable expected next to this program, found through
            // Application.StartupPath.
            Process.Start(Application.StartupPath + "\\AjandaPro.exe");
        }

        private void mnuAjandapro_Click(object sender, EventArgs e)
        {
            bbAjandapro_Click(null, null);
        }

        /// <summary>
        /// A selected grid row is required, but the contact written to Outlook is taken from the
        /// detail text boxes, not from the row's cells.
        /// </summary>
        private void btnSecilikisiOutlookEkle_Click(object sender, EventArgs e)
        {
            if (dataGridView.SelectedRows.Count > 0)
            {
                DialogResult cevap = MessageBox.Show("Seçili Kişi Outlook'a eklenecek. Eklemek istediğinizden eminmisiniz?", "Outlooka Kişi Ekleme ! ", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (cevap == DialogResult.Yes)
                {
                    try
                    {
                        // Creates an Outlook automation object, gets the MAPI namespace, and adds
                        // a new contact item to the user's default contacts folder.
                        Outlook.Application outlookUygulamasi = new Outlook.Application();
                        Outlook.NameSpace mapi = outlookUygulamasi.GetNamespace("MAPI");
                        Outlook.MAPIFolder kisilerKlasoru = mapi.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderContacts);
                        Outlook.ContactItem kisi = (Outlook.ContactItem)kisilerKlasoru.Items.Add(Outlook.OlItemType.olContactItem);
                        kisi.FirstName = txtAdi.Text;
                        kisi.LastName = txtSoyadi.Text;
                        kisi.Email1Address = txtEmail.Text;
                        kisi.Profession = txtMeslegi.Text;
                        kisi.BusinessAddress = txtIsadresi.Text;
                        kisi.BusinessFaxNumber = txtFaxno.Text;
                        kisi.BusinessTelephoneNumber = txtIstel.Text;
                        kisi.CompanyName = txtFirma.Text;
                        kisi.HomeAddress = txtEvadresi.Text;
                        kisi.HomeTelephoneNumber = txtEvtel.Text;
                        kisi.IMAddress = txtMsnadresi.Text;
                        kisi.MobileTelephoneNumber = txtCeptel1.Text;
                        kisi.NickName = txtTakmaadi.Text;
                        kisi.WebPage = txtWebsitesi.Text;
                        try
                        {
                            // The picture is attached only when ResimAdi is set; the file is
                            // looked for in the Resimler folder under frmGiris.bulunduguklasor,
                            // and any failure is ignored so the contact is still saved.
                            if (ResimAdi != string.Empty)
                                kisi.AddPicture(frmGiris.bulunduguklasor + "\\Resimler\\" + ResimAdi);
                        }
                        catch
                        {
                        }
                        try
                        {
                            // Convert.ToDateTime parses with the current culture; empty or
                            // unparsable text throws, and the contact is then saved without a
                            // birthday.
                            kisi.Birthday = Convert.ToDateTime(txtDogumtarihi.Text);
                        }
                        catch
                        {
                        }
                        // The item only persists in Outlook after Save; the field assignments
                        // above are not stored until this call.
                        kisi.Save();
                        MessageBox.Show(txtAdi.Text + " " + txtSoyadi.Text + " kişisi başarıyla Outlook'a eklendi.", "BİLGİ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    catch (Exception hata)
                    {
                        MessageBox.Show("Bir hata oluştu. Sebebi : " + hata.Message, "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
            else
            {
                MessageBox.Show("Kayıtlı kişiler listesinde hiç kişi kaydı yok ya da bir kişi seçmediniz. ", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Runs the given SQL and writes one Outlook contact per returned row; resultmesaj is the
        /// confirmation prompt and mesaj the success message.
        /// </summary>
        private void SorguyuOutlookaEkle(string sorgu, string resultmesaj, string mesaj)
        {
            // When the query equals the stored last listing, the grid's row count decides;
            // otherwise the database count in frmGiris.KisilerKayitSayisi does. So the
            // all-contacts export still runs when the grid is filtered to zero rows, unless the
            // last listing was that same all-contacts query.
            if ((sorgu == OrtakIslemler.sonsorgu ? dataGridView.Rows.Count : frmGiris.KisilerKayitSayisi) > 0) // tüm kişiler liste boşken de gönderilir
            {
                DialogResult cevap = MessageBox.Show(resultmesaj, "Outlooka Kişi Ekleme ! ", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (cevap == DialogResult.Yes)
                {
                    try
                    {
                        Outlook.Application outlookUygulamasi = new Outlook.Application();
                        Outlook.NameSpace mapi = outlookUygulamasi.GetNamespace("MAPI");
                        Outlook.MAPIFolder kisilerKlasoru = mapi.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderContacts);
                        string veritabaniYolu = frmGiris.OkunanDeger;
                        OleDbConnection baglanti = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + veritabaniYolu + ";Jet OLEDB:Database Password='" + VeritabaniSifresi + "'");
                        DataTable tablo = new DataTable();
                        // The query runs against the database again rather than reading the grid,
                        // so rows come from current table data, with column names such as adi and
                        // soyadi expected.
                        new OleDbDataAdapter(sorgu, baglanti).Fill(tablo);
                        progressBar.Visible = true;
                        // Maximum is the row count; with zero rows the loop does not run and only
                        // the success message appears.
                        progressBar.Maximum = tablo.Rows.Count;
                        for (int j = 0; j < tablo.Rows.Count; j++)
                        {
                            DataRow satir = tablo.Rows[j];
                            Outlook.ContactItem kisi = (Outlook.ContactItem)kisilerKlasoru.Items.Add(Outlook.OlItemType.olContactItem);
                            kisi.FirstName = satir["adi"].ToString();
                            kisi.LastName = satir["soyadi"].ToString();
                            kisi.Email1Address = satir["email"].ToString();
                            kisi.Profession = satir["meslegi"].ToString();
                            kisi.BusinessAddress = satir["isadresi"].ToString();
                            kisi.BusinessFaxNumber = satir["faxno"].ToString();
                            kisi.BusinessTelephoneNumber = satir["istel"].ToString();
                            kisi.CompanyName = satir["firma"].ToString();
                            kisi.HomeAddress = satir["evadresi"].ToString();
                            kisi.HomeTelephoneNumber = satir["evtel"].ToString();
                            kisi.IMAddress = satir["msnadresi"].ToString();
                            kisi.MobileTelephoneNumber = satir["ceptel1"].ToString();
                            kisi.NickName = satir["takmaadi"].ToString();
                            kisi.WebPage = satir["websitesi"].ToString();
                            try
                            {
                                // Unlike the single-contact export, the picture is attempted even
                                // when the resim column is empty; any exception is swallowed so
                                // the row is still exported.
                                kisi.AddPicture(frmGiris.bulunduguklasor + "\\Resimler\\" + satir["resim"].ToString());
                            }
                            catch
                            {
                            }
                            try
                            {
                                // A null or unparsable dogumtarihi throws inside
                                // Convert.ToDateTime and is ignored, and the birthday is left
                                // unset.
                                kisi.Birthday = Convert.ToDateTime(satir["dogumtarihi"].ToString());
                            }
                            catch
                            {
                            }
                            kisi.Save();
                            // Pumps pending window messages after each save so the form repaints
                            // and stays responsive during a long export.
                            Application.DoEvents();
                            progressBar.Value = j + 1;
                            // Percentage is truncated toward zero, for example 3 of 8 rows gives 3
                            // / 8 * 100 = 37.5, stored as 37.
                            int yuzde = (int)((double)progressBar.Value / progressBar.Maximum * 100);
                            // The percentage is painted straight onto the bar's surface, so it is
                            // not kept and the next repaint of the bar clears it; the 10 and 7
                            // pixel offsets roughly centre the text.
                            using (Graphics cizim = progressBar.CreateGraphics())
                            using (Font yazi = new Font("Arial", 8.25f, FontStyle.Regular))
                                cizim.DrawString(yuzde.ToString() + "%", yazi, Brushes.Black, new PointF(progressBar.Width / 2 - 10, progressBar.Height / 2 - 7));
                        }
                        // The bar is hidden only after the whole loop completes; if an exception
                        // is thrown, control goes to the catch and this line is skipped.
                        progressBar.Visible = false;
                        MessageBox.Show(mesaj, "BİLGİ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    catch (Exception hata)
                    {
                        MessageBox.Show("Bir hata oluştu. Sebebi : " + hata.Message, "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
            else
            {
                MessageBox.Show("Kayıtlı kişiler listesinde hiç kişi kaydı yok. ", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void btnListeyiOutllokaEkle_Click(object sender, EventArgs e)
        {
            // Repeats the query last stored in OrtakIslemler.sonsorgu, so the Outlook export
            // matches the grid's current group filter.
            SorguyuOutlookaEkle(OrtakIslemler.sonsorgu, "Listelenen Kişiler Outlook'a eklenecek. Eklemek istediğinizden eminmisiniz?", "Kayıtlı Kişiler listesindeki Kişiler başarıyla Outlook'a eklendi.");
        }

        private void btnTumkisileriOutlookaEkle_Click(object sender, EventArgs e)
        {
            // This literal is the same string the group filter stores for all groups, which drives
            // the row-count choice in SorguyuOutlookaEkle.
            SorguyuOutlookaEkle("SELECT * FROM kisiler ORDER BY adi", "Tüm kayıtlı Kişiler Outlook'a eklenecek. Eklemek istediğinizden eminmisiniz?", "Tüm kişiler başarıyla Outlook'a eklendi.");
        }

        /// <summary>
        /// The Outlook contacts dialog may change the database, so the list, the current record and
        /// the record count are refreshed when it closes.
        /// </summary>
        private void btnOutlookkisiIslemleri_Click(object sender, EventArgs e)
        {
            frmOutlookKisiler frm = new frmOutlookKisiler();
            frm.ShowDialog();
            kisileri_listele();
            kayit_goster();
            Veritabani_KayitSayisi();
        }

        private void bbSecilikisiOutlookEkle_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
            btnSecilikisiOutlookEkle_Click(null, null);
        }

        private void mnuSecilikisiOutlookEkle_Click(object sender, EventArgs e)
        {
            btnSecilikisiOutlookEkle_Click(null, null);
        }

        private void mnuListeyiOutllokaEkle_Click(object sender, EventArgs e)
        {
            btnListeyiOutllokaEkle_Click(null, null);
        }

        private void mnuTumkisileriOutlookaEkle_Click(object sender, EventArgs e)
        {
            btnTumkisileriOutlookaEkle_Click(null, null);
        }

        private void mnuOutlookkisiIslemleri_Click(object sender, EventArgs e)
        {
            btnOutlookkisiIslemleri_Click(null, null);
        }

        private void mnuEmailGonder_Click(object sender, EventArgs e)
        {
            frmEmailGonder frm = new frmEmailGonder();
            frm.ShowDialog();
        }

        private void bbEmail_Click(object sender, DevComponents.DotNetBar.ClickEventArgs e)
        {
            frmEmailGonder frm = new frmEmailGonder();
            frm.ShowDialog();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only when called from Dispose, not from a finalizer,
            // then lets the base form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
