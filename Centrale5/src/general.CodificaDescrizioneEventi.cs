/*
 * Turns device event data into text and numbers, chosen per firmware version. It builds event
 * descriptions from a detail code and an index, works out the starting offset (LBound) of the
 * miscellaneous event block, picks the default database from which cloud phone data is restored,
 * and selects the routine that fills lower and upper bounds. Each public dispatcher compares only
 * the first three characters of the firmware string and picks the 1.0/2.x, 3.0, 4.0/5.0, 5.1 or
 * 6.0 variant. Any other prefix is handled as 6.0. Descriptions come from the shared
 * _ram.Descrizioni tables or from the global string table in _DatiGlobali. The LBound routines
 * only add up fixed count constants and read no state.
 */
using System;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;

using myLib;
using globaldef;



namespace Centrale5
{
	public partial class general
	{

		/// <summary>
		/// Resolves the description for firmware 5.1 events: dettaglio selects the source table and
		/// i is used directly as the zero-based entry within it. The checks run top to bottom and
		/// the first matching constant returns, so their order decides the result if two IDX values
		/// are ever equal. Zone (logici) descriptions are trimmed, while every other table entry is
		/// returned as stored. A dettaglio that matches no branch yields an empty string.
		/// </summary>
		static public string CodificaDescrizioneEventi_51(general.Tag_RAM_Globale _ram,globaldef.globaldatatype _DatiGlobali, System.Int32 dettaglio, System.Int32 i)
		{
			// Any exception, such as i outside a table's range or a null zone description reaching
			// Trim, is caught and turned into an empty string. Callers therefore get the same
			// result for a failure as for an unmapped event.
			try
			{
				
				if(dettaglio==IDX_ALLARME_ZONA)
					return _ram.Descrizioni.logici[i].descrizione.Trim();

				if(dettaglio==IDX_SABOTAGGIO_TERMINALE)
					return _ram.Descrizioni.logici[i].descrizione.Trim();

				if(dettaglio==IDX_ALLARME_PARTIZIONE_INS_TOTALE)
					return _ram.Descrizioni.aree[i].descrizione;

				if(dettaglio==IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
					return _ram.Descrizioni.aree[i].descrizione;

				if(dettaglio==IDX_SABOTAGGIO_PARTIZIONE)
					return _ram.Descrizioni.aree[i].descrizione;

				if(dettaglio==IDX_ESCLUSIONE_ZONA)
					return _ram.Descrizioni.logici[i].descrizione.Trim();

				if(dettaglio==IDX_TEMPOREALE_ZONE)
					return _ram.Descrizioni.logici[i].descrizione.Trim();

				if(dettaglio==IDX_PARTIZIONE_NON_PRONTA_INS)
					return _ram.Descrizioni.aree[i].descrizione;

				if(dettaglio==IDX_RICHIESTA_INS_PARTIZIONE)
					return _ram.Descrizioni.aree[i].descrizione;

				if(dettaglio==IDX_RICHIESTA_INS_PARTIZIONE_STAY)
					return _ram.Descrizioni.aree[i].descrizione;

				if(dettaglio==IDX_INSERIMENTO_EFF_PART)
					return _ram.Descrizioni.aree[i].descrizione;

				if(dettaglio==IDX_INSERIMENTO_EFF_PART_STAY)
					return _ram.Descrizioni.aree[i].descrizione;

				if(dettaglio==IDX_RESET_PARTIZIONE)
					return _ram.Descrizioni.aree[i].descrizione;

				if(dettaglio==IDX_TEMPO_DI_USCITA_PARTIZIONE)
					return _ram.Descrizioni.aree[i].descrizione;

				if(dettaglio==IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
					return _ram.Descrizioni.aree[i].descrizione;

				if(dettaglio==IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
					return _ram.Descrizioni.aree[i].descrizione;

				if(dettaglio==IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
					return _ram.Descrizioni.aree[i].descrizione;

				if(dettaglio==IDX_CAMPANELLO_PARTIZIONE)
					return _ram.Descrizioni.aree[i].descrizione;

				if(dettaglio==IDX_FORZINS_PARTIZIONE)
					return _ram.Descrizioni.aree[i].descrizione;

				if(dettaglio==IDX_MANCATO_INS_AREA)
					return _ram.Descrizioni.aree[i].descrizione;

				if(dettaglio==IDX_RICONOSCIMENTO_CODICE_UTENTE)
					return _ram.Descrizioni.codici[i].descrizione;

				if(dettaglio==IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
					return _ram.Descrizioni.chiavi[i].descrizione;

				if(dettaglio==IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
					return _ram.Descrizioni.tastiere[i].descrizione;

				if(dettaglio==IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
					return _ram.Descrizioni.proxi[i].descrizione;

				if(dettaglio==IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
					return _ram.Descrizioni.aree[i].descrizione;

				if(dettaglio==IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
					return _ram.Descrizioni.aree[i].descrizione;

				if(dettaglio==IDX_TELEFONATA_FALLITA)
					return _ram.Descrizioni.telefono[i].descrizione;

				if(dettaglio==IDX_TIMER)
					return _ram.Descrizioni.timers[i].descrizione;

				if(dettaglio==IDX_TERMOSTATO_TASTIERA)
					return _ram.Descrizioni.tastiere[i].descrizione;

				if(dettaglio==IDX_SCENARIO)
					return _ram.Descrizioni.modins[i].descrizione;

				// Programmable events have no stored description. The text from CercaStringa(9705,
				// ..., 0) is followed by a space and the one-based number i+1, so i = 0 ends in "
				// 1".
				if(dettaglio==IDX_PROGRAMMABILE)
					return myLib.StringheFunct.CercaStringa(9705,_DatiGlobali.StringheGlobali,0,true) + " " + Convert.ToString(i+1);

				// Super-key labels differ per entry because the third argument is 100+i; for
				// example, i = 2 passes 102. No number is appended.
				if(dettaglio==IDX_SUPERTASTO)
					return myLib.StringheFunct.CercaStringa(9339,_DatiGlobali.StringheGlobali,100+i,true);

				// Panic events always pass the fixed 101 and are told apart only by the appended
				// i+1.
				if(dettaglio==IDX_PANICO)
					return myLib.StringheFunct.CercaStringa(9836,_DatiGlobali.StringheGlobali,101,true) + " " + Convert.ToString(i+1);

				if(dettaglio==IDX_TEST_PERIODICI)
				{
					// The text depends on the global ISGUARDALSOFTWARE flag. When it is set, the
					// lookup is per entry with 100+i, as in the super-key branch. Otherwise the
					// lookup is fixed at 101 and the one-based number is appended.
					if(general.ISGUARDALSOFTWARE)
						return myLib.StringheFunct.CercaStringa(9852,_DatiGlobali.StringheGlobali,100+i,true);
					else
						return myLib.StringheFunct.CercaStringa(9831,_DatiGlobali.StringheGlobali,101,true)+ " " + Convert.ToString(i+1);
				}

				return "";
			}

			catch
			{
				return "";
			}

		}

        /// <summary>
        /// Same mapping as the 5.1 routine, with one extra area-based branch for IDX_DISARM_AREA.
        /// The dispatcher also sends unrecognised firmware prefixes here.
        /// </summary>
        static public string CodificaDescrizioneEventi_6(Tag_RAM_Globale _ram, globaldatatype _DatiGlobali, int dettaglio, int i)
		{
			try
			{
				
				if(dettaglio==IDX_ALLARME_ZONA)
					return _ram.Descrizioni.logici[i].descrizione.Trim();

				if(dettaglio==IDX_SABOTAGGIO_TERMINALE)
					return _ram.Descrizioni.logici[i].descrizione.Trim();

				if(dettaglio==IDX_ALLARME_PARTIZIONE_INS_TOTALE)
					return _ram.Descrizioni.aree[i].descrizione;

				if(dettaglio==IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
					return _ram.Descrizioni.aree[i].descrizione;

				if(dettaglio==IDX_SABOTAGGIO_PARTIZIONE)
					return _ram.Descrizioni.aree[i].descrizione;

				if(dettaglio==IDX_ESCLUSIONE_ZONA)
					return _ram.Descrizioni.logici[i].descrizione.Trim();

				if(dettaglio==IDX_TEMPOREALE_ZONE)
					return _ram.Descrizioni.logici[i].descrizione.Trim();

				if(dettaglio==IDX_PARTIZIONE_NON_PRONTA_INS)
					return _ram.Descrizioni.aree[i].descrizione;

				if(dettaglio==IDX_RICHIESTA_INS_PARTIZIONE)
					return _ram.Descrizioni.aree[i].descrizione;

				if(dettaglio==IDX_RICHIESTA_INS_PARTIZIONE_STAY)
					return _ram.Descrizioni.aree[i].descrizione;

				if(dettaglio==IDX_INSERIMENTO_EFF_PART)
					return _ram.Descrizioni.aree[i].descrizione;

				if(dettaglio==IDX_INSERIMENTO_EFF_PART_STAY)
					return _ram.Descrizioni.aree[i].descrizione;

				// This is the only event handled here that the 5.1 routine does not handle; like
				// the other area events, it is returned untrimmed.
				if(dettaglio==IDX_DISARM_AREA)
					return _ram.Descrizioni.aree[i].descrizione;

				if(dettaglio==IDX_RESET_PARTIZIONE)
					return _ram.Descrizioni.aree[i].descrizione;

				if(dettaglio==IDX_TEMPO_DI_USCITA_PARTIZIONE)
					return _ram.Descrizioni.aree[i].descrizione;

				if(dettaglio==IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
					return _ram.Descrizioni.aree[i].descrizione;

				if(dettaglio==IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
					return _ram.Descrizioni.aree[i].descrizione;

				if(dettaglio==IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
					return _ram.Descrizioni.aree[i].descrizione;

				if(dettaglio==IDX_CAMPANELLO_PARTIZIONE)
					return _ram.Descrizioni.aree[i].descrizione;

				if(dettaglio==IDX_FORZINS_PARTIZIONE)
					return _ram.Descrizioni.aree[i].descrizione;

				if(dettaglio==IDX_MANCATO_INS_AREA)
					return _ram.Descrizioni.aree[i].descrizione;

				if(dettaglio==IDX_RICONOSCIMENTO_CODICE_UTENTE)
					return _ram.Descrizioni.codici[i].descrizione;

				if(dettaglio==IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
					return _ram.Descrizioni.chiavi[i].descrizione;

				if(dettaglio==IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
					return _ram.Descrizioni.tastiere[i].descrizione;

				if(dettaglio==IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
					return _ram.Descrizioni.proxi[i].descrizione;

				if(dettaglio==IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
					return _ram.Descrizioni.aree[i].descrizione;

				if(dettaglio==IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
					return _ram.Descrizioni.aree[i].descrizione;

				if(dettaglio==IDX_TELEFONATA_FALLITA)
					return _ram.Descrizioni.telefono[i].descrizione;

				if(dettaglio==IDX_TIMER)
					return _ram.Descrizioni.timers[i].descrizione;

				if(dettaglio==IDX_TERMOSTATO_TASTIERA)
					return _ram.Descrizioni.tastiere[i].descrizione;

				if(dettaglio==IDX_SCENARIO)
					return _ram.Descrizioni.modins[i].descrizione;

				if(dettaglio==IDX_PROGRAMMABILE)
					return myLib.StringheFunct.CercaStringa(9705,_DatiGlobali.StringheGlobali,0,true) + " " + Convert.ToString(i+1);

				if(dettaglio==IDX_SUPERTASTO)
					return myLib.StringheFunct.CercaStringa(9339,_DatiGlobali.StringheGlobali,100+i,true);

				if(dettaglio==IDX_PANICO)
					return myLib.StringheFunct.CercaStringa(9836,_DatiGlobali.StringheGlobali,101,true) + " " + Convert.ToString(i+1);
                
				if(dettaglio==IDX_TEST_PERIODICI)
				{
					if(general.ISGUARDALSOFTWARE)
						return myLib.StringheFunct.CercaStringa(9852,_DatiGlobali.StringheGlobali,100+i,true);
					else
						return myLib.StringheFunct.CercaStringa(9831,_DatiGlobali.StringheGlobali,101,true)+ " " + Convert.ToString(i+1);
				}

				return "";
			}

			catch
			{
				return "";
			}

		}


		/// <summary>
		/// Firmware must be non-null and at least three characters long, otherwise Substring throws
		/// before any routine runs. Unlike the 5.1 and 6.0 routines, this method has no try/catch.
		/// Because only the prefix is compared, "5.12" selects the 5.1 routine.
		/// </summary>
		static public string CodificaDescrizioneEventi(Tag_RAM_Globale _ram, globaldatatype _DatiGlobali, string Firmware, int dettaglio, int i)
		{
			switch(Firmware.Substring(0, 3))
				{
					case "1.0":
					case "2.0":
					case "2.1":

						return CodificaDescrizioneEventi_1_2(_ram, _DatiGlobali, dettaglio,  i);


						
					case "3.0":

						return CodificaDescrizioneEventi_3(_ram, _DatiGlobali, dettaglio, i);



					case "4.0":
					// 5.0 shares the 4.0 mapping; 5.1 is the first 5.x prefix with its own
					// routine.
					case "5.0":
					
						return CodificaDescrizioneEventi_4(_ram, _DatiGlobali, dettaglio, i);




					case "5.1":

						return CodificaDescrizioneEventi_51(_ram, _DatiGlobali, dettaglio, i);


					case "6.0":

						return CodificaDescrizioneEventi_6(_ram, _DatiGlobali, dettaglio, i);



					// Any prefix not listed above, for example a later release, is treated as 6.0.
					default:

						return CodificaDescrizioneEventi_6(_ram, _DatiGlobali, dettaglio, i);


				}
				
		}
		

		

		
		

		/// <summary>
		/// Restores cloud phone data from a default database file chosen by the customer's firmware
		/// and, for 6.0 or unknown firmware, by DatiGlobali.DefaultTemplate. NumCentrale is derived
		/// from Cliente.Modello and passed to LoadDefaultRipristinaDefaultTelefono12_Cloud,
		/// together with the open connection and _ram by reference. Nothing is loaded if Modello is
		/// outside 0..3 or the connection cannot be opened.
		/// </summary>
		static public void RipristinaNumeroCloud(general.Tag_RAM_Globale _ram, globaldatatype DatiGlobali, globaldatatype.DatiAnagrafici Cliente)
		{
			Centrale5.Load_default LDF=new Load_default();
 
			// Every case below, including both defaults, assigns a file name. The final path is
			// therefore always DatiGlobali.path_data followed by one of the DEFAULT files.
			string strPath="";

            switch(Cliente.Firmware.Substring(0, 3))
                {
                    case "1.0":
                        strPath="DEFAULT.FDB";
                        break;

                    case "2.0":
                    case "2.1":
                        strPath="DEFAULT_2.FDB";
                        break;

                    case "3.0":
                        strPath="DEFAULT_3.FDB";
                        break;

                    case "4.0":
                        strPath="DEFAULT_4.FDB";
                        break;

					case "5.0":
						strPath="DEFAULT_5.FDB";
						break;

					case "5.1":
						strPath="DEFAULT_51.FDB";
						break;

					case "6.0":
						// The 6.0 template picks one of four files. Any value other than "1", "2"
						// or "3", including null (which a string switch sends to default), falls
						// back to DEFAULT_6.FDB.
						switch(DatiGlobali.DefaultTemplate)
						{
							case "0":
								strPath="DEFAULT_6.FDB";
								break;
							case "1":
								strPath="DEFAULT_6_1.FDB";
								break;
							case "2":
								strPath="DEFAULT_6_2.FDB";
								break;
							case "3":
								strPath="DEFAULT_6_3.FDB";
								break;
							default:
								strPath="DEFAULT_6.FDB";
								break;
						}
						break;

					// Unknown firmware uses exactly the same template choice as 6.0.
					default:
						switch(DatiGlobali.DefaultTemplate)
						{
							case "0":
								strPath="DEFAULT_6.FDB";
								break;
							case "1":
								strPath="DEFAULT_6_1.FDB";
								break;
							case "2":
								strPath="DEFAULT_6_2.FDB";
								break;
							case "3":
								strPath="DEFAULT_6_3.FDB";
								break;
							default:
								strPath="DEFAULT_6.FDB";
								break;
						}
						break;


				}



                // 255 marks an unsupported model. Modello 0..3 maps to 1..4, so Modello 2 gives 3.
                // Any other Modello reaches the return below before a connection is created.
                byte NumCentrale=255;

                if(Cliente.Modello==0)
                    NumCentrale=1;

                if(Cliente.Modello==1) //DOUBLE L-BUS
                    NumCentrale=2;

                if(Cliente.Modello==2) //TRIPLE L-BUS
                    NumCentrale=3;

                if(Cliente.Modello==3) //QUAD L-BUS
                    NumCentrale=4;

                if(NumCentrale==255)
                    return;


                FbConnection insAnalisi=new FbConnection();

                // The load runs only when ApriChiudiConnessione returns true. On false the method
                // returns without error, and this code has not touched _ram.
                if(myLib.general.ApriChiudiConnessione(ref insAnalisi, "SYSDBA", "masterkey", DatiGlobali.path_data+strPath, true)==true)
                    LDF.LoadDefaultRipristinaDefaultTelefono12_Cloud(NumCentrale, insAnalisi, ref _ram);

		}



		/// <summary>
		/// Writes the start offset of the miscellaneous event block into LBound for the given
		/// firmware. Every variant overwrites the value, so the incoming one is ignored. The prefix
		/// rules and the Substring precondition are the same as for the description dispatcher.
		/// </summary>
		static public void DeterminaLBound_Miscelannea(string Firmware, ref short LBound)
		{
			switch(Firmware.Substring(0, 3))
				{
					case "1.0":
					case "2.0":
					case "2.1":

						DeterminaLBound_Miscelannea_1_2( ref LBound);
						break;



						
					case "3.0":

						DeterminaLBound_Miscelannea_3( ref LBound);
						break;



					case "4.0":
					case "5.0":
					
						DeterminaLBound_Miscelannea_4( ref LBound);
						break;
					
					case "5.1":

					DeterminaLBound_Miscelannea_51(ref LBound);
						break;
					
					case "6.0":

						DeterminaLBound_Miscelannea_6( ref LBound);
						break;
					
					default:

						DeterminaLBound_Miscelannea_6( ref LBound);
						break;


				}
		}




		static public void DeterminaLBound_Miscelannea_1_2(ref System.Int16 LBound)
		{
			// LBound is the sum of one count constant per event group, plus 3 at the end.
			// Convert.ToInt16 throws OverflowException if the total exceeds 32767, so raising any
			// MAX_NUM constant can break every caller. This layout has 16 MAX_NUM_PARTIZIONI terms
			// and one second-group zone-plus-doubling pair.
			LBound=Convert.ToInt16(
				 MAX_NUM_ZONE+MAX_NUM_ZONE_DOUBLING+ //Bilanciamenti  
				 MAX_NUM_ZONE+
				 MAX_NUM_PARTIZIONI+

				 MAX_NUM_PARTIZIONI+
				 MAX_NUM_PARTIZIONI+

				 MAX_NUM_ZONE+MAX_NUM_ZONE_DOUBLING+
				 MAX_NUM_PARTIZIONI+MAX_NUM_PARTIZIONI+

				 MAX_NUM_PARTIZIONI+MAX_NUM_PARTIZIONI+
				 MAX_NUM_PARTIZIONI+
				 MAX_NUM_PARTIZIONI+
				 MAX_NUM_PARTIZIONI+

				 MAX_NUM_PARTIZIONI+
				 MAX_NUM_PARTIZIONI+
				 MAX_NUM_PARTIZIONI+
				 MAX_NUM_PARTIZIONI+

				 MAX_NUM_CODICI+

				 MAX_NUM_CHIAVI+

				 MAX_NUM_TASTIERE+

				 MAX_NUM_PROXI+

				 MAX_NUM_PARTIZIONI+
				 MAX_NUM_PARTIZIONI+

				 MAX_NUM_TELEFONO+
				 MAX_NUM_TIMERS+
				 03);
		}



		static public void DeterminaLBound_Miscelannea_3(ref System.Int16 LBound)
		{
			// Compared with 1.0/2.x, this adds a second MAX_NUM_ZONE+MAX_NUM_ZONE_DOUBLING pair in
			// the second group and one more MAX_NUM_PARTIZIONI term (17 in all). It also adds
			// MAX_NUM_TASTIERE and MAX_NUM_MODI_INS before the final 3.
			LBound=Convert.ToInt16(
				MAX_NUM_ZONE+MAX_NUM_ZONE_DOUBLING+ //Bilanciamenti
				MAX_NUM_ZONE+
				MAX_NUM_PARTIZIONI+

				MAX_NUM_PARTIZIONI+
				MAX_NUM_PARTIZIONI+

				MAX_NUM_ZONE+MAX_NUM_ZONE_DOUBLING+
				MAX_NUM_ZONE+MAX_NUM_ZONE_DOUBLING+

				MAX_NUM_PARTIZIONI+MAX_NUM_PARTIZIONI+
				MAX_NUM_PARTIZIONI+MAX_NUM_PARTIZIONI+
				MAX_NUM_PARTIZIONI+
				MAX_NUM_PARTIZIONI+
				MAX_NUM_PARTIZIONI+
				MAX_NUM_PARTIZIONI+
				MAX_NUM_PARTIZIONI+

				MAX_NUM_PARTIZIONI+
				MAX_NUM_PARTIZIONI+
				MAX_NUM_PARTIZIONI+

				MAX_NUM_CODICI+

				MAX_NUM_CHIAVI+

				MAX_NUM_TASTIERE+

				MAX_NUM_PROXI+

				MAX_NUM_PARTIZIONI+
				MAX_NUM_PARTIZIONI+

				MAX_NUM_TELEFONO+
				MAX_NUM_TIMERS+
				MAX_NUM_TASTIERE+
				MAX_NUM_MODI_INS+

				03);

		}



		static public void DeterminaLBound_Miscelannea_4(ref System.Int16 LBound)
		{
			// Same as the 3.0 layout plus one more MAX_NUM_PARTIZIONI term (18 in all) and
			// MAX_NUM_PROGRAMMABILE before the final 3.
			LBound=Convert.ToInt16(
				MAX_NUM_ZONE+MAX_NUM_ZONE_DOUBLING+ //Bilanciamenti
				MAX_NUM_ZONE+
				MAX_NUM_PARTIZIONI+

				MAX_NUM_PARTIZIONI+
				MAX_NUM_PARTIZIONI+

				MAX_NUM_ZONE+MAX_NUM_ZONE_DOUBLING+
				MAX_NUM_ZONE+MAX_NUM_ZONE_DOUBLING+

				MAX_NUM_PARTIZIONI+MAX_NUM_PARTIZIONI+
				MAX_NUM_PARTIZIONI+MAX_NUM_PARTIZIONI+
				MAX_NUM_PARTIZIONI+
				MAX_NUM_PARTIZIONI+
				MAX_NUM_PARTIZIONI+
				MAX_NUM_PARTIZIONI+
				MAX_NUM_PARTIZIONI+
				MAX_NUM_PARTIZIONI+
				MAX_NUM_PARTIZIONI+
				MAX_NUM_PARTIZIONI+
				MAX_NUM_PARTIZIONI+

				MAX_NUM_CODICI+

				MAX_NUM_CHIAVI+

				MAX_NUM_TASTIERE+

				MAX_NUM_PROXI+

				MAX_NUM_PARTIZIONI+
				MAX_NUM_PARTIZIONI+

				MAX_NUM_TELEFONO+
				MAX_NUM_TIMERS+
				MAX_NUM_TASTIERE+
				MAX_NUM_MODI_INS+

				MAX_NUM_PROGRAMMABILE+

				03);

		}



		static public void DeterminaLBound_Miscelannea_51(ref System.Int16 LBound)
		{
			// The terms are identical to 4.0/5.0 and are followed by 3 + 15 + 4 = 22 fixed slots.
			// The result is therefore always exactly 22 above the 4.0 value.
			LBound = Convert.ToInt16(

			MAX_NUM_ZONE+MAX_NUM_ZONE_DOUBLING+ //Bilanciamenti
			MAX_NUM_ZONE+
			MAX_NUM_PARTIZIONI+

			MAX_NUM_PARTIZIONI+
			MAX_NUM_PARTIZIONI+

			MAX_NUM_ZONE+MAX_NUM_ZONE_DOUBLING+
			MAX_NUM_ZONE+MAX_NUM_ZONE_DOUBLING+

			MAX_NUM_PARTIZIONI+MAX_NUM_PARTIZIONI+
			MAX_NUM_PARTIZIONI+MAX_NUM_PARTIZIONI+
			MAX_NUM_PARTIZIONI+
			MAX_NUM_PARTIZIONI+
			MAX_NUM_PARTIZIONI+
			MAX_NUM_PARTIZIONI+
			MAX_NUM_PARTIZIONI+
			MAX_NUM_PARTIZIONI+
			MAX_NUM_PARTIZIONI+
			MAX_NUM_PARTIZIONI+
			MAX_NUM_PARTIZIONI+

			MAX_NUM_CODICI+

			MAX_NUM_CHIAVI+

			MAX_NUM_TASTIERE+

			MAX_NUM_PROXI+

			MAX_NUM_PARTIZIONI+
			MAX_NUM_PARTIZIONI+

			MAX_NUM_TELEFONO+
			MAX_NUM_TIMERS+
			MAX_NUM_TASTIERE+
			MAX_NUM_MODI_INS+

			MAX_NUM_PROGRAMMABILE+

			03+		// USCITE LOCALI, ext1,ext2

			15+		//NUM_MAX_LIVELLI  =15;

			04			// uscite ed eventi I/O dei bus
			);
		}


		static public void DeterminaLBound_Miscelannea_6(ref System.Int16 LBound)
		{
			// Same as 5.1 plus one more MAX_NUM_PARTIZIONI term (19 in all), so the result exceeds
			// the 5.1 value by MAX_NUM_PARTIZIONI. The 6.0 description routine likewise has one
			// more area-based event than 5.1.
			LBound=Convert.ToInt16(

			MAX_NUM_ZONE+MAX_NUM_ZONE_DOUBLING+ //Bilanciamenti
			MAX_NUM_ZONE+
			MAX_NUM_PARTIZIONI+

			MAX_NUM_PARTIZIONI+
			MAX_NUM_PARTIZIONI+

			MAX_NUM_ZONE+MAX_NUM_ZONE_DOUBLING+
			MAX_NUM_ZONE+MAX_NUM_ZONE_DOUBLING+

			MAX_NUM_PARTIZIONI+MAX_NUM_PARTIZIONI+
			MAX_NUM_PARTIZIONI+MAX_NUM_PARTIZIONI+
			MAX_NUM_PARTIZIONI+
			MAX_NUM_PARTIZIONI+
			MAX_NUM_PARTIZIONI+
			MAX_NUM_PARTIZIONI+
			MAX_NUM_PARTIZIONI+
			MAX_NUM_PARTIZIONI+
			MAX_NUM_PARTIZIONI+
			MAX_NUM_PARTIZIONI+
			MAX_NUM_PARTIZIONI+
			MAX_NUM_PARTIZIONI+

			MAX_NUM_CODICI+

			MAX_NUM_CHIAVI+

			MAX_NUM_TASTIERE+

			MAX_NUM_PROXI+

			MAX_NUM_PARTIZIONI+
			MAX_NUM_PARTIZIONI+

			MAX_NUM_TELEFONO+
			MAX_NUM_TIMERS+
			MAX_NUM_TASTIERE+
			MAX_NUM_MODI_INS+

			MAX_NUM_PROGRAMMABILE+

			03+		// USCITE LOCALI, ext1,ext2

			15+		//NUM_MAX_LIVELLI  =15;

			04			// uscite ed eventi I/O dei bus
			);
		}
		


		// determina la mappatura tra la descrizione e il numero di event

		static public void DeterminaLUBound(string Firmware, int dettaglio, ref System.Int16 LBound, ref System.Int16 UBound)
		{
			// Fills LBound and UBound for dettaglio through the per-version routine. The prefix
			// selection is the same as above: unknown prefixes run the 6.0 routine, and a null or
			// too-short Firmware makes Substring throw before either bound is written.
			switch(Firmware.Substring(0, 3))
				{
					case "1.0":
					case "2.0":
					case "2.1":

						DeterminaLUBound_1_2(dettaglio, ref LBound, ref UBound );
						break;
						
					case "3.0":

						DeterminaLUBound_3(dettaglio, ref LBound, ref UBound );
						break;

					case "4.0":
					case "5.0":
					
						DeterminaLUBound_4(dettaglio, ref LBound, ref UBound );
						break;

				case "5.1":

					DeterminaLUBound_51(dettaglio, ref LBound, ref UBound );
						break;

					case "6.0":

						DeterminaLUBound_6(dettaglio, ref LBound, ref UBound );
						break;

					default:

						DeterminaLUBound_6(dettaglio, ref LBound, ref UBound );
						break;


				}
		}


	}
}
