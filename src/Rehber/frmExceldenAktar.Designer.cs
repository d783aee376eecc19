namespace Rehber
{
    partial class frmExceldenAktar
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnExcelOku = new DevComponents.DotNetBar.ButtonX();
            this.btnVeritabaniYaz = new DevComponents.DotNetBar.ButtonX();
            this.btnCikis = new DevComponents.DotNetBar.ButtonX();
            this.dgExcel = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.cmbGrubu = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX31 = new DevComponents.DotNetBar.LabelX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.progressBar = new DevComponents.DotNetBar.Controls.ProgressBarX();
            ((System.ComponentModel.ISupportInitialize)(this.dgExcel)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnExcelOku
            // 
            this.btnExcelOku.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExcelOku.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnExcelOku.Location = new System.Drawing.Point(352, 9);
            this.btnExcelOku.Name = "btnExcelOku";
            this.btnExcelOku.Size = new System.Drawing.Size(138, 51);
            this.btnExcelOku.TabIndex = 2;
            this.btnExcelOku.Text = "Excel Dosya Oku";
            this.btnExcelOku.Click += new System.EventHandler(this.btnExcelOku_Click);
            // 
            // btnVeritabaniYaz
            // 
            this.btnVeritabaniYaz.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnVeritabaniYaz.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnVeritabaniYaz.Location = new System.Drawing.Point(496, 9);
            this.btnVeritabaniYaz.Name = "btnVeritabaniYaz";
            this.btnVeritabaniYaz.Size = new System.Drawing.Size(138, 51);
            this.btnVeritabaniYaz.TabIndex = 3;
            this.btnVeritabaniYaz.Text = "Kayıtları Veritabanına Yaz";
            this.btnVeritabaniYaz.Click += new System.EventHandler(this.btnVeritabaniYaz_Click);
            // 
            // btnCikis
            // 
            this.btnCikis.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCikis.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCikis.Location = new System.Drawing.Point(640, 9);
            this.btnCikis.Name = "btnCikis";
            this.btnCikis.Size = new System.Drawing.Size(138, 51);
            this.btnCikis.TabIndex = 4;
            this.btnCikis.Text = "Çıkış";
            this.btnCikis.Click += new System.EventHandler(this.btnCikis_Click);
            // 
            // dgExcel
            // 
            this.dgExcel.AllowUserToAddRows = false;
            this.dgExcel.AllowUserToDeleteRows = false;
            this.dgExcel.AllowUserToResizeColumns = false;
            this.dgExcel.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgExcel.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgExcel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgExcel.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgExcel.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgExcel.Location = new System.Drawing.Point(0, 29);
            this.dgExcel.Name = "dgExcel";
            this.dgExcel.ReadOnly = true;
            this.dgExcel.RowHeadersVisible = false;
            this.dgExcel.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            this.dgExcel.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgExcel.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgExcel.Size = new System.Drawing.Size(785, 548);
            this.dgExcel.TabIndex = 1;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "Excel .xls Dosyaları";
            this.openFileDialog1.Filter = "Excel Dosyası (*.xls)|*.xls;0";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelX1.ForeColor = System.Drawing.Color.White;
            this.labelX1.Location = new System.Drawing.Point(0, 0);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(785, 23);
            this.labelX1.TabIndex = 5;
            this.labelX1.Text = "DIKKAT...!  Veri aktarmak için  C:\\cyvanor\\Adres ve Telefon Defteri X.X.X \\Veriler  klasöründeki veri aktarmak için örnek excel.xls dosyasını kullanınız.";
            // 
            // cmbGrubu
            // 
            this.cmbGrubu.DisplayMember = "Text";
            this.cmbGrubu.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbGrubu.FormattingEnabled = true;
            this.cmbGrubu.ItemHeight = 14;
            this.cmbGrubu.Location = new System.Drawing.Point(195, 24);
            this.cmbGrubu.Name = "cmbGrubu";
            this.cmbGrubu.Size = new System.Drawing.Size(151, 20);
            this.cmbGrubu.TabIndex = 15;
            this.cmbGrubu.SelectedIndexChanged += new System.EventHandler(this.cmbGrubu_SelectedIndexChanged);
            this.cmbGrubu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbGrubu_KeyDown);
            // 
            // labelX31
            // 
            this.labelX31.BackColor = System.Drawing.Color.White;
            this.labelX31.BackgroundStyle.Class = "";
            this.labelX31.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX31.Location = new System.Drawing.Point(5, 24);
            this.labelX31.Name = "labelX31";
            this.labelX31.Size = new System.Drawing.Size(187, 20);
            this.labelX31.TabIndex = 16;
            this.labelX31.Text = "Verilerin Aktarılacağı Grubu Seçiniz :";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.Controls.Add(this.labelX31);
            this.panelEx1.Controls.Add(this.cmbGrubu);
            this.panelEx1.Controls.Add(this.btnExcelOku);
            this.panelEx1.Controls.Add(this.btnVeritabaniYaz);
            this.panelEx1.Controls.Add(this.btnCikis);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Location = new System.Drawing.Point(0, 579);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(785, 69);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 17;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.Controls.Add(this.labelX1);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(785, 32);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 18;
            // 
            // progressBar
            // 
            this.progressBar.BackgroundStyle.Class = "";
            this.progressBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressBar.Location = new System.Drawing.Point(0, 546);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(785, 31);
            this.progressBar.TabIndex = 19;
            this.progressBar.Text = "progressBarX1";
            this.progressBar.Visible = false;
            // 
            // frmExceldenAktar
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(785, 648);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.dgExcel);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmExceldenAktar";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "EXCEL DOSYASINDAN VERİ AKTARMA FOMU :";
            this.Load += new System.EventHandler(this.frmExceldenAktar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgExcel)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.ButtonX btnExcelOku;
        private DevComponents.DotNetBar.ButtonX btnVeritabaniYaz;
        private DevComponents.DotNetBar.ButtonX btnCikis;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgExcel;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbGrubu;
        private DevComponents.DotNetBar.LabelX labelX31;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBar;
    }
}
