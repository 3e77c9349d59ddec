/*
 * Typed wrapper for the Crystal Reports layout embedded as
 * Centrale2.rpt.Centrale2_StoricoAllarmi.rpt. It gives fixed resource names for loading and named
 * access to eight sections and four parameter fields by fixed index. The property names do not
 * follow index order, so the index in each getter decides which section is returned, not the name.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace Centrale2.rpt
{
    public class Centrale2_StoricoAllarmi : ReportClass
    {
        
        public Centrale2_StoricoAllarmi()
        {
        }
        
        /// <summary>
        /// Bare file name of the embedded layout; the setter ignores writes.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "Centrale2_StoricoAllarmi.rpt";
            }
            set
            {
                // Do nothing...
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
                // Do nothing...
            }
        }
        
        /// <summary>
        /// Namespace-qualified manifest name; it has to keep matching the embedded resource for the
        /// layout to load.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "Centrale2.rpt.Centrale2_StoricoAllarmi.rpt";
            }
            set
            {
                // Do nothing...
            }
        }
        
        /// <summary>
        /// Section1 is index 0; Section2 to Section5 sit at 3, 4, 6 and 7.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                return this.ReportDefinition.Sections[0];
            }
        }
        
        /// <summary>
        /// Despite its number, ReportHeaderSection3 is at index 1, ahead of ReportHeaderSection1 at
        /// 2.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection3
        {
            get
            {
                return this.ReportDefinition.Sections[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection1
        {
            get
            {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return this.ReportDefinition.Sections[4];
            }
        }
        
        /// <summary>
        /// The detail section is at index 5, between Section3 at 4 and Section4 at 6.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection2
        {
            get
            {
                return this.ReportDefinition.Sections[5];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[6];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                // Index 7, the last of the eight sections read by this class.
                return this.ReportDefinition.Sections[7];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Par0
        {
            get
            {
                // Par0 and Par1 take indexes 0 and 1.
                return this.DataDefinition.ParameterFields[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Par1
        {
            get
            {
                return this.DataDefinition.ParameterFields[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale2_Logo_ParS0
        {
            get
            {
                // The Logo parameter is at index 2 here, whereas Centrale2_Lan keeps its Logo
                // parameter at 21.
                return this.DataDefinition.ParameterFields[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_storico2_ParS1
        {
            get
            {
                // Index 3, the last of four parameter fields; any reordering in the .rpt shifts
                // these names onto other fields.
                return this.DataDefinition.ParameterFields[3];
            }
        }
    }
}
