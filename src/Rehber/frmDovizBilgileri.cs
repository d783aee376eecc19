/*
 * Shows central bank exchange rates as Turkish lira amounts in a fixed-size dialog. Each Getir
 * button builds a new Currency.DovizIslemleri and asks TlKarsiligi for buying and selling values,
 * either of USD and EUR or of the code chosen in the combo box. It writes each value with a " TL"
 * suffix, then shows the date of the rate data in the header label. Any exception during a fetch
 * is shown in a message box.
 */
namespace Rehber
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmDovizBilgileri : DevComponents.DotNetBar.Office2007Form
    {
        private GroupBox groupBox2;
        private ComboBox cmbKurlar;
        private Button btnDigerGetir;
        private Label lblDigerBuy;
        private Label label9;
        private Label label5;
        private Label label7;
        private Label lblDigerSell;
        private GroupBox groupBox1;
        private Button btnKurlar;
        private Label lblEUROSell;
        private Label label4;
        private Label lblEUROBuy;
        private Label label3;
        private Label lblUSDSell;
        private Label label2;
        private Label lblUSDBuy;
        private Label label1;
        private DevComponents.DotNetBar.LabelX lblBilgi;
        private System.ComponentModel.IContainer components = null;

        public frmDovizBilgileri()
        {
            InitializeComponent();
            // The combo box is filled once here with the codes from KurKodlariniVer. Its
            // DropDownList style means only these codes can be chosen.
            cmbKurlar.Items.AddRange(Currency.DovizIslemleri.KurKodlariniVer);
        }

        private void btnKurlar_Click(object sender, EventArgs e)
        {
            // The labels are written one after another, so if a later call throws, the values
            // already set stay on screen beside older ones.
            try
            {
                Currency.DovizIslemleri islemler= new Currency.DovizIslemleri();
                lblUSDBuy.Text = islemler.TlKarsiligi(Currency.DovizIslemleri.KurKodu.USD.ToString(), Currency.DovizIslemleri.Tur.ForexBuying).ToString() + " TL";
                lblUSDSell.Text = islemler.TlKarsiligi(Currency.DovizIslemleri.KurKodu.USD.ToString(), Currency.DovizIslemleri.Tur.ForexSelling).ToString() + " TL";

                lblEUROBuy.Text= islemler.TlKarsiligi(Currency.DovizIslemleri.KurKodu.EUR.ToString(), Currency.DovizIslemleri.Tur.ForexBuying).ToString() + " TL";
                lblEUROSell.Text = islemler.TlKarsiligi(Currency.DovizIslemleri.KurKodu.EUR.ToString(), Currency.DovizIslemleri.Tur.ForexSelling).ToString() + " TL";

                lblBilgi.Text = islemler.DovizBilgileriTarihi  + "  tarihli merkez bankası kur bilgileri";
            }
            catch (Exception ex)
            {
                MessageBox.Show("Bir hata oluştu. Sebebi : " + ex.Message);
            }
        }

        private void btnDigerGetir_Click(object sender, EventArgs e)
        {
            try
            {
                Currency.DovizIslemleri islemler = new Currency.DovizIslemleri();
                // Nothing is selected until the user picks a code. Until then SelectedItem is
                // null, the ToString call throws, and the catch reports it.
                lblDigerBuy.Text = islemler.TlKarsiligi(cmbKurlar.SelectedItem.ToString(), Currency.DovizIslemleri.Tur.ForexBuying).ToString() + " TL";
                lblDigerSell.Text = islemler.TlKarsiligi(cmbKurlar.SelectedItem.ToString(), Currency.DovizIslemleri.Tur.ForexSelling).ToString() + " TL";

                lblBilgi.Text = islemler.DovizBilgileriTarihi  + "  tarihli merkez bankası kur bilgileri";
            }
            catch (Exception ex)
            {
                MessageBox.Show("Bir hata oluştu. Sebebi : " + ex.Message);
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// SuspendLayout on both group boxes and on the form holds layout while controls are added
        /// and sized. The matching ResumeLayout calls at the end apply the layout once.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox2 = new GroupBox();
            this.cmbKurlar = new ComboBox();
            this.btnDigerGetir = new Button();
            this.lblDigerBuy = new Label();
            this.label9 = new Label();
            this.label5 = new Label();
            this.label7 = new Label();
            this.lblDigerSell = new Label();
            this.groupBox1 = new GroupBox();
            this.btnKurlar = new Button();
            this.lblEUROSell = new Label();
            this.label4 = new Label();
            this.lblEUROBuy = new Label();
            this.label3 = new Label();
            this.lblUSDSell = new Label();
            this.label2 = new Label();
            this.lblUSDBuy = new Label();
            this.label1 = new Label();
            this.lblBilgi = new DevComponents.DotNetBar.LabelX();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cmbKurlar);
            this.groupBox2.Controls.Add(this.btnDigerGetir);
            this.groupBox2.Controls.Add(this.lblDigerBuy);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.lblDigerSell);
            this.groupBox2.Location = new Point(224, 33);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(212, 124);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Diğer Kurlar";
            // 
            // cmbKurlar
            // 
            this.cmbKurlar.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbKurlar.FormattingEnabled = true;
            this.cmbKurlar.Location = new Point(78, 25);
            this.cmbKurlar.Name = "cmbKurlar";
            this.cmbKurlar.Size = new Size(128, 21);
            this.cmbKurlar.TabIndex = 3;
            // 
            // btnDigerGetir
            // 
            this.btnDigerGetir.Location = new Point(131, 95);
            this.btnDigerGetir.Name = "btnDigerGetir";
            this.btnDigerGetir.Size = new Size(75, 23);
            this.btnDigerGetir.TabIndex = 2;
            this.btnDigerGetir.Text = "Getir";
            this.btnDigerGetir.UseVisualStyleBackColor = true;
            this.btnDigerGetir.Click += new EventHandler(this.btnDigerGetir_Click);
            // 
            // lblDigerBuy
            // 
            this.lblDigerBuy.BackColor = Color.White;
            this.lblDigerBuy.BorderStyle = BorderStyle.FixedSingle;
            this.lblDigerBuy.Location = new Point(78, 58);
            this.lblDigerBuy.Name = "lblDigerBuy";
            this.lblDigerBuy.Size = new Size(128, 16);
            this.lblDigerBuy.TabIndex = 0;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(9, 28);
            this.label9.Name = "label9";
            this.label9.Size = new Size(62, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "Kur Seçin : ";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(9, 58);
            this.label5.Name = "label5";
            this.label5.Size = new Size(32, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Alış : ";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(9, 75);
            this.label7.Name = "label7";
            this.label7.Size = new Size(39, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Satış : ";
            // 
            // lblDigerSell
            // 
            this.lblDigerSell.BackColor = Color.White;
            this.lblDigerSell.BorderStyle = BorderStyle.FixedSingle;
            this.lblDigerSell.Location = new Point(78, 75);
            this.lblDigerSell.Name = "lblDigerSell";
            this.lblDigerSell.Size = new Size(128, 16);
            this.lblDigerSell.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnKurlar);
            this.groupBox1.Controls.Add(this.lblEUROSell);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.lblEUROBuy);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.lblUSDSell);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.lblUSDBuy);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new Point(6, 33);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(212, 124);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "USD ve EURO Bilgileri";
            // 
            // btnKurlar
            // 
            this.btnKurlar.Location = new Point(121, 95);
            this.btnKurlar.Name = "btnKurlar";
            this.btnKurlar.Size = new Size(75, 23);
            this.btnKurlar.TabIndex = 2;
            this.btnKurlar.Text = "Getir";
            this.btnKurlar.UseVisualStyleBackColor = true;
            this.btnKurlar.Click += new EventHandler(this.btnKurlar_Click);
            // 
            // lblEUROSell
            // 
            this.lblEUROSell.BackColor = Color.White;
            this.lblEUROSell.BorderStyle = BorderStyle.FixedSingle;
            this.lblEUROSell.Location = new Point(103, 76);
            this.lblEUROSell.Name = "lblEUROSell";
            this.lblEUROSell.Size = new Size(93, 16);
            this.lblEUROSell.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(6, 76);
            this.label4.Name = "label4";
            this.label4.Size = new Size(73, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "EURO Satış : ";
            // 
            // lblEUROBuy
            // 
            this.lblEUROBuy.BackColor = Color.White;
            this.lblEUROBuy.BorderStyle = BorderStyle.FixedSingle;
            this.lblEUROBuy.Location = new Point(103, 59);
            this.lblEUROBuy.Name = "lblEUROBuy";
            this.lblEUROBuy.Size = new Size(93, 16);
            this.lblEUROBuy.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(6, 59);
            this.label3.Name = "label3";
            this.label3.Size = new Size(66, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "EURO Alış : ";
            // 
            // lblUSDSell
            // 
            this.lblUSDSell.BackColor = Color.White;
            this.lblUSDSell.BorderStyle = BorderStyle.FixedSingle;
            this.lblUSDSell.Location = new Point(103, 42);
            this.lblUSDSell.Name = "lblUSDSell";
            this.lblUSDSell.Size = new Size(93, 16);
            this.lblUSDSell.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(6, 42);
            this.label2.Name = "label2";
            this.label2.Size = new Size(65, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "USD Satış : ";
            // 
            // lblUSDBuy
            // 
            this.lblUSDBuy.BackColor = Color.White;
            this.lblUSDBuy.BorderStyle = BorderStyle.FixedSingle;
            this.lblUSDBuy.Location = new Point(103, 25);
            this.lblUSDBuy.Name = "lblUSDBuy";
            this.lblUSDBuy.Size = new Size(93, 16);
            this.lblUSDBuy.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(6, 25);
            this.label1.Name = "label1";
            this.label1.Size = new Size(58, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "USD Alış : ";
            // 
            // lblBilgi
            // 
            this.lblBilgi.BackColor = Color.FromArgb(194, 217, 247);
            this.lblBilgi.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.lblBilgi.ForeColor = Color.Maroon;
            this.lblBilgi.Location = new Point(6, 4);
            this.lblBilgi.Name = "lblBilgi";
            this.lblBilgi.Size = new Size(430, 23);
            this.lblBilgi.TabIndex = 4;
            this.lblBilgi.Text = "Döviz Bilgilerini görebilmeniz için internet'e bağlı olmanız gerekmektedir !";
            // 
            // frmDovizBilgileri
            // 
            this.BackColor = Color.FromArgb(194, 217, 247);
            this.ClientSize = new Size(444, 167);
            this.Controls.Add(this.lblBilgi);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDovizBilgileri";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "TCMB DÖVİZ BİLGİLERİ :";
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
