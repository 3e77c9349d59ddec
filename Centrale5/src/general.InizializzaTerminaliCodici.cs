/*
 * Fills a panel's programming tables with default values. InizializzaTerminali builds the names of
 * logical terminals, physical terminals and zones from the panel model in Cliente.Modello. It then
 * sets default terminal parameters and a map from logical to physical terminals. The other methods
 * give user codes, keys, macros and arming modes numbered default names and zeroed settings. Every
 * method writes into arrays and the shared descr record passed by ref, and takes its texts from
 * CercaStringa over datiglob.StringheGlobali, so each array must already be allocated to at least
 * the size its loop walks.
 */
using System;
using System.Windows.Forms;

namespace Centrale5 
{
	/// <summary>
	/// Descrizione di riepilogo per general.
	/// </summary>
	public partial class general
	{
		/// <summary>
		/// Ten is both the length of a message data block and the number of panel terminal-block
		/// terminals that come before the expansion terminals. Zone and terminal numbering below
		/// relies on this split, so changing it renumbers every expansion name.
		/// </summary>
		/// <summary>
		/// These maxima start at zero, or at the default of zero, so every initializer below does
		/// nothing until they are set for the connected panel model.
		/// </summary>
		/// <summary>
		/// The loops over this value use a Byte counter and run up to twice the value, so it must
		/// stay below 128 or the counter wraps and the loop never ends.
		/// </summary>


