/*
 * On load, reads the ipucu value from the giris table with a single scalar query. It shows that
 * value, or a fixed message when no hint is stored.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace Rehber
{
    /// <summary>Şifreyle birlikte kaydedilen ipucunu (giris.ipucu) gösterir; şifreyi göstermez, değiştirmez.</summary>
    public class frmSifremiUnuttum : DevComponents.DotNetBar.Office2007Form
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblIpucu;
        private DevComponents.DotNetBar.ButtonX btnTamam;

        public frmSifremiUnuttum()
        {
            InitializeComponent();
        }

        private void frmSifremiUnuttum_Load(object sender, EventArgs e)
        {
            OleDbConnection baglanti = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + frmGiris.OkunanDeger + ";Jet OLEDB:Database Password='DB_PASSWORD'");
            baglanti.Open();
            OleDbCommand komut = new OleDbCommand("select ipucu from giris", baglanti);
            // ExecuteScalar returns null when there are no rows and DBNull when the value is null.
            // Convert.ToString turns both into an empty string, so the check below covers no rows,
            // a null value and an empty hint.
            string ipucu = Convert.ToString(komut.ExecuteScalar());
            baglanti.Close();
            if (ipucu == "")
            {
                ipucu = "Şifreniz için kaydedilmiş bir ipucu yok.";
            }
            lblIpucu.Text = ipucu;
        }

        private void btnTamam_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.lblIpucu = new System.Windows.Forms.Label();
            this.btnTamam = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 9);
            this.label1.Name = "label1";
            this.label1.TabIndex = 1;
            this.label1.Text = "Şifre İpucunuz :";
            // 
            // lblIpucu
            // 
            this.lblIpucu.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblIpucu.Location = new System.Drawing.Point(9, 30);
            this.lblIpucu.Name = "lblIpucu";
            this.lblIpucu.Size = new System.Drawing.Size(314, 45);
            this.lblIpucu.TabIndex = 2;
            // 
            // btnTamam
            // 
            this.btnTamam.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnTamam.Location = new System.Drawing.Point(238, 80);
            this.btnTamam.Name = "btnTamam";
            this.btnTamam.Size = new System.Drawing.Size(85, 35);
            this.btnTamam.TabIndex = 0;
            this.btnTamam.Text = "TAMAM";
            this.btnTamam.Click += new System.EventHandler(this.btnTamam_Click);
            // 
            // frmSifremiUnuttum
            // 
            this.AcceptButton = this.btnTamam;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(335, 127);
            this.Controls.Add(this.btnTamam);
            this.Controls.Add(this.lblIpucu);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSifremiUnuttum";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ŞİFREMİ UNUTTUM :";
            this.Load += new System.EventHandler(this.frmSifremiUnuttum_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
