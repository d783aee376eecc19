/*
 * Shows a borderless, topmost splash screen with a marquee bar. A timer polls the static
 * preloaderbool every 200 ms, and the form closes itself once other code sets the flag to true.
 * Nothing here resets the flag, so a second splash shown after it is set closes on its first tick.
 */
using System;
using System.Windows.Forms;

namespace Rehber
{
    /// <summary>
    /// Açılış ekranı: giriş formu hazır olunca (preloaderbool) kendini kapatır.
    /// </summary>
    public class frmPreloader : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Set from outside this form and read by the timer on the UI thread.
        /// </summary>
        public static bool preloaderbool = false;

        private DevComponents.DotNetBar.LabelX lblBaslik;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBar;
        private System.Windows.Forms.Timer timer1;
        private System.ComponentModel.IContainer components = null;

        public frmPreloader()
        {
            InitializeComponent();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            if (preloaderbool)
            {
                timer1.Stop();
                this.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Disposes the timer, which was registered in components.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblBaslik = new DevComponents.DotNetBar.LabelX();
            this.progressBar = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lblBaslik
            // 
            this.lblBaslik.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblBaslik.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblBaslik.Location = new System.Drawing.Point(12, 20);
            this.lblBaslik.Name = "lblBaslik";
            this.lblBaslik.Size = new System.Drawing.Size(376, 30);
            this.lblBaslik.TabIndex = 0;
            this.lblBaslik.Text = "ADRES VE TELEFON DEFTERİ";
            this.lblBaslik.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(12, 64);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(376, 20);
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar.TabIndex = 1;
            this.progressBar.Text = "Yükleniyor...";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 200;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frmPreloader
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(400, 100);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.lblBaslik);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmPreloader";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Yükleniyor...";
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
