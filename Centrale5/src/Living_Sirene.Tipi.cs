/*
 * Declares three value types, made only of public fields, nested inside the Living_Sirene form
 * class.
 */
using System.Windows.Forms;

namespace Centrale5
{
    public partial class Living_Sirene : System.Windows.Forms.Form
    {
        public struct T_PrgMap
        {
            /// <summary>
            /// Arrays are reference types, so copying a T_PrgMap copies only the reference and both
            /// copies share one buffer; in a default instance it is null.
            /// </summary>
            public byte[] PrgArray;
            public byte TipoDispositivo;
        }

        public struct T_TRSirena
        {
            public string VBatt;
            public string VLine;
            public string Temp;
            public double Tamper;
            public double FoamDX;
            public double FoamSX;
        }

        public struct T_TRSirenaVR
        {
            public byte Foam;
            public byte Tamper;
            public byte VBatt;
            public byte LivelloSegnale;
            public byte LedSegnalazione;
            public byte LedSegnalazione1;
            public byte LedSegnalazione2;
        }
    }
}
