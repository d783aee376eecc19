namespace Rehber
{
    partial class frmExceleAktar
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
            this.btnYolla = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.cbBankahesapno = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbMemleketi = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbMsnadresi = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbSigortano = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbEkbilgiler = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbIsadresi = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbEvadresi = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbWebsitesi = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbEmail = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbDogumTarihi = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbTckimlikNo = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbCalistigiFirma = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbMeslegi = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbFaxno = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbIstel = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbEvtel = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbCeptel2 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbCeptel1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbSoyadi = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbAdi = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnCikis = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.rbGrupgonder = new System.Windows.Forms.RadioButton();
            this.cmbGrupgonder = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.rbSecilikisi = new System.Windows.Forms.RadioButton();
            this.rbTumkisiler = new System.Windows.Forms.RadioButton();
            this.rbListeyigonder = new System.Windows.Forms.RadioButton();
            this.groupPanel1.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnYolla
            // 
            this.btnYolla.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnYolla.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.btnYolla.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnYolla.Location = new System.Drawing.Point(104, 475);
            this.btnYolla.Name = "btnYolla";
            this.btnYolla.Size = new System.Drawing.Size(104, 42);
            this.btnYolla.TabIndex = 1;
            this.btnYolla.Text = "EXCEL'E GÖNDER";
            this.btnYolla.Click += new System.EventHandler(this.btnYolla_Click);
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.cbBankahesapno);
            this.groupPanel1.Controls.Add(this.cbMemleketi);
            this.groupPanel1.Controls.Add(this.cbMsnadresi);
            this.groupPanel1.Controls.Add(this.cbSigortano);
            this.groupPanel1.Controls.Add(this.cbEkbilgiler);
            this.groupPanel1.Controls.Add(this.cbIsadresi);
            this.groupPanel1.Controls.Add(this.cbEvadresi);
            this.groupPanel1.Controls.Add(this.cbWebsitesi);
            this.groupPanel1.Controls.Add(this.cbEmail);
            this.groupPanel1.Controls.Add(this.cbDogumTarihi);
            this.groupPanel1.Controls.Add(this.cbTckimlikNo);
            this.groupPanel1.Controls.Add(this.cbCalistigiFirma);
            this.groupPanel1.Controls.Add(this.cbMeslegi);
            this.groupPanel1.Controls.Add(this.cbFaxno);
            this.groupPanel1.Controls.Add(this.cbIstel);
            this.groupPanel1.Controls.Add(this.cbEvtel);
            this.groupPanel1.Controls.Add(this.cbCeptel2);
            this.groupPanel1.Controls.Add(this.cbCeptel1);
            this.groupPanel1.Controls.Add(this.cbSoyadi);
            this.groupPanel1.Controls.Add(this.cbAdi);
            this.groupPanel1.Location = new System.Drawing.Point(12, 126);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(304, 342);
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.TabIndex = 0;
            this.groupPanel1.Text = "Excel'e Yollanacak Verileri işaretleyiniz :";
            // 
            // cbBankahesapno
            // 
            this.cbBankahesapno.Location = new System.Drawing.Point(164, 277);
            this.cbBankahesapno.Name = "cbBankahesapno";
            this.cbBankahesapno.Size = new System.Drawing.Size(105, 23);
            this.cbBankahesapno.TabIndex = 22;
            this.cbBankahesapno.Text = "Banka Hesap No";
            // 
            // cbMemleketi
            // 
            this.cbMemleketi.Location = new System.Drawing.Point(164, 248);
            this.cbMemleketi.Name = "cbMemleketi";
            this.cbMemleketi.Size = new System.Drawing.Size(105, 23);
            this.cbMemleketi.TabIndex = 21;
            this.cbMemleketi.Text = "Memleketi";
            // 
            // cbMsnadresi
            // 
            this.cbMsnadresi.Location = new System.Drawing.Point(164, 219);
            this.cbMsnadresi.Name = "cbMsnadresi";
            this.cbMsnadresi.Size = new System.Drawing.Size(105, 23);
            this.cbMsnadresi.TabIndex = 20;
            this.cbMsnadresi.Text = "Msn Adresi";
            // 
            // cbSigortano
            // 
            this.cbSigortano.Location = new System.Drawing.Point(164, 190);
            this.cbSigortano.Name = "cbSigortano";
            this.cbSigortano.Size = new System.Drawing.Size(105, 23);
            this.cbSigortano.TabIndex = 19;
            this.cbSigortano.Text = "Sigorta No";
            // 
            // cbEkbilgiler
            // 
            this.cbEkbilgiler.Location = new System.Drawing.Point(164, 161);
            this.cbEkbilgiler.Name = "cbEkbilgiler";
            this.cbEkbilgiler.Size = new System.Drawing.Size(105, 23);
            this.cbEkbilgiler.TabIndex = 18;
            this.cbEkbilgiler.Text = "Ek Bilgiler";
            // 
            // cbIsadresi
            // 
            this.cbIsadresi.Location = new System.Drawing.Point(164, 132);
            this.cbIsadresi.Name = "cbIsadresi";
            this.cbIsadresi.Size = new System.Drawing.Size(105, 23);
            this.cbIsadresi.TabIndex = 17;
            this.cbIsadresi.Text = "İş Adresi";
            // 
            // cbEvadresi
            // 
            this.cbEvadresi.Location = new System.Drawing.Point(164, 103);
            this.cbEvadresi.Name = "cbEvadresi";
            this.cbEvadresi.Size = new System.Drawing.Size(105, 23);
            this.cbEvadresi.TabIndex = 16;
            this.cbEvadresi.Text = "Ev Adresi";
            // 
            // cbWebsitesi
            // 
            this.cbWebsitesi.Location = new System.Drawing.Point(164, 74);
            this.cbWebsitesi.Name = "cbWebsitesi";
            this.cbWebsitesi.Size = new System.Drawing.Size(105, 23);
            this.cbWebsitesi.TabIndex = 15;
            this.cbWebsitesi.Text = "Web Sitesi";
            // 
            // cbEmail
            // 
            this.cbEmail.Location = new System.Drawing.Point(164, 45);
            this.cbEmail.Name = "cbEmail";
            this.cbEmail.Size = new System.Drawing.Size(105, 23);
            this.cbEmail.TabIndex = 14;
            this.cbEmail.Text = "E-Mail";
            // 
            // cbDogumTarihi
            // 
            this.cbDogumTarihi.Location = new System.Drawing.Point(164, 16);
            this.cbDogumTarihi.Name = "cbDogumTarihi";
            this.cbDogumTarihi.Size = new System.Drawing.Size(105, 23);
            this.cbDogumTarihi.TabIndex = 13;
            this.cbDogumTarihi.Text = "Doğum Tarihi";
            // 
            // cbTckimlikNo
            // 
            this.cbTckimlikNo.Location = new System.Drawing.Point(24, 277);
            this.cbTckimlikNo.Name = "cbTckimlikNo";
            this.cbTckimlikNo.Size = new System.Drawing.Size(105, 23);
            this.cbTckimlikNo.TabIndex = 12;
            this.cbTckimlikNo.Text = "TC KimlikNo";
            // 
            // cbCalistigiFirma
            // 
            this.cbCalistigiFirma.Location = new System.Drawing.Point(24, 248);
            this.cbCalistigiFirma.Name = "cbCalistigiFirma";
            this.cbCalistigiFirma.Size = new System.Drawing.Size(105, 23);
            this.cbCalistigiFirma.TabIndex = 11;
            this.cbCalistigiFirma.Text = "Çalıştığı Firma";
            // 
            // cbMeslegi
            // 
            this.cbMeslegi.Location = new System.Drawing.Point(24, 219);
            this.cbMeslegi.Name = "cbMeslegi";
            this.cbMeslegi.Size = new System.Drawing.Size(105, 23);
            this.cbMeslegi.TabIndex = 10;
            this.cbMeslegi.Text = "Mesleği";
            // 
            // cbFaxno
            // 
            this.cbFaxno.Location = new System.Drawing.Point(24, 190);
            this.cbFaxno.Name = "cbFaxno";
            this.cbFaxno.Size = new System.Drawing.Size(105, 23);
            this.cbFaxno.TabIndex = 9;
            this.cbFaxno.Text = "Fax No";
            // 
            // cbIstel
            // 
            this.cbIstel.Location = new System.Drawing.Point(24, 161);
            this.cbIstel.Name = "cbIstel";
            this.cbIstel.Size = new System.Drawing.Size(105, 23);
            this.cbIstel.TabIndex = 8;
            this.cbIstel.Text = "İş Telefonu";
            // 
            // cbEvtel
            // 
            this.cbEvtel.Location = new System.Drawing.Point(24, 132);
            this.cbEvtel.Name = "cbEvtel";
            this.cbEvtel.Size = new System.Drawing.Size(105, 23);
            this.cbEvtel.TabIndex = 7;
            this.cbEvtel.Text = "Ev Telefonu";
            // 
            // cbCeptel2
            // 
            this.cbCeptel2.Location = new System.Drawing.Point(24, 103);
            this.cbCeptel2.Name = "cbCeptel2";
            this.cbCeptel2.Size = new System.Drawing.Size(105, 23);
            this.cbCeptel2.TabIndex = 6;
            this.cbCeptel2.Text = "Cep Telefonu 2";
            // 
            // cbCeptel1
            // 
            this.cbCeptel1.Location = new System.Drawing.Point(24, 74);
            this.cbCeptel1.Name = "cbCeptel1";
            this.cbCeptel1.Size = new System.Drawing.Size(105, 23);
            this.cbCeptel1.TabIndex = 5;
            this.cbCeptel1.Text = "Cep Telefonu 1";
            // 
            // cbSoyadi
            // 
            this.cbSoyadi.Location = new System.Drawing.Point(24, 45);
            this.cbSoyadi.Name = "cbSoyadi";
            this.cbSoyadi.Size = new System.Drawing.Size(105, 23);
            this.cbSoyadi.TabIndex = 4;
            this.cbSoyadi.Text = "Soyadi";
            // 
            // cbAdi
            // 
            this.cbAdi.Location = new System.Drawing.Point(24, 16);
            this.cbAdi.Name = "cbAdi";
            this.cbAdi.Size = new System.Drawing.Size(105, 23);
            this.cbAdi.TabIndex = 3;
            this.cbAdi.Text = "Adı";
            // 
            // btnCikis
            // 
            this.btnCikis.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCikis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.btnCikis.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnCikis.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCikis.Location = new System.Drawing.Point(214, 475);
            this.btnCikis.Name = "btnCikis";
            this.btnCikis.Size = new System.Drawing.Size(104, 42);
            this.btnCikis.TabIndex = 2;
            this.btnCikis.Text = "ÇIKIŞ";
            this.btnCikis.Click += new System.EventHandler(this.btnCikis_Click);
            // 
            // groupPanel2
            // 
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.rbListeyigonder);
            this.groupPanel2.Controls.Add(this.rbGrupgonder);
            this.groupPanel2.Controls.Add(this.cmbGrupgonder);
            this.groupPanel2.Controls.Add(this.rbSecilikisi);
            this.groupPanel2.Controls.Add(this.rbTumkisiler);
            this.groupPanel2.Location = new System.Drawing.Point(12, 6);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(304, 114);
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel2.TabIndex = 3;
            this.groupPanel2.Text = "Excel'e Gönderilecek Seçimi Yapınız :";
            // 
            // rbGrupgonder
            // 
            this.rbGrupgonder.AutoSize = true;
            this.rbGrupgonder.Location = new System.Drawing.Point(14, 39);
            this.rbGrupgonder.Name = "rbGrupgonder";
            this.rbGrupgonder.Size = new System.Drawing.Size(92, 17);
            this.rbGrupgonder.TabIndex = 24;
            this.rbGrupgonder.Text = "Grubu Gönder";
            this.rbGrupgonder.UseVisualStyleBackColor = true;
            this.rbGrupgonder.CheckedChanged += new System.EventHandler(this.rbGrupgonder_CheckedChanged);
            // 
            // cmbGrupgonder
            // 
            this.cmbGrupgonder.DisplayMember = "Text";
            this.cmbGrupgonder.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbGrupgonder.Enabled = false;
            this.cmbGrupgonder.FocusHighlightEnabled = true;
            this.cmbGrupgonder.FormattingEnabled = true;
            this.cmbGrupgonder.ItemHeight = 14;
            this.cmbGrupgonder.Location = new System.Drawing.Point(112, 39);
            this.cmbGrupgonder.Name = "cmbGrupgonder";
            this.cmbGrupgonder.Size = new System.Drawing.Size(170, 20);
            this.cmbGrupgonder.TabIndex = 23;
            this.cmbGrupgonder.TabStop = false;
            this.cmbGrupgonder.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbGrupgonder_KeyDown);
            // 
            // rbSecilikisi
            // 
            this.rbSecilikisi.AutoSize = true;
            this.rbSecilikisi.Location = new System.Drawing.Point(168, 10);
            this.rbSecilikisi.Name = "rbSecilikisi";
            this.rbSecilikisi.Size = new System.Drawing.Size(114, 17);
            this.rbSecilikisi.TabIndex = 1;
            this.rbSecilikisi.Text = "Seçili Kişiyi Gönder";
            this.rbSecilikisi.UseVisualStyleBackColor = true;
            // 
            // rbTumkisiler
            // 
            this.rbTumkisiler.AutoSize = true;
            this.rbTumkisiler.Checked = true;
            this.rbTumkisiler.Location = new System.Drawing.Point(14, 10);
            this.rbTumkisiler.Name = "rbTumkisiler";
            this.rbTumkisiler.Size = new System.Drawing.Size(116, 17);
            this.rbTumkisiler.TabIndex = 0;
            this.rbTumkisiler.TabStop = true;
            this.rbTumkisiler.Text = "Tüm Kişileri Gönder";
            this.rbTumkisiler.UseVisualStyleBackColor = true;
            // 
            // rbListeyigonder
            // 
            this.rbListeyigonder.AutoSize = true;
            this.rbListeyigonder.Location = new System.Drawing.Point(14, 67);
            this.rbListeyigonder.Name = "rbListeyigonder";
            this.rbListeyigonder.Size = new System.Drawing.Size(215, 17);
            this.rbListeyigonder.TabIndex = 25;
            this.rbListeyigonder.Text = "Kayıtlı Kişiler bölümündeki Listeyi Gönder";
            this.rbListeyigonder.UseVisualStyleBackColor = true;
            // 
            // frmExceleAktar
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.CancelButton = this.btnCikis;
            this.ClientSize = new System.Drawing.Size(328, 524);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.btnCikis);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.btnYolla);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmExceleAktar";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "EXCEL'E VERİ AKTAR :";
            this.Load += new System.EventHandler(this.frmExceleAktar_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.ButtonX btnYolla;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.ButtonX btnCikis;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbBankahesapno;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbMemleketi;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbMsnadresi;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbSigortano;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbEkbilgiler;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbIsadresi;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbEvadresi;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbWebsitesi;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbEmail;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbDogumTarihi;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbTckimlikNo;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbCalistigiFirma;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbMeslegi;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbFaxno;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbIstel;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbEvtel;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbCeptel2;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbCeptel1;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbSoyadi;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbAdi;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private System.Windows.Forms.RadioButton rbSecilikisi;
        private System.Windows.Forms.RadioButton rbTumkisiler;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbGrupgonder;
        private System.Windows.Forms.RadioButton rbGrupgonder;
        private System.Windows.Forms.RadioButton rbListeyigonder;
    }
}
