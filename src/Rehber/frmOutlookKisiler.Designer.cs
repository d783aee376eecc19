namespace Rehber
{
    partial class frmOutlookKisiler
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOutlookKisiler));
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.dgvOutlookkisiler = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.adi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.soyadi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.email = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.btnOutlloktumkisleriProgramaaktar = new DevComponents.DotNetBar.ButtonX();
            this.btnKisiilemleri = new DevComponents.DotNetBar.ButtonX();
            this.btnListele = new DevComponents.DotNetBar.ButtonX();
            this.progressBar = new DevComponents.DotNetBar.Controls.ProgressBarX();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutlookkisiler)).BeginInit();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelX1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelX1.Location = new System.Drawing.Point(197, 7);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(231, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "OUTLOOK KİŞİ LİSTESİ ";
            // 
            // dgvOutlookkisiler
            // 
            this.dgvOutlookkisiler.AllowUserToAddRows = false;
            this.dgvOutlookkisiler.AllowUserToDeleteRows = false;
            this.dgvOutlookkisiler.AllowUserToResizeColumns = false;
            this.dgvOutlookkisiler.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgvOutlookkisiler.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvOutlookkisiler.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvOutlookkisiler.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.adi,
            this.soyadi,
            this.email});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvOutlookkisiler.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvOutlookkisiler.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvOutlookkisiler.Location = new System.Drawing.Point(5, 36);
            this.dgvOutlookkisiler.Name = "dgvOutlookkisiler";
            this.dgvOutlookkisiler.ReadOnly = true;
            this.dgvOutlookkisiler.RowHeadersVisible = false;
            this.dgvOutlookkisiler.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            this.dgvOutlookkisiler.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvOutlookkisiler.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvOutlookkisiler.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOutlookkisiler.Size = new System.Drawing.Size(602, 504);
            this.dgvOutlookkisiler.TabIndex = 1;
            this.dgvOutlookkisiler.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOutlookkisiler_CellDoubleClick);
            // 
            // adi
            // 
            this.adi.HeaderText = "Adı";
            this.adi.Name = "adi";
            this.adi.ReadOnly = true;
            this.adi.Width = 150;
            // 
            // soyadi
            // 
            this.soyadi.HeaderText = "Soyadı";
            this.soyadi.Name = "soyadi";
            this.soyadi.ReadOnly = true;
            this.soyadi.Width = 150;
            // 
            // email
            // 
            this.email.HeaderText = "E-Mail Adresi";
            this.email.Name = "email";
            this.email.ReadOnly = true;
            this.email.Width = 300;
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelX2.Location = new System.Drawing.Point(5, 546);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(605, 41);
            this.labelX2.TabIndex = 4;
            this.labelX2.Text = resources.GetString("labelX2.Text");
            // 
            // btnOutlloktumkisleriProgramaaktar
            // 
            this.btnOutlloktumkisleriProgramaaktar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOutlloktumkisleriProgramaaktar.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnOutlloktumkisleriProgramaaktar.Image = global::Rehber.Properties.Resources.grupekle32;
            this.btnOutlloktumkisleriProgramaaktar.Location = new System.Drawing.Point(5, 594);
            this.btnOutlloktumkisleriProgramaaktar.Name = "btnOutlloktumkisleriProgramaaktar";
            this.btnOutlloktumkisleriProgramaaktar.Size = new System.Drawing.Size(211, 48);
            this.btnOutlloktumkisleriProgramaaktar.TabIndex = 6;
            this.btnOutlloktumkisleriProgramaaktar.Text = "OUTLOOKTAKİ TÜM KİŞİLERİ PROGRAMA AKTAR";
            this.btnOutlloktumkisleriProgramaaktar.Click += new System.EventHandler(this.btnOutlloktumkisleriProgramaaktar_Click);
            // 
            // btnKisiilemleri
            // 
            this.btnKisiilemleri.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnKisiilemleri.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnKisiilemleri.Image = global::Rehber.Properties.Resources.User32;
            this.btnKisiilemleri.Location = new System.Drawing.Point(222, 594);
            this.btnKisiilemleri.Name = "btnKisiilemleri";
            this.btnKisiilemleri.Size = new System.Drawing.Size(159, 48);
            this.btnKisiilemleri.TabIndex = 3;
            this.btnKisiilemleri.Text = "KİŞİYE AİT İŞLEMLER";
            this.btnKisiilemleri.Click += new System.EventHandler(this.btnKisiilemleri_Click);
            // 
            // btnListele
            // 
            this.btnListele.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnListele.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnListele.Image = global::Rehber.Properties.Resources.outlook2010_32;
            this.btnListele.Location = new System.Drawing.Point(387, 594);
            this.btnListele.Name = "btnListele";
            this.btnListele.Size = new System.Drawing.Size(220, 48);
            this.btnListele.TabIndex = 2;
            this.btnListele.Text = "OUTLOOKTAKİ KİŞİLERİ LİSTELE";
            this.btnListele.Click += new System.EventHandler(this.btnListele_Click);
            // 
            // progressBar
            // 
            // 
            // 
            // 
            this.progressBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressBar.Location = new System.Drawing.Point(8, 503);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(595, 35);
            this.progressBar.TabIndex = 7;
            this.progressBar.Visible = false;
            // 
            // frmOutlookKisiler
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(614, 650);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.btnOutlloktumkisleriProgramaaktar);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.btnKisiilemleri);
            this.Controls.Add(this.btnListele);
            this.Controls.Add(this.dgvOutlookkisiler);
            this.Controls.Add(this.labelX1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOutlookKisiler";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "OUTLOOK KİŞİLER VE İŞLEMLERİ :";
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutlookkisiler)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvOutlookkisiler;
        private DevComponents.DotNetBar.ButtonX btnListele;
        private DevComponents.DotNetBar.ButtonX btnKisiilemleri;
        private DevComponents.DotNetBar.LabelX labelX2;
        private System.Windows.Forms.DataGridViewTextBoxColumn adi;
        private System.Windows.Forms.DataGridViewTextBoxColumn soyadi;
        private System.Windows.Forms.DataGridViewTextBoxColumn email;
        private DevComponents.DotNetBar.ButtonX btnOutlloktumkisleriProgramaaktar;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBar;

    }
}
