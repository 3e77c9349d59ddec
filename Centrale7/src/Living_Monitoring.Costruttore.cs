using System;
using System.Windows.Forms;

namespace Centrale7
{
    /// <summary>
    /// The constructor IxraVex calls from its monitoring button (FormMain.ComandiToolbar.cs): the form works on
    /// its own RAM image of the panel, made as the type-specific monitoring forms make it, and
    /// reads the panel when it loads.
    /// </summary>
    public partial class Living_Monitoring
    {
        public Living_Monitoring(ref globaldef.globaldatatype DatiGlobali, ref general.Tag_RAM_Globale ram, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            InitializeComponent();
            _Cliente = Cliente;
            _ram = new general.Tag_RAM_Globale(Convert.ToByte(_Cliente.Modello), DatiGlobali, _Cliente.Firmware);
            _ram.firmware = ram.firmware;
            _ram.Centrale.CodiceInstallatore = ram.Centrale.CodiceInstallatore;
            _ram.Modem.SerialPort = ram.Modem.SerialPort;
            for (int i = 0; i < ram.Descrizioni.fisici.Length; i++) _ram.Descrizioni.fisici[i].descrizione = ram.Descrizioni.fisici[i].descrizione;
            _DatiGlobali = DatiGlobali;
            this.Load += new EventHandler(this.Living_Monitoring_Load);

            inizializzaTermostato();
        }
    }

    /// <summary>Event functions page of formMain (restores of the defaults, outputs and calls of the events).</summary>
    public partial class Living_FunzioniEventi
    {
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar _pb;

        public Living_FunzioniEventi(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, ref globaldef.globaldatatype.DatiAnagrafici cliente, ref Infragistics.Win.UltraWinProgressBar.UltraProgressBar pb, formMain myForm)
        {
            InitializeComponent();
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _Cliente = cliente;
            _pb = pb;
            _myForm = myForm;
            this.FormClosing += new FormClosingEventHandler(this.Living_FunzioniEventi_FormClosing);
            inizializzaParametri();
            StructToForm();
        }
    }

}
