/*
 * Typed wrapper for the Crystal Reports layout embedded as Centrale2.rpt.Centrale2_Lan.rpt. The
 * base ReportClass loads the layout through the resource names given here. The remaining
 * properties give named access to five report sections and 22 parameter fields. Every accessor
 * reads a fixed position in ReportDefinition.Sections or DataDefinition.ParameterFields. Its name
 * is correct only while the .rpt keeps that same order, so reordering parameters or sections in
 * the designer silently shifts what each property returns.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace Centrale2.rpt
{
    public class Centrale2_Lan : ReportClass
    {
        
        /// <summary>
        /// Does nothing itself; the layout loading is left to ReportClass using the resource names
        /// below.
        /// </summary>
        public Centrale2_Lan()
        {
        }
        
        /// <summary>
        /// Bare file name of the embedded report; the setter discards assignments.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "Centrale2_Lan.rpt";
            }
            set
            {
                // Do nothing...
            }
        }
        
        /// <summary>
        /// Fixed to true; writes through the setter are ignored.
        /// </summary>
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
        /// Must match the manifest name of the embedded .rpt: the namespace Centrale2.rpt plus the
        /// file name. Moving or renaming the file without updating this string leaves the report
        /// unable to find its layout.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "Centrale2.rpt.Centrale2_Lan.rpt";
            }
            set
            {
                // Do nothing...
            }
        }
        
        /// <summary>
        /// Browsable(false) keeps these accessors out of the property grid, and Hidden stops the
        /// designer from serializing them. Section1 is the first section by position, index 0.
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
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                // Index 1; each SectionN here maps to index N−1, through Section5 at 4.
                return this.ReportDefinition.Sections[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                // Last of the five sections accessed by index 0 to 4.
                return this.ReportDefinition.Sections[4];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Par0
        {
            get
            {
                // The plain Par fields take indexes 0 through 8, nine entries, before the named
                // groups begin.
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
        public CrystalDecisions.Shared.IParameterField Parameter_Par2
        {
            get
            {
                return this.DataDefinition.ParameterFields[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Par3
        {
            get
            {
                return this.DataDefinition.ParameterFields[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Par4
        {
            get
            {
                // Par4 at index 4, the middle of the plain block.
                return this.DataDefinition.ParameterFields[4];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Par5
        {
            get
            {
                return this.DataDefinition.ParameterFields[5];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Par6
        {
            get
            {
                return this.DataDefinition.ParameterFields[6];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Par7
        {
            get
            {
                return this.DataDefinition.ParameterFields[7];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Par8
        {
            get
            {
                // Par8 at index 8 closes the plain block; index 9 starts the LanS1 group.
                return this.DataDefinition.ParameterFields[8];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale2_LanS1_ParS0
        {
            get
            {
                // LanS1 parameters take indexes 9 to 13, five in all, ParS0 to ParS4 at index 9
                // plus the suffix.
                return this.DataDefinition.ParameterFields[9];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale2_LanS1_ParS1
        {
            get
            {
                return this.DataDefinition.ParameterFields[10];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale2_LanS1_ParS2
        {
            get
            {
                return this.DataDefinition.ParameterFields[11];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale2_LanS1_ParS3
        {
            get
            {
                return this.DataDefinition.ParameterFields[12];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale2_LanS1_ParS4
        {
            get
            {
                // ParS4 at 13 ends the LanS1 group; adding a field before it in the report moves
                // every later index.
                return this.DataDefinition.ParameterFields[13];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale2_LanS2_ParS0
        {
            get
            {
                // The LanS2 group runs from 14 to 20, seven fields, so its ParSk lies at 14 plus
                // k.
                return this.DataDefinition.ParameterFields[14];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale2_LanS2_ParS1
        {
            get
            {
                return this.DataDefinition.ParameterFields[15];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale2_LanS2_ParS2
        {
            get
            {
                return this.DataDefinition.ParameterFields[16];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale2_LanS2_ParS3
        {
            get
            {
                return this.DataDefinition.ParameterFields[17];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale2_LanS2_ParS4
        {
            get
            {
                return this.DataDefinition.ParameterFields[18];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale2_LanS2_ParS5
        {
            get
            {
                // ParS5 of LanS2: 14 + 5 = 19.
                return this.DataDefinition.ParameterFields[19];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale2_LanS2_ParS6
        {
            get
            {
                // ParS6 at 20 is the last of the LanS2 group.
                return this.DataDefinition.ParameterFields[20];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale2_Logo_ParS0
        {
            get
            {
                // Logo's parameter sits at 21, the final position, giving 22 parameter fields from
                // 0 to 21.
                return this.DataDefinition.ParameterFields[21];
            }
        }
    }
}
