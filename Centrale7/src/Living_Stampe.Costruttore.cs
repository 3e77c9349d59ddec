using System;

namespace Centrale7
{
    public partial class Living_Stampe
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Finestra di stampa di una sezione: RPT_TYPE sceglie il rapporto (Living_Stampe_Load), dettaglio la voce;
        /// i codici degli eventi del registro seguono il firmware del cliente.
        /// </summary>
        public Living_Stampe(general.Tag_RAM_Globale ram, globaldef.globaldatatype DatiGlobali, byte RPT_TYPE, int dettaglio, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            _Tag_Ram = ram;
            _DatiGlobali = DatiGlobali;
            _RPT_TYPE = RPT_TYPE;
            _dettaglio = dettaglio;
            _Cliente = Cliente;

            InitializeComponent();

            switch (Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                    InizializzaEventi_10_20();
                    break;
                case "3.0":
                    InizializzaEventi_30();
                    break;
                case "4.0":
                    InizializzaEventi_40();
                    break;
                case "5.0":
                    InizializzaEventi_50();
                    break;
                default:
                    InizializzaEventi_51();
                    break;
            }
        }
    }
}
