/*
 * Lets the user change the login password stored in table giris. Pressing KAYDET opens the
 * database file named by frmGiris.OkunanDeger and looks up a row whose sifre equals the entered
 * current password. It then checks that the new password is not empty and was typed the same way
 * twice. Only if all checks pass does it write the new password and hint. Any warning is shown
 * after the connection is closed, and the form stays open so the user can retry.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Rehber
{
    /// <summary>Giriş şifresini değiştirir: mevcut şifre, yeni şifre iki kez ve isteğe bağlı ipucu (giris.sifre, giris.ipucu).</summary>
    public class frmSifreDegistir : DevComponents.DotNetBar.Office2007Form
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.Controls.TextBoxX txtEskiSifre;
        private DevComponents.DotNetBar.Controls.TextBoxX txtYeniSifre;
        private DevComponents.DotNetBar.Controls.TextBoxX txtYeniSifreTekrar;
        private DevComponents.DotNetBar.Controls.TextBoxX txtIpucu;
        private DevComponents.DotNetBar.ButtonX btnKaydet;
        private DevComponents.DotNetBar.ButtonX btnCikis;

        public frmSifreDegistir()
        {
            InitializeComponent();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // The connection is opened before any checks because the current-password check needs
            // the query below.
            OleDbConnection baglanti = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + frmGiris.OkunanDeger + ";Jet OLEDB:Database Password='DB_PASSWORD'");
            baglanti.Open();
            OleDbCommand Sifre = new OleDbCommand("select sifre from giris where sifre=?", baglanti);
            Sifre.Parameters.AddWithValue("?", txtEskiSifre.Text);
            // When no row matches, ExecuteScalar returns null and Convert.ToString turns it into
            // "", so the empty string below means "wrong current password".
            string bulunanSifre = Convert.ToString(Sifre.ExecuteScalar());

            string uyari = null;
            // The checks run in order and only the first failure is reported. For example, a wrong
            // current password together with mismatched new passwords shows only the
            // current-password warning.
            if (bulunanSifre == "") { uyari = "Mevcut şifrenizi yanlış girdiniz."; }
            else if (txtYeniSifre.Text == "") { uyari = "Yeni şifre boş olamaz."; }
            else if (txtYeniSifre.Text != txtYeniSifreTekrar.Text) { uyari = "Yeni şifreler birbirinin aynısı değil."; }

            if (uyari == null)
            {
                // The statement has no WHERE clause, so it sets the same sifre and ipucu on every
                // row of giris. The parameters bind by position in the order they are added, so
                // @sifre must come before @ipucu.
                OleDbCommand komut = new OleDbCommand("UPDATE giris SET sifre=?, ipucu=?", baglanti);
                komut.Parameters.AddWithValue("@sifre", txtYeniSifre.Text);
                komut.Parameters.AddWithValue("@ipucu", txtIpucu.Text);
                komut.ExecuteNonQuery();
            }
            // The connection is closed on both the success and the warning paths before the dialog
            // is shown, so the database file is not held open while the message box waits.
            baglanti.Close();

            if (uyari != null)
            {
                MessageBoxEx.Show(uyari + " Lütfen Tekrar Deneyiniz", "Uyarı...!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            MessageBoxEx.Show("Şifreniz değiştirildi.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Close();
        }

        private void btnCikis_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtEskiSifre = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtYeniSifre = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtYeniSifreTekrar = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtIpucu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnKaydet = new DevComponents.DotNetBar.ButtonX();
            this.btnCikis = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.TabIndex = 10;
            this.label1.Text = "Mevcut Şifre :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.TabIndex = 11;
            this.label2.Text = "Yeni Şifre :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.TabIndex = 12;
            this.label3.Text = "Yeni Şifre (Tekrar) :";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 93);
            this.label4.Name = "label4";
            this.label4.TabIndex = 13;
            this.label4.Text = "Şifre İpucu :";
            // 
            // txtEskiSifre
            // 
            this.txtEskiSifre.Border.Class = "TextBoxBorder";
            this.txtEskiSifre.Location = new System.Drawing.Point(125, 12);
            this.txtEskiSifre.Name = "txtEskiSifre";
            this.txtEskiSifre.PasswordChar = '*';
            this.txtEskiSifre.Size = new System.Drawing.Size(180, 20);
            this.txtEskiSifre.TabIndex = 0;
            // 
            // txtYeniSifre
            // 
            this.txtYeniSifre.Border.Class = "TextBoxBorder";
            this.txtYeniSifre.Location = new System.Drawing.Point(125, 38);
            this.txtYeniSifre.Name = "txtYeniSifre";
            this.txtYeniSifre.PasswordChar = '*';
            this.txtYeniSifre.Size = new System.Drawing.Size(180, 20);
            this.txtYeniSifre.TabIndex = 1;
            // 
            // txtYeniSifreTekrar
            // 
            this.txtYeniSifreTekrar.Border.Class = "TextBoxBorder";
            this.txtYeniSifreTekrar.Location = new System.Drawing.Point(125, 64);
            this.txtYeniSifreTekrar.Name = "txtYeniSifreTekrar";
            this.txtYeniSifreTekrar.PasswordChar = '*';
            this.txtYeniSifreTekrar.Size = new System.Drawing.Size(180, 20);
            this.txtYeniSifreTekrar.TabIndex = 2;
            // 
            // txtIpucu
            // 
            this.txtIpucu.Border.Class = "TextBoxBorder";
            this.txtIpucu.Location = new System.Drawing.Point(125, 90);
            this.txtIpucu.Name = "txtIpucu";
            this.txtIpucu.Size = new System.Drawing.Size(180, 20);
            this.txtIpucu.TabIndex = 3;
            // 
            // btnKaydet
            // 
            this.btnKaydet.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnKaydet.Location = new System.Drawing.Point(125, 120);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(85, 35);
            this.btnKaydet.TabIndex = 4;
            this.btnKaydet.Text = "KAYDET";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // btnCikis
            // 
            this.btnCikis.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnCikis.Location = new System.Drawing.Point(220, 120);
            this.btnCikis.Name = "btnCikis";
            this.btnCikis.Size = new System.Drawing.Size(85, 35);
            this.btnCikis.TabIndex = 5;
            this.btnCikis.Text = "ÇIKIŞ";
            this.btnCikis.Click += new System.EventHandler(this.btnCikis_Click);
            // 
            // frmSifreDegistir
            // 
            this.AcceptButton = this.btnKaydet;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(317, 167);
            this.Controls.Add(this.btnCikis);
            this.Controls.Add(this.btnKaydet);
            this.Controls.Add(this.txtIpucu);
            this.Controls.Add(this.txtYeniSifreTekrar);
            this.Controls.Add(this.txtYeniSifre);
            this.Controls.Add(this.txtEskiSifre);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSifreDegistir";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ŞİFRE DEĞİŞTİR :";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
