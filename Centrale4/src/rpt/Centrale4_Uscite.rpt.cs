/*
 * Wraps one report layout in a strongly typed class. The fixed resource names tie it to its
 * embedded layout, and every other property is a positional shortcut into the definition held by
 * the ReportClass base. Five Section properties read ReportDefinition.Sections at indices 0 to 4,
 * and seventy-eight parameter properties read DataDefinition.ParameterFields at indices 0 to 77.
 * No member keeps state; each read goes back to the base class, so results follow whatever
 * definition it holds at call time. CachedCentrale4_Uscite creates instances through CreateReport.
 */
using System.ComponentModel;
using CrystalDecisions;
using CrystalDecisions.CrystalReports;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;

namespace Centrale4.rpt
{
    /// <summary>
    /// Adds no fields of its own; everything it returns comes from the ReportClass base or from
    /// constant strings.
    /// </summary>
    public class Centrale4_Uscite : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public Centrale4_Uscite()
        {
        }
        #endregion
        #region Resource Property

        /// <summary>
        /// Gives the bare file name of the layout. The empty setter discards any assignment, so the
        /// value is fixed in code, and renaming the .rpt file means updating this literal together
        /// with FullResourceName.
        /// </summary>
        public override string ResourceName
        {
            get { return "Centrale4_Uscite.rpt"; }
            set {}
        } 


        #endregion
        #region NewGenerator Property

        /// <summary>
        /// Always returns true; as with the other overrides here, writes through the setter are
        /// dropped without effect.
        /// </summary>
        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        #endregion

        #region FullResourceName Property

        /// <summary>
        /// Equals the namespace Centrale4.rpt, a dot, and the ResourceName value. The two literals
        /// are independent, so a change to one must be mirrored in the other by hand.
        /// </summary>
        public override string FullResourceName
        {
            get { return "Centrale4.rpt.Centrale4_Uscite.rpt"; }
            set { }
        }

        #endregion

        #region Section1 Property

