/*
 * Holds five public structs of plain fields and one static flag, nested in a partial class;
 * nothing here reads or writes them.
 */
namespace Centrale7
{
	partial class Living_Monitoring_Lorvivo
	{
		/// <summary>
		/// Static, so one value is shared by the whole class; it starts false.
		/// </summary>
		public static bool BitPositionInverted = false; 

		public struct InfoDevices
		{
			public string FW;
			public string Voltage;
			public byte TipoDispositivo;
			public string Operatore;
			public byte Campo;
			public string Credito;
			public byte Guasti;
			public string IMEI,GsmModuleRevision;
			public byte GprsPresente;
		}

		public struct componente
		{
			public int device;
			public int ord;
			public string terminali;
			public string zone;
			public bool Abilitato;
		}

		public struct descr
		{
			public bool usata;
			public string descrizione;
		}

		public struct impianto
		{
			public byte TipoCentrale;
			public componente[] componenti;
		}
        
		public struct termostato
		{
			public byte tipo_regolazione;
			public byte estate_inverno;
			public byte temp_manuale;
			/// <summary>
			/// Array fields are references, so copying the struct shares these arrays rather than
			/// duplicating them.
			/// </summary>
			public byte[] temp_giornaliera;
			public byte[,] temp_settimanale;
		}
	}
}
