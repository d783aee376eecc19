/*
 * Provides a shared file-operation form and the backup form built on it. The base gets its file
 * dialog from the subclass constructor: a save dialog here, an open dialog for restore. Its OK
 * button makes sure a path exists, then calls the subclass's Islem and reports the result.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Rehber
{
    /// <summary>
    /// Yedek alma ve geri yükleme formlarının ortak yüzü: yedek dosyasının yolu (Gözat ile seçilir, kutuda görünür)
    /// ve işlemi yapan düğme; yol seçilmemişse düğme önce dosya penceresini açar.
    /// </summary>
    public abstract class frmYedekIslemi : DevComponents.DotNetBar.Office2007Form
    {
        protected System.Windows.Forms.Label label1;
        protected DevComponents.DotNetBar.Controls.TextBoxX txtDosya;
        protected DevComponents.DotNetBar.ButtonX btnGozat;
        protected DevComponents.DotNetBar.ButtonX btnTamam;
        protected DevComponents.DotNetBar.ButtonX btnCikis;
        protected System.Windows.Forms.FileDialog dosyaSec;

        /// <summary>
        /// The dialog is assigned after InitializeComponent, which never touches it; subclass
        /// constructors run after this one and fill in the label, button and window texts.
        /// </summary>
        protected frmYedekIslemi(System.Windows.Forms.FileDialog dosyaSec)
        {
            InitializeComponent();
            this.dosyaSec = dosyaSec;
            this.dosyaSec.Filter = "Rehber Yedek Dosyası (*.fkn)|*.fkn";
        }

        /// <summary>İşlemi yapar; başarı mesajını, vazgeçildiyse null döner.</summary>
        protected abstract string Islem();

        private void btnGozat_Click(object sender, EventArgs e)
        {
            if (dosyaSec.ShowDialog() == DialogResult.OK)
            {
                txtDosya.Text = dosyaSec.FileName;
            }
        }

        private void btnTamam_Click(object sender, EventArgs e)
        {
            // txtDosya is read-only, so only the dialog fills it; if the user cancels the dialog
            // the path stays empty and nothing runs.
            if (txtDosya.Text == "")
            {
                btnGozat_Click(sender, e);
                if (txtDosya.Text == "") return;
            }
            try
            {
                string sonuc = Islem();
                // null means the user backed out, so the form stays open with no message. Any
                // exception from Islem, such as a failed copy, is shown as a warning and also
                // leaves the form open.
                if (sonuc == null) return;
                MessageBoxEx.Show(sonuc, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
            catch (Exception hata)
            {
                MessageBoxEx.Show("İşlem yapılamadı : " + hata.Message, "Uyarı...!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnCikis_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtDosya = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnGozat = new DevComponents.DotNetBar.ButtonX();
            this.btnTamam = new DevComponents.DotNetBar.ButtonX();
            this.btnCikis = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 12);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            // 
            // txtDosya
            // 
            this.txtDosya.Border.Class = "TextBoxBorder";
            this.txtDosya.Location = new System.Drawing.Point(12, 32);
            this.txtDosya.Name = "txtDosya";
            this.txtDosya.ReadOnly = true;
            this.txtDosya.Size = new System.Drawing.Size(300, 20);
            this.txtDosya.TabIndex = 1;
            // 
            // btnGozat
            // 
            this.btnGozat.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnGozat.Location = new System.Drawing.Point(318, 30);
            this.btnGozat.Name = "btnGozat";
            this.btnGozat.Size = new System.Drawing.Size(75, 23);
            this.btnGozat.TabIndex = 2;
            this.btnGozat.Text = "Gözat...";
            this.btnGozat.Click += new System.EventHandler(this.btnGozat_Click);
            // 
            // btnTamam
            // 
            this.btnTamam.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnTamam.Location = new System.Drawing.Point(198, 64);
            this.btnTamam.Name = "btnTamam";
            this.btnTamam.Size = new System.Drawing.Size(100, 35);
            this.btnTamam.TabIndex = 3;
            this.btnTamam.Click += new System.EventHandler(this.btnTamam_Click);
            // 
            // btnCikis
            // 
            this.btnCikis.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnCikis.Location = new System.Drawing.Point(308, 64);
            this.btnCikis.Name = "btnCikis";
            this.btnCikis.Size = new System.Drawing.Size(85, 35);
            this.btnCikis.TabIndex = 4;
            this.btnCikis.Text = "ÇIKIŞ";
            this.btnCikis.Click += new System.EventHandler(this.btnCikis_Click);
            // 
            // frmYedekIslemi
            // 
            this.AcceptButton = this.btnTamam;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(405, 111);
            this.Controls.Add(this.btnCikis);
            this.Controls.Add(this.btnTamam);
            this.Controls.Add(this.btnGozat);
            this.Controls.Add(this.txtDosya);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    /// <summary>Veritabanı dosyasının (frmGiris.OkunanDeger) bir kopyasını seçilen yere kaydeder; kapanışta bir daha sorulmaz.</summary>
    public class frmYedekAl : frmYedekIslemi
    {
        public frmYedekAl() : base(new System.Windows.Forms.SaveFileDialog())
        {
            // Suggests a name holding today's date as day.month.four-digit year; the dots are
            // literal in this format string.
            this.dosyaSec.FileName = "RehberYedek_" + DateTime.Now.ToString("dd.MM.yyyy") + ".fkn";
            this.label1.Text = "Yedeğin kaydedileceği dosya :";
            this.btnTamam.Text = "YEDEK AL";
            this.Name = "frmYedekAl";
            this.Text = "YEDEK AL :";
        }

        protected override string Islem()
        {
            // Overwrites an existing file at the target; the flag below is cleared only if the
            // copy did not throw.
            File.Copy(frmGiris.OkunanDeger, txtDosya.Text, true);
            frmMain.YedeklemeGosterilsinmi = false;
            return "Veritabanınızın yedeği alındı.";
        }
    }
}
