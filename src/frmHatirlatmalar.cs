/*
 * Lists all reminders and opens either an existing reminder or a new one in the reminder record
 * dialog. The chosen id passes through the public static HatirlatmaId, which is set just before
 * the dialog is shown. After the modal dialog closes, the grid is reloaded through
 * frmGorusmeNotlari.Listele, so any changes made there show up.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Rehber
{
    public class frmHatirlatmalar : Office2007Form
    {
        /// <summary>
        /// Shared with the record dialog. After the dialog closes it keeps the last id that was
        /// opened.
        /// </summary>
        public static string HatirlatmaId = "0";

        private DataGridViewX dgvHatirlatmalar;
        private ButtonX btnYeni;
        private ButtonX btnAc;
        private ButtonX btnCikis;

        public frmHatirlatmalar()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.dgvHatirlatmalar = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.btnYeni = new DevComponents.DotNetBar.ButtonX();
            this.btnAc = new DevComponents.DotNetBar.ButtonX();
            this.btnCikis = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHatirlatmalar)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvHatirlatmalar
            // 
            this.dgvHatirlatmalar.Location = new System.Drawing.Point(12, 12);
            this.dgvHatirlatmalar.Name = "dgvHatirlatmalar";
            this.dgvHatirlatmalar.Size = new System.Drawing.Size(520, 280);
            this.dgvHatirlatmalar.TabIndex = 0;
            this.dgvHatirlatmalar.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvHatirlatmalar_CellDoubleClick);
            // 
            // btnYeni
            // 
            this.btnYeni.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnYeni.Location = new System.Drawing.Point(295, 300);
            this.btnYeni.Name = "btnYeni";
            this.btnYeni.Size = new System.Drawing.Size(75, 34);
            this.btnYeni.TabIndex = 1;
            this.btnYeni.Text = "Yeni";
            this.btnYeni.Click += new System.EventHandler(this.btnYeni_Click);
            // 
            // btnAc
            // 
            this.btnAc.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAc.Location = new System.Drawing.Point(376, 300);
            this.btnAc.Name = "btnAc";
            this.btnAc.Size = new System.Drawing.Size(75, 34);
            this.btnAc.TabIndex = 2;
            this.btnAc.Text = "Aç";
            this.btnAc.Click += new System.EventHandler(this.btnAc_Click);
            // 
            // btnCikis
            // 
            this.btnCikis.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCikis.Location = new System.Drawing.Point(457, 300);
            this.btnCikis.Name = "btnCikis";
            this.btnCikis.Size = new System.Drawing.Size(75, 34);
            this.btnCikis.TabIndex = 3;
            this.btnCikis.Text = "Çıkış";
            this.btnCikis.Click += new System.EventHandler(this.btnCikis_Click);
            // 
            // frmHatirlatmalar
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(544, 342);
            this.Controls.Add(this.btnCikis);
            this.Controls.Add(this.btnAc);
            this.Controls.Add(this.btnYeni);
            this.Controls.Add(this.dgvHatirlatmalar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmHatirlatmalar";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "HATIRLATMALAR";
            this.Load += new System.EventHandler(this.frmHatirlatmalar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvHatirlatmalar)).EndInit();
            this.ResumeLayout(false);
        }

        private void HatirlatmalariListele()
        {
            frmGorusmeNotlari.Listele(dgvHatirlatmalar, "SELECT id,tarih AS Tarih,turu AS [Türü],konu AS Konu,durum AS Durum FROM hatirlatmalar");
        }

        /// <summary>HatirlatmaId'deki kaydı ("0" ise yeni kaydı) açar, sonra listeyi yeniler.</summary>
        private void HatirlatmaKaydiniAc(string id)
        {
            // Set before the dialog is created and shown, so the dialog can read it.
            HatirlatmaId = id;
            frmHatirlatmakaydi frm = new frmHatirlatmakaydi();
            frm.ShowDialog();
            // Runs only after ShowDialog returns, so the reload sees whatever the dialog saved.
            HatirlatmalariListele();
        }

        private void frmHatirlatmalar_Load(object sender, EventArgs e)
        {
            HatirlatmalariListele();
        }

        private void btnYeni_Click(object sender, EventArgs e)
        {
            HatirlatmaKaydiniAc("0");
        }

        private void btnAc_Click(object sender, EventArgs e)
        {
            if (dgvHatirlatmalar.CurrentRow != null)
            {
                HatirlatmaKaydiniAc(dgvHatirlatmalar.CurrentRow.Cells["id"].Value.ToString());
            }
        }

        private void dgvHatirlatmalar_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // Reuses the Aç handler so both ways of opening apply the same CurrentRow check.
                btnAc_Click(sender, e);
            }
        }

        private void btnCikis_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
