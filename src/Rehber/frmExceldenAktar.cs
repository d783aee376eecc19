using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using DevComponents.DotNetBar;

namespace Rehber
{
    public partial class frmExceldenAktar : Office2007Form
    {
        #region DEĞİŞKENLER
        DataTable tablo;
        System.Data.OleDb.OleDbCommand OleDbCommand1;
        string yol;
        string seciligrupid;
        #endregion

        public frmExceldenAktar()
        {
            InitializeComponent();
        }

        private void ExcelDosyaOku()
        {
            OleDbConnection baglantı = new OleDbConnection("Provider = Microsoft.Jet.OleDb.4.0 ; Data Source = " + this.yol + "; Extended Properties = Excel 8.0");
            // The range A:M yields 13 columns. The insert loop reads them by index 0 to 12, so the
            // sheet's column order must match the INSERT column list.
            OleDbCommand cmd = new OleDbCommand("select * from [Sayfa1$A:M]", baglantı);
            OleDbDataAdapter da = new OleDbDataAdapter(cmd.CommandText, baglantı.ConnectionString);
            tablo = new DataTable();
            da.Fill(tablo);

            dgExcel.DataSource = tablo;
        }

        private void btnExcelOku_Click(object sender, EventArgs e)
        {
            // Files are looked for in a Veriler folder under the current working directory.
            openFileDialog1.InitialDirectory = System.IO.Directory.GetCurrentDirectory()+@"\Veriler";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                yol = openFileDialog1.FileName;
                try
                {
                    ExcelDosyaOku();
                    // The read button is disabled after one successful read, so each form instance
                    // imports a single file.
                    btnExcelOku.Enabled = false;
                    btnVeritabaniYaz.Enabled = true;
                }
                catch (Exception hata)
                {
                    MessageBox.Show("Excel dosyası okunamadı. Sebebi : " + hata.Message, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        private void btnVeritabaniYaz_Click(object sender, EventArgs e)
        {
            string okunan = frmGiris.OkunanDeger;
            OleDbConnection baglan = new OleDbConnection(@"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + okunan + ";Jet OLEDB:Database Password='DB_PASSWORD'");
            try
            {
                // This stays disabled while DoEvents runs inside the loop, so a second click
                // cannot start another pass over the same rows.
                btnVeritabaniYaz.Enabled = false;
                int tb, index;

                OleDbParameter[] prmt = new OleDbParameter[14];
                

                string txt;
                txt = "Insert Into kisiler(adi,soyadi,ceptel1,ceptel2,evtel,istel,faxno,meslegi,firma,email,evadresi,isadresi,ekbilgiler,grupadi) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?)";

                baglan.Open();
                OleDbCommand1 = new OleDbCommand(txt, baglan);
                tb = tablo.Rows.Count;


                prmt[0] = new OleDbParameter();
                prmt[1] = new OleDbParameter();
                prmt[2] = new OleDbParameter();
                prmt[3] = new OleDbParameter();
                prmt[4] = new OleDbParameter();
                prmt[5] = new OleDbParameter();
                prmt[6] = new OleDbParameter();
                prmt[7] = new OleDbParameter();
                prmt[8] = new OleDbParameter();
                prmt[9] = new OleDbParameter();
                prmt[10] = new OleDbParameter();
                prmt[11] = new OleDbParameter();
                prmt[12] = new OleDbParameter();
                prmt[13] = new OleDbParameter();

           

                progressBar.Visible = true;
                // The maximum is the row count, so Value = index + 1 reaches it on the last row.
                progressBar.Maximum = tb;



                // Each row is a separate INSERT with no transaction. If a row fails, the rows
                // before it stay written and the rest are skipped.
                for (index = 0; index <= tb - 1; index++)
                {
                    #region Table'ımızdaki Değerlerin Atanması
                    // Each value is cut to a per-column maximum before insert: 100 for columns 0,
                    // 1, 7, 8 and 9; 50 for columns 2 to 6; 250 for columns 10 and 11. A
                    // 120-character name is stored as its first 100 characters. Shorter cells keep
                    // their original object, which may be DBNull.
                    if (tablo.Rows[index][0].ToString().Length > 100)
                        prmt[0].Value = tablo.Rows[index][0].ToString().Substring(0, 100);
                    else
                        prmt[0].Value = tablo.Rows[index][0];

                    if (tablo.Rows[index][1].ToString().Length > 100)
                        prmt[1].Value = tablo.Rows[index][1].ToString().Substring(0, 100);
                    else
                        prmt[1].Value = tablo.Rows[index][1];

                    if (tablo.Rows[index][2].ToString().Length >50)
                        prmt[2].Value = tablo.Rows[index][2].ToString().Substring(0, 50);
                    else
                        prmt[2].Value = tablo.Rows[index][2];
                    if (tablo.Rows[index][3].ToString().Length > 50)
                        prmt[3].Value = tablo.Rows[index][3].ToString().Substring(0, 50);
                    else
                        prmt[3].Value = tablo.Rows[index][3];
                    if (tablo.Rows[index][4].ToString().Length > 50)
                        prmt[4].Value = tablo.Rows[index][4].ToString().Substring(0, 50);
                    else
                        prmt[4].Value = tablo.Rows[index][4];
                    if (tablo.Rows[index][5].ToString().Length > 50)
                        prmt[5].Value = tablo.Rows[index][5].ToString().Substring(0, 50);
                    else
                        prmt[5].Value = tablo.Rows[index][5];

                    if (tablo.Rows[index][6].ToString().Length > 50)
                        prmt[6].Value = tablo.Rows[index][6].ToString().Substring(0, 50);
                    else
                        prmt[6].Value = tablo.Rows[index][6];

                    if (tablo.Rows[index][7].ToString().Length > 100)
                        prmt[7].Value = tablo.Rows[index][7].ToString().Substring(0, 100);
                    else
                        prmt[7].Value = tablo.Rows[index][7];

                    if (tablo.Rows[index][8].ToString().Length > 100)
                        prmt[8].Value = tablo.Rows[index][8].ToString().Substring(0, 100);
                    else
                        prmt[8].Value = tablo.Rows[index][8];

                    if (tablo.Rows[index][9].ToString().Length > 100)
                        prmt[9].Value = tablo.Rows[index][9].ToString().Substring(0, 100);
                    else
                        prmt[9].Value = tablo.Rows[index][9];

                    if (tablo.Rows[index][10].ToString().Length > 250)
                        prmt[10].Value = tablo.Rows[index][10].ToString().Substring(0, 250);
                    else
                        prmt[10].Value = tablo.Rows[index][10];
                
                    if (tablo.Rows[index][11].ToString().Length > 250)
                        prmt[11].Value = tablo.Rows[index][11].ToString().Substring(0, 250);
                    else
                        prmt[11].Value = tablo.Rows[index][11];
                    // Column 12 is passed through without a length limit.
                    prmt[12].Value =tablo.Rows[index][12];
                    // The last value is the id chosen in cmbGrubu (ValueMember "id"), not the
                    // group's display name.
                    prmt[13].Value=seciligrupid;
#endregion
                    // OleDb binds '?' markers by position, not by name. The 14 parameters must be
                    // added in the same order as the column list in the INSERT text. The same
                    // objects are reused for every row, so the collection is cleared first.
                    OleDbCommand1.Parameters.Clear();
                    OleDbCommand1.Parameters.Add(prmt[0]);
                    OleDbCommand1.Parameters.Add(prmt[1]);
                    OleDbCommand1.Parameters.Add(prmt[2]);
                    OleDbCommand1.Parameters.Add(prmt[3]);
                    OleDbCommand1.Parameters.Add(prmt[4]);
                    OleDbCommand1.Parameters.Add(prmt[5]);
                    OleDbCommand1.Parameters.Add(prmt[6]);
                    OleDbCommand1.Parameters.Add(prmt[7]);
                    OleDbCommand1.Parameters.Add(prmt[8]);
                    OleDbCommand1.Parameters.Add(prmt[9]);
                    OleDbCommand1.Parameters.Add(prmt[10]);
                    OleDbCommand1.Parameters.Add(prmt[11]);
                    OleDbCommand1.Parameters.Add(prmt[12]);
                    OleDbCommand1.Parameters.Add(prmt[13]);
                    OleDbCommand1.ExecuteNonQuery();
                    // DoEvents lets the progress bar repaint between inserts.
                    System.Windows.Forms.Application.DoEvents();

                    progressBar.Value = index + 1;
                    // For example, after row 3 of 12 this gives 3 / 12 * 100 = 25.
                    int yuzde = (int)((double)progressBar.Value / progressBar.Maximum * 100);
                    // The percentage is painted directly over the bar after each row, so the next
                    // repaint replaces it. Its position is the bar's centre shifted left by 10 and
                    // up by 7.
                    using (Graphics cizim = progressBar.CreateGraphics())
                    using (Font yazi = new Font("Arial", 8.25f, FontStyle.Regular))
                        cizim.DrawString(yuzde.ToString() + "%", yazi, Brushes.Black, new PointF(progressBar.Width / 2 - 10, progressBar.Height / 2 - 7));


                }

                // The finally block closes the connection again; closing an already closed
                // OleDbConnection is allowed.
                baglan.Close();
                progressBar.Visible = false;
                MessageBox.Show("Kayıtlar veritabanına başarıyla kaydedildi.","",MessageBoxButtons.OK,MessageBoxIcon.Information);
            }
            catch (Exception hata)
            {
                MessageBox.Show("Kayıt yapılırken bir hata oluştu . Sebebi : "+hata.Message,"HATA",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
            }
            finally
            {
                baglan.Close();
            }
        }

        private void btnCikis_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Gruplarilistele()
        {
            #region Menü Elemanlarının OKunması
            string okunan = frmGiris.OkunanDeger;
            OleDbConnection baglan = new OleDbConnection(@"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + okunan + ";Jet OLEDB:Database Password='DB_PASSWORD'");
            string SQLSorgu = "SELECT id,grup FROM gruplar ORDER BY grup";
            DataTable tablo = new DataTable();
            OleDbCommand komut = new OleDbCommand(SQLSorgu, baglan);
            try
            {
                baglan.Open();
                OleDbDataAdapter adaptor = new OleDbDataAdapter(komut);
                adaptor.Fill(tablo);
                cmbGrubu.DataSource = tablo;
                cmbGrubu.DisplayMember = "grup";
                cmbGrubu.ValueMember = "id";
            }
            catch (Exception hata)
            {
                MessageBox.Show("Grup listesi alınırken hata oluştu : " + hata.Message);

            }
            finally
            {
                baglan.Close();
            }
            #endregion

        }
        private void frmExceldenAktar_Load(object sender, EventArgs e)
        {
            // The write button stays off until a sheet has been loaded, because tablo is null
            // before that.
            btnVeritabaniYaz.Enabled = false;
            Gruplarilistele();
            cmbGrubu.Text = "Tüm Gruplar";
        }

        private void cmbGrubu_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This stores the id of the selected group for use as the last insert parameter.
            this.seciligrupid = cmbGrubu.SelectedValue.ToString();
          
        }

        private void cmbGrubu_KeyDown(object sender, KeyEventArgs e)
        {
            // After any key press the combo switches to list-only mode, so the group can no longer
            // be typed freely.
            cmbGrubu.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        
    }
}
