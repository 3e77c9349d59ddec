namespace Centrale7
{
    public partial class Living_Terminali
    {
        /// <summary>
        /// Physical terminal index of terminal Terminale of device Device (0 or 3 board, 1 two-terminal
        /// device, 2 five-terminal expansion) with ordinal OrdDevice, in the bands of the
        /// solution's model; -1 outside them.
        /// </summary>
        private short TrovaIndiceCorrispondente(int Device, int OrdDevice, int Terminale)
        {
            return myLib.general.TrovaIndiceCorrispondente(System.Convert.ToByte(_cliente.Modello), Device, OrdDevice, Terminale);
        }

        /// <summary>
        /// Logical terminal types InserisciTerminaleLogico takes; each goes with the status digit
        /// type + 2 written into the component's terminal string ('2' balanced ... '5' tamper).
        /// </summary>
        /// <summary>
        /// Kinds of component in the installation drawing (currimpianto.componenti[].device), as
        /// the terminal page's devices number them (ElaboraSelezione): 0 the board, 1 a keypad, 2 an
        /// expansion, 3 the 10-zone board.
        /// </summary>
        private enum componenti
        {
            centrale = Centrale,
            tastiera = 1,
            espansione = 2,
            centrale10Z = 3
        }

        /// <summary>
        /// Keypad type drawn without terminals: the second touchscreen (ALIEN_G on the keypad
        /// page's maps tab). The copied drawing code also named a keypad kind this part's keypad
        /// types do not have.
        /// </summary>
        private const byte TASTIERA_SENZA_MORSETTI = 4;

        private static class g7Tipi
        {
            internal static class enum_TipoTerminale
            {
                internal const byte T_BILANCIATO = 0;
                internal const byte T_PERCORSO = 1;
                internal const byte T_PERCORSO_DOPPIO = 2;
                internal const byte T_AUTOPROTEZIONE = 3;
            }
        }
    }

    /// <summary>String tables of the monitoring forms' device tooltips (tamper, cloning, disappearance).</summary>
    internal static class MessaggiRighe
    {
        public const int NoEI_TamperMessagges = 9373;
    }
}
