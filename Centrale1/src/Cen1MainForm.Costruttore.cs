using globaldef;

namespace Centrale1
{
    /// <summary>Configuratore delle centrali TalmenexGSM modelli 0 e 1: quello del modello 2 con il comunicatore SMS.</summary>
    public partial class Cen1MainForm
    {
        public Cen1MainForm(ref globaldatatype.DatiAnagrafici Cliente, ref globaldatatype DatiGlobali, ref general.Tag_RAM_Globale RamGlobale)
            : base(ref Cliente, ref DatiGlobali, ref RamGlobale)
        {
            Name = "Cen1MainForm";
        }
    }
}
