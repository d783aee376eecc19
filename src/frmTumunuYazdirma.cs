/*
 * Loads rows into a DataTable and binds them to a Crystal report shown in a docked viewer. The
 * Load handler works as a template: subclasses override Rapor to supply the report and Sorgu to
 * supply the adapter. The base class runs the steps in this order: query, fill, create the report,
 * bind.
 */
using System;
using System.Data;
using System.Data.OleDb;
using CrystalDecisions.CrystalReports.Engine;

namespace Rehber
{
    /// <summary>
    /// Tüm kişilerin baskı önizlemesi (crTumkisiler). Seçili kişi ve etiket formları bu formdan türer; yalnız raporu ve sorguyu değiştirir.
    /// </summary>
    public class frmTumunuYazdirma : DevComponents.DotNetBar.Office2007Form
    {
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;

        public frmTumunuYazdirma()
        {
            InitializeComponent();
        }

        protected virtual ReportClass Rapor()
        {
            return new crTumkisiler();
        }

        protected virtual OleDbDataAdapter Sorgu(OleDbConnection baglanti)
        {
            return new OleDbDataAdapter("SELECT * FROM kisiler ORDER BY adi", baglanti);
        }

        private void frmTumunuYazdirma_Load(object sender, EventArgs e)
        {
            OleDbConnection baglanti = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + frmGiris.OkunanDeger + ";Jet OLEDB:Database Password='DB_PASSWORD'");
            DataTable tablo = new DataTable("kisiler");
            // Fill opens the connection itself and closes it once the rows are read.
            Sorgu(baglanti).Fill(tablo);
            ReportClass rapor = Rapor();
            // The data is bound before the viewer receives the report, so the report renders with
            // these rows.
            rapor.SetDataSource(tablo);
            crystalReportViewer1.ReportSource = rapor;
        }

        private void InitializeComponent()
        {
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.SuspendLayout();
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crystalReportViewer1.Location = new System.Drawing.Point(0, 0);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.Size = new System.Drawing.Size(884, 612);
            this.crystalReportViewer1.TabIndex = 0;
            // 
            // frmTumunuYazdirma
            // 
            this.ClientSize = new System.Drawing.Size(884, 612);
            this.Controls.Add(this.crystalReportViewer1);
            this.Name = "frmTumunuYazdirma";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "TÜM KİŞİLERİ YAZDIR";
            this.Load += new System.EventHandler(this.frmTumunuYazdirma_Load);
            this.ResumeLayout(false);
        }
    }
}
