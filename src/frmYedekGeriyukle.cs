/*
 * Restores a backup by reusing frmYedekIslemi with an open dialog. A No answer returns null, which
 * the base treats as a silent cancel, and a failed copy reaches the base's warning message.
 */
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Rehber
{
    /// <summary>Seçilen yedek dosyasını, Evet/Hayır sorusundan sonra veritabanı dosyasının (frmGiris.OkunanDeger) üzerine kopyalar.</summary>
    public class frmYedekGeriyukle : frmYedekIslemi
    {
        public frmYedekGeriyukle() : base(new System.Windows.Forms.OpenFileDialog())
        {
            this.label1.Text = "Geri yüklenecek yedek dosyası :";
            this.btnTamam.Text = "GERİ YÜKLE";
            this.Name = "frmYedekGeriyukle";
            this.Text = "YEDEK GERİ YÜKLE :";
        }

        protected override string Islem()
        {
            // Any answer other than Yes cancels before anything is copied.
            if (MessageBoxEx.Show("Seçilen yedek şimdiki veritabanınızın yerine geçecek ve yedekten sonraki değişiklikler kaybolacak. Geri yüklemek istediğinizden eminmisiniz?", "Yedek Geri Yükleme ! ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return null;
            }
            File.Copy(txtDosya.Text, frmGiris.OkunanDeger, true);
            return "Yedek geri yüklendi. Değişikliklerin görünmesi için programı yeniden başlatınız.";
        }
    }
}
