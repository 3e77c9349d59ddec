namespace Centrale2.rpt {
    using CrystalDecisions.Shared;
    using CrystalDecisions.CrystalReports.Engine;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Summary description for Centrale2_Zone.
    /// </summary>
    public class Centrale2_Zone : ReportClass {
        /// <summary>
        /// Report class for the embedded Centrale2_Zone.rpt. Every section and parameter accessor
        /// below reads by position, so each stays correct only while the .rpt keeps the same order.
        /// </summary>
        public Centrale2_Zone() {
        }
        
        /// <summary>
        /// File name of the embedded report. The setter discards any value, so this name cannot be
        /// changed at run time.
        /// </summary>
        public override string ResourceName {
            get {
                return "Centrale2_Zone.rpt";
            }
            set {
            }
        }

		/// <summary>
		/// Always true, and assignments are ignored.
		/// </summary>
		public override bool NewGenerator
		{
			get
			{
				return true;
			}
			set
			{ }
		}

        /// <summary>
        /// Built from the namespace, the rpt folder and the file name. If the .rpt is moved or
        /// renamed, or the namespace changes, this string must follow.
        /// </summary>
        public override string FullResourceName {
            get {
                return "Centrale2.rpt.Centrale2_Zone.rpt";
            }
            set {
            }
        }

        /// <summary>
        /// Gets the value of the Section1 object.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section1 {
            get {
                // Sections are read by index in designer order. Section1 is at index 0 and
                // Section5 at index 6.
                return this.ReportDefinition.Sections[0];
            }
        }
        
        /// <summary>
        /// Gets the value of the Section2 object.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section2 {
            get {
                // Index 1.
                return this.ReportDefinition.Sections[1];
            }
        }
        
        /// <summary>
        /// Gets the value of the Section3 object.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3 {
            get {
                // Index 2, the last section before the two detail sections.
                return this.ReportDefinition.Sections[2];
            }
        }
        
        /// <summary>
        /// Gets the value of the DetailSection2 object.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section DetailSection2 {
            get {
                // DetailSection2 sits at index 3, between Section3 and Section4, so the section
                // names do not follow their indexes.
                return this.ReportDefinition.Sections[3];
            }
        }
        
        /// <summary>
        /// Gets the value of the DetailSection3 object.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection3 {
            get {
                // Index 4.
                return this.ReportDefinition.Sections[4];
            }
        }
        
        /// <summary>
        /// Gets the value of the Section4 object.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4 {
            get {
                // Section4 is at index 5, not 3, because both detail sections come before it.
                return this.ReportDefinition.Sections[5];
            }
        }
        
        /// <summary>
        /// Gets the value of the Section5 object.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section5 {
            get {
                // The last section, at index 6. A section added before it in the designer shifts
                // this index.
                return this.ReportDefinition.Sections[6];
            }
        }
        
        /// <summary>
        /// Gets the value of the Parameter_Par0 parameter field.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_Par0 {
            get {
                // Par0 to Par12 map directly to parameter indexes 0 to 12, so the index equals the
                // number in the name.
                return this.DataDefinition.ParameterFields[0];
            }
        }
        
        /// <summary>
        /// Gets the value of the Parameter_Par1 parameter field.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Par1 {
            get {
                return this.DataDefinition.ParameterFields[1];
            }
        }
        
        /// <summary>
        /// Gets the value of the Parameter_Par2 parameter field.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_Par2 {
            get {
                return this.DataDefinition.ParameterFields[2];
            }
        }
        
        /// <summary>
        /// Gets the value of the Parameter_Par3 parameter field.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_Par3 {
            get {
                return this.DataDefinition.ParameterFields[3];
            }
        }
        
        /// <summary>
        /// Gets the value of the Parameter_Par4 parameter field.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_Par4 {
            get {
                return this.DataDefinition.ParameterFields[4];
            }
        }
        
        /// <summary>
        /// Gets the value of the Parameter_Par5 parameter field.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_Par5 {
            get {
                return this.DataDefinition.ParameterFields[5];
            }
        }
        
        /// <summary>
        /// Gets the value of the Parameter_Par6 parameter field.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Par6 {
            get {
                // Par6 reads index 6.
                return this.DataDefinition.ParameterFields[6];
            }
        }
        
        /// <summary>
        /// Gets the value of the Parameter_Par7 parameter field.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Par7 {
            get {
                return this.DataDefinition.ParameterFields[7];
            }
        }
        
        /// <summary>
        /// Gets the value of the Parameter_Par8 parameter field.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Par8 {
            get {
                return this.DataDefinition.ParameterFields[8];
            }
        }
        
        /// <summary>
        /// Gets the value of the Parameter_Par9 parameter field.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_Par9 {
            get {
                return this.DataDefinition.ParameterFields[9];
            }
        }
        
        /// <summary>
        /// Gets the value of the Parameter_Par10 parameter field.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Par10 {
            get {
                return this.DataDefinition.ParameterFields[10];
            }
        }
        
        /// <summary>
        /// Gets the value of the Parameter_Par11 parameter field.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Par11 {
            get {
                return this.DataDefinition.ParameterFields[11];
            }
        }
        
        /// <summary>
        /// Gets the value of the Parameter_Par12 parameter field.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_Par12 {
            get {
                // Par12 is the last plain parameter, at index 12. The logo parameter follows at
                // 13.
                return this.DataDefinition.ParameterFields[12];
            }
        }
        
        /// <summary>
        /// Gets the value of the Parameter_Centrale2_Logo_ParS0 parameter field.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_Centrale2_Logo_ParS0 {
            get {
                // Index 13. Parameter fields are read by position, so adding, removing or
                // reordering parameters in the report changes what every later property returns.
                return this.DataDefinition.ParameterFields[13];
            }
        }
        
        /// <summary>
        /// Gets the value of the Parameter_Centrale2_ZoneS1_ParS1 parameter field.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Centrale2_ZoneS1_ParS1 {
            get {
                // Index 15, not 14, because no property in this class reads index 14. ZoneS1_ParSn
                // reads index n + 14, so ParS1 is at 15 and ParS17 at 31.
                return this.DataDefinition.ParameterFields[15];
            }
        }
        
        /// <summary>
        /// Gets the value of the Parameter_Centrale2_ZoneS1_ParS2 parameter field.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_Centrale2_ZoneS1_ParS2 {
            get {
                return this.DataDefinition.ParameterFields[16];
            }
        }
        
        /// <summary>
        /// Gets the value of the Parameter_Centrale2_ZoneS1_ParS3 parameter field.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_Centrale2_ZoneS1_ParS3 {
            get {
                return this.DataDefinition.ParameterFields[17];
            }
        }
        
        /// <summary>
        /// Gets the value of the Parameter_Centrale2_ZoneS1_ParS4 parameter field.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_Centrale2_ZoneS1_ParS4 {
            get {
                // ParS4 reads 4 + 14 = 18.
                return this.DataDefinition.ParameterFields[18];
            }
        }
        
        /// <summary>
        /// Gets the value of the Parameter_Centrale2_ZoneS1_ParS5 parameter field.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_Centrale2_ZoneS1_ParS5 {
            get {
                return this.DataDefinition.ParameterFields[19];
            }
        }
        
        /// <summary>
        /// Gets the value of the Parameter_Centrale2_ZoneS1_ParS6 parameter field.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_Centrale2_ZoneS1_ParS6 {
            get {
                return this.DataDefinition.ParameterFields[20];
            }
        }
        
        /// <summary>
        /// Gets the value of the Parameter_Centrale2_ZoneS1_ParS7 parameter field.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Centrale2_ZoneS1_ParS7 {
            get {
                return this.DataDefinition.ParameterFields[21];
            }
        }
        
        /// <summary>
        /// Gets the value of the Parameter_Centrale2_ZoneS1_ParS8 parameter field.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_Centrale2_ZoneS1_ParS8 {
            get {
                return this.DataDefinition.ParameterFields[22];
            }
        }
        
        /// <summary>
        /// Gets the value of the Parameter_Centrale2_ZoneS1_ParS9 parameter field.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_Centrale2_ZoneS1_ParS9 {
            get {
                // ParS9 reads 9 + 14 = 23.
                return this.DataDefinition.ParameterFields[23];
            }
        }
        
        /// <summary>
        /// Gets the value of the Parameter_Centrale2_ZoneS1_ParS10 parameter field.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_Centrale2_ZoneS1_ParS10 {
            get {
                return this.DataDefinition.ParameterFields[24];
            }
        }

        /// <summary>
        /// Gets the value of the Parameter_Centrale2_ZoneS1_ParS11 parameter field.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_Centrale2_ZoneS1_ParS11 {
            get {
                return this.DataDefinition.ParameterFields[25];
            }
        }
        
        /// <summary>
        /// Gets the value of the Parameter_Centrale2_ZoneS1_ParS12 parameter field.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Centrale2_ZoneS1_ParS12 {
            get {
                return this.DataDefinition.ParameterFields[26];
            }
        }
        
        /// <summary>
        /// Gets the value of the Parameter_Centrale2_ZoneS1_ParS13 parameter field.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_Centrale2_ZoneS1_ParS13 {
            get {
                // ParS13 reads 13 + 14 = 27.
                return this.DataDefinition.ParameterFields[27];
            }
        }

        /// <summary>
        /// Gets the value of the Parameter_Centrale2_ZoneS1_ParS14 parameter field.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_Centrale2_ZoneS1_ParS14 {
            get {
                return this.DataDefinition.ParameterFields[28];
            }
        }
        
        /// <summary>
        /// Gets the value of the Parameter_Centrale2_ZoneS1_ParS15 parameter field.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_Centrale2_ZoneS1_ParS15 {
            get {
                return this.DataDefinition.ParameterFields[29];
            }
        }
        
        /// <summary>
        /// Gets the value of the Parameter_Centrale2_ZoneS1_ParS16 parameter field.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_Centrale2_ZoneS1_ParS16 {
            get {
                return this.DataDefinition.ParameterFields[30];
            }
        }
        
        /// <summary>
        /// Gets the value of the Parameter_Centrale2_ZoneS1_ParS17 parameter field.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Centrale2_ZoneS1_ParS17 {
            get {
                // ParS17 reads 17 + 14 = 31, the last index in the ZoneS1 block.
                return this.DataDefinition.ParameterFields[31];
            }
        }
        
        /// <summary>
        /// Gets the value of the Parameter_Centrale2_ZoneS2_ParS1 parameter field.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_Centrale2_ZoneS2_ParS1 {
            get {
                // Index 33, not 32, because no property in this class reads index 32. ZoneS2_ParSn
                // reads index n + 32, so each ZoneS2 property is 18 positions after its ZoneS1
                // counterpart. Example: ParS1 moves from 15 to 33.
                return this.DataDefinition.ParameterFields[33];
            }
        }
        
        /// <summary>
        /// Gets the value of the Parameter_Centrale2_ZoneS2_ParS2 parameter field.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Centrale2_ZoneS2_ParS2 {
            get {
                return this.DataDefinition.ParameterFields[34];
            }
        }
        
        /// <summary>
        /// Gets the value of the Parameter_Centrale2_ZoneS2_ParS3 parameter field.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_Centrale2_ZoneS2_ParS3 {
            get {
                return this.DataDefinition.ParameterFields[35];
            }
        }
        
        /// <summary>
        /// Gets the value of the Parameter_Centrale2_ZoneS2_ParS4 parameter field.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_Centrale2_ZoneS2_ParS4 {
            get {
                // ParS4 reads 4 + 32 = 36.
                return this.DataDefinition.ParameterFields[36];
            }
        }
        
        /// <summary>
        /// Gets the value of the Parameter_Centrale2_ZoneS2_ParS5 parameter field.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Centrale2_ZoneS2_ParS5 {
            get {
                return this.DataDefinition.ParameterFields[37];
            }
        }
        
        /// <summary>
        /// Gets the value of the Parameter_Centrale2_ZoneS2_ParS6 parameter field.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_Centrale2_ZoneS2_ParS6 {
            get {
                return this.DataDefinition.ParameterFields[38];
            }
        }
        
        /// <summary>
        /// Gets the value of the Parameter_Centrale2_ZoneS2_ParS7 parameter field.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Centrale2_ZoneS2_ParS7 {
            get {
                return this.DataDefinition.ParameterFields[39];
            }
        }
        
        /// <summary>
        /// Gets the value of the Parameter_Centrale2_ZoneS2_ParS8 parameter field.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_Centrale2_ZoneS2_ParS8 {
            get {
                return this.DataDefinition.ParameterFields[40];
            }
        }
        
        /// <summary>
        /// Gets the value of the Parameter_Centrale2_ZoneS2_ParS9 parameter field.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_Centrale2_ZoneS2_ParS9 {
            get {
                // ParS9 reads 9 + 32 = 41.
                return this.DataDefinition.ParameterFields[41];
            }
        }
        
        /// <summary>
        /// Gets the value of the Parameter_Centrale2_ZoneS2_ParS10 parameter field.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_Centrale2_ZoneS2_ParS10 {
            get {
                return this.DataDefinition.ParameterFields[42];
            }
        }
        
        /// <summary>
        /// Gets the value of the Parameter_Centrale2_ZoneS2_ParS11 parameter field.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_Centrale2_ZoneS2_ParS11 {
            get {
                return this.DataDefinition.ParameterFields[43];
            }
        }
        
        /// <summary>
        /// Gets the value of the Parameter_Centrale2_ZoneS2_ParS12 parameter field.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_Centrale2_ZoneS2_ParS12 {
            get {
                return this.DataDefinition.ParameterFields[44];
            }
        }
        
        /// <summary>
        /// Gets the value of the Parameter_Centrale2_ZoneS2_ParS13 parameter field.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_Centrale2_ZoneS2_ParS13 {
            get {
                // ParS13 reads 13 + 32 = 45.
                return this.DataDefinition.ParameterFields[45];
            }
        }
        
        /// <summary>
        /// Gets the value of the Parameter_Centrale2_ZoneS2_ParS14 parameter field.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_Centrale2_ZoneS2_ParS14 {
            get {
                return this.DataDefinition.ParameterFields[46];
            }
        }
        
        /// <summary>
        /// Gets the value of the Parameter_Centrale2_ZoneS2_ParS15 parameter field.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Centrale2_ZoneS2_ParS15 {
            get {
                return this.DataDefinition.ParameterFields[47];
            }
        }
        
        /// <summary>
        /// Gets the value of the Parameter_Centrale2_ZoneS2_ParS16 parameter field.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_Centrale2_ZoneS2_ParS16 {
            get {
                return this.DataDefinition.ParameterFields[48];
            }
        }
        
        /// <summary>
        /// Gets the value of the Parameter_Centrale2_ZoneS2_ParS17 parameter field.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_Centrale2_ZoneS2_ParS17 {
            get {
                // ParS17 reads 17 + 32 = 49, the highest index used in this class. The report must
                // define at least 50 parameter fields for this getter to find one.
                return this.DataDefinition.ParameterFields[49];
            }
        }
    }
}
