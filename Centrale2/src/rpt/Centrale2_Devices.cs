/*
 * Typed wrapper around an embedded Crystal Reports definition, letting code create the report with
 * new and reach its sections and parameter fields by property name. CachedCentrale2_Devices builds
 * instances of it in CreateReport and gives each one its Site. Every accessor is a fixed position
 * in the loaded report's Sections or ParameterFields collection, so the order of sections and
 * parameters in the report must stay as these getters assume.
 */
namespace Centrale2.rpt
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using System.ComponentModel;
    
    /// <summary>
    /// ReportClass supplies the report engine's behaviour. This subclass adds only fixed resource
    /// names and positional accessors.
    /// </summary>
    public class Centrale2_Devices : ReportClass
    {
        /// <summary>
        /// Does no work. The report content is tied to this class only through the resource name
        /// properties below.
        /// </summary>
        public Centrale2_Devices()
        {
        }
        
        /// <summary>
        /// Short file name of the report. The setter discards any value, so the name cannot be
        /// redirected at run time.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "Centrale2_Devices.rpt";
            }
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// Always returns true, and assignments are ignored.
        /// </summary>
        public override bool NewGenerator
        {
            get
            {
                return true;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Combines the namespace Centrale2.rpt with the file name given by ResourceName. If the
        /// file or the namespace moves, this name and ResourceName must change together.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "Centrale2.rpt.Centrale2_Devices.rpt";
            }
            // Assignments are discarded, as they are for ResourceName.
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// Sections are returned by position, from index 0 here through index 6 in Section5, seven
        /// in all. Adding or reordering sections in the report shifts what each getter returns.
        /// Every accessor is hidden from the property grid and kept out of designer serialization.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get
            {
                return this.ReportDefinition.Sections[0];
            }
        }
        
        /// <summary>
        /// Returns index 1, which sits between Section1 and Section2 despite the numbering in the
        /// names.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection2
        {
            get
            {
                return this.ReportDefinition.Sections[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get
            {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        /// <summary>
        /// Returns index 4: DetailSection2 is the fifth section, so the name's number does not
        /// follow the index.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection2
        {
            get
            {
                return this.ReportDefinition.Sections[4];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[5];
            }
        }
        
        /// <summary>
        /// Returns index 6, the last section these accessors cover.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get
            {
                return this.ReportDefinition.Sections[6];
            }
        }
        
        /// <summary>
        /// Parameters are also positional: par0 to par7, Par8 to Par11 and Centrale3_Logo_ParS0
        /// cover indexes 0 to 12, thirteen fields in all. Code that sets values through these
        /// properties depends on that order matching the report's parameter list.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_par0
        {
            get
            {
                return this.DataDefinition.ParameterFields[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_par1
        {
            get
            {
                return this.DataDefinition.ParameterFields[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_par2
        {
            get
            {
                return this.DataDefinition.ParameterFields[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_par3
        {
            get
            {
                return this.DataDefinition.ParameterFields[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_par4
        {
            get
            {
                return this.DataDefinition.ParameterFields[4];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_par5
        {
            get
            {
                return this.DataDefinition.ParameterFields[5];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_par6
        {
            get
            {
                return this.DataDefinition.ParameterFields[6];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_par7
        {
            get
            {
                return this.DataDefinition.ParameterFields[7];
            }
        }
        
        /// <summary>
        /// From index 8 on, the names use a capital P. Callers must use them as spelled.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Par8
        {
            get
            {
                return this.DataDefinition.ParameterFields[8];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Par9
        {
            get
            {
                return this.DataDefinition.ParameterFields[9];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Par10
        {
            get
            {
                return this.DataDefinition.ParameterFields[10];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Par11
        {
            get
            {
                return this.DataDefinition.ParameterFields[11];
            }
        }
        
        /// <summary>
        /// Index 12, the last parameter. Its name does not continue the ParN sequence, though its
        /// position follows Par11.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Centrale3_Logo_ParS0
        {
            get
            {
                return this.DataDefinition.ParameterFields[12];
            }
        }
    }
}
