using CrystalDecisions.CrystalReports.Engine;
using System.ComponentModel;

namespace Rehber
{
    public class crEtiket : ReportClass
    {
        public crEtiket()
        {
        }

        public override string ResourceName
        {
            get { return "crEtiket.rpt"; }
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
            get { return "Rehber.crEtiket.rpt"; }
            set
            {
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section1
        {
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
}
