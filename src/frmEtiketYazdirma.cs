/*
 * Reuses the print-preview form's load steps, swapping in the label report and a query that
 * returns only first name, surname and home address, sorted by first name.
 */
using System.Data.OleDb;
using CrystalDecisions.CrystalReports.Engine;

namespace Rehber
{
    /// <summary>
    /// Tüm kişilerin adres etiketlerinin baskı önizlemesi (crEtiket: adi, soyadi, evadresi).
    /// </summary>
    public class frmEtiketYazdirma : frmTumunuYazdirma
    {
        public frmEtiketYazdirma()
        {
            this.Text = "ETİKET YAZDIR";
        }

        protected override ReportClass Rapor()
        {
            return new crEtiket();
        }

        protected override OleDbDataAdapter Sorgu(OleDbConnection baglanti)
        {
            return new OleDbDataAdapter("SELECT adi, soyadi, evadresi FROM kisiler ORDER BY adi", baglanti);
        }
    }
}
