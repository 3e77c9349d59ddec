/*
 * Declares one part of a Windows Forms form that holds the controls for an output's settings, such
 * as combo boxes for zones and patterns, option check boxes and a numeric endurance value, along
 * with named byte constants and references to global RAM and data structures. Its Dispose override
 * releases the form's component container before letting the base form clean up.
 */
using System;
using System.Windows.Forms;
using static Centrale2.general;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using System.Data.Sql;
using System.Data.SqlClient;
using Infragistics.Win.UltraWinTree;

namespace Centrale2
{
    public partial class FormOut : System.Windows.Forms.Form
    {
        private const Byte b_ATTIVAZIONE = 7;
        private const Byte b_RIPRISTINO = 6;
        /// <summary>
        /// The two option constants take the values 0 and 1, while the seven output-signal
        /// constants take every value from 0 to 6 with no repeats.
        /// </summary>
        private const Byte T_PointOutPutOption_Inverted = 0;
        private const Byte T_PointOutPutOption_NoTacitabile = 1;
        private const Byte T_OutputSignal_FollowDay = 6;
        private const Byte T_OutputSignal_FollowReset = 5;
        private const Byte T_OutputSignal_FollowSilence = 4;
        private const Byte T_OutputSignal_FollowRecognize = 3;
        /// <summary>
        /// The group signal values are not in group order: group 3 is 0, group 2 is 1 and group 1
        /// is 2. The pattern constants below run from group 1 as 0 to group 3 as 2, so a group
        /// number cannot be carried from one set to the other unchanged.
        /// </summary>
        private const Byte T_OutputSignal_OnByGroup2 = 1;
        private const Byte T_OutputSignal_OnByGroup1 = 2;
        private const Byte T_OutputSignal_OnByGroup3 = 0;
        private const Byte T_GroupPattern_PatGroup1 = 0;
        private const Byte T_GroupPattern_PatGroup2 = 1;
        private const Byte T_GroupPattern_PatGroup3 = 2;

        private  general.Tag_RAM_Globale _SP_RAMGlobale;
        private globaldef.globaldatatype _DatiGlobali;

        /// <summary>
        /// _Cliente is the only non-control field declared public; father has no access modifier,
        /// so it is private.
        /// </summary>
        public globaldef.globaldatatype.DatiAnagrafici _Cliente;
        System.Windows.Forms.Form father;

        /// <summary>
        /// grpAttivazioni and groupOtherActive are public, unlike the other controls, so code
        /// outside the form can reach these two group boxes directly.
        /// </summary>
        public System.Windows.Forms.GroupBox grpAttivazioni;
        private System.Windows.Forms.Button btnOutSignal;
        private System.Windows.Forms.ComboBox cmbActiveOBJ;
        private System.Windows.Forms.Button btMask;
        private System.Windows.Forms.ComboBox cmbOutActivate;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox cmbZonaOutActivate;
        private System.Windows.Forms.ComboBox cmbZonaOutActivateAl;
        private System.Windows.Forms.ImageList imageList3;
        private System.Windows.Forms.GroupBox groupBoxPattern;
        private System.Windows.Forms.ComboBox cmbPattern;
        public System.Windows.Forms.GroupBox groupOtherActive;
        private System.Windows.Forms.ListBox lBoxGruppiTrigger;
        private System.Windows.Forms.Button btNewGruppo;
        private System.Windows.Forms.GroupBox groupBoxTipo;
        private System.Windows.Forms.ComboBox cmbTipo;
        private System.Windows.Forms.Label lblEndurance;
        private System.Windows.Forms.GroupBox groupOption;
        private System.Windows.Forms.CheckBox ckbExitTacita;
        private System.Windows.Forms.CheckBox ckbExitInvertita;
        private System.Windows.Forms.Label lblEnduranceUm;
        private System.Windows.Forms.NumericUpDown updEndurance;
        private System.Windows.Forms.TextBox txtDescrizione;
        private System.Windows.Forms.Label lblZona;
        private System.Windows.Forms.ComboBox cmbZona;
        private System.Windows.Forms.Button btIntermittenze;
        private System.Windows.Forms.GroupBox groupBoxDescr;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.Label lblLoop;
        private System.Windows.Forms.ComboBox cmbPunto;
        private System.Windows.Forms.ComboBox cmbLoop;
        private System.Windows.Forms.Label lblPunto;
        private System.Windows.Forms.RadioButton rbActiveTrigger2;
        private System.Windows.Forms.RadioButton rbActiveTrigger1;
        private System.Windows.Forms.CheckBox ckEscludiOnSounder;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Button btNewTrigger;
        private System.Windows.Forms.Button btExistGroup;
        private System.Windows.Forms.Button btDelAttivazioni;
        private System.Windows.Forms.CheckBox ckbEscludiSoloGruppoSirene;
        private System.Windows.Forms.CheckBox ckbOutputCombinatoreAllarme;


        protected override void Dispose( bool disposing )
        {
            // Managed components are disposed only on an explicit Dispose call, when disposing is
            // true, and not on the finalizer path.
            if( disposing )
            {
                // The container is checked for null because it may never have been created.
                if(components != null)
                {
                    components.Dispose();
                }
            }
            // The base call runs whether or not disposing is true, so the Form always releases its
            // own window handle and resources.
            base.Dispose( disposing );
        }
    }
}
