/*
 * Binds a Crystal Reports report to the embedded resource "crTumkisiler.rpt", and adds a component
 * that hands out new instances of that report to Crystal's report cache. The report class fixes
 * its resource names and exposes its first five sections by position. The cached wrapper returns
 * fixed cache settings and builds a new report on each CreateReport call, passing on its own
 * designer site.
 */
namespace Rehber
{
    using System;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System.ComponentModel;

    /// <summary>
    /// Summary description for crTumkisiler.
    /// </summary>
    public class crTumkisiler : ReportClass
    {
        public crTumkisiler()
        {
        }

        /// <summary>
        /// The setter ignores any assigned value, so the resource name stays fixed whatever a
        /// caller or the designer writes.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "crTumkisiler.rpt";
            }
            set
            {
                // do nothing
            }
        }

        public override bool NewGenerator
        {
            get
            {
                return true;
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// This is the namespace-qualified form of ResourceName. Both strings are kept in step by
        /// hand, so renaming the report file or the namespace means changing both.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "Rehber.crTumkisiler.rpt";
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Section1 through Section5 read ReportDefinition.Sections at indexes 0 through 4. Each
        /// one works only while the loaded report keeps at least that many sections, in that order.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section1
        {
            get
            {
                return this.ReportDefinition.Sections[0];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get
            {
                return this.ReportDefinition.Sections[1];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get
            {
                return this.ReportDefinition.Sections[2];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get
            {
                return this.ReportDefinition.Sections[4];
            }
        }
    }

    /// <summary>
    /// Every setting here is a constant with a setter that does nothing: caching is on, database
    /// logon info is not shared, and the timeout is the library default.
    /// </summary>
    [System.Drawing.ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedcrTumkisiler : Component, ICachedReport
    {

        public CachedcrTumkisiler()
        {
        }


        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            set
            {
                // do nothing
            }
        }


        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                return false;
            }
            set
            {
                // do nothing
            }
        }


        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set 
            {
                // do nothing
            }
        }

        /// <summary>
        /// Each call returns a new crTumkisiler rather than a shared one. Copying Site lets the
        /// report reach the same container services as this component.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            crTumkisiler rpt = new crTumkisiler();
            rpt.Site = this.Site;
            return rpt;
        }

        /// <summary>
        /// Returning null supplies no request-specific key, so this method does not tell requests
        /// apart.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            return null;
        }
    }
}
