/*
 * Handles the device dialog's controls. Slider and combo changes become physical readings: a value
 * is looked up in a per-loop warning table, then a formula is applied that is chosen by
 * _SP_RAMGlobale.Loop.Type and by the F_Type of the device at LogicAdd. Buttons copy the form into
 * _SP_RAMGlobale with FormToStruct, then send the device record or the gas thresholds through
 * Comm, or read sensor info back. Every Comm use follows the same order: construct it on
 * _SP_RAMGlobale, _DatiGlobali and _Cliente, call init_com_rw, go on only when it returns 0, run
 * the operation, then close. The gas helpers keep the unit, range and byte scaling of the three
 * threshold controls in step.
 */
using System;
using System.Windows.Forms;
using static Centrale3.general;
using System.IO.Ports;
using globaldef;
using myLib;
using static globaldef.globaldatatype;
using Infragistics.Win.UltraWinGrid;

namespace Centrale3
{
	public partial class FrmDevice : System.Windows.Forms.Form
	{
		/// <summary>
		/// Copies the up-down value into tcbSmokeWarning and uses the slider position as an index
		/// into a warning table. The entry is converted to a physical reading for
		/// lblSmokeEarlyWarning. The loop type picks the table, and the device's F_Type picks the
		/// formula and the unit. Any exception, such as a slider position past the end of the
		/// table, lands in the catch, which blanks and hides the label.
		/// </summary>
		private void updSmokeWarning_ValueChanged(object sender, System.EventArgs e)
		{
			try{
				// The slider is set first because every formula below reads the slider position,
				// not the up-down value.
				tcbSmokeWarning.Value = Convert.ToInt32(updSmokeWarning.Value);
				// TIPO_APOLLO, TIPO_XP95 and TIPO_WIZMART loops share
				// ApolloSmokeAnalogiciWarningsTable and the same TipoDispositivoApollo device
				// codes.
				if(_SP_RAMGlobale.Loop.Type == (Int16)Tag_RAM_Globale.TipoLoop.TIPO_APOLLO 
					|| _SP_RAMGlobale.Loop.Type == (Int16)Tag_RAM_Globale.TipoLoop.TIPO_XP95
					|| _SP_RAMGlobale.Loop.Type == (Int16)Tag_RAM_Globale.TipoLoop.TIPO_WIZMART)//passo da vecchio a valore fisico
				{
					string sens = "";
					double valoreFisico = 0;

					// The F_Type of the device at LogicAdd selects the conversion; it is cast to
					// Int16 to match the enum casts in the case labels.
					switch((Int16)_SP_RAMGlobale.Loop.Devices[LogicAdd].F_Type)
					{
						case (Int16)SMARTLEAGUE.CENTRALE.Codifiche.TipoDispositivoApollo.SMART_FOTOTERMICO:									//  3	
						case (Int16)SMARTLEAGUE.CENTRALE.Codifiche.TipoDispositivoApollo.PLUS_FOTOTERMICO:										//  5	
						case (Int16)SMARTLEAGUE.CENTRALE.Codifiche.TipoDispositivoApollo.ORBIS_FOTOTERMICO:                          //	29
								// Example: a table value of 55 gives (55-25)*0.12/30 = 0.12 db/m,
								// and a table value of 25 gives 0.
								valoreFisico = (general.ApolloSmokeAnalogiciWarningsTable[Convert.ToInt32(tcbSmokeWarning.Value)]-25)*0.12/30;
								lblSmokeEarlyWarning.Text = Convert.ToString(Math.Round(valoreFisico,2) + " db/m");
							break;
						case (Int16)SMARTLEAGUE.CENTRALE.Codifiche.TipoDispositivoApollo.TERMICO_2:																//  6
								// TERMICO_2 shows the table entry itself, rounded to two places,
								// as degrees.
								valoreFisico = general.ApolloSmokeAnalogiciWarningsTable[Convert.ToInt32(tcbSmokeWarning.Value)];
								lblSmokeEarlyWarning.Text = Convert.ToString(Math.Round(valoreFisico,2) + " C°");
							break;
						case (Int16)SMARTLEAGUE.CENTRALE.Codifiche.TipoDispositivoApollo.PLUS_TERMOVELOCIMETRICO:								//  2
						case (Int16)SMARTLEAGUE.CENTRALE.Codifiche.TipoDispositivoApollo.TERMOSTATICO:															//  4
						case (Int16)SMARTLEAGUE.CENTRALE.Codifiche.TipoDispositivoApollo.SIRENA_STROBO_7_TON:
						case (Int16)SMARTLEAGUE.CENTRALE.Codifiche.TipoDispositivoApollo.SIRENA_STROBO_10_TON:
						case (Int16)SMARTLEAGUE.CENTRALE.Codifiche.TipoDispositivoApollo.SIREN_STROBE_7_TONE_COL:
						case (Int16)SMARTLEAGUE.CENTRALE.Codifiche.TipoDispositivoApollo.SIREN_STROBE_10_TONE_COL:
						case (Int16)SMARTLEAGUE.CENTRALE.Codifiche.TipoDispositivoApollo.RADIO_ALARM_MODUL:
							// These types show the raw table entry with no unit and no rounding.
							valoreFisico = general.ApolloSmokeAnalogiciWarningsTable[Convert.ToInt32(tcbSmokeWarning.Value)];
								lblSmokeEarlyWarning.Text = Convert.ToString(valoreFisico);
							break;
						case (Int16)SMARTLEAGUE.CENTRALE.Codifiche.TipoDispositivoApollo.TERMICO_ANALOGICO:                                      // 14
							// The result is divided by 35 here, not by 30 as in the smoke cases.
							// Example: a table value of 55 gives 20+(35*70)/35 = 90 C°.
							valoreFisico = 20+((general.ApolloSmokeAnalogiciWarningsTable[Convert.ToInt32(tcbSmokeWarning.Value)]-20)*70)/35.0;//Attenzione questo e' ° / 35 mentre gli altri /30
								lblSmokeEarlyWarning.Text = Convert.ToString(Math.Round(valoreFisico,2) + " C°");
							break;
						//Tipi aggiunti per XP95
						case (Int16)SMARTLEAGUE.CENTRALE.Codifiche.TipoDispositivoApollo.XP95_OPTICAL_DETECTOR:					//61
							sens = "SensD";
							// The XP95 cases scale the offset from 25 by calcolaSens, using the
							// key in sens and the current day sensitivity. This label therefore
							// depends on cmbSensibilitaGiorno, and that combo's handler calls back
							// here when it changes.
							valoreFisico = (general.ApolloSmokeAnalogiciWarningsTable[Convert.ToInt32(tcbSmokeWarning.Value)]-25)*(calcolaSens(sens,Convert.ToInt32(cmbSensibilitaGiorno.SelectedValue))/30);
							lblSmokeEarlyWarning.Text = Convert.ToString(Math.Round(valoreFisico,2) + " db/m");
							break;
						case (Int16)SMARTLEAGUE.CENTRALE.Codifiche.TipoDispositivoApollo.XP95_MULTI_DETECTOR:					//43
							sens = "SensCO";
							valoreFisico = (general.ApolloSmokeAnalogiciWarningsTable[Convert.ToInt32(tcbSmokeWarning.Value)]-25)*(calcolaSens(sens,Convert.ToInt32(cmbSensibilitaGiorno.SelectedValue))/30);
							lblSmokeEarlyWarning.Text = Convert.ToString(Math.Round(valoreFisico,2) + " ppm");
							break;
						case (short)SMARTLEAGUE.CENTRALE.Codifiche.TipoDispositivoApollo.MIO:										//63
						case (short)SMARTLEAGUE.CENTRALE.Codifiche.TipoDispositivoApollo.SIRENA_AD_INCENDIO:
							valoreFisico = general.ApolloSmokeAnalogiciWarningsTable[Convert.ToInt32(tcbSmokeWarning.Value)];
							lblSmokeEarlyWarning.Text = Convert.ToString(valoreFisico);
						break;
						case (Int16)SMARTLEAGUE.CENTRALE.Codifiche.TipoDispositivoApollo.MODULO_ISOLATORE_ANALOGICO:					//62
						case (Int16)SMARTLEAGUE.CENTRALE.Codifiche.TipoDispositivoApollo.MODULO_ISOLATORE_SIRENA_ANALOGICO:             //77
						// The isolator modules and any type with no case land here and leave the
						// label text as it was.
						default:
						break;

						//Tipi aggiunti per XP95
						case (Int16)SMARTLEAGUE.CENTRALE.Codifiche.TipoDispositivoApollo.XP95_ANALOG_MODULE_FLAME:				//35
							{
								sens = "SensIO";
								valoreFisico = (general.ApolloSmokeAnalogiciWarningsTable[Convert.ToInt32(tcbSmokeWarning.Value)]-25)*(calcolaSens(sens,Convert.ToInt32(cmbSensibilitaGiorno.SelectedValue))/30);
								lblSmokeEarlyWarning.Text = Convert.ToString(Math.Round(valoreFisico,2) + " Y");
								break;
							}
						case (Int16)SMARTLEAGUE.CENTRALE.Codifiche.TipoDispositivoApollo.XP95_HEAVY_ITERMAL://37
							sens = "Sens";
							valoreFisico = (general.ApolloSmokeAnalogiciWarningsTable[Convert.ToInt32(tcbSmokeWarning.Value)]-25)*(calcolaSens(sens,Convert.ToInt32(cmbSensibilitaGiorno.SelectedValue))/30);
							lblSmokeEarlyWarning.Text = Convert.ToString(Math.Round(valoreFisico,2) + " db/m");
							break;
						case (Int16)SMARTLEAGUE.CENTRALE.Codifiche.TipoDispositivoApollo.XP95_HEAT_DETECTOR:					//38
							sens = "SensT";
							valoreFisico = (20 + (general.ApolloSmokeAnalogiciWarningsTable[Convert.ToInt32(tcbSmokeWarning.Value)]-20)*((calcolaSens(sens,Convert.ToInt32(cmbSensibilitaGiorno.SelectedValue))-20)/35));
							lblSmokeEarlyWarning.Text = Convert.ToString(Math.Round(valoreFisico,2) + " C°");
							break;
						case (Int16)SMARTLEAGUE.CENTRALE.Codifiche.TipoDispositivoApollo.ALARM_SOUNDER:
						case (Int16)SMARTLEAGUE.CENTRALE.Codifiche.TipoDispositivoApollo.BEAM_DETECTOR:
						valoreFisico = general.ApolloSmokeAnalogiciWarningsTable[Convert.ToInt32(tcbSmokeWarning.Value)];
						lblSmokeEarlyWarning.Text = Convert.ToString(valoreFisico);
							break;
					}
						// The label is made visible after the switch, whichever case ran.
						lblSmokeEarlyWarning.Visible = true;
					
				}
				else if(_SP_RAMGlobale.Loop.Type == (Int16)Tag_RAM_Globale.TipoLoop.TIPO_ARGUS)//passo da vecchio a valore fisico
				{
					double valoreFisico = 0;

					// TIPO_ARGUS loops read ArgusSmokeAnalogiciWarningsTable and use
					// TipoDispositivoArgus codes instead.
					switch((Int16)_SP_RAMGlobale.Loop.Devices[LogicAdd].F_Type)
					{
						case (Int16)SMARTLEAGUE.CENTRALE.Codifiche.TipoDispositivoArgus.FOTOTERMICO:												// 1
						case (Int16)SMARTLEAGUE.CENTRALE.Codifiche.TipoDispositivoArgus.MODULO_ANALOG_OTTICO:
							// Example: a table value of 192 gives calcolaSensArgus(s)*160/160, so
							// the label shows calcolaSensArgus of the day sensitivity s.
							valoreFisico = calcolaSensArgus(Convert.ToInt32(cmbSensibilitaGiorno.SelectedValue))*(general.ArgusSmokeAnalogiciWarningsTable[Convert.ToInt32(tcbSmokeWarning.Value)]-32)/160;
							lblSmokeEarlyWarning.Text = Convert.ToString(Math.Round(valoreFisico,2) + " db/m");
						break;
						case (Int16)SMARTLEAGUE.CENTRALE.Codifiche.TipoDispositivoArgus.FOTOTERMICO_AVANZATO://2
						case (Int16)SMARTLEAGUE.CENTRALE.Codifiche.TipoDispositivoArgus.MODULO_ANALOG_MULTAN:
							valoreFisico = calcolaSensArgus(Convert.ToInt32(cmbSensibilitaGiorno.SelectedValue))*(general.ArgusSmokeAnalogiciWarningsTable[Convert.ToInt32(tcbSmokeWarning.Value)]-32)/160;
							lblSmokeEarlyWarning.Text = Convert.ToString(Math.Round(valoreFisico,2) + " db/m");
							break;
						case (Int16)SMARTLEAGUE.CENTRALE.Codifiche.TipoDispositivoArgus.SMART_TERMOVELOCIMETRICO:									// 3
							// Example: a table value of 100 gives 20+100/5 = 40 C°.
							valoreFisico = 20+(general.ArgusSmokeAnalogiciWarningsTable[Convert.ToInt32(tcbSmokeWarning.Value)]/5);
							lblSmokeEarlyWarning.Text = Convert.ToString(Math.Round(valoreFisico,2) + " C°");
							break;
						case (Int16)SMARTLEAGUE.CENTRALE.Codifiche.TipoDispositivoArgus.TERMICO_AVANZATO://5
						case (Int16)SMARTLEAGUE.CENTRALE.Codifiche.TipoDispositivoArgus.MODULO_ANALOG_TERM://36
						case (Int16)SMARTLEAGUE.CENTRALE.Codifiche.TipoDispositivoArgus.MODULO_ANALOG_FILAMENTO:
							// Example: a table value of 100 gives 15+(300/10) = 45 C°.
							valoreFisico = 15+(3*general.ArgusSmokeAnalogiciWarningsTable[Convert.ToInt32(tcbSmokeWarning.Value)]/10);
							lblSmokeEarlyWarning.Text = Convert.ToString(Math.Round(valoreFisico,2) + " C°");
							break;
						case (Int16)SMARTLEAGUE.CENTRALE.Codifiche.TipoDispositivoArgus.OT:
						case (Int16)SMARTLEAGUE.CENTRALE.Codifiche.TipoDispositivoArgus.PLUS_TERMOSTATICO://11
							{
								// OT and PLUS_TERMOSTATICO show the raw entry with no unit.
								valoreFisico = general.ArgusSmokeAnalogiciWarningsTable[Convert.ToInt32(tcbSmokeWarning.Value)];
								lblSmokeEarlyWarning.Text = Convert.ToString(valoreFisico) ;
								break;
							}
						case (Int16)SMARTLEAGUE.CENTRALE.Codifiche.TipoDispositivoArgus.ISOLATORE://9
						case (Int16)SMARTLEAGUE.CENTRALE.Codifiche.TipoDispositivoArgus.MODULO_ISOLATORE:
						default:
						break;
					}
				
				
				lblSmokeEarlyWarning.Visible = true;
				}
				else if(_SP_RAMGlobale.Loop.Type == (Int16)Tag_RAM_Globale.TipoLoop.TIPO_TALMENEX)//passo da vecchio a valore fisico
				{
					double valoreFisico = 0;

					// For TIPO_TALMENEX only the listed types write the label; any other type
					// leaves its text unchanged but still makes it visible.
					switch((Int16)_SP_RAMGlobale.Loop.Devices[LogicAdd].F_Type)
					{
						case (Int16)SMARTLEAGUE.CENTRALE.Codifiche.TipoDispositivoTalmenex.OTTICO_TERMICO_A1R:
						case (Int16)SMARTLEAGUE.CENTRALE.Codifiche.TipoDispositivoTalmenex.OTTICO_A2R:
							// The optical types show the smoke table entry directly, in db/m.
							valoreFisico = general.TalmenexSmokeAnalogiciWarningsTable[Convert.ToInt32(tcbSmokeWarning.Value)];
							lblSmokeEarlyWarning.Text = Convert.ToString(Math.Round(valoreFisico,2) + " db/m");
						break;
						case (Int16)SMARTLEAGUE.CENTRALE.Codifiche.TipoDispositivoTalmenex.IT_A1R:
						case (Int16)SMARTLEAGUE.CENTRALE.Codifiche.TipoDispositivoTalmenex.IT_A2R:
						case (Int16)SMARTLEAGUE.CENTRALE.Codifiche.TipoDispositivoTalmenex.DT_A1R:
						case (Int16)SMARTLEAGUE.CENTRALE.Codifiche.TipoDispositivoTalmenex.DT_A2R:
							// Talmenex heat-type devices read this slider as resistance, so they use
							// the ohm table instead of the smoke table.
							valoreFisico = general.TalmenexOhmAnalogiciSensTable[Convert.ToInt32(tcbSmokeWarning.Value)];
							lblSmokeEarlyWarning.Text = Convert.ToString(Math.Round(valoreFisico,2) + " KOhm");
						break;
					}
					lblSmokeEarlyWarning.Visible = true;
				
				}
			}catch{
					// Blanking and hiding together keep a stale reading from staying on screen
					// after a failed lookup.
					lblSmokeEarlyWarning.Text = "";
					lblSmokeEarlyWarning.Visible = false;}
			
		}

