/*
 * Fills the fields of RamMap with a fixed set of numeric values, chosen by the release string
 * passed to InitRamMap. Each case first assigns base values and then derives a few fields from
 * them, so the derived steps must stay below the lines they read. "2.00" and "2.01" share one set
 * of values. A string that matches no case leaves every field unchanged.
 */
using System.IO.Ports;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Windows.Forms;

using myLib;



namespace Centrale2
{
	public partial class Comm
	{
		public partial class RamMap
		{
			/// <summary>
			/// Sets the map for one release. Later reads see whatever the last successful call
			/// wrote, so callers need to call this before using the fields.
			/// </summary>
			public void InitRamMap(string release)
			{
				// Matching is exact string equality, so "1.0" or "2.00 " reach no case and no
				// field is written.
				switch(release)
				{
				
					// This case leaves _ZoneRt, _StazAlimPrg, _StazEstPrg and _TriggersPrg
					// untouched, so they keep any value they held before the call.
					case "1.00":
						_SecondiDal2000 = 2342724;
						_time_keeper = 2342386;
						_ZonePrg = 2218882;
						_PanelPrg = 2231896;
				
				
						_testo_aggiuntivo = 2297824;
						_TestoAggiuntivoONLogger = 2342370;
						_UserTimers = 2299532;
						_UserTimersRt = 2575798;
						_GroupsPrg = 2234216;
						_NacsPrg = 2233766;
						_PatternPrg = 2299424;
						_LoopsPrg = 2097202;
						_MimicLedPrg = 2231912;
						_LoopsRt = 2497956;
						_RubricaTelefonica = 2301270;
						_OpzioniTelefoniche = 2301268;
						_AzioniTelefonichePrg = 2302774;
						_CallLostCentrale = 2325224;
						_CallEmergencyAlarm = 2325352;
						_LogDataSuPrinterPrg = 2342378;
				
						_ExpansionIOPrg 		= 2233904;
						_ExpansionIORt 			= 2575682;
				
						_SwDataPrg = 2304540;
						_nodeinfo = 2489732;
						_Language = 2325566;
						_Panel_Time_Mode = 2342369;

						_OraLegale = 2325484;
						_TelecomInConfig = 2342382;
						_janus_status = 2575955;
						_LinkZoneCondivise = 2300908;
						_BellMap = 2268904;
						_EnaBroadcastGroupsStatus = 2342381;
						_ListaGiorniFestivi = 2300748;
						_Logger = 2342728;
						_LoggerFilters = 2299440;
            			_Codes = 2304274;
						_MaskSoundPrg = 2233748;
						_FaultDatePrg = 2304536;
						_ConsolePrg = 2342388;
						_BloccoToken = 2567688;
						_20msTimer = 2575372;
						_Pc_Programming = 2575650;
						
						// The offset is added after the base value is set, so 2218882 becomes
						// 2218936. Moving this above the base assignment would lose the offset.
						_ZonePrg += 54;
						// Both fields follow from _PanelPrg: 2231896 + 2 = 2231898, then
						// _SbloccoTacitazione = 2231900. This needs _PanelPrg already set for this
						// release.
						_AutoSilenceTime = _PanelPrg + 2;
						_SbloccoTacitazione = _AutoSilenceTime + 2;
						// 2575682 + 82 gives 2575764. The added amount differs from the one used
						// for 2.x.
						_ExpansionIORt += 82;
					
						_LEN_LOGGER_ELEMENT = 70;
					break;

					// Empty case label falls through, so both release strings get identical
					// values.
					case "2.00":
					case "2.01":

						_SecondiDal2000 = 2376826;
						_time_keeper = 2376334;
						_ZonePrg = 2234306;
						// This field is assigned only for 2.x releases.
						_ZoneRt = 2517560;
						_PanelPrg = 2247320;
				
				
						_testo_aggiuntivo = 2314676;
						_TestoAggiuntivoONLogger = 2376318;
						_UserTimers = 2316384;
						_UserTimersRt = 2614728;
						_GroupsPrg = 2251068;
						_NacsPrg = 2250618;
						// These three fields are set only for 2.x releases.
						_StazAlimPrg				=  2342418;
						_StazEstPrg				=  2343058;
						_TriggersPrg			=  2343514;
						_PatternPrg = 2316276;
						_LoopsPrg = 2097202;
						_MimicLedPrg = 2247336;
						_LoopsRt = 2532058;
						_RubricaTelefonica = 2318122;
						_OpzioniTelefoniche = 2318120;
						_AzioniTelefonichePrg = 2319626;
						_CallLostCentrale = 2342076;
						_CallEmergencyAlarm = 2342204;
						_LogDataSuPrinterPrg = 2376326;
				
						_ExpansionIOPrg 		= 2250756;
						_ExpansionIORt 			= 2614594;
				
						_SwDataPrg = 2321392;
						_nodeinfo = 2523834;
						_Language = 2359014;
						_Panel_Time_Mode = 2376317;

						_OraLegale = 2342336;
						_TelecomInConfig = 2376330;
						_janus_status = 2614974;
						_LinkZoneCondivise = 2317760;
						_BellMap = 2285756;
						_EnaBroadcastGroupsStatus = 2376329;
						_ListaGiorniFestivi = 2317600;
						_Logger = 2376830;
						_LoggerFilters = 2316292;
            			_Codes = 2321126;
						_MaskSoundPrg = 2250600;
						_FaultDatePrg = 2321388;
						_ConsolePrg = 2376336;
						_BloccoToken = 2601854;
						_20msTimer = 2614298;
						_Pc_Programming = 2614562;
						
						// Same derivations as release 1.00 but on this release's bases: _ZonePrg
						// 2234306 + 54 = 2234360, _AutoSilenceTime 2247322, _SbloccoTacitazione
						// 2247324.
						_ZonePrg += 54;
						_AutoSilenceTime = _PanelPrg + 2;
						_SbloccoTacitazione = _AutoSilenceTime + 2;
						// 2614594 + 100 gives 2614694.
						_ExpansionIORt += 100;
						_LEN_LOGGER_ELEMENT = 70;	// sembra sia lo stesso di R1
					break;
				}	//switch
			} // InitRamMap
		}
	}
}
