/*
 * Exposes the Crystal Reports layout embedded as Centrale4_Centrale.rpt as a typed ReportClass, so
 * callers can reach its parts through named properties instead of raw collection indices. Two
 * resource-name overrides return fixed strings and ignore any assignment. Five section properties
 * and fifty-two parameter properties each index the base class's ReportDefinition.Sections or
 * DataDefinition.ParameterFields at a fixed position whenever they are read. The class declares no
 * fields, so it holds no state of its own. CachedCentrale4_Centrale.CreateReport builds instances
 * of it and then copies its own Site onto them. Because every lookup is positional, the indices
 * here must stay in step with the order of sections and parameters inside the .rpt file.
 */
namespace Centrale4.rpt
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Summary description for Centrale4_Centrale.
    /// </summary>
    public class Centrale4_Centrale : ReportClass
    {
        
        /// <summary>
        /// The body is empty, so construction does only what ReportClass's own constructor does. On
        /// the path through CachedCentrale4_Centrale.CreateReport, Site is assigned only after this
        /// returns, so it is not yet set while this body runs.
        /// </summary>
        public Centrale4_Centrale()
        {
        }
        
        /// <summary>
        /// Short file name of the embedded report. FullResourceName below repeats this exact string
        /// after the namespace prefix, so renaming the .rpt means editing both overrides together
        /// or they stop agreeing.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "Centrale4_Centrale.rpt";
            }
            // The incoming value is discarded, so reading ResourceName after an assignment still
            // returns the constant above.
            set
            {
                // A new value was set for the ResourceName property.
                // However, the report source was loaded in the New method and reloading it is not
                // supported.
                // Please load the report by specifying the resource name in the New method.
            }
        }

        /// <summary>
        /// Both accessors are fixed: the getter returns true on every read and the setter has an
        /// empty body, so assigning false leaves the value this property reports unchanged.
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
        /// Built as the namespace Centrale4.rpt, a dot, then the ResourceName string, for example
        /// "Centrale4.rpt" + "." + "Centrale4_Centrale.rpt". Keeping that exact join is what keeps
        /// the two overrides consistent.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "Centrale4.rpt.Centrale4_Centrale.rpt";
            }
            // As with ResourceName, the assigned value is dropped and the getter keeps returning
            // its fixed string.
            set
            {
                // A new value was set for the FullResourceName property.
                // However, the report source was loaded in the New method and reloading it is not 
                // supported.
                // Please load the report by specifying the resource name in the New method.
            }
        }
        
        /// <summary>
        /// Browsable(false) keeps these properties out of the designer's property grid, and the
        /// Hidden serialization setting stops the designer from writing them into generated code.
        /// Each section property only indexes the base class's section collection and stores
        /// nothing in this class.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                // Sections are read by position in the report's own order. SectionN always maps to
                // index N minus 1, so Section1 reads index 0 and Section5 reads index 4.
                return this.ReportDefinition.Sections[0];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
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
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        /// <summary>
        /// This is the last of the five section handles. If the .rpt is edited to have fewer
        /// sections, this index is passed to the collection unchanged, with no check or fallback in
        /// this class.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                return this.ReportDefinition.Sections[4];
            }
        }
        
        /// <summary>
        /// At the start of the list, parameter names and positions run in opposite directions.
        /// Parameter_Par5 reads index 0, Par4 reads index 1, and so on down to Par0 at index 5. For
        /// these first six, the index is 5 minus the number in the name. Code that wants a given
        /// parameter must use these properties rather than derive an index from the name.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_Par5
        {
            get
            {
                return this.DataDefinition.ParameterFields[0];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_Par4
        {
            get
            {
                return this.DataDefinition.ParameterFields[1];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_Par3
        {
            get
            {
                // Worked through the rule above, Par3 gives 5 minus 3, which is index 2, the slot
                // read here.
                return this.DataDefinition.ParameterFields[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Par2
        {
            get
            {
                return this.DataDefinition.ParameterFields[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Par1
        {
            get
            {
                return this.DataDefinition.ParameterFields[4];
            }
        }
        
        /// <summary>
        /// This ends the reversed block. Par0 takes the highest of the first six slots, index 5,
        /// which is the opposite of what its number suggests.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Par0
        {
            get
            {
                return this.DataDefinition.ParameterFields[5];
            }
        }
        
        /// <summary>
        /// From Par6 onward the number in the name equals the index. Par6 reads index 6, and ParN
        /// reads index N up to par50, so only the first six properties need the reversed mapping.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Par6
        {
            get
            {
                return this.DataDefinition.ParameterFields[6];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_Par7
        {
            get
            {
                return this.DataDefinition.ParameterFields[7];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_Par8
        {
            get
            {
                return this.DataDefinition.ParameterFields[8];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_Par9
        {
            get
            {
                return this.DataDefinition.ParameterFields[9];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Par10
        {
            get
            {
                return this.DataDefinition.ParameterFields[10];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_Par11
        {
            get
            {
                return this.DataDefinition.ParameterFields[11];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_Par12
        {
            get
            {
                return this.DataDefinition.ParameterFields[12];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Par13
        {
            get
            {
                return this.DataDefinition.ParameterFields[13];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Par14
        {
            get
            {
                // For example, Par14 sits in the straight run, so it reads index 14 with no
                // offset.
                return this.DataDefinition.ParameterFields[14];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_Par15
        {
            get
            {
                return this.DataDefinition.ParameterFields[15];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Par16
        {
            get
            {
                return this.DataDefinition.ParameterFields[16];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Par17
        {
            get
            {
                return this.DataDefinition.ParameterFields[17];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_Par18
        {
            get
            {
                return this.DataDefinition.ParameterFields[18];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Par19
        {
            get
            {
                return this.DataDefinition.ParameterFields[19];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Par20
        {
            get
            {
                return this.DataDefinition.ParameterFields[20];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Par21
        {
            get
            {
                return this.DataDefinition.ParameterFields[21];
            }
        }
        
        /// <summary>
        /// From here to par50 the property names use a lowercase par. Only the spelling of the name
        /// changes; the index still equals the number, 22 in this case.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par22
        {
            get
            {
                return this.DataDefinition.ParameterFields[22];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par23
        {
            get
            {
                return this.DataDefinition.ParameterFields[23];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par24
        {
            get
            {
                return this.DataDefinition.ParameterFields[24];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par25
        {
            get
            {
                return this.DataDefinition.ParameterFields[25];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par26
        {
            get
            {
                return this.DataDefinition.ParameterFields[26];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_par27
        {
            get
            {
                return this.DataDefinition.ParameterFields[27];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_par28
        {
            get
            {
                return this.DataDefinition.ParameterFields[28];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_par29
        {
            get
            {
                return this.DataDefinition.ParameterFields[29];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_par30
        {
            get
            {
                return this.DataDefinition.ParameterFields[30];
            }
        }
        
        /// <summary>
        /// Positions, not names, tie these properties to the report. Inserting or removing a
        /// parameter in the .rpt shifts every later index by one, and each property after that
        /// point would then return a neighbouring field under the old name.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par31
        {
            get
            {
                return this.DataDefinition.ParameterFields[31];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par32
        {
            get
            {
                return this.DataDefinition.ParameterFields[32];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_par33
        {
            get
            {
                return this.DataDefinition.ParameterFields[33];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_par34
        {
            get
            {
                return this.DataDefinition.ParameterFields[34];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par35
        {
            get
            {
                return this.DataDefinition.ParameterFields[35];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_par36
        {
            get
            {
                return this.DataDefinition.ParameterFields[36];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par37
        {
            get
            {
                return this.DataDefinition.ParameterFields[37];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_par38
        {
            get
            {
                return this.DataDefinition.ParameterFields[38];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par39
        {
            get
            {
                return this.DataDefinition.ParameterFields[39];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_par40
        {
            get
            {
                // Like every getter in this class, this one recomputes its result on each read. It
                // indexes DataDefinition.ParameterFields again at position 40 and keeps no value
                // of its own between calls.
                return this.DataDefinition.ParameterFields[40];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_par41
        {
            get
            {
                return this.DataDefinition.ParameterFields[41];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_par42
        {
            get
            {
                return this.DataDefinition.ParameterFields[42];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par43
        {
            get
            {
                return this.DataDefinition.ParameterFields[43];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_par44
        {
            get
            {
                return this.DataDefinition.ParameterFields[44];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par45
        {
            get
            {
                return this.DataDefinition.ParameterFields[45];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par46
        {
            get
            {
                return this.DataDefinition.ParameterFields[46];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par47
        {
            get
            {
                return this.DataDefinition.ParameterFields[47];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par48
        {
            get
            {
                return this.DataDefinition.ParameterFields[48];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_par49
        {
            get
            {
                return this.DataDefinition.ParameterFields[49];
            }
        }
        
        /// <summary>
        /// This is the highest numbered par property. Counting par0 through par50 plus the logo
        /// parameter that follows, the class exposes fifty-two slots, indices 0 to 51.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_par50
        {
            get
            {
                return this.DataDefinition.ParameterFields[50];
            }
        }
        
        /// <summary>
        /// This is the only parameter whose name carries no par number. It comes after par50 at
        /// index 51, the last position this class reads, so a parameter placed after it in the
        /// report has no property here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale4_Logo_ParS0
        {
            get
            {
                return this.DataDefinition.ParameterFields[51];
            }
        }
    }
}
