/*
 * Shows the reminders and meeting notes stored for one calendar day in two read-only grids. The
 * form's Load and each calendar date change both call GunuListele. GunuListele turns the date into
 * short date text and passes each query to frmGorusmeNotlari.Listele with that text as its only
 * parameter.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Rehber
{
    /// <summary>Ajandam: takvimde seçilen günün hatırlatmaları ve görüşme notları.</summary>
    public class frmAjanda : Office2007Form
    {
        private MonthCalendar mcTakvim;
        private LabelX lblHatirlatmalar;
        private LabelX lblNotlar;
        private DataGridViewX dgvHatirlatmalar;
        private DataGridViewX dgvNotlar;

        public frmAjanda()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.mcTakvim = new System.Windows.Forms.MonthCalendar();
            this.lblHatirlatmalar = new DevComponents.DotNetBar.LabelX();
            this.lblNotlar = new DevComponents.DotNetBar.LabelX();
            this.dgvHatirlatmalar = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgvNotlar = new DevComponents.DotNetBar.Controls.DataGridViewX();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHatirlatmalar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNotlar)).BeginInit();
            this.SuspendLayout();
            // 
            // mcTakvim
            // 
            this.mcTakvim.FirstDayOfWeek = System.Windows.Forms.Day.Monday;
            this.mcTakvim.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F); // Mono 8,25 punto ile günleri çizmiyor
            this.mcTakvim.Location = new System.Drawing.Point(12, 35);
            this.mcTakvim.MaxSelectionCount = 1;
            this.mcTakvim.Name = "mcTakvim";
            this.mcTakvim.TabIndex = 0;
            this.mcTakvim.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.mcTakvim_DateChanged);
            // 
            // lblHatirlatmalar
            // 
            this.lblHatirlatmalar.Location = new System.Drawing.Point(260, 12);
            this.lblHatirlatmalar.Name = "lblHatirlatmalar";
            this.lblHatirlatmalar.Size = new System.Drawing.Size(200, 23);
            this.lblHatirlatmalar.TabIndex = 1;
            this.lblHatirlatmalar.Text = "Hatırlatmalar :";
            // 
            // dgvHatirlatmalar
            // 
            this.dgvHatirlatmalar.Location = new System.Drawing.Point(260, 35);
            this.dgvHatirlatmalar.Name = "dgvHatirlatmalar";
            this.dgvHatirlatmalar.Size = new System.Drawing.Size(460, 150);
            this.dgvHatirlatmalar.TabIndex = 2;
            // 
            // lblNotlar
            // 
            this.lblNotlar.Location = new System.Drawing.Point(260, 195);
            this.lblNotlar.Name = "lblNotlar";
            this.lblNotlar.Size = new System.Drawing.Size(200, 23);
            this.lblNotlar.TabIndex = 3;
            this.lblNotlar.Text = "Görüşme Notları :";
            // 
            // dgvNotlar
            // 
            this.dgvNotlar.Location = new System.Drawing.Point(260, 218);
            this.dgvNotlar.Name = "dgvNotlar";
            this.dgvNotlar.Size = new System.Drawing.Size(460, 150);
            this.dgvNotlar.TabIndex = 4;
            // 
            // frmAjanda
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(732, 380);
            this.Controls.Add(this.dgvNotlar);
            this.Controls.Add(this.lblNotlar);
            this.Controls.Add(this.dgvHatirlatmalar);
            this.Controls.Add(this.lblHatirlatmalar);
            this.Controls.Add(this.mcTakvim);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAjanda";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "AJANDAM";
            this.Load += new System.EventHandler(this.frmAjanda_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvHatirlatmalar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNotlar)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>Günün kayıtları; tarihler veritabanında kısa tarih metni olarak durur.</summary>
        private void GunuListele(DateTime gun)
        {
            // The lookup compares text, so it depends on the current culture's short date format.
            // If the culture changes, the text changes and earlier rows stop matching.
            string tarih = gun.ToShortDateString();
            frmGorusmeNotlari.Listele(dgvHatirlatmalar, "SELECT id,turu AS [Türü],konu AS Konu,aciklama AS [Açıklama] FROM hatirlatmalar WHERE tarih=?", tarih);
            frmGorusmeNotlari.Listele(dgvNotlar, "SELECT id,gorusulenkisi AS [Görüşülen Kişi],gorusmesaati AS [Saat],notlar AS Notlar FROM gorusmenotlari WHERE gorusmetarihi=?", tarih);
        }

        private void frmAjanda_Load(object sender, EventArgs e)
        {
            GunuListele(mcTakvim.SelectionStart);
        }

        private void mcTakvim_DateChanged(object sender, DateRangeEventArgs e)
        {
            // MaxSelectionCount is 1, so e.Start is the single selected day.
            GunuListele(e.Start);
        }
    }
}
