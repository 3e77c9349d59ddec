namespace Centrale6
{
	/// <summary>
	/// Gruppi di stringhe comuni usati dalla pagina di monitoraggio. I numeri dei gruppi non sono
	/// nel codice: sono presi dopo l'ultimo gruppo della parte (21039); senza file di lingua il testo
	/// mostra le cifre dell'id.
	/// </summary>
	public enum StringheComuni
	{
		ID_MONITORING_FORM_TABPAGE = 21040,
		ID_RT_GPRS_ERROR_FORM = 21041,
		ID_STATS_FORM = 21042,
		ID_COMMUNICATION_COMM_PORT_DOESNT_EXIST = 21043,
	}
}
