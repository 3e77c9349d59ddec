namespace Centrale3
{
    public partial class FrmDevice : System.Windows.Forms.Form
    {
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblCustumerCode;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblDataFab;
        private System.Windows.Forms.Label lblFirmware;
        private System.Windows.Forms.Label lblDeviceTypeSW;
        private System.Windows.Forms.Label lblIndLogico;
        private System.Windows.Forms.Label lblIndFisico;
        private System.Windows.Forms.Button btCablaggio;
        private System.Windows.Forms.ComboBox cmbDeviceTypeSW;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.TextBox txtDescrizione;
        private System.Windows.Forms.Label lblDescrizione;
        private System.Windows.Forms.TextBox txtIndLogico;
        private System.Windows.Forms.TextBox txtIndFisico;
        private System.Windows.Forms.TextBox txtCustumerCode;
        private System.Windows.Forms.TextBox txtDataFab;
        private System.Windows.Forms.TextBox txtFirmware;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabConfig;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private System.Windows.Forms.GroupBox grpProprieta2;
        private System.Windows.Forms.TrackBar tcbHeatWarning;
        private System.Windows.Forms.NumericUpDown updHeatWarning;
        private System.Windows.Forms.Label lblSmokeEarlyWarning;
        private System.Windows.Forms.Label lblSensibilitaNightWarning;
        private System.Windows.Forms.Label lblSmokeSensitivityWarning;
        private System.Windows.Forms.NumericUpDown updSmokeWarning;
        private System.Windows.Forms.ComboBox cmbSensibilitaNotte;
        private System.Windows.Forms.Label lblSensibilitaNight;
        private System.Windows.Forms.Label lblHeatWarning;
        private System.Windows.Forms.Label lblSmokeWarning;
        private System.Windows.Forms.ComboBox cmbSensibilitaGiorno;
        private System.Windows.Forms.Label lblSmokeSensitivity;
        private System.Windows.Forms.ComboBox cmbBit5_6_7;
        private System.Windows.Forms.Label lblDetector;
        private System.Windows.Forms.Label lblBit2_01;
        private System.Windows.Forms.ComboBox cmbBit0_1;
        private System.Windows.Forms.TrackBar tcbSmokeWarning;
        private System.Windows.Forms.GroupBox grpProprieta1;
        private System.Windows.Forms.CheckBox chkPuntoEstinzione;
        private System.Windows.Forms.ComboBox cmbZona;
        private System.Windows.Forms.Label lblBase;
        private System.Windows.Forms.CheckBox ckWarning;
        private System.Windows.Forms.Label lblZona;
        private System.Windows.Forms.GroupBox grpIngresso3;
        private System.Windows.Forms.CheckBox ck_IN_FiltroPostRiarmo;
        private System.Windows.Forms.CheckBox chk_IN_PreallarmeNotte;
        private System.Windows.Forms.CheckBox chk_IN_Ripristinabile;
        private System.Windows.Forms.CheckBox chk_IN_VerficaAllarme;
        private System.Windows.Forms.GroupBox grpIngresso2;
        private System.Windows.Forms.CheckBox chk_IN_Monitor;
        private System.Windows.Forms.CheckBox chk_IN_Preallarme;
        private System.Windows.Forms.CheckBox chk_IN_Guasto;
        private System.Windows.Forms.CheckBox chk_IN_Avviso;
        private System.Windows.Forms.CheckBox chk_IN_Allarme;
        private System.Windows.Forms.GroupBox grpIngresso1;
        private System.Windows.Forms.CheckBox chk_IN_Esclusione;
        private System.Windows.Forms.GroupBox grpUscita3;
        private System.Windows.Forms.CheckBox chkTacitabile;
        private System.Windows.Forms.CheckBox chkEcoRiarmo;
        private System.Windows.Forms.CheckBox chkEcoPunto;
        private System.Windows.Forms.ComboBox cmb_OUT_Equazione;
        private System.Windows.Forms.Label lblEquazione;
        private System.Windows.Forms.Label lblTipoDurataUm;
        private System.Windows.Forms.NumericUpDown upd_OUT_TipoDurata;
        private System.Windows.Forms.Label lblTipoDurata;
        private System.Windows.Forms.Label lblTipo;
        private System.Windows.Forms.ComboBox cmb_OUT_Tipo;
        private System.Windows.Forms.GroupBox grpUscita2;
        private System.Windows.Forms.CheckBox chk_OUT_Monitor;
        private System.Windows.Forms.CheckBox chk_OUT_Esclusione;
        private System.Windows.Forms.CheckBox chk_OUT_Test;
        private System.Windows.Forms.CheckBox chk_OUT_Preallarme;
        private System.Windows.Forms.CheckBox chk_OUT_Guasto;
        private System.Windows.Forms.CheckBox chk_OUT_EarlyWarning;
        private System.Windows.Forms.CheckBox chk_OUT_Allarme;
        private System.Windows.Forms.GroupBox grpUscita1;
        private System.Windows.Forms.Label lblFasciaA;
        private System.Windows.Forms.Label lblFasciaDA;
        private System.Windows.Forms.ComboBox cmb_OUT_ZonaA;
        private System.Windows.Forms.ComboBox cmb_OUT_ZonaDA;
        private System.Windows.Forms.ComboBox cmb_OUT_Zona2;
        private System.Windows.Forms.ComboBox cmb_OUT_Zona1;
        private System.Windows.Forms.RadioButton rbFasceZone;
        private System.Windows.Forms.RadioButton rbZoneSeparate;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbBase;
        private System.Windows.Forms.CheckBox ckLedRemoto;
        private System.Windows.Forms.CheckBox chk_IN_Test;
        private System.Windows.Forms.GroupBox grpEstinzione1;
        private System.Windows.Forms.GroupBox grpEstinzione2;
        private System.Windows.Forms.GroupBox grpEstinzione2_1;
        private System.Windows.Forms.RadioButton rb_AE_BloccoEst;
        private System.Windows.Forms.RadioButton rb_AE_EstManuale;
        private System.Windows.Forms.RadioButton rb_AE_ConfEst;
        private System.Windows.Forms.RadioButton rb_AE_Pressostato;
        private System.Windows.Forms.RadioButton rb_AE_EscEstinzioneAuto;
        private System.Windows.Forms.RadioButton rb_AE_EscEstinzioneMan;
        private System.Windows.Forms.RadioButton rb_AE_EscludiEstinzione;
        private System.Windows.Forms.RadioButton rb_AE_Nessuna;
        private System.Windows.Forms.RadioButton rb_UE_BloccoEst;
        private System.Windows.Forms.RadioButton rb_UE_ConfEst;
        private System.Windows.Forms.RadioButton rb_UE_PreEstinzione;
        private System.Windows.Forms.RadioButton rb_UE_Estinzione;
        private System.Windows.Forms.RadioButton rb_UE_Nessuna;
        private System.Windows.Forms.CheckBox chk_UE_Tacitabile;
        private System.Windows.Forms.CheckBox chk_UE_Ripristinabile;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown nud_UE_DurataTipoAttivazione;
        private System.Windows.Forms.Label lbl_UE_DurataTipoAttivazione;
        private System.Windows.Forms.Label lbl_UE_TipoAttivazione;
        private System.Windows.Forms.ComboBox cmb_UE_TipoAttivazione;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnAnnulla;
        private System.Windows.Forms.Label lblHeatEarlyWarning;
        private System.Windows.Forms.CheckBox chk_OUT_DoppioAllarme;
        private System.Windows.Forms.CheckBox chk_OUT_BypassAsSounder;
        private System.Windows.Forms.CheckBox chk_NoBypassByZone;
        private System.Windows.Forms.CheckBox chkRemoteBlink;
        private System.Windows.Forms.CheckBox chkLedBlink;
        private System.Windows.Forms.CheckBox chkLedAutoDrived;
        private System.Windows.Forms.Button btnLeggiInfoDeviceTALMENEX;
        private System.Windows.Forms.CheckBox chkDoNotRestore;
        private System.Windows.Forms.Button btTest;
        private System.Windows.Forms.TextBox txtDeviceType;
        private System.Windows.Forms.Label lblDeviceType;
        private System.Windows.Forms.CheckBox chkSuperviseRemote;
        private System.Windows.Forms.GroupBox groupboxGas;

        private System.Windows.Forms.Button btSoglieGas;
        private System.Windows.Forms.RadioButton rdbSoglieGas4;
        private System.Windows.Forms.RadioButton rdbSoglieGas3;
        private System.Windows.Forms.RadioButton rdbSoglieGas2;
        private System.Windows.Forms.RadioButton rdbSoglieGas1;
        private System.Windows.Forms.Label lblUmGas3;
        private System.Windows.Forms.Label lblUmGas2;
        private System.Windows.Forms.Label lblUmGas1;
        private System.Windows.Forms.Label lblGasWarning;
        private System.Windows.Forms.Label lblGasPreAllarm;
        private System.Windows.Forms.Label lblGasAllarm;
        private System.Windows.Forms.NumericUpDown nudGasWarning;
        private System.Windows.Forms.NumericUpDown nudGasPreAllarm;
        private System.Windows.Forms.NumericUpDown nudGasAllarm;
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        private general.Tag_RAM_Globale _SP_RAMGlobale;
        private globaldef.globaldatatype _DatiGlobali;
        private FrmLoop _MyFrm;
        private System.Drawing.Image _MyImage;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        override protected void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
