/*
 * Manages the gruplar table. The list box shows the groups sorted by name, the add button (also
 * triggered by Enter) inserts the trimmed name typed in the box, and the delete button removes the
 * selected group after a confirmation. Both changes go through Calistir, which runs the statement
 * and then reloads the list, so the list shows the table as it is after a successful change.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Rehber
{
    /// <summary>Gruplar (gruplar tablosu): liste, yeni grup ekleme ve seçili grubu silme.</summary>
    public class frmGrubu : DevComponents.DotNetBar.Office2007Form
    {
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGrup;
        private DevComponents.DotNetBar.ButtonX btnEkle;
        private System.Windows.Forms.ListBox lstGruplar;
        private DevComponents.DotNetBar.ButtonX btnSil;
        private DevComponents.DotNetBar.ButtonX btnCikis;

        public frmGrubu()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs a statement with one positional parameter and then reloads the list. If the
        /// statement throws, the connection is still closed, but the list is not reloaded and the
        /// exception reaches the caller.
        /// </summary>
        private void Calistir(string sql, object deger)
        {
            OleDbConnection baglanti = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + frmGiris.OkunanDeger + ";Jet OLEDB:Database Password='DB_PASSWORD'");
            baglanti.Open();
            OleDbCommand komut = new OleDbCommand(sql, baglanti);
            komut.Parameters.AddWithValue("?", deger);
            try
            {
                komut.ExecuteNonQuery();
            }
            finally
            {
                baglanti.Close();
            }
            gruplari_listele();
        }

        private void gruplari_listele()
        {
            OleDbConnection baglanti = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + frmGiris.OkunanDeger + ";Jet OLEDB:Database Password='DB_PASSWORD'");
            DataTable dt = new DataTable();
            OleDbDataAdapter da = new OleDbDataAdapter("SELECT id,grup FROM gruplar ORDER BY grup", baglanti);
            da.Fill(dt);
            // The designer sets DisplayMember to grup and ValueMember to id, so SelectedValue is
            // the group's id, which the delete uses.
            lstGruplar.DataSource = dt;
        }

        private void frmGrubu_Load(object sender, EventArgs e)
        {
            gruplari_listele();
        }

        private void btnEkle_Click(object sender, EventArgs e)
        {
            if (txtGrup.Text.Trim() == "")
            {
                MessageBoxEx.Show("Lütfen grup adını yazınız.", "Uyarı...!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Calistir("INSERT INTO gruplar (grup) VALUES (?)", txtGrup.Text.Trim());
            // The box is cleared only after the insert has returned without throwing.
            txtGrup.Text = "";
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            // SelectedValue is null when the list is empty or nothing is selected.
            if (lstGruplar.SelectedValue == null)
            {
                return;
            }
            if (MessageBoxEx.Show(lstGruplar.Text + " grubunu silmek istediğinizden eminmisiniz?", "Grup Silme ! ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Calistir("DELETE FROM gruplar WHERE id=?", lstGruplar.SelectedValue);
            }
        }

        private void btnCikis_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtGrup = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnEkle = new DevComponents.DotNetBar.ButtonX();
            this.lstGruplar = new System.Windows.Forms.ListBox();
            this.btnSil = new DevComponents.DotNetBar.ButtonX();
            this.btnCikis = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 15);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Grup Adı :";
            // 
            // txtGrup
            // 
            this.txtGrup.Border.Class = "TextBoxBorder";
            this.txtGrup.Location = new System.Drawing.Point(70, 12);
            this.txtGrup.Name = "txtGrup";
            this.txtGrup.Size = new System.Drawing.Size(150, 20);
            this.txtGrup.TabIndex = 1;
            // 
            // btnEkle
            // 
            this.btnEkle.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnEkle.Location = new System.Drawing.Point(226, 10);
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Size = new System.Drawing.Size(75, 23);
            this.btnEkle.TabIndex = 2;
            this.btnEkle.Text = "EKLE";
            this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);
            // 
            // lstGruplar
            // 
            this.lstGruplar.DisplayMember = "grup";
            this.lstGruplar.Location = new System.Drawing.Point(12, 41);
            this.lstGruplar.Name = "lstGruplar";
            this.lstGruplar.Size = new System.Drawing.Size(289, 186);
            this.lstGruplar.TabIndex = 3;
            this.lstGruplar.ValueMember = "id";
            // 
            // btnSil
            // 
            this.btnSil.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnSil.Location = new System.Drawing.Point(120, 235);
            this.btnSil.Name = "btnSil";
            this.btnSil.Size = new System.Drawing.Size(85, 35);
            this.btnSil.TabIndex = 4;
            this.btnSil.Text = "SİL";
            this.btnSil.Click += new System.EventHandler(this.btnSil_Click);
            // 
            // btnCikis
            // 
            this.btnCikis.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnCikis.Location = new System.Drawing.Point(216, 235);
            this.btnCikis.Name = "btnCikis";
            this.btnCikis.Size = new System.Drawing.Size(85, 35);
            this.btnCikis.TabIndex = 5;
            this.btnCikis.Text = "ÇIKIŞ";
            this.btnCikis.Click += new System.EventHandler(this.btnCikis_Click);
            // 
            // frmGrubu
            // 
            this.AcceptButton = this.btnEkle;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(313, 282);
            this.Controls.Add(this.btnCikis);
            this.Controls.Add(this.btnSil);
            this.Controls.Add(this.lstGruplar);
            this.Controls.Add(this.btnEkle);
            this.Controls.Add(this.txtGrup);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGrubu";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "GRUPLAR :";
            this.Load += new System.EventHandler(this.frmGrubu_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
