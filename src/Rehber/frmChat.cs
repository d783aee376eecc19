/*
 * Runs a simple chat shared through a text file. Each message is appended as a line to Chat.txt in
 * the folder held by frmGiris.bulunduguklasor, so every instance pointed at the same database
 * folder reads and writes the same file. A one-second timer compares the file's length with the
 * last length seen and, when it differs, reloads all lines into the list. While the form is
 * minimized, a second timer flashes the title on new messages until the window is restored.
 * Clearing the chat truncates the shared file, and other instances pick that up as a length
 * change.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using DevComponents.DotNetBar;

namespace Rehber
{
    public class frmChat : DevComponents.DotNetBar.Office2007Form
    {
        private DevComponents.DotNetBar.ButtonX btnGonder;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNick;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMesaj;
        private DevComponents.DotNetBar.LabelX labelX2;
        private System.Windows.Forms.Timer timer1;
        private DevComponents.DotNetBar.ButtonX btnMesajlarisil;
        private System.Windows.Forms.ListBox lbMesajlar;
        private DevComponents.DotNetBar.ButtonX btnSimgedurumu;
        private System.Windows.Forms.Timer timer2;
        private DevComponents.DotNetBar.LabelX lblBilgi;
        private System.ComponentModel.IContainer components = null;

        public frmChat()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Length in bytes of Chat.txt at the last tick. Because it starts at 0, an empty file
        /// causes no reload, while a file with content is loaded on the first tick.
        /// </summary>
        double dosyaBoyutu = 0;

        private void MesajYolla(string deger)
        {
            String dosyayolu = frmGiris.bulunduguklasor + @"\Chat.txt";
            FileInfo dosyaAdi = new FileInfo(dosyayolu);
            // AppendText creates the file when it does not exist, and the using block closes it
            // right after the line so other instances can read it.
            using (StreamWriter yaz = dosyaAdi.AppendText())
                yaz.WriteLine(deger);
        }

        private void frmChat_Load(object sender, EventArgs e)
        {
            timer1.Interval = 1000;
            timer1.Start();
            lblBilgi.Text = "Chat uygulaması için Programı kullanan Networkteki bilgisayarların aynı veritabanını kullanıyor olması gerekir.";
        }

        private void btnGonder_Click(object sender, EventArgs e)
        {
            if (txtNick.Text != string.Empty)
            {
                if (txtMesaj.Text != string.Empty)
                {
                    try
                    {
                        // Lines take the form "nick >> message". The box is cleared only after the
                        // write succeeds, so a failed message stays for another try.
                        MesajYolla(txtNick.Text + " >> " + txtMesaj.Text);
                        txtMesaj.Text = "";
                    }
                    catch (Exception hata)
                    {
                        MessageBox.Show("Mesajınız gönderilemedi. Sebebi : " + hata.Message);
                    }
                }
                else
                {
                    MessageBox.Show("Lütfen Mesajınızı Yazınız.");
                    txtMesaj.Focus();
                }
            }
            else
            {
                MessageBox.Show("Lütfen Nickinizi giriniz.");
                txtNick.Focus();
            }
        }

        private void btnMesajlarisil_Click(object sender, EventArgs e)
        {
            if (txtNick.Text != string.Empty)
            {
                String dosyayolu = frmGiris.bulunduguklasor + @"\Chat.txt";
                // FileMode.Create truncates an existing file to zero bytes, so every running
                // instance sees a new length and reloads an empty list.
                FileStream OluşturulacakDosya = new FileStream(dosyayolu, FileMode.Create, FileAccess.Write, FileShare.None);
                OluşturulacakDosya.Flush();
                OluşturulacakDosya.Close();

                // This notice appears only on the instance that cleared the file.
                lblBilgi.Text = "Mesajlar Silindi. Mesajları silen kullanıcı Nick'i : " + txtNick.Text+" / "+DateTime.Now;
            }
            else
            {
                MessageBox.Show("Lütfen Nickinizi giriniz.");
                txtNick.Focus();
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // An error in this tick, such as a missing file making Length throw, is ignored, and
            // the next tick tries again.
            try
            {
                String dosyayolu = frmGiris.bulunduguklasor + @"\Chat.txt";
                FileInfo dosyaAdi = new FileInfo(dosyayolu);
                double oncekiBoyut = dosyaBoyutu;
                dosyaBoyutu =  dosyaAdi.Length;
                // Change is detected by size alone. For example, 120 bytes at the last tick and
                // 150 now after another instance appends means the whole file is reread.
                if (dosyaBoyutu != oncekiBoyut)
                {
                    if (this.WindowState == FormWindowState.Minimized)
                    {
                        timer2.Interval = 1000;
                        timer2.Start();
                    }
                    lbMesajlar.Items.Clear();
                    using (StreamReader oku = new StreamReader(dosyayolu))
                    {
                        string satir;
                        while ((satir = oku.ReadLine()) != null)
                        {
                            lbMesajlar.Items.Add(satir);
                        }
                    }
                    // Selecting the last line scrolls the list to the bottom, and the next line
                    // removes the highlight again.
                    lbMesajlar.SelectedIndex = lbMesajlar.Items.Count - 1;
                    lbMesajlar.SetSelected(this.lbMesajlar.Items.Count - 1, false);
                    txtMesaj.Focus();

                }            
              }
            catch {}
        }

        private void btnSimgedurumu_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            // Once the window is back to Normal, the flashing stops and the usual title returns.
            if (this.WindowState == FormWindowState.Normal)
            {
                timer2.Stop();
                this.Text = "CHAT UYGULAMASI ( PROGRAMI KULLANAN BİLGİSAYARLAR ARASI SOHBET )";
            }
            else
            {
                this.Text = this.Text == "YENİ MESAJ" ? "" : "YENİ MESAJ"; // her tikte yanıp söner, form beklemez
            }
        }                                   

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // components owns both timers, so disposing it also disposes them.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Enter in the multiline message box triggers btnGonder as the AcceptButton, since
        /// AcceptsReturn is not set on it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChat));
            this.btnGonder = new DevComponents.DotNetBar.ButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtNick = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMesaj = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btnMesajlarisil = new DevComponents.DotNetBar.ButtonX();
            this.lbMesajlar = new System.Windows.Forms.ListBox();
            this.btnSimgedurumu = new DevComponents.DotNetBar.ButtonX();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.lblBilgi = new DevComponents.DotNetBar.LabelX();
            this.SuspendLayout();
            // 
            // btnGonder
            // 
            this.btnGonder.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnGonder.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnGonder.Location = new System.Drawing.Point(444, 545);
            this.btnGonder.Name = "btnGonder";
            this.btnGonder.Size = new System.Drawing.Size(75, 23);
            this.btnGonder.TabIndex = 1;
            this.btnGonder.Text = "Gönder";
            this.btnGonder.Click += new System.EventHandler(this.btnGonder_Click);
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(3, 477);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(75, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "Nickiniz :";
            // 
            // txtNick
            // 
            this.txtNick.Border.Class = "TextBoxBorder";
            this.txtNick.FocusHighlightEnabled = true;
            this.txtNick.Location = new System.Drawing.Point(68, 477);
            this.txtNick.Name = "txtNick";
            this.txtNick.Size = new System.Drawing.Size(223, 20);
            this.txtNick.TabIndex = 2;
            // 
            // txtMesaj
            // 
            this.txtMesaj.Border.Class = "TextBoxBorder";
            this.txtMesaj.FocusHighlightEnabled = true;
            this.txtMesaj.Location = new System.Drawing.Point(68, 509);
            this.txtMesaj.Multiline = true;
            this.txtMesaj.Name = "txtMesaj";
            this.txtMesaj.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMesaj.Size = new System.Drawing.Size(370, 59);
            this.txtMesaj.TabIndex = 4;
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(3, 506);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(75, 23);
            this.labelX2.TabIndex = 3;
            this.labelX2.Text = "Mesajınız :";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // btnMesajlarisil
            // 
            this.btnMesajlarisil.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMesajlarisil.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnMesajlarisil.Location = new System.Drawing.Point(444, 474);
            this.btnMesajlarisil.Name = "btnMesajlarisil";
            this.btnMesajlarisil.Size = new System.Drawing.Size(109, 23);
            this.btnMesajlarisil.TabIndex = 5;
            this.btnMesajlarisil.Text = "Mesajları Sil";
            this.btnMesajlarisil.Click += new System.EventHandler(this.btnMesajlarisil_Click);
            // 
            // lbMesajlar
            // 
            this.lbMesajlar.FormattingEnabled = true;
            this.lbMesajlar.Location = new System.Drawing.Point(3, 25);
            this.lbMesajlar.Name = "lbMesajlar";
            this.lbMesajlar.Size = new System.Drawing.Size(550, 433);
            this.lbMesajlar.TabIndex = 0;
            // 
            // btnSimgedurumu
            // 
            this.btnSimgedurumu.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSimgedurumu.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnSimgedurumu.Location = new System.Drawing.Point(297, 474);
            this.btnSimgedurumu.Name = "btnSimgedurumu";
            this.btnSimgedurumu.Size = new System.Drawing.Size(141, 23);
            this.btnSimgedurumu.TabIndex = 6;
            this.btnSimgedurumu.Text = "Simge Durumuna Küçült";
            this.btnSimgedurumu.Click += new System.EventHandler(this.btnSimgedurumu_Click);
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // lblBilgi
            // 
            this.lblBilgi.ForeColor = System.Drawing.Color.Maroon;
            this.lblBilgi.Location = new System.Drawing.Point(3, 0);
            this.lblBilgi.Name = "lblBilgi";
            this.lblBilgi.Size = new System.Drawing.Size(550, 23);
            this.lblBilgi.TabIndex = 7;
            // 
            // frmChat
            // 
            this.AcceptButton = this.btnGonder;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(556, 580);
            this.Controls.Add(this.lblBilgi);
            this.Controls.Add(this.btnSimgedurumu);
            this.Controls.Add(this.lbMesajlar);
            this.Controls.Add(this.btnMesajlarisil);
            this.Controls.Add(this.txtMesaj);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.txtNick);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.btnGonder);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmChat";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CHAT UYGULAMASI ( PROGRAMI KULLANAN BİLGİSAYARLAR ARASI SOHBET )";
            this.Load += new System.EventHandler(this.frmChat_Load);
            this.ResumeLayout(false);
        }

    }
}