		/// <summary>
		/// Copies the slider into the up-down. updSmokeWarning_ValueChanged then writes the value
		/// back to the slider and recomputes, so both ways of input end in the same conversion.
		/// </summary>
		private void tcbSmokeWarning_Scroll(object sender, System.EventArgs e)
		{
			updSmokeWarning.Value = tcbSmokeWarning.Value;
		}

		/// <summary>
		/// Talmenex-only counterpart of the smoke handler, using the heat warning table for the two
		/// Talmenex thermal types. On any exception the label is blanked and hidden.
		/// </summary>
		private void updHeatWarning_ValueChanged(object sender, System.EventArgs e)
		{
			try{
				// The same mirroring as in the smoke handler: the slider position is the table
				// index.
				tcbHeatWarning.Value = Convert.ToInt32(updHeatWarning.Value);
				if(_SP_RAMGlobale.Loop.Type == (Int16)Tag_RAM_Globale.TipoLoop.TIPO_TALMENEX)//passo da vecchio a valore fisico
				{
                    double valoreFisico = 0;
					// Only TERMICO_A1TE and TERMICO_A2TE are converted; for any other type the
					// label keeps its text.
					switch((Int16)_SP_RAMGlobale.Loop.Devices[LogicAdd].F_Type)
					{
						case (Int16)SMARTLEAGUE.CENTRALE.Codifiche.TipoDispositivoTalmenex.TERMICO_A1TE:									//	2	
						case (Int16)SMARTLEAGUE.CENTRALE.Codifiche.TipoDispositivoTalmenex.TERMICO_A2TE:									//	3
						{
								// The heat table entry is shown directly in degrees, rounded to
								// two places.
								valoreFisico = general.TalmenexHeatAnalogiciWarningsTable[Convert.ToInt32(tcbHeatWarning.Value)];
							
							
								lblHeatEarlyWarning.Text = Convert.ToString(Math.Round(valoreFisico,2) + " C°");

							break;
						}
						default:
							break;
						
					}
				}
			}catch{
				lblHeatEarlyWarning.Text = "";
				lblHeatEarlyWarning.Visible = false;}
		}

