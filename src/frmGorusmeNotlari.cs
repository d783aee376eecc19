/*
 * Lists meeting notes in a read-only grid and opens the selected note in an editing dialog,
 * reloading the list after the dialog closes. Subclasses set Kosul and Deger in their
 * constructors. These run after InitializeComponent but before Load, so NotlariListele picks them
 * up on the first listing. The static Listele is the shared grid filler: it builds an adapter on
 * the database path in frmGiris.OkunanDeger, binds the values to ? marks in order, fills a table
 * and configures the grid.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Rehber
{
    /// <summary>
    /// Tüm görüşme notları. Seçili kişinin ve bugünün notları bu formdan türer, yalnız Kosul, Deger ve başlığı verirler.
    /// </summary>
    public class frmGorusmeNotlari : Office2007Form
    {
        private DataGridViewX dgvNotlar;
        private ButtonX btnAc;
        private ButtonX btnCikis;

        /// <summary>
        /// An empty string means no filter. A filter must start with a space, because it is
        /// appended straight after the table name.
        /// </summary>
        protected string Kosul = "";  // sorgunun WHERE kısmı
        protected string Deger;       // Kosul'daki ? yerine geçen değer

        public frmGorusmeNotlari()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.dgvNotlar = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.btnAc = new DevComponents.DotNetBar.ButtonX();
            this.btnCikis = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNotlar)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvNotlar
            // 
            this.dgvNotlar.Location = new System.Drawing.Point(12, 12);
            this.dgvNotlar.Name = "dgvNotlar";
            this.dgvNotlar.Size = new System.Drawing.Size(600, 300);
            this.dgvNotlar.TabIndex = 0;
            this.dgvNotlar.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvNotlar_CellDoubleClick);
            // 
            // btnAc
            // 
            this.btnAc.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAc.Location = new System.Drawing.Point(456, 320);
            this.btnAc.Name = "btnAc";
            this.btnAc.Size = new System.Drawing.Size(75, 34);
            this.btnAc.TabIndex = 1;
            this.btnAc.Text = "Aç";
            this.btnAc.Click += new System.EventHandler(this.btnAc_Click);
            // 
            // btnCikis
            // 
            this.btnCikis.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCikis.Location = new System.Drawing.Point(537, 320);
            this.btnCikis.Name = "btnCikis";
            this.btnCikis.Size = new System.Drawing.Size(75, 34);
            this.btnCikis.TabIndex = 2;
            this.btnCikis.Text = "Çıkış";
            this.btnCikis.Click += new System.EventHandler(this.btnCikis_Click);
            // 
            // frmGorusmeNotlari
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(624, 362);
            this.Controls.Add(this.btnCikis);
            this.Controls.Add(this.btnAc);
            this.Controls.Add(this.dgvNotlar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGorusmeNotlari";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "TÜM GÖRÜŞME NOTLARI";
            this.Load += new System.EventHandler(this.frmGorusmeNotlari_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvNotlar)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Sorgunun sonucunu tabloya doldurur (? yerine sırayla degerler); id sütunu gizli kalır.
        /// Hatırlatmalar ve ajanda da bunu kullanır.
        /// </summary>
        internal static void Listele(DataGridView tablo, string sorgu, params string[] degerler)
        {
            OleDbConnection baglanti = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + frmGiris.OkunanDeger + ";Jet OLEDB:Database Password='DB_PASSWORD'");
            OleDbDataAdapter da = new OleDbDataAdapter(sorgu, baglanti);
            foreach (string deger in degerler)
            {
                // OLE DB binds parameters by position, not by name, so reusing one name for every
                // value works. The first value fills the first ?, the second value the second ?,
                // and so on.
                da.SelectCommand.Parameters.AddWithValue("@deger", deger);
            }
            DataTable dt = new DataTable();
            // Fill opens the closed connection itself and closes it again afterwards.
            da.Fill(dt);
            tablo.AllowUserToAddRows = false;
            tablo.ReadOnly = true;
            tablo.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            tablo.DataSource = dt;
            // Every query passed in must select a column named id. Otherwise Columns["id"] is null
            // and this line throws.
            tablo.Columns["id"].Visible = false;
            // The last column stretches to take the remaining width of the grid.
            tablo.Columns[tablo.Columns.Count - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        private void NotlariListele()
        {
            string sorgu = "SELECT id,gorusulenkisi AS [Görüşülen Kişi],gorusmetarihi AS [Görüşme Tarihi],gorusmesaati AS [Görüşme Saati],notlar AS Notlar FROM gorusmenotlari" + Kosul;
            // With no filter an empty array is passed, so no parameter is added to a query that
            // has no ?.
            Listele(dgvNotlar, sorgu, Kosul != "" ? new string[] { Deger } : new string[0]);
        }

        private void NotuAc()
        {
            if (dgvNotlar.CurrentRow != null)
            {
                // The note id reaches the edit dialog through this shared static field.
                OrtakIslemler.GorusmenotuID = dgvNotlar.CurrentRow.Cells["id"].Value.ToString();
                frmGorusmenotuDuzenleme frm = new frmGorusmenotuDuzenleme();
                frm.ShowDialog();
                // Reloads the list after the modal dialog closes so that edits made there appear.
                NotlariListele();
            }
        }

        private void frmGorusmeNotlari_Load(object sender, EventArgs e)
        {
            NotlariListele();
        }

        private void dgvNotlar_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicks on the header have RowIndex -1 and are ignored.
            if (e.RowIndex >= 0)
            {
                NotuAc();
            }
        }

        private void btnAc_Click(object sender, EventArgs e)
        {
            NotuAc();
        }

        private void btnCikis_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
