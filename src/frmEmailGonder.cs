/*
 * Sends one plain-text message over SMTP, reading the recipient, subject, body, server, port,
 * sender account, password and SSL choice from the form's boxes on each click. The port box starts
 * at 587 and SSL starts checked. A failure while building or sending the message is shown in a
 * warning box instead of being thrown.
 */
namespace Rehber
{
    using System;
    using System.Drawing;
    using System.Net;
    using System.Net.Mail;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;

    public class frmEmailGonder : DevComponents.DotNetBar.Office2007Form
    {
        private LabelX labelX1;
        private LabelX labelX2;
        private LabelX labelX3;
        private LabelX labelX4;
        private LabelX labelX5;
        private LabelX labelX6;
        private LabelX labelX7;
        private TextBoxX txtKime;
        private TextBoxX txtKonu;
        private TextBoxX txtMesaj;
        private TextBoxX txtSunucu;
        private TextBoxX txtPort;
        private TextBoxX txtKullanici;
        private TextBoxX txtSifre;
        private CheckBoxX chbSsl;
        private ButtonX btnGonder;

        public frmEmailGonder()
        {
            InitializeComponent();
        }

        private void btnGonder_Click(object sender, EventArgs e)
        {
            if (txtKime.Text.Trim() == "")
            {
                MessageBox.Show("Lütfen E-mail gönderilecek adresi yazınız.", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtKime.Focus();
                return;
            }
            try
            {
                // The user name box doubles as the sender address, so it must hold a valid e-mail
                // address. A malformed address or a non-numeric port throws inside the try and is
                // reported.
                using (MailMessage eposta = new MailMessage(txtKullanici.Text, txtKime.Text, txtKonu.Text, txtMesaj.Text))
                using (SmtpClient smtp = new SmtpClient(txtSunucu.Text, Convert.ToInt32(txtPort.Text)))
                {
                    smtp.EnableSsl = chbSsl.Checked;
                    // With an empty password no credentials are set, and the message is sent
                    // without logging in.
                    if (txtSifre.Text != "")
                        smtp.Credentials = new NetworkCredential(txtKullanici.Text, txtSifre.Text);
                    smtp.Send(eposta);
                }
                MessageBox.Show("E-mail " + txtKime.Text + " adresine gönderildi.", "BİLGİ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception hata)
            {
                MessageBox.Show("E-mail gönderilemedi. Sebebi : " + hata.Message, "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void InitializeComponent()
        {
            this.labelX1 = new LabelX();
            this.labelX2 = new LabelX();
            this.labelX3 = new LabelX();
            this.labelX4 = new LabelX();
            this.labelX5 = new LabelX();
            this.labelX6 = new LabelX();
            this.labelX7 = new LabelX();
            this.txtKime = new TextBoxX();
            this.txtKonu = new TextBoxX();
            this.txtMesaj = new TextBoxX();
            this.txtSunucu = new TextBoxX();
            this.txtPort = new TextBoxX();
            this.txtKullanici = new TextBoxX();
            this.txtSifre = new TextBoxX();
            this.chbSsl = new CheckBoxX();
            this.btnGonder = new ButtonX();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.Location = new Point(6, 9);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(90, 23);
            this.labelX1.Text = "Kime :";
            // 
            // labelX2
            // 
            this.labelX2.Location = new Point(6, 35);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new Size(90, 23);
            this.labelX2.Text = "Konu :";
            // 
            // labelX3
            // 
            this.labelX3.Location = new Point(6, 61);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new Size(90, 23);
            this.labelX3.Text = "Mesaj :";
            // 
            // labelX4
            // 
            this.labelX4.Location = new Point(6, 222);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new Size(90, 23);
            this.labelX4.Text = "SMTP Sunucu :";
            // 
            // labelX5
            // 
            this.labelX5.Location = new Point(300, 222);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new Size(40, 23);
            this.labelX5.Text = "Port :";
            // 
            // labelX6
            // 
            this.labelX6.Location = new Point(6, 248);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new Size(90, 23);
            this.labelX6.Text = "Kullanıcı Adı :";
            // 
            // labelX7
            // 
            this.labelX7.Location = new Point(6, 274);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new Size(90, 23);
            this.labelX7.Text = "Şifre :";
            // 
            // txtKime
            // 
            this.txtKime.Border.Class = "TextBoxBorder";
            this.txtKime.Location = new Point(100, 10);
            this.txtKime.Name = "txtKime";
            this.txtKime.Size = new Size(310, 20);
            this.txtKime.TabIndex = 0;
            // 
            // txtKonu
            // 
            this.txtKonu.Border.Class = "TextBoxBorder";
            this.txtKonu.Location = new Point(100, 36);
            this.txtKonu.Name = "txtKonu";
            this.txtKonu.Size = new Size(310, 20);
            this.txtKonu.TabIndex = 1;
            // 
            // txtMesaj
            // 
            this.txtMesaj.Border.Class = "TextBoxBorder";
            this.txtMesaj.Location = new Point(100, 62);
            this.txtMesaj.Multiline = true;
            this.txtMesaj.Name = "txtMesaj";
            this.txtMesaj.ScrollBars = ScrollBars.Vertical;
            this.txtMesaj.Size = new Size(310, 150);
            this.txtMesaj.TabIndex = 2;
            // 
            // txtSunucu
            // 
            this.txtSunucu.Border.Class = "TextBoxBorder";
            this.txtSunucu.Location = new Point(100, 223);
            this.txtSunucu.Name = "txtSunucu";
            this.txtSunucu.Size = new Size(190, 20);
            this.txtSunucu.TabIndex = 3;
            // 
            // txtPort
            // 
            this.txtPort.Border.Class = "TextBoxBorder";
            this.txtPort.Location = new Point(340, 223);
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new Size(70, 20);
            this.txtPort.TabIndex = 4;
            this.txtPort.Text = "587";
            // 
            // txtKullanici
            // 
            this.txtKullanici.Border.Class = "TextBoxBorder";
            this.txtKullanici.Location = new Point(100, 249);
            this.txtKullanici.Name = "txtKullanici";
            this.txtKullanici.Size = new Size(190, 20);
            this.txtKullanici.TabIndex = 5;
            // 
            // txtSifre
            // 
            this.txtSifre.Border.Class = "TextBoxBorder";
            this.txtSifre.Location = new Point(100, 275);
            this.txtSifre.Name = "txtSifre";
            this.txtSifre.PasswordChar = '*';
            this.txtSifre.Size = new Size(190, 20);
            this.txtSifre.TabIndex = 6;
            // 
            // chbSsl
            // 
            this.chbSsl.Checked = true;
            this.chbSsl.Location = new Point(300, 249);
            this.chbSsl.Name = "chbSsl";
            this.chbSsl.Size = new Size(110, 23);
            this.chbSsl.TabIndex = 7;
            this.chbSsl.Text = "SSL Kullan";
            // 
            // btnGonder
            // 
            this.btnGonder.ColorTable = eButtonColor.BlueWithBackground;
            this.btnGonder.Location = new Point(335, 275);
            this.btnGonder.Name = "btnGonder";
            this.btnGonder.Size = new Size(75, 23);
            this.btnGonder.TabIndex = 8;
            this.btnGonder.Text = "Gönder";
            this.btnGonder.Click += new EventHandler(this.btnGonder_Click);
            // 
            // frmEmailGonder
            // 
            this.BackColor = Color.FromArgb(194, 217, 247);
            this.ClientSize = new Size(418, 306);
            this.Controls.AddRange(new Control[] { this.labelX1, this.labelX2, this.labelX3, this.labelX4, this.labelX5, this.labelX6, this.labelX7,
                this.txtKime, this.txtKonu, this.txtMesaj, this.txtSunucu, this.txtPort, this.txtKullanici, this.txtSifre, this.chbSsl, this.btnGonder });
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEmailGonder";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "E-MAİL GÖNDER";
            this.ResumeLayout(false);
        }
    }
}