		/// <summary>
		/// The same round trip as the smoke pair, through updHeatWarning_ValueChanged.
		/// </summary>
		private void tcbHeatWarning_Scroll(object sender, System.EventArgs e)
		{
			updHeatWarning.Value = tcbHeatWarning.Value;
		}
		/// <summary>
		/// Shows what the chosen day sensitivity means in lblSmokeSensitivityWarning. The combo's
		/// Tag chooses the formula set, "Discovery" or "Apollo". The combo Text, not SelectedValue,
		/// is parsed as the number. A null SelectedValue only clears the label. There is no
		/// try/catch here, so Text that does not parse as an integer throws out of the handler.
		/// </summary>
		private void cmbSensibilitaGiorno_SelectedValueChanged(object sender, System.EventArgs e)
		{
			if(cmbSensibilitaGiorno.SelectedValue == null)
				lblSmokeSensitivityWarning.Text = "";
			else
			{
				// A null Tag skips the conversion, but the early-warning refresh at the end still
				// runs.
				if(cmbSensibilitaGiorno.Tag != null)
				{
					if(cmbSensibilitaGiorno.Tag.ToString() == "Discovery")
					{
						string sens = "";
						double valoreFisico = 0;

						// The "Discovery" set gets each value from calcolaSens with the key in
						// sens. XP95_VOLUMETRIC_DETECTOR and types with no case leave the label
						// text as it was.
						switch((Int16)_SP_RAMGlobale.Loop.Devices[LogicAdd].F_Type)
						{
							case (Int16)SMARTLEAGUE.CENTRALE.Codifiche.TipoDispositivoApollo.XP95_VOLUMETRIC_DETECTOR://036
								break;
							case (Int16)SMARTLEAGUE.CENTRALE.Codifiche.TipoDispositivoApollo.XP95_ANALOG_MODULE_FLAME://035
								sens = "SensIO";
								valoreFisico = (30*(calcolaSens(sens,Convert.ToInt32(cmbSensibilitaGiorno.Text))/30));
								
								lblSmokeSensitivityWarning.Text =  valoreFisico.ToString() + " Y";
								break;
							case (Int16)SMARTLEAGUE.CENTRALE.Codifiche.TipoDispositivoApollo.XP95_HEAVY_ITERMAL://037
								sens = "Sens";
								valoreFisico = (30*(calcolaSens(sens,Convert.ToInt32(cmbSensibilitaGiorno.Text))/30));
								lblSmokeSensitivityWarning.Text =  valoreFisico.ToString() + " db/m";
								break;
							case (Int16)SMARTLEAGUE.CENTRALE.Codifiche.TipoDispositivoApollo.XP95_HEAT_DETECTOR://038
								sens = "SensT";
								// This has the same shape as the heat formula in the early-warning
								// handler, with 35 in place of the table offset.
								valoreFisico = 20+35*((calcolaSens(sens,Convert.ToInt32(cmbSensibilitaGiorno.Text))-20)/35);
								lblSmokeSensitivityWarning.Text =  valoreFisico.ToString() + " C°";
								break;
							case (Int16)SMARTLEAGUE.CENTRALE.Codifiche.TipoDispositivoApollo.XP95_OPTICAL_DETECTOR://61
								sens = "SensD";
								valoreFisico = (30*(calcolaSens(sens,Convert.ToInt32(cmbSensibilitaGiorno.Text))/30));
								lblSmokeSensitivityWarning.Text =  valoreFisico.ToString() + " db/m";
								break;
							case (Int16)SMARTLEAGUE.CENTRALE.Codifiche.TipoDispositivoApollo.XP95_MULTI_DETECTOR://43
								sens = "SensCO";
								valoreFisico = (30*(calcolaSens(sens,Convert.ToInt32(cmbSensibilitaGiorno.Text))/30));
								lblSmokeSensitivityWarning.Text =  valoreFisico.ToString() + " ppm";
								break;
							default:break;

						}
						lblSmokeSensitivityWarning.Visible = true;
						 
					}
					else if(cmbSensibilitaGiorno.Tag.ToString() == "Apollo")
					{
						double valoreFisico = 0;
					switch((Int16)_SP_RAMGlobale.Loop.Devices[LogicAdd].F_Type)
					{
						case (Int16)SMARTLEAGUE.CENTRALE.Codifiche.TipoDispositivoApollo.SMART_FOTOTERMICO:							//  3
						case (Int16)SMARTLEAGUE.CENTRALE.Codifiche.TipoDispositivoApollo.PLUS_FOTOTERMICO:							//	5
						case (Int16)SMARTLEAGUE.CENTRALE.Codifiche.TipoDispositivoApollo.ORBIS_FOTOTERMICO:							// 29	
							// Example: Text "55" gives (55-25)*0.12/30 = 0.12 db/m.
							valoreFisico = (Convert.ToInt32(cmbSensibilitaGiorno.Text)-25)*0.12/30;
							lblSmokeSensitivityWarning.Text =  valoreFisico.ToString() + " db/m";
							break;
						case (Int16)SMARTLEAGUE.CENTRALE.Codifiche.TipoDispositivoApollo.TERMICO_2:									//  6
							// TERMICO_2 shows the entered number unchanged, as degrees.
							valoreFisico = (Convert.ToInt32(cmbSensibilitaGiorno.Text));
							lblSmokeSensitivityWarning.Text =  valoreFisico.ToString() + " C°";
							break;
						// TERMOSTATICO has no conversion, so the label keeps its previous text but
						// is still made visible.
						case (Int16)SMARTLEAGUE.CENTRALE.Codifiche.TipoDispositivoApollo.TERMOSTATICO:												//  4
							break;
						case (Int16)SMARTLEAGUE.CENTRALE.Codifiche.TipoDispositivoApollo.TERMICO_ANALOGICO:                                      // 14
							// This is integer arithmetic, yet exact because 70/35 is 2. Example:
							// Text "40" gives 20+(20*70)/35 = 60 C°.
							valoreFisico = 20+(((Convert.ToInt32(cmbSensibilitaGiorno.Text)-20)*70)/35);
							lblSmokeSensitivityWarning.Text =  valoreFisico.ToString() + " C°";
							break;
						default: break;

						

					}
					lblSmokeSensitivityWarning.Visible = true;
					}

				}
				// A non-null sender marks an event raised by the control. If both controls are
				// enabled, the early-warning label is then recomputed, because the XP95 formulas
				// there read cmbSensibilitaGiorno.SelectedValue. Calls with a null sender skip
				// this step.
				if((sender != null) &&(cmbSensibilitaGiorno.Enabled) && (updSmokeWarning.Enabled))
					updSmokeWarning_ValueChanged(null,null);
			}
		}

