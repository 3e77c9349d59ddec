namespace Centrale5
{
    public partial class frmConfiguraTerminaliSic
    {
        /// <summary>
        /// Same arguments as frmConfiguraTerminali (the terminal by its position in
        /// VettoreTerminaliFisici, its device, the device's order and the terminal on it); the
        /// controls are filled when the form loads.
        /// </summary>
        public frmConfiguraTerminaliSic(ref general.Tag_RAM_Globale ram, short IndiceVettFisici, globaldef.globaldatatype DatiGlobali, globaldef.globaldatatype.DatiAnagrafici cliente, int Device, int OrdDevice, int Terminale, ref formMain myform, bool viaradio)
        {
            InitializeComponent();
            mypers = new Personal.personalSettings();
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _cliente = cliente;
            _IndiceVettFisici = IndiceVettFisici;
            _IndiceLogico = _ram.VettoreTerminaliFisici[_IndiceVettFisici];
            _IndiceLogicoDouble = System.Convert.ToInt16(_IndiceLogico + general.MAX_NUM_TERMINALI_LOGICI);
            _TipoTerminale = _ram.Terminali[_IndiceLogico].tipo_term;
            _Device = Device;
            _OrdDevice = OrdDevice;
            _Terminale = Terminale;
            _myForm = myform;
            _viaradio = viaradio;
            initMatrix(ref x, ref y);
        }
    }
}
