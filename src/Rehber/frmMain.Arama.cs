/*
 * Searching, filtering and sorting contacts from the kisiler table of a Jet database all happen
 * here, in the main form, along with handlers for the menus, the contact picture and the combo
 * boxes. Each query uses the database path stored in frmGiris.OkunanDeger. Its result is bound to
 * dataGridView, and the statement itself is saved in OrtakIslemler.sonsorgu. The number of rows
 * fetched is written to lblListelenenkayitsayisi. The free-text search (kisi_arama) and the two
 * letter pickers (cbAdi, cbSoyadi) each build their own SELECT; after the grid changes,
 * kayit_goster is called. The remaining handlers open modal dialogs, load or remove the contact
 * picture, lock combos to list-only input, or look up a group name from the grupid field.
 */
namespace Rehber
{
    using System;
    using System.Data.OleDb;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public partial class frmMain : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Builds a LIKE query from the search text, the chosen search field (arama) and the chosen
        /// group (cmbGrupsec), then rebinds the grid. The two branches differ only in the WHERE
        /// clause: one has no group condition, the other adds grupadi equality. On any exception
        /// the row-count label is cleared and the message is shown, and the grid keeps whatever it
        /// showed before.
        /// </summary>
        private void kisi_arama()
        {
            string arananşey = "";
            // The prefix decides the match mode. Basic search gives an empty prefix, so text "ali"
            // becomes like 'ali%' (starts with). Otherwise the prefix is "%", giving like '%ali%'
            // (contains anywhere).
            if (this.rbBasitarama.Checked)
            {
                arananşey = "";
            }
            else
            {
                arananşey = "%";
            }
            try
            {
                // Only the exact text "Tüm Gruplar" skips the group filter. Any other text in
                // cmbGrupsec goes to the branch that filters on its SelectedValue.
                if (this.cmbGrupsec.Text == "Tüm Gruplar")
                {
                    string baglanti_adresi = frmGiris.OkunanDeger;
                    // OleDbDataAdapter.Fill opens a closed connection itself and closes it again
                    // when done, so this connection is never opened explicitly here.
                    OleDbConnection baglanti = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + baglanti_adresi + ";Jet OLEDB:Database Password='DB_PASSWORD'");
                    string cumle = "";
                    // Single quotes are removed rather than escaped, so the text cannot end the
                    // SQL string literal. For example, O'Neil is searched as ONeil.
                    string arama_metin = this.txtArananbilgi.Text.Replace("'", "");
                    string sütun = "";
                    // The visible label of arama is mapped to a column name. The labels are
                    // distinct, so at most one branch assigns sütun. If the label matches none of
                    // them, sütun stays empty and the SQL has no column before like; the provider
                    // then rejects the statement inside Fill, which ends in the catch block.
                    if (this.arama.Text == "Adı")
                    {
                        sütun = "adi";
                    }
                    if (this.arama.Text == "Soyadı")
                    {
                        sütun = "soyadi";
                    }
                    if (this.arama.Text == "Çalıştığı Firma")
                    {
                        sütun = "firma";
                    }
                    if (this.arama.Text == "Cep Telefonu")
                    {
                        sütun = "ceptel1";
                    }
                    if (this.arama.Text == "iş Telefonu")
                    {
                        sütun = "istel";
                    }
                    if (this.arama.Text == "TC Kimlik No")
                    {
                        sütun = "tckimlik";
                    }
                    if (this.arama.Text == "Memleketi")
                    {
                        sütun = "memleketi";
                    }
                    if (this.arama.Text == "Mesleği")
                    {
                        sütun = "meslegi";
                    }
                    if (this.arama.Text == "E-Mail Adresi")
                    {
                        sütun = "email";
                    }
                    // The trailing % is always appended. An empty search text in basic mode
                    // therefore becomes like '%', which matches every non-null value of the
                    // column.
                    cumle = "SELECT * FROM kisiler WHERE " + sütun + " like '" + arananşey + arama_metin + "%'  ORDER BY adi";
                    System.Data.DataTable dt = new System.Data.DataTable();
                    OleDbDataAdapter da = new OleDbDataAdapter(cumle, baglanti);
                    da.Fill(dt);
                    // With auto-generation off, the grid keeps its predefined columns and fills
                    // them through their data property names, instead of adding a column for every
                    // field of kisiler.
                    this.dataGridView.AutoGenerateColumns = false;
                    this.dataGridView.DataSource = dt;
                    baglanti.Close();
                    // The shared static sonsorgu always holds the statement that produced the rows
                    // now in the grid. The letter pickers below overwrite it the same way.
                    OrtakIslemler.sonsorgu = cumle;
                    // The count is rows fetched by this query, not the size of the whole table.
                    this.lblListelenenkayitsayisi.Text = dt.Rows.Count.ToString();
                }
                else
                {
                    // Same steps as the all-groups branch; only the WHERE clause below differs.
                    string baglanti_adresi = frmGiris.OkunanDeger;
                    OleDbConnection baglanti = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + baglanti_adresi + ";Jet OLEDB:Database Password='DB_PASSWORD'");
                    string cumle = "";
                    // Quotes are stripped from the search text here too, so both branches match
                    // the same way.
                    string arama_metin = this.txtArananbilgi.Text.Replace("'", "");
                    string sütun = "";
                    if (this.arama.Text == "Adı")
                    {
                        sütun = "adi";
                    }
                    if (this.arama.Text == "Soyadı")
                    {
                        sütun = "soyadi";
                    }
                    if (this.arama.Text == "Çalıştığı Firma")
                    {
                        sütun = "firma";
                    }
                    if (this.arama.Text == "Cep Telefonu")
                    {
                        sütun = "ceptel1";
                    }
                    if (this.arama.Text == "iş Telefonu")
                    {
                        sütun = "istel";
                    }
                    if (this.arama.Text == "TC Kimlik No")
                    {
                        sütun = "tckimlik";
                    }
                    if (this.arama.Text == "Memleketi")
                    {
                        sütun = "memleketi";
                    }
                    if (this.arama.Text == "Mesleği")
                    {
                        sütun = "meslegi";
                    }
                    if (this.arama.Text == "E-Mail Adresi")
                    {
                        sütun = "email";
                    }
                    // Convert.ToString turns a null SelectedValue into an empty string. Quotes
                    // inside the group value are doubled, which is SQL literal escaping, so a
                    // group named Ali'nin is compared as 'Ali''nin'. This is unlike the search
                    // text, whose quotes are dropped.
                    cumle = "SELECT * FROM kisiler WHERE grupadi='" + Convert.ToString(this.cmbGrupsec.SelectedValue).Replace("'", "''") + "' AND " + sütun + " like '" + arananşey + arama_metin + "%' ORDER BY adi";
                    System.Data.DataTable dt = new System.Data.DataTable();
                    OleDbDataAdapter da = new OleDbDataAdapter(cumle, baglanti);
                    da.Fill(dt);
                    this.dataGridView.AutoGenerateColumns = false;
                    this.dataGridView.DataSource = dt;
                    baglanti.Close();
                    OrtakIslemler.sonsorgu = cumle;
                    this.lblListelenenkayitsayisi.Text = dt.Rows.Count.ToString();
                }
            }
            catch (Exception hata)
            {
                // Clearing the count marks the failure, while the grid still shows the earlier
                // result.
                this.lblListelenenkayitsayisi.Text = "";
                DevComponents.DotNetBar.MessageBoxEx.Show("Arama yapılamadı. Sebebi : " + hata.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Every edit of the search text runs a fresh query, then refreshes the shown record from
        /// the new grid contents.
        /// </summary>
        private void bilgi_TextChanged(object sender, EventArgs e)
        {
            this.kisi_arama();
            this.kayit_goster();
        }

        /// <summary>
        /// Moving through rows with the keyboard re-runs kayit_goster for the row now current.
        /// </summary>
        private void dataGridView_KeyUp(object sender, KeyEventArgs e)
        {
            this.kayit_goster();
        }

        /// <summary>
        /// A mouse click in the grid refreshes the shown record for the clicked row.
        /// </summary>
        private void dataGridView_Click(object sender, EventArgs e)
        {
            this.kayit_goster();
        }

        /// <summary>
        /// Each tick rewrites both labels with the current culture's long date and long time
        /// formats, so the clock's precision depends on the timer's interval.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            this.lblTarih.Text = DateTime.Now.ToLongDateString();
            this.lblSaat.Text = DateTime.Now.ToLongTimeString();
        }

        private void cbAdi_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string baglanti_adresi = frmGiris.OkunanDeger;
                OleDbConnection baglanti = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + baglanti_adresi + ";Jet OLEDB:Database Password='DB_PASSWORD'");
                string sorgu_cumlesi = "";
                // Each check is an independent if rather than else-if. This works only because the
                // cases are disjoint, so the last assignment is the only one.
                if (this.cbAdi.Text == "TÜMÜNÜ")
                {
                    sorgu_cumlesi = "SELECT * FROM kisiler ORDER BY adi";
                }
                if ((this.cbAdi.Text == "A") || (this.cbAdi.Text == "a"))
                {
                    // In LIKE the doubled % behaves the same as a single one: 'a%%' matches every
                    // adi that begins with a.
                    sorgu_cumlesi = "SELECT * FROM kisiler WHERE adi like 'a%%' ORDER BY adi";
                }
                if ((this.cbAdi.Text == "B") || (this.cbAdi.Text == "b"))
                {
                    sorgu_cumlesi = "SELECT * FROM kisiler WHERE adi like 'b%%' ORDER BY adi";
                }
                if ((this.cbAdi.Text == "C") || (this.cbAdi.Text == "c"))
                {
                    sorgu_cumlesi = "SELECT * FROM kisiler WHERE adi like 'c%%' ORDER BY adi";
                }
                if ((this.cbAdi.Text == "Ç") || (this.cbAdi.Text == "ç"))
                {
                    sorgu_cumlesi = "SELECT * FROM kisiler WHERE adi like 'ç%%' ORDER BY adi";
                }
                if ((this.cbAdi.Text == "D") || (this.cbAdi.Text == "d"))
                {
                    sorgu_cumlesi = "SELECT * FROM kisiler WHERE adi like 'd%%' ORDER BY adi";
                }
                if ((this.cbAdi.Text == "E") || (this.cbAdi.Text == "e"))
                {
                    sorgu_cumlesi = "SELECT * FROM kisiler WHERE adi like 'e%%' ORDER BY adi";
                }
                if ((this.cbAdi.Text == "F") || (this.cbAdi.Text == "f"))
                {
                    sorgu_cumlesi = "SELECT * FROM kisiler WHERE adi like 'f%%' ORDER BY adi";
                }
                if ((this.cbAdi.Text == "G") || (this.cbAdi.Text == "g"))
                {
                    sorgu_cumlesi = "SELECT * FROM kisiler WHERE adi like 'g%%' ORDER BY adi";
                }
                if ((this.cbAdi.Text == "Ğ") || (this.cbAdi.Text == "ğ"))
                {
                    sorgu_cumlesi = "SELECT * FROM kisiler WHERE adi like 'ğ%%' ORDER BY adi";
                }
                if ((this.cbAdi.Text == "H") || (this.cbAdi.Text == "h"))
                {
                    sorgu_cumlesi = "SELECT * FROM kisiler WHERE adi like 'h%%' ORDER BY adi";
                }
                // Uppercase dotless "I" is paired with lowercase dotless "ı", not with "i".
                // Choosing "I" therefore finds names starting with ı.
                if ((this.cbAdi.Text == "I") || (this.cbAdi.Text == "ı"))
                {
                    sorgu_cumlesi = "SELECT * FROM kisiler WHERE adi like 'ı%%' ORDER BY adi";
                }
                if ((this.cbAdi.Text == "İ") || (this.cbAdi.Text == "i"))
                {
                    sorgu_cumlesi = "SELECT * FROM kisiler WHERE adi like 'i%%' ORDER BY adi";
                }
                if ((this.cbAdi.Text == "J") || (this.cbAdi.Text == "j"))
                {
                    sorgu_cumlesi = "SELECT * FROM kisiler WHERE adi like 'j%%' ORDER BY adi";
                }
                if ((this.cbAdi.Text == "K") || (this.cbAdi.Text == "k"))
                {
                    sorgu_cumlesi = "SELECT * FROM kisiler WHERE adi like 'k%%' ORDER BY adi";
                }
                if ((this.cbAdi.Text == "L") || (this.cbAdi.Text == "l"))
                {
                    sorgu_cumlesi = "SELECT * FROM kisiler WHERE adi like 'l%%' ORDER BY adi";
                }
                if ((this.cbAdi.Text == "M") || (this.cbAdi.Text == "m"))
                {
                    sorgu_cumlesi = "SELECT * FROM kisiler WHERE adi like 'm%%' ORDER BY adi";
                }
                if ((this.cbAdi.Text == "N") || (this.cbAdi.Text == "n"))
                {
                    sorgu_cumlesi = "SELECT * FROM kisiler WHERE adi like 'n%%' ORDER BY adi";
                }
                if ((this.cbAdi.Text == "O") || (this.cbAdi.Text == "o"))
                {
                    sorgu_cumlesi = "SELECT * FROM kisiler WHERE adi like 'o%%' ORDER BY adi";
                }
                if ((this.cbAdi.Text == "Ö") || (this.cbAdi.Text == "ö"))
                {
                    sorgu_cumlesi = "SELECT * FROM kisiler WHERE adi like 'ö%%' ORDER BY adi";
                }
                if ((this.cbAdi.Text == "P") || (this.cbAdi.Text == "p"))
                {
                    sorgu_cumlesi = "SELECT * FROM kisiler WHERE adi like 'p%%' ORDER BY adi";
                }
                if ((this.cbAdi.Text == "R") || (this.cbAdi.Text == "r"))
                {
                    sorgu_cumlesi = "SELECT * FROM kisiler WHERE adi like 'r%%' ORDER BY adi";
                }
                if ((this.cbAdi.Text == "S") || (this.cbAdi.Text == "s"))
                {
                    sorgu_cumlesi = "SELECT * FROM kisiler WHERE adi like 's%%' ORDER BY adi";
                }
                if ((this.cbAdi.Text == "Ş") || (this.cbAdi.Text == "ş"))
                {
                    sorgu_cumlesi = "SELECT * FROM kisiler WHERE adi like 'ş%%' ORDER BY adi";
                }
                if ((this.cbAdi.Text == "T") || (this.cbAdi.Text == "t"))
                {
                    sorgu_cumlesi = "SELECT * FROM kisiler WHERE adi like 't%%' ORDER BY adi";
                }
                if ((this.cbAdi.Text == "U") || (this.cbAdi.Text == "u"))
                {
                    sorgu_cumlesi = "SELECT * FROM kisiler WHERE adi like 'u%%' ORDER BY adi";
                }
                if ((this.cbAdi.Text == "Ü") || (this.cbAdi.Text == "ü"))
                {
                    sorgu_cumlesi = "SELECT * FROM kisiler WHERE adi like 'ü%%' ORDER BY adi";
                }
                if ((this.cbAdi.Text == "V") || (this.cbAdi.Text == "v"))
                {
                    sorgu_cumlesi = "SELECT * FROM kisiler WHERE adi like 'v%%' ORDER BY adi";
                }
                if ((this.cbAdi.Text == "Y") || (this.cbAdi.Text == "y"))
                {
                    sorgu_cumlesi = "SELECT * FROM kisiler WHERE adi like 'y%%' ORDER BY adi";
                }
                if ((this.cbAdi.Text == "Z") || (this.cbAdi.Text == "z"))
                {
                    sorgu_cumlesi = "SELECT * FROM kisiler WHERE adi like 'z%%' ORDER BY adi";
                }
                if ((this.cbAdi.Text == "Q") || (this.cbAdi.Text == "q"))
                {
                    sorgu_cumlesi = "SELECT * FROM kisiler WHERE adi like 'q%%' ORDER BY adi";
                }
                if ((this.cbAdi.Text == "W") || (this.cbAdi.Text == "w"))
                {
                    sorgu_cumlesi = "SELECT * FROM kisiler WHERE adi like 'w%%' ORDER BY adi";
                }
                if ((this.cbAdi.Text == "X") || (this.cbAdi.Text == "x"))
                {
                    sorgu_cumlesi = "SELECT * FROM kisiler WHERE adi like 'x%%' ORDER BY adi";
                }
                if (this.cbAdi.Text == "")
                {
                    sorgu_cumlesi = "SELECT * FROM kisiler ORDER BY adi";
                }
                // kayit_goster runs both before the rebind and after the sort, so it sees the old
                // rows first and then the new first row.
                this.kayit_goster();
                // A new DataTable is built for every selection, so rows from an earlier filter
                // never carry over.
                System.Data.DataTable dt = new System.Data.DataTable();
                OleDbDataAdapter da = new OleDbDataAdapter(sorgu_cumlesi, baglanti);
                da.Fill(dt);
                this.dataGridView.AutoGenerateColumns = false;
                this.dataGridView.DataSource = dt;
                // The grid sort works on the bound view and replaces the SQL ORDER BY for display.
                // It uses the same column index as mnuAdinaGoreSirala_Click and needs the grid to
                // have at least two columns.
                this.dataGridView.Sort(this.dataGridView.Columns[1], System.ComponentModel.ListSortDirection.Ascending);
                this.kayit_goster();
                baglanti.Close();
                // The stored statement has only the SQL ORDER BY, not the grid's column sort.
                OrtakIslemler.sonsorgu = sorgu_cumlesi;
                this.lblListelenenkayitsayisi.Text = dt.Rows.Count.ToString();
            }
            catch
            {
                // This single message covers every failure: an unrecognized entry, a database
                // error or a sort error.
                DevComponents.DotNetBar.MessageBoxEx.Show("Lütfen geçerli bir harf seçiniz veya klavyeden giriniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Same as cbAdi_TextChanged, but matches the first letter of soyadi. The SQL still orders
        /// by adi, and the grid is then sorted by column 1.
        /// </summary>
        private void cbSoyadi_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string baglanti_adresi = frmGiris.OkunanDeger;
                OleDbConnection baglanti = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + baglanti_adresi + ";Jet OLEDB:Database Password='DB_PASSWORD'");
                string sorgu_cumlesi = "";
                // "TÜMÜNÜ" and an empty text both list every contact with no letter condition.
                if (this.cbSoyadi.Text == "TÜMÜNÜ")
                {
                    sorgu_cumlesi = "SELECT * FROM kisiler ORDER BY adi";
                }
                if ((this.cbSoyadi.Text == "A") || (this.cbSoyadi.Text == "a"))
                {
                    sorgu_cumlesi = "SELECT * FROM kisiler WHERE soyadi like 'a%%' ORDER BY adi";
                }
                if ((this.cbSoyadi.Text == "B") || (this.cbSoyadi.Text == "b"))
                {
                    sorgu_cumlesi = "SELECT * FROM kisiler WHERE soyadi like 'b%%' ORDER BY adi";
                }
                if ((this.cbSoyadi.Text == "C") || (this.cbSoyadi.Text == "c"))
                {
                    sorgu_cumlesi = "SELECT * FROM kisiler WHERE soyadi like 'c%%' ORDER BY adi";
                }
                if ((this.cbSoyadi.Text == "Ç") || (this.cbSoyadi.Text == "ç"))
                {
                    sorgu_cumlesi = "SELECT * FROM kisiler WHERE soyadi like 'ç%%' ORDER BY adi";
                }
                if ((this.cbSoyadi.Text == "D") || (this.cbSoyadi.Text == "d"))
                {
                    sorgu_cumlesi = "SELECT * FROM kisiler WHERE soyadi like 'd%%' ORDER BY adi";
                }
                if ((this.cbSoyadi.Text == "E") || (this.cbSoyadi.Text == "e"))
                {
                    sorgu_cumlesi = "SELECT * FROM kisiler WHERE soyadi like 'e%%' ORDER BY adi";
                }
                if ((this.cbSoyadi.Text == "F") || (this.cbSoyadi.Text == "f"))
                {
                    sorgu_cumlesi = "SELECT * FROM kisiler WHERE soyadi like 'f%%' ORDER BY adi";
                }
                if ((this.cbSoyadi.Text == "G") || (this.cbSoyadi.Text == "g"))
                {
                    sorgu_cumlesi = "SELECT * FROM kisiler WHERE soyadi like 'g%%' ORDER BY adi";
                }
                if ((this.cbSoyadi.Text == "Ğ") || (this.cbSoyadi.Text == "ğ"))
                {
                    sorgu_cumlesi = "SELECT * FROM kisiler WHERE soyadi like 'ğ%%' ORDER BY adi";
                }
                if ((this.cbSoyadi.Text == "H") || (this.cbSoyadi.Text == "h"))
                {
                    sorgu_cumlesi = "SELECT * FROM kisiler WHERE soyadi like 'h%%' ORDER BY adi";
                }
                // As with first names, "I" goes with "ı" and "İ" goes with "i", following Turkish
                // casing.
                if ((this.cbSoyadi.Text == "I") || (this.cbSoyadi.Text == "ı"))
                {
                    sorgu_cumlesi = "SELECT * FROM kisiler WHERE soyadi like 'ı%%' ORDER BY adi";
                }
                if ((this.cbSoyadi.Text == "İ") || (this.cbSoyadi.Text == "i"))
                {
                    sorgu_cumlesi = "SELECT * FROM kisiler WHERE soyadi like 'i%%' ORDER BY adi";
                }
                if ((this.cbSoyadi.Text == "J") || (this.cbSoyadi.Text == "j"))
                {
                    sorgu_cumlesi = "SELECT * FROM kisiler WHERE soyadi like 'j%%' ORDER BY adi";
                }
                if ((this.cbSoyadi.Text == "K") || (this.cbSoyadi.Text == "k"))
                {
                    sorgu_cumlesi = "SELECT * FROM kisiler WHERE soyadi like 'k%%' ORDER BY adi";
                }
                if ((this.cbSoyadi.Text == "L") || (this.cbSoyadi.Text == "l"))
                {
                    sorgu_cumlesi = "SELECT * FROM kisiler WHERE soyadi like 'l%%' ORDER BY adi";
                }
                if ((this.cbSoyadi.Text == "M") || (this.cbSoyadi.Text == "m"))
                {
                    sorgu_cumlesi = "SELECT * FROM kisiler WHERE soyadi like 'm%%' ORDER BY adi";
                }
                if ((this.cbSoyadi.Text == "N") || (this.cbSoyadi.Text == "n"))
                {
                    sorgu_cumlesi = "SELECT * FROM kisiler WHERE soyadi like 'n%%' ORDER BY adi";
                }
                if ((this.cbSoyadi.Text == "O") || (this.cbSoyadi.Text == "o"))
                {
                    sorgu_cumlesi = "SELECT * FROM kisiler WHERE soyadi like 'o%%' ORDER BY adi";
                }
                if ((this.cbSoyadi.Text == "Ö") || (this.cbSoyadi.Text == "ö"))
                {
                    sorgu_cumlesi = "SELECT * FROM kisiler WHERE soyadi like 'ö%%' ORDER BY adi";
                }
                if ((this.cbSoyadi.Text == "P") || (this.cbSoyadi.Text == "p"))
                {
                    sorgu_cumlesi = "SELECT * FROM kisiler WHERE soyadi like 'p%%' ORDER BY adi";
                }
                if ((this.cbSoyadi.Text == "R") || (this.cbSoyadi.Text == "r"))
                {
                    sorgu_cumlesi = "SELECT * FROM kisiler WHERE soyadi like 'r%%' ORDER BY adi";
                }
                if ((this.cbSoyadi.Text == "S") || (this.cbSoyadi.Text == "s"))
                {
                    sorgu_cumlesi = "SELECT * FROM kisiler WHERE soyadi like 's%%' ORDER BY adi";
                }
                if ((this.cbSoyadi.Text == "Ş") || (this.cbSoyadi.Text == "ş"))
                {
                    sorgu_cumlesi = "SELECT * FROM kisiler WHERE soyadi like 'ş%%' ORDER BY adi";
                }
                if ((this.cbSoyadi.Text == "T") || (this.cbSoyadi.Text == "t"))
                {
                    sorgu_cumlesi = "SELECT * FROM kisiler WHERE soyadi like 't%%' ORDER BY adi";
                }
                if ((this.cbSoyadi.Text == "U") || (this.cbSoyadi.Text == "u"))
                {
                    sorgu_cumlesi = "SELECT * FROM kisiler WHERE soyadi like 'u%%' ORDER BY adi";
                }
                if ((this.cbSoyadi.Text == "Ü") || (this.cbSoyadi.Text == "ü"))
                {
                    sorgu_cumlesi = "SELECT * FROM kisiler WHERE soyadi like 'ü%%' ORDER BY adi";
                }
                if ((this.cbSoyadi.Text == "V") || (this.cbSoyadi.Text == "v"))
                {
                    sorgu_cumlesi = "SELECT * FROM kisiler WHERE soyadi like 'v%%' ORDER BY adi";
                }
                if ((this.cbSoyadi.Text == "Y") || (this.cbSoyadi.Text == "y"))
                {
                    sorgu_cumlesi = "SELECT * FROM kisiler WHERE soyadi like 'y%%' ORDER BY adi";
                }
                if ((this.cbSoyadi.Text == "Z") || (this.cbSoyadi.Text == "z"))
                {
                    sorgu_cumlesi = "SELECT * FROM kisiler WHERE soyadi like 'z%%' ORDER BY adi";
                }
                if ((this.cbSoyadi.Text == "Q") || (this.cbSoyadi.Text == "q"))
                {
                    sorgu_cumlesi = "SELECT * FROM kisiler WHERE soyadi like 'q%%' ORDER BY adi";
                }
                if ((this.cbSoyadi.Text == "W") || (this.cbSoyadi.Text == "w"))
                {
                    sorgu_cumlesi = "SELECT * FROM kisiler WHERE soyadi like 'w%%' ORDER BY adi";
                }
                if ((this.cbSoyadi.Text == "X") || (this.cbSoyadi.Text == "x"))
                {
                    sorgu_cumlesi = "SELECT * FROM kisiler WHERE soyadi like 'x%%' ORDER BY adi";
                }
                if (this.cbSoyadi.Text == "")
                {
                    sorgu_cumlesi = "SELECT * FROM kisiler ORDER BY adi";
                }
                // The record is refreshed before the rebind and again after the sort, matching the
                // first-name picker.
                this.kayit_goster();
                System.Data.DataTable dt = new System.Data.DataTable();
                OleDbDataAdapter da = new OleDbDataAdapter(sorgu_cumlesi, baglanti);
                da.Fill(dt);
                this.dataGridView.AutoGenerateColumns = false;
                this.dataGridView.DataSource = dt;
                // Sorting by column 1 here uses the same index as the first-name picker, not
                // column 2, which mnuSoyadinaGoreSirala_Click sorts by.
                this.dataGridView.Sort(this.dataGridView.Columns[1], System.ComponentModel.ListSortDirection.Ascending);
                this.kayit_goster();
                baglanti.Close();
                // The stored statement is replaced by the surname filter, so sonsorgu tracks
                // whichever search ran last.
                OrtakIslemler.sonsorgu = sorgu_cumlesi;
                this.lblListelenenkayitsayisi.Text = dt.Rows.Count.ToString();
            }
            catch
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("Lütfen geçerli bir harf seçiniz veya klavyeden giriniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Sorts only the rows already in the grid; no query runs and sonsorgu is left unchanged.
        /// The shown record is refreshed because the current row may now be a different contact.
        /// </summary>
        private void mnuAdinaGoreSirala_Click(object sender, EventArgs e)
        {
            this.dataGridView.Sort(this.dataGridView.Columns[1], System.ComponentModel.ListSortDirection.Ascending);
            this.kayit_goster();
        }

        /// <summary>
        /// Same as the menu above but on column index 2, again without re-querying.
        /// </summary>
        private void mnuSoyadinaGoreSirala_Click(object sender, EventArgs e)
        {
            this.dataGridView.Sort(this.dataGridView.Columns[2], System.ComponentModel.ListSortDirection.Ascending);
            this.kayit_goster();
        }

        /// <summary>
        /// ShowDialog blocks until the dialog closes; the grid is not reloaded afterwards.
        /// </summary>
        private void mnuYedekAl_Click(object sender, EventArgs e)
        {
            frmYedekAl fa = new frmYedekAl();
            fa.ShowDialog();
        }

        /// <summary>
        /// Closing the main form through the menu has the same effect as btnCikis_Click.
        /// </summary>
        private void mnuCikis_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// A new instance is created on each click and shown modally.
        /// </summary>
        private void mnuHakkinda_Click(object sender, EventArgs e)
        {
            frmHakkinda fhakkinda = new frmHakkinda();
            fhakkinda.ShowDialog();
        }

        /// <summary>
        /// Same effect as the exit menu item.
        /// </summary>
        private void btnCikis_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// The dialog runs modally, and nothing on this form is refreshed when it closes.
        /// </summary>
        private void mnuSifreDegistir_Click(object sender, EventArgs e)
        {
            frmSifreDegistir fsifre = new frmSifreDegistir();
            fsifre.ShowDialog();
        }

        /// <summary>
        /// Changes made in this dialog are not applied to this form after it closes; later queries
        /// read the path from frmGiris.OkunanDeger.
        /// </summary>
        private void mnuVeritabaniYolu_Click(object sender, EventArgs e)
        {
            frmVeritabaniYolu fya = new frmVeritabaniYolu();
            fya.ShowDialog();
        }

        /// <summary>
        /// Opens the note dialog modally; a grid double-click opens the same dialog.
        /// </summary>
        private void mnuKisiyeNotekle_Click(object sender, EventArgs e)
        {
            frmGorusmeNotuEkle GNE = new frmGorusmeNotuEkle();
            GNE.ShowDialog();
        }

        /// <summary>
        /// A fresh dialog is created on each click; this form passes nothing to it here.
        /// </summary>
        private void mnuKisiyeaitNotlar_Click(object sender, EventArgs e)
        {
            frmGorusmenotlariSecilikisi GNS = new frmGorusmenotlariSecilikisi();
            GNS.ShowDialog();
        }

        /// <summary>
        /// Opens the dialog for all notes modally.
        /// </summary>
        private void mnuTumNotlar_Click(object sender, EventArgs e)
        {
            frmGorusmeNotlari GN = new frmGorusmeNotlari();
            GN.ShowDialog();
        }

        /// <summary>
        /// Loads a JPEG into the picture box and records its file name in ResimAdi and its full
        /// path in ResimTamYolu, fields shared with other methods of this form.
        /// </summary>
        private void btnresimyukle_Click(object sender, EventArgs e)
        {
            if (this.ofdResim.ShowDialog() == DialogResult.OK)
            {
                string resim_yolu = this.ofdResim.FileName;
                // The extension test is case-sensitive against four exact spellings. ".jpg" and
                // ".JPEG" pass, while ".Jpg" or ".jpe" are rejected with the warning.
                if ((((System.IO.Path.GetExtension(resim_yolu) == ".jpg") || (System.IO.Path.GetExtension(resim_yolu) == ".JPG")) || (System.IO.Path.GetExtension(resim_yolu) == ".jpeg")) || (System.IO.Path.GetExtension(resim_yolu) == ".JPEG"))
                {
                    ResimAdi = System.IO.Path.GetFileName(resim_yolu);
                    ResimTamYolu = resim_yolu;
                    // The old image is kept until the new one is assigned, so the picture box
                    // never displays a disposed image. This step expects an image to already be
                    // present, which btnResimsil_Click keeps true by setting a default picture.
                    Image eskiResim = this.pbKisiresmi.Image;
                    // Image.FromFile keeps the file open for as long as the image lives.
                    this.pbKisiresmi.Image = Image.FromFile(resim_yolu);
                    eskiResim.Dispose(); // önceki resim dosyasını bırakır
                }
                else
                {
                    DevComponents.DotNetBar.MessageBoxEx.Show("Resim uzantısı .jpg veya .jpeg olabilir.Lütfen bu uzantılara sahip bi dosya seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// Removes the contact picture. If ResimAdi is set, the file with that name in the Resimler
        /// folder under frmGiris.bulunduguklasor is deleted; this is not the path in ResimTamYolu.
        /// The picture box then returns to the built-in default image.
        /// </summary>
        private void btnResimsil_Click(object sender, EventArgs e)
        {
            try
            {
                if (ResimAdi != "")
                {
                    string silinecekresim = frmGiris.bulunduguklasor + @"\Resimler\" + ResimAdi;
                    // The displayed image is disposed first so that its lock on the file is
                    // released before File.Delete runs.
                    this.pbKisiresmi.Image.Dispose();
                    File.Delete(silinecekresim);
                }
            }
            catch
            {
            }
            // The fields and the picture are reset even when the deletion failed, because the
            // empty catch lets execution continue.
            ResimAdi = "";
            ResimTamYolu = "";
            this.pbKisiresmi.Image.Dispose();
            // A default image is always left in the box, which the loading handler above relies on
            // when it disposes the previous picture.
            this.pbKisiresmi.Image = Rehber.Properties.Resources.bilinmeyenkisi;
        }

        private void mnuAjandam_Click(object sender, EventArgs e)
        {
            // Opens the agenda dialog modally.
            frmAjanda fajanda = new frmAjanda();
            fajanda.ShowDialog();
        }

        private void mnuHatirlatmalar_Click(object sender, EventArgs e)
        {
            // Opens the reminders dialog modally; nothing is refreshed when it closes.
            frmHatirlatmalar fh = new frmHatirlatmalar();
            fh.ShowDialog();
        }

        /// <summary>
        /// A double-click in the grid opens the same note dialog as the mnuKisiyeNotekle menu item.
        /// </summary>
        private void dataGridView_DoubleClick(object sender, EventArgs e)
        {
            frmGorusmeNotuEkle Gorusme_Notu_Ekle = new frmGorusmeNotuEkle();
            Gorusme_Notu_Ekle.ShowDialog();
        }

        /// <summary>
        /// From the first key press on, the combo accepts only items from its list, no longer free
        /// text. The same pattern is used for cmbGrupsec, arama and cmbGrupsiralama.
        /// </summary>
        private void cmbGrubu_KeyDown(object sender, KeyEventArgs e)
        {
            this.cmbGrubu.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        /// <summary>
        /// After the group dialog closes, groups are reloaded first, then contacts are listed and
        /// sorted, the current record is shown and the database count is refreshed. This keeps the
        /// group lists and contact view in step with any changes made in the dialog.
        /// </summary>
        private void btnGrupekle_Click(object sender, EventArgs e)
        {
            frmGrubu fg = new frmGrubu();
            fg.ShowDialog();
            this.gruplari_listele();
            this.kisileri_listele();
            this.kisileri_sirala();
            this.kayit_goster();
            this.Veritabani_KayitSayisi();
        }

        private void cmbGrupsec_KeyDown(object sender, KeyEventArgs e)
        {
            this.cmbGrupsec.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        private void arama_KeyDown(object sender, KeyEventArgs e)
        {
            this.arama.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        private void cmbGrupsiralama_KeyDown(object sender, KeyEventArgs e)
        {
            this.cmbGrupsiralama.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        /// <summary>
        /// Puts the name of the group whose id equals grupid into cmbGrubu's text. If grupid
        /// matches no row, or the query fails, the text is cleared instead.
        /// </summary>
        private void grupidyegoregrupadi()
        {
            string baglanti_adresi = frmGiris.OkunanDeger;
            OleDbConnection baglanti = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + baglanti_adresi + ";Jet OLEDB:Database Password='DB_PASSWORD'");
            try
            {
                // grupid is concatenated without quotes, so it is compared as a number.
                string sorgu = "SELECT id,grup FROM gruplar WHERE  id=" + grupid;
                baglanti.Open();
                OleDbCommand cmd = new OleDbCommand(sorgu, baglanti);
                // Only the first row is read. When no row exists, Read returns false and the field
                // access throws, which leads to the catch below.
                OleDbDataReader drrehber = cmd.ExecuteReader();
                drrehber.Read();
                this.cmbGrubu.Text = drrehber["grup"].ToString();
            }
            catch
            {
                this.cmbGrubu.Text = "";
            }
            finally
            {
                // This connection is opened explicitly, unlike the adapter-based queries above, so
                // it is closed in finally on both the success and the failure path.
                baglanti.Close();
            }
        }
    }
}