		/// <summary>
		/// The night counterpart of the day handler: the same formula sets applied to
		/// cmbSensibilitaNotte and written to lblSensibilitaNightWarning. It does not refresh the
		/// early-warning label at the end.
		/// </summary>
		private void cmbSensibilitaNotte_SelectedValueChanged(object sender, System.EventArgs e)
		{
			if(cmbSensibilitaNotte.SelectedValue == null)
				lblSensibilitaNightWarning.Text = "";
			else
			{
				if(cmbSensibilitaNotte.Tag != null)
				{
					if(cmbSensibilitaNotte.Tag.ToString() == "Discovery")
					{
						string sens = "";
						double valoreFisico = 0;

						switch((Int16)_SP_RAMGlobale.Loop.Devices[LogicAdd].F_Type)
						{
							// As in the day handler, XP95_VOLUMETRIC_DETECTOR and types with no
							// case leave the night label text as it was.
							case (Int16)SMARTLEAGUE.CENTRALE.Codifiche.TipoDispositivoApollo.XP95_VOLUMETRIC_DETECTOR://036
								break;
							case (Int16)SMARTLEAGUE.CENTRALE.Codifiche.TipoDispositivoApollo.XP95_ANALOG_MODULE_FLAME://035
								sens = "SensIO";
								valoreFisico = (30*(calcolaSens(sens,Convert.ToInt32(cmbSensibilitaNotte.Text))/30));
								
								lblSensibilitaNightWarning.Text =  valoreFisico.ToString() + " Y";
								break;
							case (Int16)SMARTLEAGUE.CENTRALE.Codifiche.TipoDispositivoApollo.XP95_HEAVY_ITERMAL://037
								sens = "Sens";
								valoreFisico = (30*(calcolaSens(sens,Convert.ToInt32(cmbSensibilitaNotte.Text))/30));
								lblSensibilitaNightWarning.Text =  valoreFisico.ToString() + " db/m";
								break;
							case (Int16)SMARTLEAGUE.CENTRALE.Codifiche.TipoDispositivoApollo.XP95_HEAT_DETECTOR://038
								sens = "SensT";
								valoreFisico = (20+35*((calcolaSens(sens,Convert.ToInt32(cmbSensibilitaNotte.Text))-20)/35));
								lblSensibilitaNightWarning.Text =  valoreFisico.ToString() + " C°";
								break;
							case (Int16)SMARTLEAGUE.CENTRALE.Codifiche.TipoDispositivoApollo.XP95_OPTICAL_DETECTOR://61
								sens = "SensD";
								valoreFisico = (30*(calcolaSens(sens,Convert.ToInt32(cmbSensibilitaNotte.Text))/30));
								lblSensibilitaNightWarning.Text =  valoreFisico.ToString() + " db/m";
								break;
							case (Int16)SMARTLEAGUE.CENTRALE.Codifiche.TipoDispositivoApollo.XP95_MULTI_DETECTOR://43
								sens = "SensCO";
								valoreFisico = (30*(calcolaSens(sens,Convert.ToInt32(cmbSensibilitaNotte.Text))/30));
								lblSensibilitaNightWarning.Text =  valoreFisico.ToString() + " ppm";
								break;
							default:break;

						}
						lblSensibilitaNightWarning.Visible = true;
					}
					else if(cmbSensibilitaNotte.Tag.ToString() == "Apollo")
					{
					double valoreFisico = 0;
					switch((Int16)_SP_RAMGlobale.Loop.Devices[LogicAdd].F_Type)
					{
						case (Int16)SMARTLEAGUE.CENTRALE.Codifiche.TipoDispositivoApollo.SMART_FOTOTERMICO:							//  3
						case (Int16)SMARTLEAGUE.CENTRALE.Codifiche.TipoDispositivoApollo.PLUS_FOTOTERMICO:							//	5
						case (Int16)SMARTLEAGUE.CENTRALE.Codifiche.TipoDispositivoApollo.ORBIS_FOTOTERMICO:							// 29	
							// Same scaling as the day combo: Text "55" gives 0.12 db/m.
							valoreFisico = (Convert.ToInt32(cmbSensibilitaNotte.Text)-25)*0.12/30;
							lblSensibilitaNightWarning.Text =  valoreFisico.ToString() + " db/m";
							break;
						case (Int16)SMARTLEAGUE.CENTRALE.Codifiche.TipoDispositivoApollo.TERMICO_2:									//  6
								valoreFisico = (Convert.ToInt32(cmbSensibilitaNotte.Text));
								lblSensibilitaNightWarning.Text =  valoreFisico.ToString() + " C°";
							break;
						case (Int16)SMARTLEAGUE.CENTRALE.Codifiche.TipoDispositivoApollo.TERMOSTATICO:												//  4
							break;
						case (Int16)SMARTLEAGUE.CENTRALE.Codifiche.TipoDispositivoApollo.TERMICO_ANALOGICO:                                      // 14
							valoreFisico = 20+(((Convert.ToInt32(cmbSensibilitaNotte.Text)-20)*70)/35);
							lblSensibilitaNightWarning.Text =  valoreFisico.ToString() + " C°";
							break;
						default: break;
					}
					lblSensibilitaNightWarning.Visible = true;
					}
				}
			}
		}

