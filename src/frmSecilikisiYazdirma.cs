/*
 * Previews a single person by overriding the report with crSeciliKisi and the query with a
 * parameterized lookup on Kimlik, using OrtakIslemler.Rehberid.
 */
using System.Data.OleDb;
using CrystalDecisions.CrystalReports.Engine;

namespace Rehber
{
    /// <summary>
    /// Ana formda seçili kişinin (OrtakIslemler.Rehberid) baskı önizlemesi (crSeciliKisi).
    /// </summary>
    public class frmSecilikisiYazdirma : frmTumunuYazdirma
    {
        public frmSecilikisiYazdirma()
        {
            this.Text = "SEÇİLİ KİŞİYİ YAZDIR";
        }

        protected override ReportClass Rapor()
        {
            return new crSeciliKisi();
        }

        protected override OleDbDataAdapter Sorgu(OleDbConnection baglanti)
        {
            OleDbDataAdapter da = new OleDbDataAdapter("SELECT * FROM kisiler WHERE Kimlik = ?", baglanti);
            // The ? is bound by position, so the name is only a label. If no row matches, the
            // report gets an empty table.
            da.SelectCommand.Parameters.AddWithValue("@Kimlik", OrtakIslemler.Rehberid);
            return da;
        }
    }
}
