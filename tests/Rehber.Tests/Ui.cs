/*
 * Shared helpers for the UI tests. They create a per-test SQLite database from the schema script
 * and point the program's static paths at it. They run SQL through the sqlite3 command-line tool,
 * and read private form fields and methods by reflection. Modal starts a timer before running an
 * action that opens modal windows; on each tick it picks the newest unanswered modal form, records
 * any MessageBox text in Mesajlar, and applies the caller's steps in order. Bekle pumps the
 * message loop while waiting.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Rehber.Tests
{
    /// <summary>Test yardımcıları: şemadan yeni veritabanı, sqlite3 ile sorgu, formların alanları ve modal pencerelerin cevaplanması.</summary>
    static class Ui
    {
        public static readonly string Kok = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// Accumulates across calls and is never cleared here; tests clear it themselves before the
        /// action they check.
        /// </summary>
        public static List<string> Mesajlar = new List<string>();

        /// <summary>Kendi klasöründe, gönderilen şemadan yeni bir veritabanı; programın yolları ona çevrilir.</summary>
        public static string YeniVeritabani()
        {
            // A new GUID folder on each call keeps every test's database and Resimler folder
            // apart.
            string klasor = Path.Combine(Path.GetTempPath(), "rehber-test", Guid.NewGuid().ToString("N"), "Veriler");
            Directory.CreateDirectory(Path.Combine(klasor, "Resimler"));
            frmGiris.OkunanDeger = Path.Combine(klasor, "RehberData.fkn");
            frmGiris.bulunduguklasor = klasor;
            // Sql targets frmGiris.OkunanDeger, so the paths must be set before the schema script
            // is read. The schema is located five levels above the test output folder.
            Sql(".read " + Path.GetFullPath(Path.Combine(Kok, "../../../../../src/Veriler/RehberData.sql")));
            return frmGiris.OkunanDeger;
        }

        /// <summary>Ayarlar.ini (programın klasöründe) veritabanı olarak bu dosyayı göstersin (Network).</summary>
        public static void AgVeritabani(string yol)
        {
            File.WriteAllText(Path.Combine(Application.StartupPath, "Ayarlar.ini"), "[Database]\nDurumu=Network\nVeritabani=" + yol + "\n");
        }

        /// <summary>Programın kendisi gibi: Ayarlar.ini'yi okuyan giriş formu açılır (Load), açılış ekranı kapanır.</summary>
        public static frmGiris GirisiAc()
        {
            var giris = new frmGiris();
            // Running inside Modal closes any dialog shown during loading with OK. The wait ends
            // after at most 1500 ms, or earlier once no preloader form remains open.
            Modal(() => { giris.Show(); Bekle(1500, () => !Application.OpenForms.OfType<frmPreloader>().Any()); });
            return giris;
        }

        public static string Sql(string sorgu)
        {
            var p = Process.Start(new ProcessStartInfo("sqlite3", "\"" + frmGiris.OkunanDeger + "\"")
            { RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true, UseShellExecute = false, StandardOutputEncoding = Encoding.UTF8 });
            // Without a BOM, no extra bytes come before the SQL. Disposing the writer closes
            // stdin, so sqlite3 hits end of input and exits.
            using (var yaz = new StreamWriter(p.StandardInput.BaseStream, new UTF8Encoding(false))) yaz.WriteLine(sorgu);
            string cikti = p.StandardOutput.ReadToEnd().Trim(), hata = p.StandardError.ReadToEnd();
            p.WaitForExit();
            // Any text on stderr counts as failure, so SQL errors surface as exceptions carrying
            // the query.
            if (hata != "") throw new InvalidOperationException(sorgu + ": " + hata);
            return cikti;
        }

        public static T Al<T>(object form, string ad)
        {
            // Only fields declared on the form's own type are found. If the name is wrong,
            // GetField returns null and the call throws.
            return (T)form.GetType().GetField(ad, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        public static void Cagir(object form, string ad, params object[] args)
        {
            // Exceptions thrown by the invoked handler arrive wrapped in
            // TargetInvocationException.
            form.GetType().GetMethod(ad, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(form, args);
        }

        public static string MesajMetni(Form f)
        {
            FieldInfo alan = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            // Forms without this field give null, so only message boxes are recorded.
            return alan == null ? null : (string)alan.GetValue(f);
        }

        /// <summary>
        /// eylem çalışırken açılan her modal pencereye sırayla bir adım uygular: MessageBox metni Mesajlar'a yazılır.
        /// Adımlar bitince gelen pencereler OK ile kapatılır.
        /// </summary>
        public static void Modal(Action eylem, params Action<Form>[] adimlar)
        {
            var kuyruk = new Queue<Action<Form>>(adimlar);
            var islenen = new HashSet<Form>();
            // A WinForms Timer ticks on the UI thread, so it keeps firing while eylem is blocked
            // inside a modal loop.
            var zamanlayici = new Timer { Interval = 50 };
            zamanlayici.Tick += delegate
            {
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && x.Visible && !islenen.Contains(x));
                if (f == null) return;
                // Marking the form before acting means a window that is still closing is not given
                // a second step on the next tick.
                islenen.Add(f);
                string metin = MesajMetni(f);
                if (metin != null) Mesajlar.Add(metin);
                if (kuyruk.Count > 0) kuyruk.Dequeue()(f);
                else f.DialogResult = DialogResult.OK;
            };
            zamanlayici.Start();
            try { eylem(); }
            finally { zamanlayici.Stop(); zamanlayici.Dispose(); }
        }

        /// <summary>Mono'nun dosya seçme penceresinde FileName'deki dosya açılır (klasörü okunmadan basılan Open takılır).</summary>
        public static void DosyayiAc(Form f)
        {
            Bekle(500);
            // First throws if the dialog has no button labelled "Open".
            f.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
        }

        [DllImport("libc")]
        static extern int readlink(string yol, byte[] tampon, int boy);

        /// <summary>Bu işlemin veritabanı dosyasına açık tuttuğu tanıtıcılar (/proc/self/fd).</summary>
        public static int AcikTanitici()
        {
            var tampon = new byte[4096];
            return Directory.GetFiles("/proc/self/fd").Count(fd =>
            {
                // readlink returns the byte count without a terminator; n ≤ 0 means the entry
                // could not be read.
                int n = readlink(fd, tampon, tampon.Length);
                // Only descriptors whose target equals the database path exactly are counted.
                return n > 0 && Encoding.UTF8.GetString(tampon, 0, n) == frmGiris.OkunanDeger;
            });
        }

        public static Action<Form> Cevap(DialogResult sonuc)
        {
            // Setting DialogResult on a modal form closes it with that result.
            return f => f.DialogResult = sonuc;
        }

        /// <summary>Mesaj döngüsünü süre dolana ya da koşul tutana dek çalıştırır.</summary>
        public static void Bekle(int ms, Func<bool> kosul = null)
        {
            var sw = Stopwatch.StartNew();
            // The condition is tested before each pump; with no condition the full ms always
            // elapse.
            while (sw.ElapsedMilliseconds < ms && (kosul == null || !kosul()))
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }
    }
}