		/// <summary>
		/// Closes without calling FormToStruct or writing anything, so edits on the form are not
		/// stored by this path.
		/// </summary>
		private void btnAnnulla_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void FrmDevice_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			
			// KeyChar is compared with the numeric value of Keys.Escape, 27, which is also the ESC
			// character code.
			if(e.KeyChar == (short)System.Windows.Forms.Keys.Escape)
				Close();
		}

		/// <summary>
		/// While checked, the three output groups are disabled and the output settings are forced
		/// to a fixed set. Unchecking only re-enables the groups; the forced values stay.
		/// </summary>
		private void chkEcoPunto_CheckedChanged(object sender, System.EventArgs e)
		{
			grpUscita1.Enabled = !chkEcoPunto.Checked;
			grpUscita2.Enabled =  !chkEcoPunto.Checked;
			grpUscita3.Enabled =  !chkEcoPunto.Checked;
			
			if(chkEcoPunto.Checked)
			{
				rbZoneSeparate.Checked = true;

				// Each combo must already hold items, since SelectedIndex 0 on an empty ComboBox
				// throws.
				cmb_OUT_Zona1.SelectedIndex = 0;
				cmb_OUT_Zona2.SelectedIndex = 0;

				// The forced set turns on alarm, pre-alarm and monitor, and turns every other
				// output option off.
				chk_OUT_Allarme.Checked = true;
				chk_OUT_Preallarme.Checked = true;
				chk_OUT_Guasto.Checked = false;
				chk_OUT_Monitor.Checked = true;
				chk_OUT_Esclusione.Checked = false;
				chk_OUT_Test.Checked = false;
				chk_OUT_EarlyWarning.Checked = false;
				chk_OUT_DoppioAllarme.Checked = false;
				cmb_OUT_Tipo.SelectedIndex = 0;
				cmb_OUT_Equazione.SelectedIndex = 0;
				chkTacitabile.Checked = false;
				chkEcoRiarmo.Checked = false;
				chk_OUT_BypassAsSounder.Checked = false;
				chkDoNotRestore.Checked = false;
				chkSuperviseRemote.Checked = false;

				
			}
		}

