/*
 * Wraps the embedded crEtiket.rpt Crystal report so forms can create it with new and bind data to
 * it. Every setter ignores the value given, so the resource names and generator flag stay fixed.
 */
using CrystalDecisions.CrystalReports.Engine;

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
            // The manifest resource name under the Rehber namespace, which is how the embedded
            // report file is found.
            get { return "Rehber.crEtiket.rpt"; }
            set
            {
            }
        }
    }
}