		public static void InizializzaTerminali(ref t_prg_terminals[] term, ref Byte[] VettoreTerminaliFisici, ref t_descr_user descr, globaldef.globaldatatype datiglob, globaldef.globaldatatype.DatiAnagrafici Cliente)
		{	
			Byte count=0;
			// Clears twice as many logical names as the loop below fills, so the upper half of
			// descr.logici stays empty. The array must hold at least 2*MAX_NUM_TERMINALI_LOGICI
			// entries.
			for(Byte i=0;i<(MAX_NUM_TERMINALI_LOGICI*2); i++)
				descr.logici[i].descrizione="";

			for(Byte i=0;i<MAX_NUM_TERMINALI_LOGICI;i++)
			{
				// A low block of panel terminals is named with the entry-100 text, " T" and a
				// two-digit number. The rest are grouped five to an expansion and named with the
				// entry-101 text, the expansion number and the terminal within it. A model value
				// outside 0 to 3 matches no case and leaves the name empty.
				switch (Cliente.Modello)
				{
					// Models 3 and 0 have only five panel logical terminals, so expansion counting
					// starts at index 5. Index 12 gives (12-5)/5+1 = 2 and (12-5)%5+1 = 3, which
					// reads expansion 02 T03.
					case 3:// THINCLASS
						if (i>=0 && i<5)												// primi 5 terminali del cs
							descr.logici[i].descrizione = myLib.StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,100,true) + " T" + (Convert.ToInt32(i+1)).ToString("00");
						else if (i>=5 && i<MAX_NUM_TERMINALI_LOGICI)					// terminali espansione espansione 
							descr.logici[i].descrizione = myLib.StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,101,true) + " " + (Convert.ToInt32((i -5)/ 5 + 1)).ToString("00") + " T" + (Convert.ToInt32((i -5)% 5 + 1)).ToString("00");						
						break;
					case 0:// THINCLASS
						if (i>=0 && i<5)												// primi 5 terminali del cs
							descr.logici[i].descrizione = myLib.StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,100,true) + " T" + (Convert.ToInt32(i+1)).ToString("00");
						else if (i>=5 && i<MAX_NUM_TERMINALI_LOGICI)					// terminali espansione
							descr.logici[i].descrizione = myLib.StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,101,true) + " " + (Convert.ToInt32((i -5)/ 5 + 1)).ToString("00") + " T" + (Convert.ToInt32((i -5)% 5 + 1)).ToString("00");
						break;
					// Models 1 and 2 keep ten panel logical terminals, so expansion counting
					// starts at SIZE_DATAMESS. Index 12 gives (12-10)/5+1 = 1 and 2%5+1 = 3, which
					// reads expansion 01 T03.
					case 1:// IRIS
						if (i>=0 && i<10) // i terminali da 1 a 10 sono quelli a morsettiera
							descr.logici[i].descrizione = myLib.StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,100,true) + " T" + (Convert.ToInt32(i+1)).ToString("00");
						else if (i>=10 && i<MAX_NUM_TERMINALI_LOGICI)
							descr.logici[i].descrizione = myLib.StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,101,true) + " " + (Convert.ToInt32((i- SIZE_DATAMESS)/ 5 + 1)).ToString("00") + " T" + (Convert.ToInt32((i -SIZE_DATAMESS)% 5 + 1)).ToString("00");						
						break;
					case 2:// IRISNET
						if (i>=0 && i<SIZE_DATAMESS)
							descr.logici[i].descrizione = myLib.StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,100,true) + " T" + (Convert.ToInt32(i+1)).ToString("00");
						else if (i>=SIZE_DATAMESS && i<MAX_NUM_TERMINALI_LOGICI)
							descr.logici[i].descrizione = myLib.StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,101,true) + " " + (Convert.ToInt32((i- SIZE_DATAMESS)/ 5 + 1)).ToString("00") + " T" + (Convert.ToInt32((i -SIZE_DATAMESS)% 5 + 1)).ToString("00");														
						break;
				}
			}

			for(Byte i=0;i<MAX_NUM_TERMINALI_FISICI; i++)
				descr.fisici[i].descrizione="";

			// Physical names run as ten panel terminals, then wired expansion terminals five per
			// expansion, then relay modules of two terminals each. The counts depend on the model,
			// and indices past a model's last relay keep the empty name set just above.
			for(Byte i=0; i<MAX_NUM_TERMINALI_FISICI; i++)
			{
				switch (Cliente.Modello)
				{
					// Model 3 has indices 10 to 29 as four expansions and 30 to 39 as five relay
					// modules. For example, index 33 is relay module 02, terminal 33-32+1 = 2.
					case 3:// THINCLASS
						// Here the expansion number subtracts SIZE_DATAMESS but the terminal
						// number subtracts 5. Both give the same remainder modulo 5, so index 17
						// reads expansion (17-10)/5+1 = 02, terminal (17-5)%5+1 = T03.
						if (i>=0 && i<10)												// terminali da 1 a 10 sono quelli a morsettiera
							descr.fisici[i].descrizione = myLib.StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,100,true) + " T" + (Convert.ToInt32(i+1)).ToString("00");
						else if (i>=10  && i<30)										// terminali da 11 a 30 terminali espansione CABLATI
							descr.fisici[i].descrizione = myLib.StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,101,true) + " " + (Convert.ToInt32((i- SIZE_DATAMESS)/ 5 + 1)).ToString("00") + " T" + (Convert.ToInt32((i -5)% 5 + 1)).ToString("00");						
						else if (i>=30 && i<32)											// terminali 31,32 moduli rele
							descr.fisici[i].descrizione = myLib.StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true) + " 01 " + "T" + (Convert.ToInt32(i-30+1)).ToString("00");
						else if (i>=32 && i<34)											// terminali 33,34 moduli rele
							descr.fisici[i].descrizione = myLib.StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true) + " 02 " + "T" + (Convert.ToInt32(i-32+1)).ToString("00");
						else if (i>=34 && i<36)											// terminali 35,36 moduli rele
							descr.fisici[i].descrizione = myLib.StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true) + " 03 " + "T" + (Convert.ToInt32(i-34+1)).ToString("00");
						else if (i>=36 && i<38)											// terminali 37,38 moduli rele
							descr.fisici[i].descrizione = myLib.StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true) + " 04 " + "T" + (Convert.ToInt32(i-36+1)).ToString("00");
						else if (i>=36 && i<40)											// terminali 39,40 moduli rele
							descr.fisici[i].descrizione = myLib.StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true) + " 05 " + "T" + (Convert.ToInt32(i-38+1)).ToString("00");						
						break;
					// Model 0 has indices 10 to 59 as ten expansions and 60 to 69 as five relay
					// modules, with the same naming as model 3.
					case 0:// THINCLASS
						if (i>=0 && i<10)												// terminali da 1 a 10 sono quelli a morsettiera
							descr.fisici[i].descrizione = myLib.StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,100,true) + " T" + (Convert.ToInt32(i+1)).ToString("00");
						else if (i>=10  && i<60)										// terminali da 11 a 60 terminali espansione CABLATI
							descr.fisici[i].descrizione = myLib.StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,101,true) + " " + (Convert.ToInt32((i- SIZE_DATAMESS)/ 5 + 1)).ToString("00") + " T" + (Convert.ToInt32((i -5)% 5 + 1)).ToString("00");						
						else if (i>=60 && i<62)											// terminali 61,62 moduli rele
							descr.fisici[i].descrizione = myLib.StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true) + " 01 " + "T" + (Convert.ToInt32(i-60+1)).ToString("00");
						else if (i>=62 && i<64)											// terminali 63,64 moduli rele
							descr.fisici[i].descrizione = myLib.StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true) + " 02 " + "T" + (Convert.ToInt32(i-62+1)).ToString("00");
						else if (i>=64 && i<66)											// terminali 65,66 moduli rele
							descr.fisici[i].descrizione = myLib.StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true) + " 03 " + "T" + (Convert.ToInt32(i-64+1)).ToString("00");
						else if (i>=66 && i<68)											// terminali 67,68 moduli rele
							descr.fisici[i].descrizione = myLib.StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true) + " 04 " + "T" + (Convert.ToInt32(i-66+1)).ToString("00");
						else if (i>=68 && i<70)											// terminali 69,70 moduli rele
							descr.fisici[i].descrizione = myLib.StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true) + " 05 " + "T" + (Convert.ToInt32(i-68+1)).ToString("00");						
						break;
					// Model 1 has indices 10 to 109 as twenty expansions and 110 to 129 as ten
					// relay modules.
					case 1:// IRIS
						if (i>=0 && i<10)												// terminali da 1 a 10 sono quelli a morsettiera
							descr.fisici[i].descrizione = myLib.StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,100,true) + " T" + (Convert.ToInt32(i+1)).ToString("00");
						else if (i>=10 && i<110)										// terminali da 11 a 110 terminali espansione CABLATI
							descr.fisici[i].descrizione = myLib.StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,101,true) + " " + (Convert.ToInt32((i- SIZE_DATAMESS)/ 5 + 1)).ToString("00") + " T" + (Convert.ToInt32((i -SIZE_DATAMESS)% 5 + 1)).ToString("00");						
						else if (i>=110 && i<112)										// terminali 111,112 moduli rele
							descr.fisici[i].descrizione = myLib.StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true) + " 01 " + "T" + (Convert.ToInt32(i-110+1)).ToString("00");
						else if (i>=112 && i<114)										// terminali 113,114 moduli rele
							descr.fisici[i].descrizione = myLib.StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true) + " 02 " + "T" + (Convert.ToInt32(i-112+1)).ToString("00");
						else if (i>=114 && i<116)										// terminali 115,116 moduli rele
							descr.fisici[i].descrizione = myLib.StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true) + " 03 " + "T" + (Convert.ToInt32(i-114+1)).ToString("00");
						else if (i>=116 && i<118)										// terminali 117,118 moduli rele
							descr.fisici[i].descrizione = myLib.StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true) + " 04 " + "T" + (Convert.ToInt32(i-116+1)).ToString("00");
						else if (i>=118 && i<120)										// terminali 119,120 moduli rele
							descr.fisici[i].descrizione = myLib.StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true) + " 05 " + "T" + (Convert.ToInt32(i-118+1)).ToString("00");
						else if (i>=120 && i<122)										// terminali 121,122 moduli rele
							descr.fisici[i].descrizione = myLib.StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true) + " 06 " + "T" + (Convert.ToInt32(i-120+1)).ToString("00");
						else if (i>=122 && i<124)										// terminali 123,124	moduli rele
							descr.fisici[i].descrizione = myLib.StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true) + " 07 " + "T" + (Convert.ToInt32(i-122+1)).ToString("00");
						else if (i>=124 && i<126)										// terminali 125,126 moduli rele
							descr.fisici[i].descrizione = myLib.StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true) + " 08 " + "T" + (Convert.ToInt32(i-124+1)).ToString("00");
						else if (i>=126 && i<128)										// terminali 127,128 moduli rele
							descr.fisici[i].descrizione = myLib.StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true) + " 09 " + "T" + (Convert.ToInt32(i-126+1)).ToString("00");
						else if (i>=128 && i<130)										// terminali 129,130 moduli rele
							descr.fisici[i].descrizione = myLib.StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true) + " 10 " + "T" + (Convert.ToInt32(i-128+1)).ToString("00");
						break;
					// Model 2 has indices 10 to 209 as forty expansions and 210 to 239 as fifteen
					// relay modules. Index 239 is the highest name written, which still fits the
					// Byte counter.
					case 2:// IRIS NET
						if (i>=0 && i<10)												// terminali da 1 a 10 sono quelli a morsettiera
							descr.fisici[i].descrizione = myLib.StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,100,true) + " T" + (Convert.ToInt32(i+1)).ToString("00");
						else if (i>=10 && i<210)										// terminali da 11 a 210 terminali espansione CABLATI
							descr.fisici[i].descrizione = myLib.StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,101,true) + " " + (Convert.ToInt32((i- SIZE_DATAMESS)/ 5 + 1)).ToString("00") + " T" + (Convert.ToInt32((i -SIZE_DATAMESS)% 5 + 1)).ToString("00");						
						else if (i>=210 && i<212)										// terminali 211,212 moduli rele
							descr.fisici[i].descrizione = myLib.StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true) + " 01 " + "T" + (Convert.ToInt32(i-210+1)).ToString("00");
						else if (i>=212 && i<214)										// terminali 213,214 moduli rele
							descr.fisici[i].descrizione = myLib.StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true) + " 02 " + "T" + (Convert.ToInt32(i-212+1)).ToString("00");
						else if (i>=214 && i<216)										// terminali 215,216 moduli rele
							descr.fisici[i].descrizione = myLib.StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true) + " 03 " + "T" + (Convert.ToInt32(i-214+1)).ToString("00");
						else if (i>=216 && i<218)										// terminali 217,218 moduli rele
							descr.fisici[i].descrizione = myLib.StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true) + " 04 " + "T" + (Convert.ToInt32(i-216+1)).ToString("00");
						else if (i>=218 && i<220)										// terminali 219,220 moduli rele
							descr.fisici[i].descrizione = myLib.StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true) + " 05 " + "T" + (Convert.ToInt32(i-218+1)).ToString("00");
						else if (i>=220 && i<222)										// terminali 221,222 moduli rele
							descr.fisici[i].descrizione = myLib.StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true) + " 06 " + "T" + (Convert.ToInt32(i-220+1)).ToString("00");
						else if (i>=222 && i<224)										// terminali 223,224	moduli rele
							descr.fisici[i].descrizione = myLib.StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true) + " 07 " + "T" + (Convert.ToInt32(i-222+1)).ToString("00");
						else if (i>=224 && i<226)										// terminali 225,226 moduli rele
							descr.fisici[i].descrizione = myLib.StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true) + " 08 " + "T" + (Convert.ToInt32(i-224+1)).ToString("00");
						else if (i>=226 && i<228)										// terminali 227,228 moduli rele
							descr.fisici[i].descrizione = myLib.StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true) + " 09 " + "T" + (Convert.ToInt32(i-226+1)).ToString("00");
						else if (i>=228 && i<230)										// terminali 229,230 moduli rele
							descr.fisici[i].descrizione = myLib.StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true) + " 10 " + "T" + (Convert.ToInt32(i-228+1)).ToString("00");
						else if (i>=230 && i<232)										// terminali 231,232 moduli rele
							descr.fisici[i].descrizione = myLib.StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true) + " 11 " + "T" + (Convert.ToInt32(i-230+1)).ToString("00");
						else if (i>=232 && i<234)										// terminali 233,234	moduli rele
							descr.fisici[i].descrizione = myLib.StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true) + " 12 " + "T" + (Convert.ToInt32(i-232+1)).ToString("00");
						else if (i>=234 && i<236)										// terminali 235,236 moduli rele
							descr.fisici[i].descrizione = myLib.StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true) + " 13 " + "T" + (Convert.ToInt32(i-234+1)).ToString("00");
						else if (i>=236 && i<238)										// terminali 237,238 moduli rele
							descr.fisici[i].descrizione = myLib.StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true) + " 14 " + "T" + (Convert.ToInt32(i-236+1)).ToString("00");
						else if (i>=238 && i<240)										// terminali 239,240	moduli rele
							descr.fisici[i].descrizione = myLib.StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,102,true) + " 15 " + "T" + (Convert.ToInt32(i-238+1)).ToString("00");
						break;
				}
			}
			// Clears 2*MAX_NUM_TERMINALI_LOGICI zone names and gives that many terminal records
			// the same default parameters, so term and descr.zone must both be that long.
			for(Byte i=0;i<2*MAX_NUM_TERMINALI_LOGICI;i++)
			{
				// poiché ci sono + terminali che zone allora azzero massimo terminali 
				descr.zone[i].descrizione="";
				
				// Every terminal gets the same five ascending thresholds, balancing value 3, and
				// zeroed levels, monostable time and output options.
				term[i].soglie[0]=16;
				term[i].soglie[1]=56;
				term[i].soglie[2]=91;
				term[i].soglie[3]=125;
				term[i].soglie[4]=180;
				term[i].bilanciamento=3;
				term[i].livelli_1=0;
				term[i].livelli_2=0;
				term[i].livelli_3=0;
				term[i].tempo_mono=0;
				term[i].opt_out.opzioni=0;
				// Only the upper half of the records keeps tipo_term 4, because the naming loop
				// below sets it to 0 for the first MAX_NUM_TERMINALI_LOGICI.
				term[i].tipo_term=4;
				// No terminal is marked present after initialisation.
				term[i].presente=false;
			}
			for(Byte i=0;i<MAX_NUM_TERMINALI_LOGICI;i++)
			{
				switch (Cliente.Modello)
				{
					// For models 3 and 0, zones use the ten-terminal split, so zones 1 to 10 get
					// panel names, while logical terminals 6 to 10 were named as expansion 01
					// above. From index 10 the expansion number is i/5, so index 14 gives 14/5 = 2
					// and (14-5)%5+1 = 5, which reads 02 T05 and matches the logical name for the
					// same index.
					case 3:// THINCLASS
						if (i>=0 && i<SIZE_DATAMESS)
							descr.zone[i].descrizione = myLib.StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,100,true) + " T" + (Convert.ToInt32(i+1)).ToString("00");
						else if (i>=SIZE_DATAMESS && i<MAX_NUM_TERMINALI_LOGICI)
							descr.zone[i].descrizione = myLib.StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,101,true) + " " + (Convert.ToInt32((i)/ 5 )).ToString("00") + " T" + (Convert.ToInt32((i- 5)% 5 + 1)).ToString("00");						
						break;
					case 0:// THINCLASS
						if (i>=0 && i<SIZE_DATAMESS)
							descr.zone[i].descrizione = myLib.StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,100,true) + " T" + (Convert.ToInt32(i+1)).ToString("00");
						else if (i>=SIZE_DATAMESS && i<MAX_NUM_TERMINALI_LOGICI)
							descr.zone[i].descrizione = myLib.StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,101,true) + " " + (Convert.ToInt32((i)/ 5 )).ToString("00") + " T" + (Convert.ToInt32((i- 5)% 5 + 1)).ToString("00");						
						break;
					// Models 1 and 2 use the same formula as their logical names, so each zone and
					// logical terminal of the same index share a name.
					case 1:// IRIS
						if (i>=0 && i<SIZE_DATAMESS)
							descr.zone[i].descrizione = myLib.StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,100,true) + " T" + (Convert.ToInt32(i+1)).ToString("00");
						else if (i>=SIZE_DATAMESS && i<MAX_NUM_TERMINALI_LOGICI)
							descr.zone[i].descrizione = myLib.StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,101,true) + " " + (Convert.ToInt32((i- SIZE_DATAMESS)/ 5 + 1)).ToString("00") + " T" + (Convert.ToInt32((i -SIZE_DATAMESS)% 5 + 1)).ToString("00");						
						break;
					case 2:// IRIS NET
						if (i>=0 && i<SIZE_DATAMESS)
							descr.zone[i].descrizione = myLib.StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,100,true) + " T" + (Convert.ToInt32(i+1)).ToString("00");
						else if (i>=SIZE_DATAMESS && i<MAX_NUM_TERMINALI_LOGICI)
							descr.zone[i].descrizione = myLib.StringheFunct.CercaStringa(9301,datiglob.StringheGlobali,101,true) + " " + (Convert.ToInt32((i- SIZE_DATAMESS)/ 5 + 1)).ToString("00") + " T" + (Convert.ToInt32((i -SIZE_DATAMESS)% 5 + 1)).ToString("00");						
						break;
				}
				// Overrides the tipo_term = 4 written in the previous loop, so that loop must run
				// first.
				term[i].tipo_term=0;
			}
			// 255 marks a slot with no physical terminal. All MAX_NUM_TERMINALI_FISICI entries get
			// it, so slots past the logical range keep it.
			for(Byte i=0;i<MAX_NUM_TERMINALI_FISICI;i++)
				VettoreTerminaliFisici[i]=255;


			// count is the next physical index to hand out, so the assigned indices stay
			// consecutive even when logical slots are skipped.
			count=0;
			for(Byte i=0;i<MAX_NUM_TERMINALI_LOGICI;i++)
			{
				// For models 0 and 3, logical indices 5 to 9 are skipped and keep 255. Indices 0
				// to 4 map to 0 to 4, and from 10 on each maps to its index minus 5, so logical 10
				// gets 5 and logical 12 gets 7.
				if (Cliente.Modello == 0 || Cliente.Modello == 3)// thinclass
				{	if (!(((i>4) && (i<SIZE_DATAMESS)) ))	// SKIP TERMINALI NON UTILIZZATI
					{
						VettoreTerminaliFisici[i]=count;
						count++;	
					}
				}
				else
				{
					// Other models map each logical index to itself. The array is indexed by
					// logical terminal here, so it must also hold MAX_NUM_TERMINALI_LOGICI
					// entries.
					VettoreTerminaliFisici[i]=i;
				}
			}
		}

		/// <summary>
		/// Gives each user code a numbered default name and clears its areas, enabled menus,
		/// function and generic key assignments, options, timer and output-enable masks. The key
		/// and mask arrays of each code must be at least MAX_TASTI_FUNZIONE, MAX_TASTI_GENERICI and
		/// MAX_NUM_MASK_USCITE long.
		/// </summary>
		public static void InizializzaCodici(ref t_prg_codici[] codici, ref t_descr_user descr, globaldef.globaldatatype datiglob)
		{
			for(Byte i=0;i<MAX_NUM_CODICI;i++)
			{
				// The name is the entry-0 text for 9046 followed by the 1-based index, so code
				// index 0 is numbered 1.
				descr.codici[i].descrizione=myLib.StringheFunct.CercaStringa(9046,datiglob.StringheGlobali,0,true) + " " + Convert.ToString(i+1);
				codici[i].aree=0;

				codici[i].menu_abilitati=0;

				// Both key tables are reset the same way, with tipo and parametro set to 0.
				for(Byte j=0;j<MAX_TASTI_FUNZIONE;j++)
				{
					codici[i].tasti_funzione[j].parametro=0;
					codici[i].tasti_funzione[j].tipo=0;
				}

				for(Byte j=0;j<MAX_TASTI_GENERICI;j++)
				{
					codici[i].tasti_generici[j].parametro=0;
					codici[i].tasti_generici[j].tipo=0;
				}

				codici[i].opzioni.byte_opzioni=0;

				codici[i].timer=0;
				
				// This loop uses an int counter, unlike the Byte counters around it.
				for (int k=0;k<MAX_NUM_MASK_USCITE;k++) codici[i].out_enable[k]=0;
					
			}
		}

		/// <summary>
		/// Gives each key a numbered default name, leaves it disabled with no areas, timer or
		/// options, and clears all four of its macro slots.
		/// </summary>
		public static void InizializzaChiavi(ref t_prg_chiavi[] chiavi, ref t_descr_user descr, globaldef.globaldatatype datiglob)
		{
			for(Byte i=0;i<MAX_NUM_CHIAVI;i++)
			{
				// Numbered from 1 like the codes, using the entry-0 text for 9042.
				descr.chiavi[i].descrizione=myLib.StringheFunct.CercaStringa(9042,datiglob.StringheGlobali,0,true) + " " + Convert.ToString(i+1);
				chiavi[i].abilitato=false;
				chiavi[i].aree=0;
				chiavi[i].macro_chiave.tipo=0;
				chiavi[i].macro_chiave.parametro=0;
				chiavi[i].timer=0;
				chiavi[i].opzioni.byte_opzioni=0;
				chiavi[i].macro_chiave1.tipo=0;
				chiavi[i].macro_chiave1.parametro=0;
				chiavi[i].macro_chiave2.tipo=0;
				chiavi[i].macro_chiave2.parametro=0;
				chiavi[i].macro_chiave3.tipo=0;
				chiavi[i].macro_chiave3.parametro=0;
			}
		}
		
		public static void InizializzaMacro(ref t_macro[] macro, ref t_descr_user descr, globaldef.globaldatatype datiglob, string Firmware)
		{
			// Each macro name comes from CercaStringa entry 100 plus the macro index, except
			// macros 15 and 16, which are handled first.
			for(Byte i=0;i<MAX_NUM_MACRO;i++)
			{
#region X_NOHOME
				// se la versione inizia con 5.0, 5.1 o 6.0
				if (i == 15 && (Firmware.Substring(0,3)=="5.0" || Firmware.Substring(0,3)=="5.1" || Firmware.Substring(0,3)=="6.0"))
				{
					// Firmware.Substring(0,3) is evaluated only when i is 15 because &&
					// short-circuits, but then Firmware must be non-null and at least three
					// characters long or the call throws. A prefix of "5.0", "5.1" or "6.0"
					// selects the 9893 text. Any other prefix falls to the else branch, where i is
					// not 16, so macro 15 gets entry 115.
					descr.macro[i].descrizione=myLib.StringheFunct.CercaStringa(9893,datiglob.StringheGlobali,0,true);
				}
				else
				{
#region X_EXIT
					// Macro 16 always takes the 9412 text, whatever the firmware. The #region
					// lines do not affect compilation, so this else binds to the assignment after
					// #endregion.
					if (i == 16)
						descr.macro[i].descrizione=myLib.StringheFunct.CercaStringa(9412,datiglob.StringheGlobali,0,true);
					else
#endregion

						descr.macro[i].descrizione=myLib.StringheFunct.CercaStringa(9041,datiglob.StringheGlobali,100+i,true);
				}
				
#endregion
				// The icon number equals the macro index, so macro 0 uses icon 0 and macro 15 uses
				// icon 15.
				macro[i].icona		= i;

			}
		}

		/// <summary>
		/// Gives each arming mode a numbered default name and zeroes its icon, output and mode
		/// entries.
		/// </summary>
		public static void InizializzaModiInserimento(ref t_prg_mod_ins[] mod_ins, ref t_descr_user descr, globaldef.globaldatatype datiglob)
		{
			for(Byte i=0;i<MAX_NUM_MODI_INS;i++)
			{
				// Numbered from 1, using the entry-0 text for 9039.
				descr.modins[i].descrizione=myLib.StringheFunct.CercaStringa(9039,datiglob.StringheGlobali,0,true) + " " + (i+1).ToString();
				mod_ins[i].icona=0;
				mod_ins[i].uscita=0;
				// Clears MAX_NUM_PARTIZIONI/2+1 entries using integer division, so 8 partitions
				// clear 5 entries and 7 clear 4. modo must be at least that long.
				for (Byte j=0; j<(MAX_NUM_PARTIZIONI/2)+1;j++) {mod_ins[i].modo[j]=0;}
			}
		}
	}
}
