// Stand-in for Crystal Reports (CrystalDecisions.*; no Crystal Reports runtime here): a report keeps the data source set with
// SetDataSource, and CrystalReportViewer shows the report's name and its data rows in a grid. The .rpt layouts are not rebuilt.
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : Component
    {
        public object DataSource { get; private set; }
        public ReportDefinition ReportDefinition = new ReportDefinition();
        public void SetDataSource(object kaynak) { DataSource = kaynak; }
    }

    public class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get; set; }
        public virtual bool NewGenerator { get; set; }
        public virtual string FullResourceName { get; set; }
    }

    public class ReportDefinition
    {
        public Section[] Sections = { new Section(), new Section(), new Section(), new Section(), new Section() };
    }

    public class Section { }
}

namespace CrystalDecisions.ReportSource
{
    public interface ICachedReport
    {
        bool IsCacheable { get; set; }
        bool ShareDBLogonInfo { get; set; }
        TimeSpan CacheTimeOut { get; set; }
        ReportDocument CreateReport();
        string GetCustomizedCacheKey(Shared.RequestContext request);
    }

    public static class CachedReportConstants
    {
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromHours(6);
    }
}

namespace CrystalDecisions.Shared
{
    public class ExportOptions { }
    public class RequestContext { }
}

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : UserControl
    {
        public Label Baslik = new Label { Dock = DockStyle.Top, Height = 30, Font = new System.Drawing.Font("Arial", 12f) };
        public DataGridView Tablo = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
        object rapor;

        public CrystalReportViewer()
        {
            Controls.Add(Tablo);
            Controls.Add(Baslik);
        }

        public object ReportSource
        {
            get { return rapor; }
            set
            {
                rapor = value;
                // The value is cast to ReportClass, so a report file path string, which the real
                // CrystalReportViewer accepts as ReportSource, throws InvalidCastException in this
                // stub.
                var r = (ReportClass)value;
                Baslik.Text = Path.GetFileNameWithoutExtension(r.ResourceName);
                Tablo.DataSource = r.DataSource;
            }
        }
    }
}
