/*
 * Exposes the Centrale4_Estinzione report, whose layout is named by ResourceName and
 * FullResourceName, as a strongly typed document. The Section and Parameter properties are thin
 * lookups by position. On every read they index into ReportDefinition.Sections or
 * DataDefinition.ParameterFields, and this class stores nothing. Because the lookups go by
 * position, each accessor only returns the intended object while the report file keeps its
 * sections and parameters in the order these indices assume. CachedCentrale4_Estinzione creates
 * instances of this class in its CreateReport method.
 */
namespace Centrale4.rpt
{
    using System.Runtime.CompilerServices;
    using System.ComponentModel;
    using CrystalDecisions.Shared;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.CrystalReports.Engine;
    /// <summary>
    /// ReportClass supplies ReportDefinition, DataDefinition and the loading of the layout named by
    /// the overrides below. The empty constructor adds no setup of its own.
    /// </summary>
    public class Centrale4_Estinzione : ReportClass
    {
        public Centrale4_Estinzione()
        {
        }

        /// <summary>
        /// The short name is the report file name alone, without the namespace prefix that
        /// FullResourceName adds.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "Centrale4_Estinzione.rpt";
            }
            // The setter is empty, so assigning another name changes nothing and the getter keeps
            // returning the same string; the NewGenerator and FullResourceName setters behave the
            // same way.
            set
            {
            }
        }

        public override bool NewGenerator
        {
            get
            {
                // Returns true on every read, whatever was assigned before.
                return true;
            }
            set
            {
            }
        }

        /// <summary>
        /// The full name joins the namespace Centrale4.rpt and the file name
        /// Centrale4_Estinzione.rpt with a dot. If either the namespace or the file is renamed,
        /// this string and ResourceName must be changed to match.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "Centrale4.rpt.Centrale4_Estinzione.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Section1 to Section5 return Sections[0] to Sections[4], so SectionN is the entry at
        /// index N minus one; for example, Section3 reads Sections[2].
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section1
        {
            get
            {
                // The value comes from ReportDefinition on each read, so callers always see the
                // sections of the report as it is now loaded.
                return this.ReportDefinition.Sections[0];
            }
        }
        /// <summary>
        /// Browsable(false) keeps these properties out of the designer's property grid, and Hidden
        /// keeps the designer from serializing them; none of the properties has a setter.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section2
        {
            get
            {
                return this.ReportDefinition.Sections[1];
            }
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get
            {
                return this.ReportDefinition.Sections[2];
            }
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }
        /// <summary>
        /// Section5 is the last section accessor, so it needs the report to have at least five
        /// sections for index 4 to exist.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section5
        {
            get
            {
                return this.ReportDefinition.Sections[4];
            }
        }

        /// <summary>
        /// The first six parameter accessors run in reverse. Parameter_Par5 reads index 0 and
        /// Parameter_Par0 reads index 5, so for these six only, the number in the name equals 5
        /// minus the index.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_Par5
        {
            get
            {
                // Index 0 is the first parameter field in the report's data definition, and this
                // class exposes it under the name Par5.
                return this.DataDefinition.ParameterFields[0];
            }
        }

        /// <summary>
        /// Parameter_Par4 reads index 1, continuing the reversed run: 5 minus 1 gives 4.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_Par4
        {
            get
            {
                return this.DataDefinition.ParameterFields[1];
            }
        }

        /// <summary>
        /// Parameter_Par3 reads index 2 (5 minus 2), and Parameter_Par2 below reads index 3 (5
        /// minus 3).
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_Par3
        {
            get
            {
                return this.DataDefinition.ParameterFields[2];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_Par2
        {
            get
            {
                return this.DataDefinition.ParameterFields[3];
            }
        }

        /// <summary>
        /// Parameter_Par1 reads index 4 and Parameter_Par0 reads index 5, which ends the reversed
        /// run; a caller who wants the parameter at position 0 must use Parameter_Par5, not
        /// Parameter_Par0.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Par1
        {
            get
            {
                return this.DataDefinition.ParameterFields[4];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_Par0
        {
            get
            {
                return this.DataDefinition.ParameterFields[5];
            }
        }

        /// <summary>
        /// From Parameter_Par6 on, the number in the name equals the index: Parameter_Par6 reads
        /// ParameterFields[6], Parameter_Par7 reads [7], and so on up to index 45.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_Par6
        {
            get
            {
                return this.DataDefinition.ParameterFields[6];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Par7
        {
            get
            {
                return this.DataDefinition.ParameterFields[7];
            }
        }

        /// <summary>
        /// Each accessor returns the IParameterField object held in DataDefinition itself; the
        /// property has no setter, so a caller can only work with the field it is given and cannot
        /// replace it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_Par8
        {
            get
            {
                return this.DataDefinition.ParameterFields[8];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_Par9
        {
            get
            {
                return this.DataDefinition.ParameterFields[9];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_Par10
        {
            get
            {
                return this.DataDefinition.ParameterFields[10];
            }
        }

        /// <summary>
        /// Parameter_Par11 reads index 11. Inserting or removing a parameter ahead of it in the
        /// report file would make this property return a different field without any change to this
        /// code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_Par11
        {
            get
            {
                return this.DataDefinition.ParameterFields[11];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Par12
        {
            get
            {
                return this.DataDefinition.ParameterFields[12];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Par13
        {
            get
            {
                return this.DataDefinition.ParameterFields[13];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_Par14
        {
            get
            {
                return this.DataDefinition.ParameterFields[14];
            }
        }

        /// <summary>
        /// Parameter_Par15 to Parameter_Par21 keep the same rule, so the index can be read straight
        /// from the property name.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Par15
        {
            get
            {
                return this.DataDefinition.ParameterFields[15];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Par16
        {
            get
            {
                return this.DataDefinition.ParameterFields[16];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_Par17
        {
            get
            {
                return this.DataDefinition.ParameterFields[17];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Par18
        {
            get
            {
                return this.DataDefinition.ParameterFields[18];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Par19
        {
            get
            {
                return this.DataDefinition.ParameterFields[19];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_Par20
        {
            get
            {
                return this.DataDefinition.ParameterFields[20];
            }
        }

        /// <summary>
        /// Parameter_Par21 reads index 21 and is the last accessor whose name uses the capitalised
        /// Par prefix.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_Par21
        {
            get
            {
                return this.DataDefinition.ParameterFields[21];
            }
        }

        /// <summary>
        /// From here on the names use a lowercase par prefix, Parameter_par22 to Parameter_par45,
        /// and the index still matches the number: Parameter_par22 reads ParameterFields[22].
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_par22
        {
            get
            {
                return this.DataDefinition.ParameterFields[22];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_par23
        {
            get
            {
                return this.DataDefinition.ParameterFields[23];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_par24
        {
            get
            {
                return this.DataDefinition.ParameterFields[24];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_par25
        {
            get
            {
                return this.DataDefinition.ParameterFields[25];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_par26
        {
            get
            {
                return this.DataDefinition.ParameterFields[26];
            }
        }

        /// <summary>
        /// Parameter_par27 reads index 27. Code that refers to these properties must use the
        /// lowercase spelling, because C# names are case-sensitive.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_par27
        {
            get
            {
                return this.DataDefinition.ParameterFields[27];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_par28
        {
            get
            {
                return this.DataDefinition.ParameterFields[28];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_par29
        {
            get
            {
                return this.DataDefinition.ParameterFields[29];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_par30
        {
            get
            {
                return this.DataDefinition.ParameterFields[30];
            }
        }

        /// <summary>
        /// Parameter_par31 reads index 31. Each read goes back to DataDefinition, so reading a
        /// property twice looks up the field twice rather than reusing a stored reference.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_par31
        {
            get
            {
                return this.DataDefinition.ParameterFields[31];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_par32
        {
            get
            {
                return this.DataDefinition.ParameterFields[32];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_par33
        {
            get
            {
                return this.DataDefinition.ParameterFields[33];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_par34
        {
            get
            {
                return this.DataDefinition.ParameterFields[34];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_par35
        {
            get
            {
                return this.DataDefinition.ParameterFields[35];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_par36
        {
            get
            {
                return this.DataDefinition.ParameterFields[36];
            }
        }

        /// <summary>
        /// Parameter_par37 reads index 37. The lookup would only fail if the report defined 37
        /// parameters or fewer, so that index 37 did not exist.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_par37
        {
            get
            {
                return this.DataDefinition.ParameterFields[37];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_par38
        {
            get
            {
                return this.DataDefinition.ParameterFields[38];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_par39
        {
            get
            {
                return this.DataDefinition.ParameterFields[39];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_par40
        {
            get
            {
                return this.DataDefinition.ParameterFields[40];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_par41
        {
            get
            {
                return this.DataDefinition.ParameterFields[41];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_par42
        {
            get
            {
                return this.DataDefinition.ParameterFields[42];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_par43
        {
            get
            {
                return this.DataDefinition.ParameterFields[43];
            }
        }

        /// <summary>
        /// Parameter_par44 and Parameter_par45 read indices 44 and 45. That makes 46 numbered
        /// parameter accessors in all, covering indices 0 through 45.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_par44
        {
            get
            {
                return this.DataDefinition.ParameterFields[44];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_par45
        {
            get
            {
                return this.DataDefinition.ParameterFields[45];
            }
        }

        /// <summary>
        /// The logo parameter takes index 46, right after the numbered run, so every accessor here
        /// needs the report to define at least 47 parameter fields. A parameter added before it in
        /// the report file would move the logo to a different position than the one this property
        /// reads.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Centrale4_Logo_ParS0
        {
            get
            {
                return this.DataDefinition.ParameterFields[46];
            }
        }
    }
}