        /// <summary>
        /// Report Section
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            // The number in the section names runs one ahead of the zero-based index: Section1
            // reads index 0 and Section5 reads index 4. The layout needs at least five sections
            // for all five accessors to have something to return.
            get { return this.ReportDefinition.Sections[0]; }
        }

        #endregion
        
        #region Section2 Property

        /// <summary>
        /// Report Section
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            // Reads index 1, the second section, and recomputes it on each read rather than
            // caching it in a field.
            get { return this.ReportDefinition.Sections[1]; }
        }

        #endregion

        #region Section3 Property

        /// <summary>
        /// Report Section
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            // If a section is inserted into the layout at index 2, Section3 returns the new
            // section and Section4 returns the one that used to be third.
            get { return this.ReportDefinition.Sections[2]; }
        }

        #endregion

        #region Section4 Property

        /// <summary>
        /// Report Section
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            // Reads index 3, the fourth section.
            get { return this.ReportDefinition.Sections[3]; }
        }

        #endregion

        #region Section5 Property

        /// <summary>
        /// Report Section
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            // Reads index 4, the last section any accessor reaches. Sections beyond the fifth have
            // no typed property and must be reached through ReportDefinition.Sections directly.
            get { return this.ReportDefinition.Sections[4]; }
        }

        #endregion

        #region Parameter field properties
        /// <summary>
        /// BrowsableAttribute(false) keeps the property out of the Properties window, and
        /// DesignerSerializationVisibility.Hidden keeps the designer from writing it into code.
        /// Every section and parameter accessor in this class carries the same pair.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par0
        {
            // Unlike the sections, the number in each parameter name matches its index:
            // Parameter_par0 reads index 0 and Parameter_par76 reads index 76.
            get { return this.DataDefinition.ParameterFields[0]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par1
        {
            // Lookup is by position only, and the parameter's own name inside the report plays no
            // part. Reordering parameters in the layout therefore changes which field each
            // property returns, with no error raised here.
            get { return this.DataDefinition.ParameterFields[1]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par2
        {
            // Reading index 2 needs the definition to hold at least three parameter fields; the
            // highest accessor, at index 77, needs seventy-eight.
            get { return this.DataDefinition.ParameterFields[2]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par3
        {
            get { return this.DataDefinition.ParameterFields[3]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par4
        {
            // The type is IParameterField, so callers get the field object itself rather than a
            // parameter value.
            get { return this.DataDefinition.ParameterFields[4]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par5
        {
            get { return this.DataDefinition.ParameterFields[5]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par6
        {
            get { return this.DataDefinition.ParameterFields[6]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par7
        {
            // Reads index 7. Only a getter is declared, so callers can't replace the field at this
            // position through the property.
            get { return this.DataDefinition.ParameterFields[7]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par8
        {
            get { return this.DataDefinition.ParameterFields[8]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par9
        {
            get { return this.DataDefinition.ParameterFields[9]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par10
        {
            // Reads index 10; the lookup runs through DataDefinition on every read, with nothing
            // cached in this class.
            get { return this.DataDefinition.ParameterFields[10]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par11
        {
            get { return this.DataDefinition.ParameterFields[11]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par12
        {
            get { return this.DataDefinition.ParameterFields[12]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par13
        {
            // Worked shift: if one parameter is inserted into the layout at index 13, this
            // accessor returns the new one and Parameter_par14 returns the field that used to sit
            // at 13.
            get { return this.DataDefinition.ParameterFields[13]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par14
        {
            get { return this.DataDefinition.ParameterFields[14]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par15
        {
            get { return this.DataDefinition.ParameterFields[15]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par16
        {
            // Removal shifts the other way: dropping the field at index 16 makes this accessor
            // return the former index 17, and the last accessor, at index 77, finds no field.
            get { return this.DataDefinition.ParameterFields[16]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par17
        {
            get { return this.DataDefinition.ParameterFields[17]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par18
        {
            get { return this.DataDefinition.ParameterFields[18]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par19
        {
            // Reads index 19, the twentieth parameter field.
            get { return this.DataDefinition.ParameterFields[19]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par20
        {
            get { return this.DataDefinition.ParameterFields[20]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par21
        {
            get { return this.DataDefinition.ParameterFields[21]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par22
        {
            // Reads index 22. Parameter_par23 below is the last lowercase name before the two
            // capitalised ones.
            get { return this.DataDefinition.ParameterFields[22]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par23
        {
            get { return this.DataDefinition.ParameterFields[23]; }
        }

        /// <summary>
        /// Spelt Parameter_Par24 with a capital P, and callers must use that exact spelling. The
        /// lookup is unaffected and reads index 24 like the rest of the sequence.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_Par24
        {
            get { return this.DataDefinition.ParameterFields[24]; }
        }

        /// <summary>
        /// Parameter_Par25, also capitalised, reads index 25. From index 26 the names return to the
        /// lowercase par form.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_Par25
        {
            get { return this.DataDefinition.ParameterFields[25]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par26
        {
            // Reads index 26 and resumes the lowercase pattern, with name and index agreeing
            // again.
            get { return this.DataDefinition.ParameterFields[26]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par27
        {
            get { return this.DataDefinition.ParameterFields[27]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par28
        {
            get { return this.DataDefinition.ParameterFields[28]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par29
        {
            get { return this.DataDefinition.ParameterFields[29]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par30
        {
            // Reads index 30; counting from 0, this is the thirty-first parameter field.
            get { return this.DataDefinition.ParameterFields[30]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par31
        {
            get { return this.DataDefinition.ParameterFields[31]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par32
        {
            get { return this.DataDefinition.ParameterFields[32]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par33
        {
            get { return this.DataDefinition.ParameterFields[33]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par34
        {
            // Reads index 34. A parameter added after index 77 at the end of the layout's list
            // would leave every existing accessor, this one included, pointing at the same field
            // as before.
            get { return this.DataDefinition.ParameterFields[34]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par35
        {
            get { return this.DataDefinition.ParameterFields[35]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par36
        {
            get { return this.DataDefinition.ParameterFields[36]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par37
        {
            get { return this.DataDefinition.ParameterFields[37]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par38
        {
            // Reads index 38, near the middle of the seventy-eight parameter accessors that span
            // indices 0 to 77.
            get { return this.DataDefinition.ParameterFields[38]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par39
        {
            get { return this.DataDefinition.ParameterFields[39]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par40
        {
            get { return this.DataDefinition.ParameterFields[40]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par41
        {
            get { return this.DataDefinition.ParameterFields[41]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par42
        {
            // Reads index 42. No check ties the property to the kind of field it finds, so
            // whatever the layout holds at 42 is returned here.
            get { return this.DataDefinition.ParameterFields[42]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par43
        {
            get { return this.DataDefinition.ParameterFields[43]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par44
        {
            get { return this.DataDefinition.ParameterFields[44]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par45
        {
            get { return this.DataDefinition.ParameterFields[45]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par46
        {
            // Reads index 46, the forty-seventh parameter field.
            get { return this.DataDefinition.ParameterFields[46]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par47
        {
            get { return this.DataDefinition.ParameterFields[47]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par48
        {
            get { return this.DataDefinition.ParameterFields[48]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par49
        {
            get { return this.DataDefinition.ParameterFields[49]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par50
        {
            // Reads index 50; the loaded definition must hold at least fifty-one parameter fields
            // for this read.
            get { return this.DataDefinition.ParameterFields[50]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par51
        {
            get { return this.DataDefinition.ParameterFields[51]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par52
        {
            get { return this.DataDefinition.ParameterFields[52]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par53
        {
            get { return this.DataDefinition.ParameterFields[53]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par54
        {
            // Reads index 54. Inserting one field at index 0 of the layout moves every field up by
            // one, so this accessor would then return what used to be at index 53.
            get { return this.DataDefinition.ParameterFields[54]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par55
        {
            get { return this.DataDefinition.ParameterFields[55]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par56
        {
            get { return this.DataDefinition.ParameterFields[56]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par57
        {
            get { return this.DataDefinition.ParameterFields[57]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par58
        {
            // Reads index 58, the fifty-ninth parameter field.
            get { return this.DataDefinition.ParameterFields[58]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par59
        {
            get { return this.DataDefinition.ParameterFields[59]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par60
        {
            get { return this.DataDefinition.ParameterFields[60]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par61
        {
            get { return this.DataDefinition.ParameterFields[61]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par62
        {
            // Reads index 62; the parN pattern continues unchanged up to par76.
            get { return this.DataDefinition.ParameterFields[62]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par63
        {
            get { return this.DataDefinition.ParameterFields[63]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par64
        {
            get { return this.DataDefinition.ParameterFields[64]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par65
        {
            get { return this.DataDefinition.ParameterFields[65]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par66
        {
            // Reads index 66, the sixty-seventh parameter field.
            get { return this.DataDefinition.ParameterFields[66]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par67
        {
            get { return this.DataDefinition.ParameterFields[67]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par68
        {
            get { return this.DataDefinition.ParameterFields[68]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par69
        {
            get { return this.DataDefinition.ParameterFields[69]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par70
        {
            // Reads index 70; the remaining parN accessors run from 71 to 76.
            get { return this.DataDefinition.ParameterFields[70]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par71
        {
            get { return this.DataDefinition.ParameterFields[71]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par72
        {
            get { return this.DataDefinition.ParameterFields[72]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par73
        {
            get { return this.DataDefinition.ParameterFields[73]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par74
        {
            // Reads index 74, three positions before the final accessor at 77.
            get { return this.DataDefinition.ParameterFields[74]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par75
        {
            get { return this.DataDefinition.ParameterFields[75]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_par76
        {
            // Reads index 76 and carries the last of the parN names; the next and final accessor
            // departs from that pattern.
            get { return this.DataDefinition.ParameterFields[76]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_Centrale4_Logo_ParS0
        {
            // Reads index 77, the last position any accessor covers, so the loaded definition
            // needs seventy-eight parameter fields. The name Parameter_Centrale4_Logo_ParS0 breaks
            // the parN pattern, but the lookup is positional like the rest and shifts with any
            // parameter inserted or removed before it.
            get { return this.DataDefinition.ParameterFields[77]; }
        }

        #endregion


    }
}
