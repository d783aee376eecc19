/*
 * Crystal Reports wrapper for an embedded report resource, plus a cacheable component that builds
 * instances of it. crSeciliKisi points the engine at the embedded .rpt and exposes the report's
 * first five sections by position. CachedcrSeciliKisi is what a caching host calls, and each
 * CreateReport call returns a new report that carries the component's Site.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using System.Drawing;
using System.ComponentModel;
using System;

namespace Rehber
{
    public class crSeciliKisi : ReportClass
    {
        public crSeciliKisi()
        {
        }

        public override string ResourceName
        {
            // The setters here and below ignore any assignment, so each of these values stays
            // fixed whatever a caller writes.
            get { return "crSeciliKisi.rpt"; }
            set
            {
            }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set
            {
            }
        }

        public override string FullResourceName
        {
            // Namespace-qualified name of the embedded resource; it must match the name the .rpt
            // is embedded under in the assembly.
            get { return "Rehber.crSeciliKisi.rpt"; }
            set
            {
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section1
        {
            // Sections are indexed from zero, so Section1 reads index 0 and Section5 reads index
            // 4.
            get { return ReportDefinition.Sections[0]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get { return ReportDefinition.Sections[1]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get { return ReportDefinition.Sections[2]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get { return ReportDefinition.Sections[3]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get { return ReportDefinition.Sections[4]; }
        }
    }

    [ToolboxBitmap(typeof (ExportOptions), "report.bmp")]
    public class CachedcrSeciliKisi : Component, ICachedReport
    {
        public CachedcrSeciliKisi()
        {
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get { return true; }
            set
            {
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual bool ShareDBLogonInfo
        {
            // False, so cached instances do not share database logon information.
            get { return false; }
            set
            {
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            // Uses the library's default cache timeout.
            get { return CachedReportConstants.DEFAULT_TIMEOUT; }
            set
            {
            }
        }

        public virtual ReportDocument CreateReport()
        {
            crSeciliKisi rpt = new crSeciliKisi();
            // Passing Site on gives the new report the same container services as this component.
            rpt.Site = Site;
            return rpt;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Returning null supplies no custom key, so the caching engine chooses the key itself.
            return null;
        }
    }
}
