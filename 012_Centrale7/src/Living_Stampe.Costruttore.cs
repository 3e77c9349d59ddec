using globaldef;

namespace Centrale7
{
    public partial class Living_Stampe : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Anteprima di stampa di una parte della programmazione: tipo sceglie il rapporto (Living_Stampe_Load,
        /// per esempio 100 tastiere, 103 centrale, 22 SmartLAN, 10 logger, 8 eventi), dettaglio la sua sezione.
        /// </summary>
        public Living_Stampe(general.Tag_RAM_Globale ram, globaldatatype DatiGlobali, byte tipo, int dettaglio, globaldatatype.DatiAnagrafici Cliente)
        {
            _Tag_Ram = ram;
            _DatiGlobali = DatiGlobali;
            _RPT_TYPE = tipo;
            _dettaglio = dettaglio;
            _Cliente = Cliente;
            InitializeComponent();
        }
    }
}
