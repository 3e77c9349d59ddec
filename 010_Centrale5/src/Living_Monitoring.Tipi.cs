namespace Centrale5
{
    public partial class general
    {
        /// <summary>
        /// Regolazione del termostato di una tastiera (tipo_regolazione), come la pagina di monitoraggio la scrive
        /// (the same values as Centrale7's).
        /// </summary>
        public enum Term_Types : byte
        {
            TerSpento = 0,
            TerManuale = 1,
            TerGiorn = 2,
            TerSettim = 3,
            TerAntigelo = 4
        }

        /// <summary>
        /// Stagione del termostato (estate_inverno): 0 inverno, ogni altro valore estate.
        /// </summary>
        public enum Term_Modes : byte
        {
            TerInverno = 0,
            TerEstate = 1
        }
    }
}
