namespace Centrale4.rpt
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// The reports that CachedCentrale4_All and CachedCentrale4_Zone create, written like their
    /// siblings (Centrale4_Festivita ...) over the layouts Centrale4_All.rpt and Centrale4_Zone.rpt.
    /// </summary>
    public class Centrale4_All : ReportClass
    {
        public override string ResourceName { get { return "Centrale4_All.rpt"; } set { } }
        public override bool NewGenerator { get { return true; } set { } }
        public override string FullResourceName { get { return "Centrale4.rpt.Centrale4_All.rpt"; } set { } }
    }

    public class Centrale4_Zone : ReportClass
    {
        public override string ResourceName { get { return "Centrale4_Zone.rpt"; } set { } }
        public override bool NewGenerator { get { return true; } set { } }
        public override string FullResourceName { get { return "Centrale4.rpt.Centrale4_Zone.rpt"; } set { } }
    }
}
