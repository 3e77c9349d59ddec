namespace globaldef
{
	// Valori usati da Centrale6 nelle chiamate a myLib.general.
	public static class enum_generato
	{
		// Posizione nella stringa delle autorizzazioni del gruppo: il codice installatore salvato
		// con il cliente (la stessa posizione 6 che Centrale5 controlla per lo stesso scopo).
		public enum AUTH_ENUM : byte
		{
			AUTH_FIELD_CAN_DO_B1 = 6,
		}

		// Anno di partenza per DateTimeToSeconds / SecondsToDateTime (1 = dal 2000).
		public enum ENUM_ANNO_TYPE : byte
		{
			YEAR_2000 = 1,
		}
	}

	// Tipo di comunicazione (SerialTCPSettings.TipoComm): 0 = seriale locale.
	public static class CONNECTION_TYPE
	{
		public const int LOCAL_SERIAL = 0;
	}
}
