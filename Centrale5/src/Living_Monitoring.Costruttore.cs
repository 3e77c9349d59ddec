using System;
using System.Windows.Forms;

namespace Centrale5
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

    public partial class Living_Monitoring_Lorvivo
    {
        public Living_Monitoring_Lorvivo(ref globaldef.globaldatatype DatiGlobali, ref general.Tag_RAM_Globale ram, globaldef.globaldatatype.DatiAnagrafici Cliente)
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

    /// <summary>String table of the monitoring forms' device tooltips (tamper, cloning, disappearance), as in Centrale7.</summary>
    internal static class MessaggiRighe
    {
        public const int NoEI_TamperMessagges = 9373;
    }
}
