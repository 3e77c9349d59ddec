using globaldef;
using static Centrale3.general;

namespace Centrale3
{
	/// <summary>
	/// Equazioni logiche della release 1.0: stesse 7 equazioni da 8 elementi della 2.0
	/// (Comm.LeggiEquazioni/ScriviEquazioni non distinguono le release), quindi la stessa pagina.
	/// </summary>
	public class FrmEquazioni : FrmEquazioni_20
	{
		public FrmEquazioni(ref Tag_RAM_Globale RamGlobale, ref globaldatatype DatiGlob, globaldatatype.DatiAnagrafici Cliente)
			: base(ref RamGlobale, ref DatiGlob, Cliente)
		{
		}
	}
}
