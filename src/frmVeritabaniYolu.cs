/*
 * Lets the user choose between the local database and a network .fkn file, and stores the choice
 * through iniOkuYaz. Load copies both stored values into the radio buttons and the path box. The
 * Network button's CheckedChanged enables or disables the path box and Browse button. Save checks
 * the input, writes both keys and closes the form.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Rehber
{
    /// <summary>
    /// Veritabanının yeri: programın klasörü (Local) ya da ağdaki bir .fkn dosyası (Network).
    /// Seçim Ayarlar.ini [Database] Durumu ve Veritabani anahtarlarına yazılır; program bir sonraki açılışta onu kullanır.
    /// </summary>
    public class frmVeritabaniYolu : DevComponents.DotNetBar.Office2007Form
    {
        private System.Windows.Forms.RadioButton rbLocal;
        private System.Windows.Forms.RadioButton rbNetwork;
        private DevComponents.DotNetBar.Controls.TextBoxX txtVeritabani;
        private DevComponents.DotNetBar.ButtonX btnGozat;
        private DevComponents.DotNetBar.ButtonX btnKaydet;
        private DevComponents.DotNetBar.ButtonX btnCikis;
        private System.Windows.Forms.OpenFileDialog ofdVeritabani;

        public frmVeritabaniYolu()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each call returns a new reader pointed at Ayarlar.ini in the program's startup folder;
        /// no instance is kept between calls.
        /// </summary>
        private iniOkuYaz Ayarlar()
        {
            iniOkuYaz ayarlar = new iniOkuYaz();
            ayarlar.iniFile = Application.StartupPath + "\\Ayarlar.ini";
            return ayarlar;
        }

        private void frmVeritabaniYolu_Load(object sender, EventArgs e)
        {
            iniOkuYaz ayarlar = Ayarlar();
            // Only the exact, case-sensitive text Network selects network mode; a missing file or
            // key gives "" from iniOku and so Local.
            rbNetwork.Checked = ayarlar.iniOku("Database", "Durumu") == "Network";
            rbLocal.Checked = !rbNetwork.Checked;
            txtVeritabani.Text = ayarlar.iniOku("Database", "Veritabani");
        }

        private void rbNetwork_CheckedChanged(object sender, EventArgs e)
        {
            // rbLocal has no handler, but checking it clears rbNetwork in the same container,
            // which raises this event and disables both controls again.
            txtVeritabani.Enabled = rbNetwork.Checked;
            btnGozat.Enabled = rbNetwork.Checked;
        }

        private void btnGozat_Click(object sender, EventArgs e)
        {
            if (ofdVeritabani.ShowDialog() == DialogResult.OK)
            {
                txtVeritabani.Text = ofdVeritabani.FileName;
            }
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // Only network mode needs a path; whether the file exists is not checked.
            if (rbNetwork.Checked && txtVeritabani.Text == "")
            {
                MessageBoxEx.Show("Lütfen ağdaki veritabanı dosyasını (.fkn) seçiniz.", "Uyarı...!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            iniOkuYaz ayarlar = Ayarlar();
            ayarlar.iniYaz("Database", "Durumu", rbNetwork.Checked ? "Network" : "Local");
            // Local mode writes an empty Veritabani, so a previously saved network path is
            // dropped.
            ayarlar.iniYaz("Database", "Veritabani", rbNetwork.Checked ? txtVeritabani.Text : "");
            MessageBoxEx.Show("Veritabanı yolu kaydedildi. Değişiklik programın bir sonraki açılışında geçerli olacaktır.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Close();
        }

        private void btnCikis_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.rbLocal = new System.Windows.Forms.RadioButton();
            this.rbNetwork = new System.Windows.Forms.RadioButton();
            this.txtVeritabani = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnGozat = new DevComponents.DotNetBar.ButtonX();
            this.btnKaydet = new DevComponents.DotNetBar.ButtonX();
            this.btnCikis = new DevComponents.DotNetBar.ButtonX();
            this.ofdVeritabani = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // rbLocal
            // 
            this.rbLocal.AutoSize = true;
            this.rbLocal.Checked = true;
            this.rbLocal.Location = new System.Drawing.Point(12, 12);
            this.rbLocal.Name = "rbLocal";
            this.rbLocal.Size = new System.Drawing.Size(250, 17);
            this.rbLocal.TabIndex = 0;
            this.rbLocal.TabStop = true;
            this.rbLocal.Text = "Yerel (Programın Veriler klasöründeki veritabanı)";
            // 
            // rbNetwork
            // 
            this.rbNetwork.AutoSize = true;
            this.rbNetwork.Location = new System.Drawing.Point(12, 35);
            this.rbNetwork.Name = "rbNetwork";
            this.rbNetwork.Size = new System.Drawing.Size(250, 17);
            this.rbNetwork.TabIndex = 1;
            this.rbNetwork.Text = "Network (Ağdaki bir veritabanı dosyası)";
            this.rbNetwork.CheckedChanged += new System.EventHandler(this.rbNetwork_CheckedChanged);
            // 
            // txtVeritabani
            // 
            this.txtVeritabani.Border.Class = "TextBoxBorder";
            this.txtVeritabani.Enabled = false;
            this.txtVeritabani.Location = new System.Drawing.Point(12, 60);
            this.txtVeritabani.Name = "txtVeritabani";
            this.txtVeritabani.Size = new System.Drawing.Size(300, 20);
            this.txtVeritabani.TabIndex = 2;
            // 
            // btnGozat
            // 
            this.btnGozat.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnGozat.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnGozat.Enabled = false;
            this.btnGozat.Location = new System.Drawing.Point(318, 58);
            this.btnGozat.Name = "btnGozat";
            this.btnGozat.Size = new System.Drawing.Size(75, 23);
            this.btnGozat.TabIndex = 3;
            this.btnGozat.Text = "Gözat...";
            this.btnGozat.Click += new System.EventHandler(this.btnGozat_Click);
            // 
            // btnKaydet
            // 
            this.btnKaydet.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnKaydet.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnKaydet.Location = new System.Drawing.Point(218, 92);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(85, 35);
            this.btnKaydet.TabIndex = 4;
            this.btnKaydet.Text = "KAYDET";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // btnCikis
            // 
            this.btnCikis.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCikis.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnCikis.Location = new System.Drawing.Point(308, 92);
            this.btnCikis.Name = "btnCikis";
            this.btnCikis.Size = new System.Drawing.Size(85, 35);
            this.btnCikis.TabIndex = 5;
            this.btnCikis.Text = "ÇIKIŞ";
            this.btnCikis.Click += new System.EventHandler(this.btnCikis_Click);
            // 
            // ofdVeritabani
            // 
            this.ofdVeritabani.Filter = "Rehber Veritabanı (*.fkn)|*.fkn";
            // 
            // frmVeritabaniYolu
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(405, 139);
            this.Controls.Add(this.btnCikis);
            this.Controls.Add(this.btnKaydet);
            this.Controls.Add(this.btnGozat);
            this.Controls.Add(this.txtVeritabani);
            this.Controls.Add(this.rbNetwork);
            this.Controls.Add(this.rbLocal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmVeritabaniYolu";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VERİTABANI YOLU :";
            this.Load += new System.EventHandler(this.frmVeritabaniYolu_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
