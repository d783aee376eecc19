/*
 * Exercises the tool forms end to end: the exchange-rate form, the country and city dialing-code
 * lists, sending e-mail, the file-based chat and launching AjandaPro. Each test builds the form
 * itself, shows it, finds controls by name through Ui.Al and presses buttons with PerformClick.
 * Clicks that are expected to raise a message are wrapped in Ui.Modal, and the test asserts on
 * Ui.Mesajlar. The e-mail test runs a Python aiosmtpd process as the mail server. The AjandaPro
 * test spots the new process by scanning /proc.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Rehber.Tests
{
    /// <summary>Araçlar: döviz kurları (App.config: stubs/tcmb/today.xml), telefon kodları, e-mail, chat, AjandaPro.</summary>
    public class AraclarTestleri
    {
        [Fact]
        public void Doviz_UsdEurVeSunulanHerKurDosyaTarihiyle_KurSecilmedenHataVerir()
        {
            Ui.YeniVeritabani();
            var frm = new frmDovizBilgileri();
            frm.Show();
            Ui.Al<Button>(frm, "btnKurlar").PerformClick();
            // Each expected string is a decimal plus " TL", so it is formatted with the current
            // culture, as the label text is. The decimal separator therefore matches on any
            // locale.
            Assert.Equal(48.9215m + " TL", Ui.Al<Label>(frm, "lblUSDBuy").Text);
            Assert.Equal(49.0096m + " TL", Ui.Al<Label>(frm, "lblUSDSell").Text);
            Assert.Equal(56.7742m + " TL", Ui.Al<Label>(frm, "lblEUROBuy").Text);
            Assert.Equal(56.8765m + " TL", Ui.Al<Label>(frm, "lblEUROSell").Text);
            // The double space before "tarihli" is part of the expected text.
            Assert.Equal("10.12.2026  tarihli merkez bankası kur bilgileri", Ui.Al<Control>(frm, "lblBilgi").Text);

            ComboBox kurlar = Ui.Al<ComboBox>(frm, "cmbKurlar");
            Button getir = Ui.Al<Button>(frm, "btnDigerGetir");
            Ui.Mesajlar.Clear();
            // No currency is selected yet, so this click is expected to produce exactly one error
            // message.
            Ui.Modal(() => getir.PerformClick());
            Assert.StartsWith("Bir hata oluştu. Sebebi : ", Ui.Mesajlar.Single());
            // Only after a code is chosen does the same button fill the "other" buy and sell
            // labels.
            kurlar.SelectedItem = "GBP";
            getir.PerformClick();
            Assert.Equal(64.4820m + " TL", Ui.Al<Label>(frm, "lblDigerBuy").Text);
            Assert.Equal(64.8181m + " TL", Ui.Al<Label>(frm, "lblDigerSell").Text);

            // Clearing first means the earlier error does not count against the loop below.
            Ui.Mesajlar.Clear();
            // Every code the currency helper offers is tried in turn, and none of them may produce
            // a message. One missing or unparsable rate anywhere fails the test.
            foreach (string kod in Currency.DovizIslemleri.KurKodlariniVer)
            {
                kurlar.SelectedItem = kod;
                Ui.Modal(() => getir.PerformClick());
            }
            Assert.Empty(Ui.Mesajlar);
            frm.Dispose();
        }

        [Fact]
        public void TelefonKodlari_ListelerYazildikcaSuzulur()
        {
            Ui.YeniVeritabani();
            var frm = new frmUlkeSehirkodTelefon();
            frm.Show();
            DataGridView ulkeler = Ui.Al<DataGridView>(frm, "dgvUlkeler"), sehirler = Ui.Al<DataGridView>(frm, "dgvSehirler");
            // The grid count is turned into a string to compare with the SQL text. It matches only
            // if the grid shows exactly one row per table row.
            Assert.Equal(Ui.Sql("SELECT count(*) FROM ulkekodlari"), ulkeler.Rows.Count.ToString());
            Assert.Equal(82, sehirler.Rows.Count);
            // Both filters are applied before either list is read, so each grid is checked with
            // its own filter active.
            Ui.Al<TextBox>(frm, "txtUlke").Text = "tür";
            Ui.Al<TextBox>(frm, "txtSehir").Text = "iz";
            // The lower-case "tür" matches names that start with a capital T. The filter therefore
            // ignores case.
            Assert.Equal(new[] { "Türkiye +90", "Türkmenistan +993" }, Satirlar(ulkeler));
            // "iz" matches a name that starts with "İz", so the comparison also pairs the dotted
            // capital İ with i.
            Assert.Equal(new[] { "İzmir 232" }, Satirlar(sehirler));
            frm.Dispose();
        }

        /// <summary>
        /// Renders each grid row as its first two cells joined by a space. A null cell value adds
        /// nothing to the string.
        /// </summary>
        static string[] Satirlar(DataGridView liste)
        {
            return liste.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + " " + r.Cells[1].Value).ToArray();
        }

        [Fact]
        public void Email_YerelSmtpSunucusunaGider_BosAliciReddedilir()
        {
            // Binding port 0 makes the OS assign a free port. The listener is stopped at once so
            // the SMTP server can take that port.
            var dinleyici = new TcpListener(IPAddress.Loopback, 0);
            dinleyici.Start();
            int port = ((IPEndPoint)dinleyici.LocalEndpoint).Port;
            dinleyici.Stop();
            var cikti = new StringBuilder();
            // -u makes Python write output unbuffered, so message lines reach the test while the
            // server is still running.
            var sunucu = Process.Start(new ProcessStartInfo("/usr/bin/python3", "-u -m aiosmtpd -n -l 127.0.0.1:" + port) { RedirectStandardOutput = true, UseShellExecute = false });
            // OutputDataReceived runs on a thread-pool thread, so each read and write of the
            // buffer locks it.
            sunucu.OutputDataReceived += (s, e) => { lock (cikti) cikti.AppendLine(e.Data); };
            sunucu.BeginOutputReadLine();
            try
            {
                var frm = new frmEmailGonder();
                frm.Show();
                TextBox kime = Ui.Al<TextBox>(frm, "txtKime");
                Button gonder = Ui.Al<Button>(frm, "btnGonder");
                Ui.Mesajlar.Clear();
                // The recipient box is still empty, so sending is refused before any server is
                // contacted.
                Ui.Modal(() => gonder.PerformClick());
                Assert.Equal("Lütfen E-mail gönderilecek adresi yazınız.", Ui.Mesajlar.Single());

                kime.Text = "ali@ornek.com.tr";
                Ui.Al<TextBox>(frm, "txtKonu").Text = "Toplanti";
                Ui.Al<TextBox>(frm, "txtMesaj").Text = "Yarin saat onda.";
                Ui.Al<TextBox>(frm, "txtSunucu").Text = "127.0.0.1";
                Ui.Al<TextBox>(frm, "txtPort").Text = port.ToString();
                Ui.Al<TextBox>(frm, "txtKullanici").Text = "ben@ornek.com.tr";
                // SSL is turned off because the local aiosmtpd server speaks plain SMTP.
                Ui.Al<CheckBox>(frm, "chbSsl").Checked = false;
                // The Python server needs time to start. The test keeps trying a TCP connect, for
                // up to ten seconds, until one succeeds.
                Ui.Bekle(10000, () => { try { new TcpClient("127.0.0.1", port).Close(); return true; } catch { return false; } });
                Ui.Mesajlar.Clear();
                Ui.Modal(() => gonder.PerformClick());
                Assert.Equal("E-mail ali@ornek.com.tr adresine gönderildi.", Ui.Mesajlar.Single());
                // The success message can arrive before the server has printed the mail. The test
                // therefore also waits until the output contains the end-of-message marker.
                Ui.Bekle(10000, () => { lock (cikti) return cikti.ToString().Contains("END MESSAGE"); });
                string posta = cikti.ToString();
                Assert.Contains("Subject: Toplanti", posta);
                Assert.Contains("Yarin saat onda.", posta);
                frm.Dispose();
            }
            finally { sunucu.Kill(); }
        }

        [Fact]
        public void Chat_GonderilenVeBaskaBilgisayarinMesajiGorunur_YazilanSilinmez()
        {
            // The chat form works through Chat.txt in frmGiris.bulunduguklasor, and other tests
            // write to that same file directly.
            Ui.YeniVeritabani();
            var chat = new frmChat();
            chat.Show();
            ListBox liste = Ui.Al<ListBox>(chat, "lbMesajlar");
            TextBox mesaj = Ui.Al<TextBox>(chat, "txtMesaj");
            Ui.Al<TextBox>(chat, "txtNick").Text = "Ali";
            mesaj.Text = "Merhaba";
            Ui.Al<Button>(chat, "btnGonder").PerformClick();
            // Sending clears the message box right away. The list is expected to fill later, which
            // is why the next line waits.
            Assert.Equal("", mesaj.Text);
            Ui.Bekle(5000, () => liste.Items.Count == 1);
            mesaj.Text = "Yazıyorum";
            // Appending a line to the shared file stands in for a message from another computer.
            File.AppendAllText(Path.Combine(frmGiris.bulunduguklasor, "Chat.txt"), "Veli >> Selam\n");
            Ui.Bekle(5000, () => liste.Items.Count == 2);
            Assert.Equal(new[] { "Ali >> Merhaba", "Veli >> Selam" }, liste.Items.Cast<string>());
            // The text typed before the file changed must survive the refresh of the list.
            Assert.Equal("Yazıyorum", mesaj.Text);
            chat.Dispose();
        }

        [Fact]
        public void Chat_SimgeDurumundaGelenMesajBaslikta_FormDonmaz()
        {
            Ui.YeniVeritabani();
            File.WriteAllText(Path.Combine(frmGiris.bulunduguklasor, "Chat.txt"), "Veli >> Selam\n");
            // Pencere yöneticisi olmayan Xvfb'de Mono küçültülmüş pencereyi göremez: form gösterilmeden simge durumunda tutulur
            var chat = new frmChat { WindowState = FormWindowState.Minimized };
            // The form is never shown. The timer handler is called by name to pick up the message
            // already in the file.
            Ui.Cagir(chat, "timer1_Tick", null, EventArgs.Empty);
            var basliklar = new HashSet<string>();
            long enUzun = 0;
            var sure = Stopwatch.StartNew();
            // Application.DoEvents is called for three seconds. The test records the longest
            // single call and every title seen along the way.
            while (sure.ElapsedMilliseconds < 3000)
            {
                long once = sure.ElapsedMilliseconds;
                Application.DoEvents();
                enUzun = Math.Max(enUzun, sure.ElapsedMilliseconds - once);
                basliklar.Add(chat.Text);
                System.Threading.Thread.Sleep(20);
            }
            // If any single pump took 500 ms or more, the message handling blocked the UI thread.
            Assert.True(enUzun < 500, "Mesaj döngüsü " + enUzun + " ms durdu");
            // Seeing both "YENİ MESAJ" and an empty title means the caption alternated while the
            // form stayed minimized.
            Assert.Contains("YENİ MESAJ", basliklar);
            Assert.Contains("", basliklar);
            chat.WindowState = FormWindowState.Normal;
            // Once the form is restored, the title is expected to return to the full chat caption
            // within two seconds.
            Ui.Bekle(2000, () => chat.Text.StartsWith("CHAT"));
            Assert.Equal("CHAT UYGULAMASI ( PROGRAMI KULLANAN BİLGİSAYARLAR ARASI SOHBET )", chat.Text);
            chat.Dispose();
        }

        [Fact]
        public void Chat_BosNickVeMesajReddedilir_SilmeListeyiBosaltir()
        {
            Ui.YeniVeritabani();
            string dosya = Path.Combine(frmGiris.bulunduguklasor, "Chat.txt");
            File.WriteAllText(dosya, "Veli >> Selam\n");
            var chat = new frmChat();
            chat.Show();
            ListBox liste = Ui.Al<ListBox>(chat, "lbMesajlar");
            Ui.Bekle(5000, () => liste.Items.Count == 1);
            Button gonder = Ui.Al<Button>(chat, "btnGonder");
            Ui.Mesajlar.Clear();
            // The first click has no nick and the second has no message. The two warnings must
            // come in that order.
            Ui.Modal(() => gonder.PerformClick());
            Ui.Al<TextBox>(chat, "txtNick").Text = "Ali";
            Ui.Modal(() => gonder.PerformClick());
            Assert.Equal(new[] { "Lütfen Nickinizi giriniz.", "Lütfen Mesajınızı Yazınız." }, Ui.Mesajlar);
            Ui.Al<Button>(chat, "btnMesajlarisil").PerformClick();
            Ui.Bekle(5000, () => liste.Items.Count == 0);
            Assert.Empty(liste.Items);
            // Deleting must also truncate Chat.txt to zero bytes, not just clear the list.
            Assert.Equal(0, new FileInfo(dosya).Length);
            chat.Dispose();
        }

        /// <summary>AjandaPro.exe'yi çalıştıran işlemler (Mono'da işlemin adı mono-sgen olduğundan komut satırına bakılır).</summary>
        static int[] AjandaProlar()
        {
            // Keeps only the numeric /proc entries, which are process ids, whose cmdline contains
            // AjandaPro.exe. Processes that exit during the scan raise on read and count as false.
            return Directory.GetDirectories("/proc").Select(Path.GetFileName).Where(d => d.All(char.IsDigit))
                .Where(d => { try { return File.ReadAllText("/proc/" + d + "/cmdline").Contains("AjandaPro.exe"); } catch { return false; } })
                .Select(int.Parse).ToArray();
        }

        [Fact]
        public void AjandaPro_AnaFormdanBaslar()
        {
            Ui.YeniVeritabani();
            // Testte Application.StartupPath test sunucusunun klasörüdür: AjandaPro.exe, Rehber.exe'nin yanından oraya konur.
            string exe = Path.Combine(Application.StartupPath, "AjandaPro.exe");
            // The copy is made only once, so later runs reuse the file already beside the test
            // host.
            if (!File.Exists(exe))
                File.Copy(Path.Combine(Ui.Kok, "../../../../../bin/Debug/net48/AjandaPro.exe"), exe);
            // Recording the ids first lets the test tell apart the launch it caused from AjandaPro
            // processes that were already running.
            int[] onceki = AjandaProlar();
            var ana = new frmMain();
            Ui.Modal(() => ana.Show());
            Ui.Al<Button>(ana, "bbAjandapro").PerformClick();
            Ui.Bekle(10000, () => AjandaProlar().Except(onceki).Any());
            int[] yeni = AjandaProlar().Except(onceki).ToArray();
            // Every new process is killed before the count is asserted, so a failure does not
            // leave stray processes behind.
            foreach (int id in yeni) Process.GetProcessById(id).Kill();
            Assert.Single(yeni);
            ana.Dispose();
        }
    }
}
