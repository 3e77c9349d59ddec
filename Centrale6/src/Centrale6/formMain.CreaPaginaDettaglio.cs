/*
 * Picks the detail page for tree key k by the base key in chiavi that k extends. A key that
 * matches neither branch leaves pagina as the caller passed it.
 */
using System.Windows.Forms;

namespace Centrale6
{
	public partial class formMain
	{
		partial void CreaPaginaDettaglio(string k, ref Form pagina)
		{
			// The key must be longer than its base. The suffix is parsed as a byte, so "7" gives
			// 7, and text that is not a number or is above 255 throws.
			if (k.StartsWith(chiavi[general.VELROVEL_MESSAGGI_VOCALI]) && k != chiavi[general.VELROVEL_MESSAGGI_VOCALI])
				pagina = new Velrovel_Riepilogo_Messaggi(ref _ram, _DatiGlobali, System.Convert.ToByte(k.Substring(chiavi[general.VELROVEL_MESSAGGI_VOCALI].Length)), ref ultraProgressBar1, 0, _Cliente, this, utSezioni, ref chiavi);
			else if (k.StartsWith(chiavi[general.VELROVEL_EVENTI]) && k.Substring(chiavi[general.VELROVEL_EVENTI].Length).Contains("$"))
			{
				int dettaglio = System.Convert.ToInt32(k.Substring(chiavi[general.VELROVEL_EVENTI].Length).Split('$')[0]);
				pagina = new Velrovel_Eventi(ref _ram, ref _DatiGlobali, new int[] { Indice(k) }, utSezioni, 1, ultraProgressBar1, ref _Cliente, new int[] { dettaglio }, this);
			}
		}
	}
}
