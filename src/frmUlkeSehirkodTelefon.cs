/*
 * Shows two searchable, read-only grids: country phone codes and Turkish city area codes. Both are
 * read from the database file at frmGiris.OkunanDeger. Typing in either box reruns a prefix search
 * for that grid through KodlariListele, and Load runs both searches once so the grids start full.
 */
namespace Rehber
{
    using System;
    using System.Data;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmUlkeSehirkodTelefon : DevComponents.DotNetBar.Office2007Form
    {
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtUlke;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSehir;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvUlkeler;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvSehirler;

        public frmUlkeSehirkodTelefon()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binds the rows whose name starts with aranan to liste. The single ? parameter gets
        /// aranan + "%", so "Al" matches any name beginning with Al and empty text gives "%", which
        /// matches every row. Fill opens and closes the connection itself. On any error a message
        /// box appears and the grid keeps its previous rows.
        /// </summary>
        private void KodlariListele(DataGridView liste, string sorgu, string aranan)
        {
            try
            {
                OleDbConnection baglanti = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + frmGiris.OkunanDeger + ";Jet OLEDB:Database Password='DB_PASSWORD'");
                OleDbCommand komut = new OleDbCommand(sorgu, baglanti);
                komut.Parameters.AddWithValue("?", aranan + "%");
                DataTable tablo = new DataTable();
                new OleDbDataAdapter(komut).Fill(tablo);
                liste.DataSource = tablo;
                baglanti.Close();
            }
            catch (Exception hata)
            {
                MessageBox.Show("Bir hata oluştu. Sebebi : " + hata.Message);
            }
        }

        private void txtUlke_TextChanged(object sender, EventArgs e)
        {
            KodlariListele(dgvUlkeler, "SELECT ulke AS [Ülke], kod AS [Telefon Kodu] FROM ulkekodlari WHERE ulke LIKE ? ORDER BY ulke", txtUlke.Text);
        }

        private void txtSehir_TextChanged(object sender, EventArgs e)
        {
            KodlariListele(dgvSehirler, "SELECT sehir AS [Şehir], kod AS [Alan Kodu] FROM sehirkodlari WHERE sehir LIKE ? ORDER BY sehir", txtSehir.Text);
        }

        private void frmUlkeSehirkodTelefon_Load(object sender, EventArgs e)
        {
            // Both handlers ignore their arguments, so null does no harm; with the boxes still
            // empty each grid lists every row.
            txtUlke_TextChanged(null, null);
            txtSehir_TextChanged(null, null);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.groupBox2 = new GroupBox();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtUlke = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtSehir = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dgvUlkeler = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgvSehirler = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelX1);
            this.groupBox1.Controls.Add(this.txtUlke);
            this.groupBox1.Controls.Add(this.dgvUlkeler);
            this.groupBox1.Location = new Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(290, 400);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.Text = "Ülke Telefon Kodları";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelX2);
            this.groupBox2.Controls.Add(this.txtSehir);
            this.groupBox2.Controls.Add(this.dgvSehirler);
            this.groupBox2.Location = new Point(302, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(290, 400);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.Text = "Türkiye Şehir Alan Kodları";
            // 
            // labelX1
            // 
            this.labelX1.Location = new Point(6, 19);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(75, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "Ülke Adı :";
            // 
            // labelX2
            // 
            this.labelX2.Location = new Point(6, 19);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new Size(75, 23);
            this.labelX2.TabIndex = 0;
            this.labelX2.Text = "Şehir Adı :";
            // 
            // txtUlke
            // 
            this.txtUlke.Border.Class = "TextBoxBorder";
            this.txtUlke.FocusHighlightEnabled = true;
            this.txtUlke.Location = new Point(84, 21);
            this.txtUlke.Name = "txtUlke";
            this.txtUlke.Size = new Size(200, 20);
            this.txtUlke.TabIndex = 1;
            this.txtUlke.TextChanged += new EventHandler(this.txtUlke_TextChanged);
            // 
            // txtSehir
            // 
            this.txtSehir.Border.Class = "TextBoxBorder";
            this.txtSehir.FocusHighlightEnabled = true;
            this.txtSehir.Location = new Point(84, 21);
            this.txtSehir.Name = "txtSehir";
            this.txtSehir.Size = new Size(200, 20);
            this.txtSehir.TabIndex = 1;
            this.txtSehir.TextChanged += new EventHandler(this.txtSehir_TextChanged);
            // 
            // dgvUlkeler
            // 
            this.dgvUlkeler.AllowUserToAddRows = false;
            this.dgvUlkeler.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvUlkeler.Location = new Point(6, 47);
            this.dgvUlkeler.Name = "dgvUlkeler";
            this.dgvUlkeler.ReadOnly = true;
            this.dgvUlkeler.RowHeadersVisible = false;
            this.dgvUlkeler.Size = new Size(278, 347);
            this.dgvUlkeler.TabIndex = 2;
            // 
            // dgvSehirler
            // 
            this.dgvSehirler.AllowUserToAddRows = false;
            this.dgvSehirler.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSehirler.Location = new Point(6, 47);
            this.dgvSehirler.Name = "dgvSehirler";
            this.dgvSehirler.ReadOnly = true;
            this.dgvSehirler.RowHeadersVisible = false;
            this.dgvSehirler.Size = new Size(278, 347);
            this.dgvSehirler.TabIndex = 2;
            // 
            // frmUlkeSehirkodTelefon
            // 
            this.BackColor = Color.FromArgb(194, 217, 247);
            this.ClientSize = new Size(598, 412);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUlkeSehirkodTelefon";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "ÜLKE VE ŞEHİR TELEFON KODLARI";
            this.Load += new EventHandler(this.frmUlkeSehirkodTelefon_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
