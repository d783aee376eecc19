namespace Rehber
{
    partial class frmHatirlatmakaydi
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHatirlatmakaydi));
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.chbUyari = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.dtpHatirlatmaTarihi = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.cmbHatirlatmaTuru = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.txtKonu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtAciklama = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnKaydet = new DevComponents.DotNetBar.ButtonX();
            this.btnSil = new DevComponents.DotNetBar.ButtonX();
            this.btnDuzenle = new DevComponents.DotNetBar.ButtonX();
            this.btnYeni = new DevComponents.DotNetBar.ButtonX();
            this.lblHatirlatmakaydiid = new DevComponents.DotNetBar.LabelX();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHatirlatmaTarihi)).BeginInit();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(3, 12);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(100, 23);
            this.labelX1.TabIndex = 1;
            this.labelX1.Text = "Hatırlatma Tarihi :";
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(3, 38);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(100, 23);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "Hatırlatma Türü :";
            // 
            // labelX3
            // 
            this.labelX3.Location = new System.Drawing.Point(3, 64);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(75, 23);
            this.labelX3.TabIndex = 3;
            this.labelX3.Text = "Konu :";
            // 
            // labelX4
            // 
            this.labelX4.Location = new System.Drawing.Point(3, 87);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(75, 23);
            this.labelX4.TabIndex = 4;
            this.labelX4.Text = "Açıklama :";
            // 
            // chbUyari
            // 
            this.chbUyari.Checked = true;
            this.chbUyari.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbUyari.CheckValue = "Y";
            this.chbUyari.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chbUyari.Location = new System.Drawing.Point(236, 15);
            this.chbUyari.Name = "chbUyari";
            this.chbUyari.Size = new System.Drawing.Size(75, 23);
            this.chbUyari.TabIndex = 6;
            this.chbUyari.Text = "Uyarı Ver";
            // 
            // dtpHatirlatmaTarihi
            // 
            this.dtpHatirlatmaTarihi.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtpHatirlatmaTarihi.ButtonDropDown.Visible = true;
            this.dtpHatirlatmaTarihi.FocusHighlightEnabled = true;
            this.dtpHatirlatmaTarihi.Location = new System.Drawing.Point(95, 15);
            this.dtpHatirlatmaTarihi.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtpHatirlatmaTarihi.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtpHatirlatmaTarihi.MonthCalendar.ClearButtonVisible = true;
            this.dtpHatirlatmaTarihi.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtpHatirlatmaTarihi.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtpHatirlatmaTarihi.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtpHatirlatmaTarihi.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.SingleLine;
            this.dtpHatirlatmaTarihi.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtpHatirlatmaTarihi.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtpHatirlatmaTarihi.MonthCalendar.DisplayMonth = new System.DateTime(2009, 11, 1, 0, 0, 0, 0);
            this.dtpHatirlatmaTarihi.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.dtpHatirlatmaTarihi.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtpHatirlatmaTarihi.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtpHatirlatmaTarihi.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtpHatirlatmaTarihi.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtpHatirlatmaTarihi.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtpHatirlatmaTarihi.MonthCalendar.TodayButtonVisible = true;
            this.dtpHatirlatmaTarihi.Name = "dtpHatirlatmaTarihi";
            this.dtpHatirlatmaTarihi.Size = new System.Drawing.Size(136, 20);
            this.dtpHatirlatmaTarihi.TabIndex = 5;
            // 
            // cmbHatirlatmaTuru
            // 
            this.cmbHatirlatmaTuru.DisplayMember = "Text";
            this.cmbHatirlatmaTuru.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbHatirlatmaTuru.FocusHighlightEnabled = true;
            this.cmbHatirlatmaTuru.FormattingEnabled = true;
            this.cmbHatirlatmaTuru.ItemHeight = 14;
            this.cmbHatirlatmaTuru.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3});
            this.cmbHatirlatmaTuru.Location = new System.Drawing.Point(95, 41);
            this.cmbHatirlatmaTuru.Name = "cmbHatirlatmaTuru";
            this.cmbHatirlatmaTuru.Size = new System.Drawing.Size(136, 20);
            this.cmbHatirlatmaTuru.TabIndex = 7;
            this.cmbHatirlatmaTuru.Text = "Genel";
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "Genel";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "Borç";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "Alacak";
            // 
            // txtKonu
            // 
            this.txtKonu.Border.Class = "TextBoxBorder";
            this.txtKonu.FocusHighlightEnabled = true;
            this.txtKonu.Location = new System.Drawing.Point(95, 67);
            this.txtKonu.Name = "txtKonu";
            this.txtKonu.Size = new System.Drawing.Size(316, 20);
            this.txtKonu.TabIndex = 8;
            // 
            // txtAciklama
            // 
            this.txtAciklama.Border.Class = "TextBoxBorder";
            this.txtAciklama.FocusHighlightEnabled = true;
            this.txtAciklama.Location = new System.Drawing.Point(95, 93);
            this.txtAciklama.Multiline = true;
            this.txtAciklama.Name = "txtAciklama";
            this.txtAciklama.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtAciklama.Size = new System.Drawing.Size(316, 110);
            this.txtAciklama.TabIndex = 9;
            // 
            // btnKaydet
            // 
            this.btnKaydet.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnKaydet.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnKaydet.Location = new System.Drawing.Point(335, 209);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(75, 34);
            this.btnKaydet.TabIndex = 0;
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // btnSil
            // 
            this.btnSil.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSil.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSil.Location = new System.Drawing.Point(255, 209);
            this.btnSil.Name = "btnSil";
            this.btnSil.Size = new System.Drawing.Size(75, 34);
            this.btnSil.TabIndex = 10;
            this.btnSil.Text = "Sil";
            this.btnSil.Click += new System.EventHandler(this.btnSil_Click);
            // 
            // btnDuzenle
            // 
            this.btnDuzenle.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDuzenle.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDuzenle.Location = new System.Drawing.Point(175, 209);
            this.btnDuzenle.Name = "btnDuzenle";
            this.btnDuzenle.Size = new System.Drawing.Size(75, 34);
            this.btnDuzenle.TabIndex = 11;
            this.btnDuzenle.Text = "Düzenle";
            this.btnDuzenle.Click += new System.EventHandler(this.btnDuzenle_Click);
            // 
            // btnYeni
            // 
            this.btnYeni.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnYeni.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnYeni.Location = new System.Drawing.Point(95, 209);
            this.btnYeni.Name = "btnYeni";
            this.btnYeni.Size = new System.Drawing.Size(75, 34);
            this.btnYeni.TabIndex = 12;
            this.btnYeni.Text = "Yeni";
            this.btnYeni.Click += new System.EventHandler(this.btnYeni_Click);
            // 
            // lblHatirlatmakaydiid
            // 
            this.lblHatirlatmakaydiid.Location = new System.Drawing.Point(3, 180);
            this.lblHatirlatmakaydiid.Name = "lblHatirlatmakaydiid";
            this.lblHatirlatmakaydiid.Size = new System.Drawing.Size(75, 23);
            this.lblHatirlatmakaydiid.TabIndex = 13;
            this.lblHatirlatmakaydiid.Visible = false;
            // 
            // frmHatirlatmakaydi
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(424, 251);
            this.Controls.Add(this.lblHatirlatmakaydiid);
            this.Controls.Add(this.btnYeni);
            this.Controls.Add(this.btnDuzenle);
            this.Controls.Add(this.btnSil);
            this.Controls.Add(this.btnKaydet);
            this.Controls.Add(this.txtAciklama);
            this.Controls.Add(this.txtKonu);
            this.Controls.Add(this.cmbHatirlatmaTuru);
            this.Controls.Add(this.dtpHatirlatmaTarihi);
            this.Controls.Add(this.chbUyari);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmHatirlatmakaydi";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Hatırlatma Kaydı";
            this.Load += new System.EventHandler(this.frmHatirlatmakaydi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtpHatirlatmaTarihi)).EndInit();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.CheckBoxX chbUyari;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtpHatirlatmaTarihi;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbHatirlatmaTuru;
        private DevComponents.DotNetBar.Controls.TextBoxX txtKonu;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAciklama;
        private DevComponents.DotNetBar.ButtonX btnKaydet;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.DotNetBar.ButtonX btnSil;
        private DevComponents.DotNetBar.ButtonX btnDuzenle;
        private DevComponents.DotNetBar.ButtonX btnYeni;
        private DevComponents.DotNetBar.LabelX lblHatirlatmakaydiid;
    }
}
