namespace Centrale5
{
    public partial class Living_SmartLAN
    {
        // Argomento di AbilitaDisabilitaOperazioni: 0 riabilita, 1 blocca la pagina, l'albero e le schede.
        static class Operazione
        {
            public const byte SbloccaOperazioni = 0;
            public const byte BloccaOperazioni = 1;
        }
    }
}
