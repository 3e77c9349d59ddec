/*
 * Exposes the embedded Centrale4_Festivita.rpt as a typed ReportClass with the same shape as
 * Centrale4_Centrale, but with a smaller parameter set. Its resource-name overrides return fixed
 * strings and discard any assignment. Five section properties and fourteen parameter properties
 * index the base class's ReportDefinition.Sections and DataDefinition.ParameterFields by fixed
 * position on every read, and the class holds no fields. CachedCentrale4_Festivita.CreateReport
 * creates instances of it and copies its own Site onto them.
 */
namespace Centrale4.rpt
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Summary description for Centrale4_Festivita.
    /// </summary>
    public class Centrale4_Festivita : ReportClass
    {
        
        /// <summary>
        /// The body is empty, so setup comes only from ReportClass. When created through
        /// CachedCentrale4_Festivita.CreateReport, Site is assigned after this constructor has
        /// returned.
        /// </summary>
        public Centrale4_Festivita()
        {
        }
        
        /// <summary>
        /// This is the short report file name. FullResourceName is this same text with the
        /// namespace prefix, so the two change together.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "Centrale4_Festivita.rpt";
            }
            set
            {
                // A new value was set for the ResourceName property.
                // However, the report source was loaded in the New method and reloading it is not
                // supported.
                // Please load the report by specifying the resource name in the New method.
            }
        }

        /// <summary>
        /// The getter is fixed at true and the setter body is empty, so any value assigned is
        /// ignored.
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
        /// This is the namespace Centrale4.rpt, a dot, and the ResourceName string joined into one
        /// constant. A rename of the .rpt has to be mirrored here and in ResourceName.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "Centrale4.rpt.Centrale4_Festivita.rpt";
            }
            set
            {
                // A new value was set for the FullResourceName property.
                // However, the report source was loaded in the New method and reloading it is not 
                // supported.
                // Please load the report by specifying the resource name in the New method.
            }
        }
        
        /// <summary>
        /// These attributes hide the handle from the designer's property grid and from generated
        /// designer code. SectionN reads index N minus 1, from Section1 at index 0 to Section5 at
        /// index 4.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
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
                return this.ReportDefinition.Sections[1];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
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
                return this.ReportDefinition.Sections[4];
            }
        }
        
        /// <summary>
        /// Unlike Centrale4_Centrale, the numbers here run in order. Par0 reads index 0, and parN
        /// reads index N through par12, so there is no reversed block to account for.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_par0
        {
            get
            {
                return this.DataDefinition.ParameterFields[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_par1
        {
            get
            {
                return this.DataDefinition.ParameterFields[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_par2
        {
            get
            {
                return this.DataDefinition.ParameterFields[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_par3
        {
            get
            {
                return this.DataDefinition.ParameterFields[3];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par4
        {
            get
            {
                return this.DataDefinition.ParameterFields[4];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_par5
        {
            get
            {
                return this.DataDefinition.ParameterFields[5];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par6
        {
            get
            {
                // The index is positional, so a parameter added or removed earlier in the .rpt
                // shifts this and every later property onto a different field.
                return this.DataDefinition.ParameterFields[6];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par7
        {
            get
            {
                return this.DataDefinition.ParameterFields[7];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par8
        {
            get
            {
                return this.DataDefinition.ParameterFields[8];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_par9
        {
            get
            {
                return this.DataDefinition.ParameterFields[9];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_par10
        {
            get
            {
                return this.DataDefinition.ParameterFields[10];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par11
        {
            get
            {
                return this.DataDefinition.ParameterFields[11];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_par12
        {
            get
            {
                return this.DataDefinition.ParameterFields[12];
            }
        }
        
        /// <summary>
        /// The logo parameter comes right after par12 at index 13, the last slot read here. In
        /// Centrale4_Centrale the same property name reads index 51, so the two reports place it at
        /// different positions and neither index can be reused for the other.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale4_Logo_ParS0
        {
            get
            {
                return this.DataDefinition.ParameterFields[13];
            }
        }
    }
}
