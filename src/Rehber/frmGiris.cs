/*
 * Shows the password form and prepares the database location, which the rest of the program reads
 * through public static fields. On load it ends other running processes with the same name and
 * reads Ayarlar.ini to choose between a networked database path and the local Veriler folder. It
 * then checks whether the default password row still exists, which decides whether the
 * forgot-password link is shown. Any failure while reaching the database sends the user to the
 * database-path dialog and then exits. The OK button checks the typed password with a
 * parameterized query on the same connection and, on a match, opens the main form and hides this
 * one.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Diagnostics;
using Microsoft.Win32;
using System.IO;
using DevComponents.DotNetBar;
using System.Drawing;
using System.Net.Mail;
using System.Threading;

namespace Rehber
{
    public class frmGiris : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// One connection is reused by both the load check and the OK button. Each opens it only
        /// when it is closed and closes it after its query.
        /// </summary>
        OleDbConnection Baglanti = new OleDbConnection();
        
        public static string OkunanDeger;
        public static string Durumu;
        /// <summary>
        /// Folder containing the database file. frmChat places Chat.txt here, so instances sharing
        /// a network database also share the chat file.
        /// </summary>
        public static string bulunduguklasor;
        public static int KisilerKayitSayisi, VerilerKayitSayisi;

        private System.Windows.Forms.Label lblSifremiUnuttum;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.ButtonX btnTamam;
        private DevComponents.DotNetBar.ButtonX btnCikis;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSifre;
        private System.ComponentModel.IContainer components = null;

        public frmGiris()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Ends every other process whose name matches this one, keeping the current process by
        /// comparing Id. An exception, such as lacking rights over another process, stops the loop
        /// and is ignored.
        /// </summary>
        private void UygulamaninBirdenfazlamiCalistigiKontrol()
        {
            try
            {
                foreach (Process process in Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName))
                {
                  if (Process.GetCurrentProcess().Id != process.Id)
                    {
                       process.Kill();
                    }

                }
            }
            catch { }
        }

        static public double aaa1 = 0, aaa2 = 0, aaa3 = 0, aaa4 = 0, aaa5 = 0;

        private void frmGiris_Load(object sender, EventArgs e)
        {
            frmPreloader f = new frmPreloader();
            f.Show();

            // Lets the preloader paint before the blocking work below.
            Application.DoEvents();
            
            UygulamaninBirdenfazlamiCalistigiKontrol();

                       
            try
            {
              iniOkuYaz Ayarlaroku = new iniOkuYaz();
              Ayarlaroku.iniFile = Application.StartupPath + "\\Ayarlar.ini";
              Durumu = Ayarlaroku.iniOku("Database", "Durumu");
              // Only the exact value "Network" takes the path from the ini file. Any other value,
              // including an empty or missing key, uses the local file.
              if (Durumu == "Network")
              {
                OkunanDeger = Ayarlaroku.iniOku("Database", "Veritabani");
                // For example, D:\Veri\RehberData.fkn gives D:\Veri.
                bulunduguklasor = Path.GetDirectoryName(OkunanDeger);
              }
              else
              {
                OkunanDeger = Application.StartupPath + "\\Veriler\\RehberData.fkn";
                bulunduguklasor = Application.StartupPath + "\\Veriler";
              }

              if (Baglanti.State == ConnectionState.Closed)
              {
                Baglanti.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source= " + OkunanDeger + ";Jet OLEDB:Database Password='DB_PASSWORD_PLACEHOLDER'";
                Baglanti.Open();
              }
              OleDbCommand Sifre = new OleDbCommand("select sifre from giris where sifre='123'", Baglanti);
              // Convert.ToString turns a null result into an empty string, so "" means no row
              // still holds the default password.
              string bulunanSifre = Convert.ToString(Sifre.ExecuteScalar());
              Baglanti.Close();
              if (bulunanSifre == "") { lblSifremiUnuttum.Visible = true; }
              else
              {
                lblSifremiUnuttum.Visible = false;
                MessageBoxEx.Show("Programa ilk giriş şifreniz 123 tür.Lütfen Dosya-Şifre Değiştir Menüsünü kullanarak şifrenizi değiştiriniz.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
              }
            }
            catch (Exception hata)
            {
              MessageBoxEx.Show("Veritabanı Dosyası bulunamadı.Lütfen Veritabanınızın yolunu belirleyiniz.\nSebebi : " + hata.Message, "Uyarı...!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
              frmVeritabaniYolu VeritabaniYolu = new frmVeritabaniYolu();
              VeritabaniYolu.ShowDialog();
              // Application.Exit runs only after the path dialog has been closed.
              Application.Exit();
            }

            // The preloader flag is set after a one-second pause.
            Thread.Sleep(1000);
            frmPreloader.preloaderbool = true;

        }

        private void lblSifremiUnuttum_Click(object sender, EventArgs e)
        {
          frmSifremiUnuttum SifremiUnuttum = new frmSifremiUnuttum();
          SifremiUnuttum.ShowDialog();
        }

        private void btnTamam_Click(object sender, EventArgs e)
        {
          if (Baglanti.State == ConnectionState.Closed)
          {
              Baglanti.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source= " + OkunanDeger + ";Jet OLEDB:Database Password='DB_PASSWORD_PLACEHOLDER'";
              Baglanti.Open();
          }

          // OleDb binds "?" parameters by position, so the name passed to AddWithValue does not
          // affect matching.
          OleDbCommand Sifre = new OleDbCommand("select sifre from giris where sifre=?", Baglanti);
          Sifre.Parameters.AddWithValue("?", txtSifre.Text);
          string bulunanSifre;
          try
          {
            bulunanSifre = Convert.ToString(Sifre.ExecuteScalar());
          }
          catch (Exception hata)
          {
            MessageBoxEx.Show("Şifre kontrol edilemedi. Sebebi : " + hata.Message, "Uyarı...!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
          }
          finally
          {
            // The finally block closes the connection on both the normal path and the early return
            // from the catch.
            Baglanti.Close();
          }

          // An empty result means no row matched the typed password, so the box is cleared for
          // another attempt.
          if (bulunanSifre == "")
          {
            txtSifre.Text = "";
            txtSifre.Focus();
            MessageBoxEx.Show("Şifrenizi yanlış girdiniz. Lütfen Tekrar Deneyiniz", "Uyarı...!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
          }
          else
          {
            frmMain Formum = new frmMain();
            Formum.Show();
            // The login form is hidden rather than closed.
            this.Hide();
          }

        }

        private void btnCikis_Click(object sender, EventArgs e)
        {
          // Also reached with Esc, since btnCikis is the form's CancelButton.
          Application.Exit();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGiris));
            this.lblSifremiUnuttum = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnTamam = new DevComponents.DotNetBar.ButtonX();
            this.btnCikis = new DevComponents.DotNetBar.ButtonX();
            this.txtSifre = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.SuspendLayout();
            // 
            // lblSifremiUnuttum
            // 
            this.lblSifremiUnuttum.AutoSize = true;
            this.lblSifremiUnuttum.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSifremiUnuttum.ForeColor = System.Drawing.Color.Blue;
            this.lblSifremiUnuttum.Location = new System.Drawing.Point(207, 40);
            this.lblSifremiUnuttum.Name = "lblSifremiUnuttum";
            this.lblSifremiUnuttum.Size = new System.Drawing.Size(118, 13);
            this.lblSifremiUnuttum.TabIndex = 10;
            this.lblSifremiUnuttum.Text = "Şifrenizi Unuttunuzmu ?";
            this.lblSifremiUnuttum.Click += new System.EventHandler(this.lblSifremiUnuttum_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.Location = new System.Drawing.Point(7, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(121, 25);
            this.label1.TabIndex = 6;
            this.label1.Text = "ŞİFRENİZ :";
            // 
            // btnTamam
            // 
            this.btnTamam.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnTamam.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnTamam.Location = new System.Drawing.Point(134, 56);
            this.btnTamam.Name = "btnTamam";
            this.btnTamam.Size = new System.Drawing.Size(91, 45);
            this.btnTamam.TabIndex = 1;
            this.btnTamam.Text = "TAMAM";
            this.btnTamam.Click += new System.EventHandler(this.btnTamam_Click);
            // 
            // btnCikis
            // 
            this.btnCikis.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCikis.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnCikis.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCikis.Location = new System.Drawing.Point(234, 56);
            this.btnCikis.Name = "btnCikis";
            this.btnCikis.Size = new System.Drawing.Size(91, 45);
            this.btnCikis.TabIndex = 2;
            this.btnCikis.Text = "ÇIKIŞ";
            this.btnCikis.Click += new System.EventHandler(this.btnCikis_Click);
            // 
            // txtSifre
            // 
            this.txtSifre.FocusHighlightColor = System.Drawing.Color.Yellow;
            this.txtSifre.FocusHighlightEnabled = true;
            this.txtSifre.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txtSifre.Location = new System.Drawing.Point(134, 11);
            this.txtSifre.Name = "txtSifre";
            this.txtSifre.PasswordChar = '*';
            this.txtSifre.Size = new System.Drawing.Size(191, 23);
            this.txtSifre.TabIndex = 0;
            this.txtSifre.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // frmGiris
            // 
            this.AcceptButton = this.btnTamam;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.CancelButton = this.btnCikis;
            this.ClientSize = new System.Drawing.Size(332, 113);
            this.Controls.Add(this.txtSifre);
            this.Controls.Add(this.btnCikis);
            this.Controls.Add(this.btnTamam);
            this.Controls.Add(this.lblSifremiUnuttum);
            this.Controls.Add(this.label1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGiris";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GİRİŞ FORMU :";
            this.Load += new System.EventHandler(this.frmGiris_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