		/// <summary>
		/// Writes the record of the device at LogicAdd to the panel. FormToStruct must run first so
		/// that the record in _SP_RAMGlobale holds the form's values when Comm is built on it.
		/// </summary>
		private void btnWrite_Click(object sender, System.EventArgs e)
		{
			bool b_Ris = false;
			int int_Ris=0;
			
			Cursor = Cursors.WaitCursor;

			FormToStruct();

			Comm a_Comm = new Comm(_SP_RAMGlobale,_DatiGlobali,ref _Cliente);

			// init_com_rw returns 0 on success; any other code goes to err_manager and no write is
			// tried.
			int_Ris = a_Comm.init_com_rw();
			
			if (int_Ris == 0)		
			{
				// A false result from ScriviDevice is reported with string 174 from the global
				// string table.
				b_Ris = a_Comm.ScriviDevice(_SP_RAMGlobale.Loop.Devices[LogicAdd],LogicAdd);

				if (!b_Ris)
					MessageBox.Show(myLib.StringheFunct.CercaStringa(174, _DatiGlobali.StringheGlobali, 0, true));
			}
			else
			{
				general.err_manager(int_Ris,_DatiGlobali);
			}
			
			// close runs on both paths, including after a failed init.
			a_Comm.close();
			a_Comm = null;
			
			// The wait cursor set above is restored only here, after the link is closed.
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Maps a loop type code to the matching MAX_DEV_ limit on _SP_RAMGlobale; a code with no
		/// case returns 0.
		/// </summary>
		private int MaxAddressLoop(byte TipoLoop)
		{
			switch(TipoLoop)
			{
				case (byte)Tag_RAM_Globale.TipoLoop.TIPO_APOLLO:
					return _SP_RAMGlobale.MAX_DEV_APOLLO;
				case (byte)Tag_RAM_Globale.TipoLoop.TIPO_ARGUS:
					return _SP_RAMGlobale.MAX_DEV_ARGUS;
				case (byte)Tag_RAM_Globale.TipoLoop.TIPO_WIZMART:
					return _SP_RAMGlobale.MAX_DEV_WIZMART;
				case (byte)Tag_RAM_Globale.TipoLoop.TIPO_XP95:
					return _SP_RAMGlobale.MAX_DEV_WIZMART;
				case (byte)Tag_RAM_Globale.TipoLoop.TIPO_TALMENEX:
					return _SP_RAMGlobale.MAX_DEV_TALMENEX;
			}
			return 0;
		}

		/// <summary>
		/// FW is the decimal text of one byte. The high nibble becomes the major part and the low
		/// nibble the two-digit minor part. Example: "18" is 0x12 and gives "1.02"; "255" gives
		/// "15.15". Text that is not numeric or is above 255 throws.
		/// </summary>
		private string CodificaVersioneFW(string FW)
		{
			byte MSB_version = 0;
			byte LSB_version = 0;

			MSB_version = Convert.ToByte((Convert.ToByte(FW) & 0xF0) >> 4);
			LSB_version = Convert.ToByte(Convert.ToByte(FW) & 0x0F);

			return MSB_version.ToString() + "." + LSB_version.ToString("00");
		}

		/// <summary>
		/// Reads manufacturing date, firmware and customer code from an Talmenex sensor. Any link or
		/// read failure clears all three fields so that no values from a previous device stay on
		/// screen.
		/// </summary>
		private void btnLeggiInfoDeviceTALMENEX_Click(object sender, EventArgs e)
		{
			int int_Ris=0;
			int int_Ris1=0;

			// Four slots are passed by ref to the read call; only the first three are read below.
			string[] a_strInfo = new string[4];

			Cursor = Cursors.WaitCursor;

			Comm a_Comm = new Comm(_SP_RAMGlobale,_DatiGlobali,ref _Cliente);

			int_Ris = a_Comm.init_com_rw();
			
			if (int_Ris == 0)		
			{
				// A result of 0 means the read succeeded; slot 1 is then turned into a version
				// string by CodificaVersioneFW.
				int_Ris1 = a_Comm.LeggiInfoSensoreTalmenex(LogicAdd, ref a_strInfo);

				if (int_Ris1 == 0)
				{
					txtDataFab.Text = a_strInfo[0];
					txtFirmware.Text = CodificaVersioneFW(a_strInfo[1]);
					txtCustumerCode.Text = a_strInfo[2];
				}
				else
				{
					txtDataFab.Text = "";
					txtFirmware.Text = "";
					txtCustumerCode.Text = "";
				}
			}
			else
			{
				txtDataFab.Text = "";
				txtFirmware.Text = "";
				txtCustumerCode.Text = "";
				general.err_manager(int_Ris,_DatiGlobali);
			}

			// The link is closed on every path, as in btnWrite_Click.
			a_Comm.close();
			a_Comm = null;

			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Opens the real-time dialog modally for this device. Convert.ToByte throws for an address
		/// above 255.
		/// </summary>
		private void btTest_Click(object sender, EventArgs e)
		{
			FrmRealTime a_FrmRealTime = new FrmRealTime(
				ref _SP_RAMGlobale,ref _DatiGlobali,_Cliente);
			a_FrmRealTime.LogicAdd = Convert.ToByte(LogicAdd);
			a_FrmRealTime.ShowDialog();
		}

		/// <summary>
		/// A one-way exclusion: checking alarm clears monitor, but checking monitor does not clear
		/// alarm here.
		/// </summary>
		private void chk_IN_Allarme_CheckedChanged(object sender, EventArgs e)
		{
			if(chk_IN_Allarme.Checked)
				chk_IN_Monitor.Checked = false;
		}

		/// <summary>
		/// Opens the wiring dialog modally for this device, with the same address conversion as
		/// btTest_Click.
		/// </summary>
		private void btCablaggio_Click(object sender, EventArgs e)
		{
			FrmCablaggi a_FrmCablaggi = new FrmCablaggi(
				ref _SP_RAMGlobale,ref _DatiGlobali,_Cliente);
			a_FrmCablaggi.LogicAdd = Convert.ToByte(LogicAdd);
			a_FrmCablaggi.ShowDialog();
		}

		/// <summary>
		/// Reads the TipoGas code from the sender's Tag, so any radio using this handler must carry
		/// a numeric Tag. Checked is not tested, so the handler also runs when a radio is cleared.
		/// </summary>
		private void rdbSoglieGas1_CheckedChanged(object sender, EventArgs e)
		{
			RadioButton rdb = (RadioButton)sender;

			if(rdb.Tag != null)
				ImpostaGas(Convert.ToByte(rdb.Tag.ToString()));
		}

		/// <summary>
		/// Sets the unit labels, decimal places, step, maximum and default values of the three
		/// threshold controls for one gas range. A code that matches no range changes nothing. Each
		/// Maximum is the value that setGasToStruct maps to 255.
		/// </summary>
		public void ImpostaGas(byte MoreInfo)
		{
			if(MoreInfo == (byte)Tag_StrutturaFunzionale.TipoGas.GAS_PPM_500)
			{
				lblUmGas1.Text = "ppm";
				lblUmGas2.Text = "ppm";
				lblUmGas3.Text = "ppm";
				nudGasAllarm.DecimalPlaces = 0;
				nudGasPreAllarm.DecimalPlaces = 0;
				nudGasWarning.DecimalPlaces = 0;
				nudGasAllarm.Increment = Convert.ToDecimal(1);
				nudGasPreAllarm.Increment = Convert.ToDecimal(1);
				nudGasWarning.Increment = Convert.ToDecimal(1);
				nudGasAllarm.Maximum = Convert.ToDecimal(500);
				nudGasPreAllarm.Maximum = Convert.ToDecimal(500);
				nudGasWarning.Maximum = Convert.ToDecimal(500);
				// Maximum is set before Value, so each default falls inside the new range.
				nudGasAllarm.Value = 235;
				nudGasPreAllarm.Value = 157;
				nudGasWarning.Value = 118;

			}
			else if(MoreInfo == (byte)Tag_StrutturaFunzionale.TipoGas.GAS_PPM_2000)
			{
				lblUmGas1.Text = "ppm";
				lblUmGas2.Text = "ppm";
				lblUmGas3.Text = "ppm";
				nudGasAllarm.DecimalPlaces = 0;
				nudGasPreAllarm.DecimalPlaces = 0;
				nudGasWarning.DecimalPlaces = 0;
				nudGasAllarm.Increment = Convert.ToDecimal(1);
				nudGasPreAllarm.Increment = Convert.ToDecimal(1);
				nudGasWarning.Increment = Convert.ToDecimal(1);
				nudGasAllarm.Maximum = Convert.ToDecimal(2000);
				nudGasPreAllarm.Maximum = Convert.ToDecimal(2000);
				nudGasWarning.Maximum = Convert.ToDecimal(2000);
				nudGasAllarm.Value = 784;
				nudGasPreAllarm.Value = 627;
				nudGasWarning.Value = 471;
			}
			else if(MoreInfo == (byte)Tag_StrutturaFunzionale.TipoGas.GAS_PPM_LEL)
			{
				// The LEL range runs from 0 to 100 with whole steps.
				lblUmGas1.Text = "LIE";
				lblUmGas2.Text = "LIE";
				lblUmGas3.Text = "LIE";
				nudGasAllarm.DecimalPlaces = 0;
				nudGasPreAllarm.DecimalPlaces = 0;
				nudGasWarning.DecimalPlaces = 0;
				nudGasAllarm.Increment = Convert.ToDecimal(1);
				nudGasPreAllarm.Increment = Convert.ToDecimal(1);
				nudGasWarning.Increment = Convert.ToDecimal(1);
				nudGasAllarm.Maximum = Convert.ToDecimal(100);
				nudGasPreAllarm.Maximum = Convert.ToDecimal(100);
				nudGasWarning.Maximum = Convert.ToDecimal(100);
				nudGasAllarm.Value = 39;
				nudGasPreAllarm.Value = 31;
				nudGasWarning.Value = 16;
			}
			else if(MoreInfo == (byte)Tag_StrutturaFunzionale.TipoGas.GAS_MA_100)
			{
				lblUmGas1.Text = "mA";
				lblUmGas2.Text = "mA";
				lblUmGas3.Text = "mA";
				// The mA range uses one decimal and a 0.1 step because setGasToStruct multiplies
				// by 10, and 25.5 is the largest value whose tenfold fits in a byte.
				nudGasAllarm.DecimalPlaces = 1;
				nudGasPreAllarm.DecimalPlaces = 1;
				nudGasWarning.DecimalPlaces = 1;
				nudGasAllarm.Increment = Convert.ToDecimal(0.1);
				nudGasPreAllarm.Increment = Convert.ToDecimal(0.1);
				nudGasWarning.Increment = Convert.ToDecimal(0.1);
				nudGasAllarm.Maximum = Convert.ToDecimal(25.5);
				nudGasPreAllarm.Maximum = Convert.ToDecimal(25.5);
				nudGasWarning.Maximum = Convert.ToDecimal(25.5);
				nudGasAllarm.Value = 15;
				nudGasPreAllarm.Value = 8;
				nudGasWarning.Value = 6;
			}
		}

		/// <summary>
		/// Scales the three threshold controls to bytes for the chosen range: value*255/maximum for
		/// the ppm and LEL ranges, value*10 for mA. Convert.ToByte rounds to the nearest integer,
		/// ties to even, and throws above 255. A code that matches no range leaves the ref
		/// arguments unchanged.
		/// </summary>
		public void setGasToStruct(byte MoreInfo, ref byte allarme, ref byte preallarme, ref byte avviso)
		{
			decimal d_value=new decimal(0);

			if(MoreInfo == (byte)Tag_StrutturaFunzionale.TipoGas.GAS_PPM_500)
			{
				// Example: 235 ppm gives 235*255/500 = 119.85, stored as 120.
				d_value = nudGasAllarm.Value * new decimal(255) / new decimal(500);
				allarme = Convert.ToByte(d_value);
				d_value = nudGasPreAllarm.Value * new decimal(255) / new decimal(500);
				preallarme = Convert.ToByte(d_value);
				d_value = nudGasWarning.Value * new decimal(255) / new decimal(500);
				avviso = Convert.ToByte(d_value);
			}
			else if(MoreInfo == (byte)Tag_StrutturaFunzionale.TipoGas.GAS_PPM_2000)
			{
				// Example: 784 ppm gives 784*255/2000 = 99.96, stored as 100.
				d_value = nudGasAllarm.Value * new decimal(255) / new decimal(2000);
				allarme = Convert.ToByte(d_value);
				d_value = nudGasPreAllarm.Value * new decimal(255) / new decimal(2000);
				preallarme= Convert.ToByte(d_value);
				d_value = nudGasWarning.Value * new decimal(255) / new decimal(2000);
				avviso = Convert.ToByte(d_value);
			}
			else if(MoreInfo == (byte)Tag_StrutturaFunzionale.TipoGas.GAS_PPM_LEL)
			{
				// Example: 39 LIE gives 39*255/100 = 99.45, stored as 99.
				d_value = nudGasAllarm.Value * new decimal(255) / new decimal(100);
				allarme = Convert.ToByte(d_value);
				d_value = nudGasPreAllarm.Value * new decimal(255) / new decimal(100);
				preallarme = Convert.ToByte(d_value);
				d_value = nudGasWarning.Value * new decimal(255) / new decimal(100);
				avviso= Convert.ToByte(d_value);
			}
			else if(MoreInfo == (byte)Tag_StrutturaFunzionale.TipoGas.GAS_MA_100)
			{
				// Example: 15 mA gives 150, and 25.5 mA gives 255.
				d_value = nudGasAllarm.Value * (new decimal(10));
				allarme = Convert.ToByte(d_value);
				d_value = nudGasPreAllarm.Value * (new decimal(10));
				preallarme = Convert.ToByte(d_value);
				d_value = nudGasWarning.Value * (new decimal(10));
				avviso = Convert.ToByte(d_value);
			}
		}

		/// <summary>
		/// Sends the three gas thresholds of the checked range to the device at LogicAdd, one write
		/// per threshold kind.
		/// </summary>
		private void btSoglieGas_Click(object sender, EventArgs e)
		{
			byte allarmeGas = 0;
			byte preallarmeGas = 0;
			byte warningGas = 0;

			// 0xFF stays when no radio is checked; setGasToStruct then matches no range and all
			// three thresholds are sent as 0.
			byte MoreInfo = 0xFF;
			
			if(rdbSoglieGas1.Checked)
				MoreInfo = (byte)Tag_StrutturaFunzionale.TipoGas.GAS_PPM_LEL;
			else if(rdbSoglieGas2.Checked)
				MoreInfo = (byte)Tag_StrutturaFunzionale.TipoGas.GAS_PPM_500;
			else if(rdbSoglieGas3.Checked)
				MoreInfo = (byte)Tag_StrutturaFunzionale.TipoGas.GAS_PPM_2000;
			else if(rdbSoglieGas4.Checked)
				MoreInfo = (byte)Tag_StrutturaFunzionale.TipoGas.GAS_MA_100;

			setGasToStruct(MoreInfo, ref allarmeGas, ref preallarmeGas, ref warningGas);


			bool ris_AllarmeGas = false;
			bool ris_preAllarmeGas = false;
			bool ris_warningGas = false;

			int int_Ris=0;
			
			Cursor = Cursors.WaitCursor;

			// FormToStruct runs before Comm is built from _SP_RAMGlobale, as in btnWrite_Click.
			FormToStruct();

			Comm a_Comm = new Comm(_SP_RAMGlobale,_DatiGlobali,ref _Cliente);

			int_Ris = a_Comm.init_com_rw();
			
			if (int_Ris == 0)		
			{
				// Each write gets a cleared 4-byte payload whose first byte is the threshold kind;
				// the kind is also passed as a separate argument, together with the byte value.
				byte[] payload= new byte[4];
				for(int i=0;i<payload.Length;i++) payload[i]=0x00;
				payload[0]=(byte)globaldef.globaldatatype.Tag_StrutturaFunzionale.TipoSogliaGas.ALL;

				int_Ris = a_Comm.ScriviSoglieGas(LogicAdd ,payload, (byte)globaldef.globaldatatype.Tag_StrutturaFunzionale.TipoSogliaGas.ALL , warningGas);
				// ScriviSoglieGas returns 0 on success, so the negated Convert.ToBoolean is true
				// only for a result of 0.
				ris_AllarmeGas=!Convert.ToBoolean(int_Ris);

				for(int i=0;i<payload.Length;i++) payload[i]=0x00;
				payload[0]=(byte)globaldef.globaldatatype.Tag_StrutturaFunzionale.TipoSogliaGas.ALLARME;
				
				int_Ris = a_Comm.ScriviSoglieGas(LogicAdd, payload, (byte)globaldef.globaldatatype.Tag_StrutturaFunzionale.TipoSogliaGas.ALLARME, allarmeGas);
				ris_preAllarmeGas=!Convert.ToBoolean(int_Ris);

				for(int i=0;i<payload.Length;i++) payload[i]=0x00;
				payload[0]=(byte)globaldef.globaldatatype.Tag_StrutturaFunzionale.TipoSogliaGas.WARNING;
				int_Ris = a_Comm.ScriviSoglieGas(LogicAdd, payload, (byte)globaldef.globaldatatype.Tag_StrutturaFunzionale.TipoSogliaGas.WARNING, preallarmeGas);
				ris_warningGas=!Convert.ToBoolean(int_Ris);


				// Any one failed write of the three shows string 174; the writes do not stop after
				// a failure.
				if (!ris_AllarmeGas || !ris_preAllarmeGas || !ris_warningGas)
					MessageBox.Show(myLib.StringheFunct.CercaStringa(174, _DatiGlobali.StringheGlobali, 0, true));
			}
			else
			{
				general.err_manager(int_Ris,_DatiGlobali);
			}
			
			// The link is closed whether or not init succeeded.
			a_Comm.close();
			a_Comm = null;
			
			Cursor = Cursors.Default;
		}
	}
}
