/*
 * Declares part of a Windows Forms window, with Crystal Reports and Infragistics namespaces in
 * scope. It holds byte code tables for device types and two groups of eight named values running
 * from 7 down to 0. It also holds the tab pages, grids, combo boxes, check boxes and buttons of
 * its layout, and two fields of global data types. Dispose frees the form's component container
 * before handing off to the base Form, so contained components are released first.
 */
using System.Windows.Forms;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using globaldef;
using Infragistics.Win;
using Personal;
using static Centrale2.general;


namespace Centrale2
{
	public partial class FormElenco : System.Windows.Forms.Form
	{
		/// <summary>
		/// Device type codes as const byte, so each value is inlined where it is used and must fit
		/// 0 to 255. The table runs without gaps from 0 to 13, then jumps to 32, so the values 14
		/// to 31 match no name here.
		/// </summary>
		private const byte AR_UNKNOWN = 0;
		private const byte AR_PHOTO_SENSOR = 1;
		private const byte AR_PHOTO_TERMAL = 2;
		private const byte AR_THERMAL_ROR = 3;
		private const byte AR_THERMAL_FIXED = 4;
		private const byte AR_THERMAL_FIXED_HT = 5;
		private const byte AR_THERMAL_DIFFER = 6;
		private const byte AR_THERMAL_FIX_DIF = 7;
		private const byte AR_CALL_POINT = 8;
		private const byte AR_DIGITAL_INPUT = 9;
		private const byte AR_OUTPUT_MODULE = 10;
		private const byte AR_ANALOGUE_INPUT = 11;
		private const byte AR_SOUNDER = 12;
		private const byte AR_OUT_MINI_MODULE = 13;
		/// <summary>
		/// Every radio-named code from 32 to 44 has the 0x20 bit set, and none of 0 to 13 do; for
		/// example, 35 is 0x23 and 13 is 0x0D.
		/// </summary>
		private const byte AR_RADIO_PHOTO = 32;
		private const byte AR_RADIO_PHOTO_THER = 33;
		private const byte AR_RADIO_ROR = 34;
		private const byte AR_RADIO_FIXED = 35;
		private const byte AR_RADIO_FIXED_HT = 36;
		private const byte AR_RADIO_CALL_POINT = 37;
		private const byte AR_RADIO_INPUT_DIG = 38;
		private const byte AR_RADIO_OUTPUT = 39;
		private const byte AR_RADIO_SOUNDER = 40;
		private const byte AR_RADIO_MASTER = 41;
		private const byte AR_RADIO_THERM_DIF = 42;
		private const byte AR_RADIO_FIX_DIF = 43;
		private const byte AR_RADIO_SLAVE = 44;

		/// <summary>
		/// This second table gives exactly one name to every value from 0 to 72, 73 names in all,
		/// so any code in that range matches one constant. Names for codes with no known meaning
		/// keep the same prefix so the sequence stays unbroken.
		/// </summary>
		private const byte AP_UNKNOWN_00 = 0;
		private const byte AP_SOUNDER = 1;
		private const byte AP_MAINS_SWITCH = 2;
		private const byte AP_IONE_SMOKE = 3;
		private const byte AP_ZONE_MON = 4;
		private const byte AP_OPTIC_SMOKE = 5;
		private const byte AP_TEMPERATURE = 6;
		private const byte AP_OLD_CP = 7;
		private const byte AP_INPUT_OUTPUT = 8;
		private const byte AP_XP95A_SOUNDER = 9;
		private const byte AP_XP95A_MIN_SW_MON = 10;
		private const byte AP_UNKNOWN_0B = 11;
		private const byte AP_SWITCH_MONITOR = 12;
		private const byte AP_BEAM_DETECT = 13;
		private const byte AP_TEMPERATURE_HT = 14;
		private const byte AP_XP95A_MINI_PRIOR = 15;
		private const byte AP_MINI_SWITCH_MON = 16;
		private const byte AP_SWITCH_MON_PLUS = 17;
		private const byte AP_XP95A_SW_MON = 18;
		private const byte AP_UNKNOWN_13 = 19;
		private const byte AP_THREE_IO = 20;
		private const byte AP_FLAME_DETECT = 21;
		private const byte AP_UNKNOWN_16 = 22;
		private const byte AP_XP95A_PRIOR_SW = 23;
		private const byte AP_UNKNOWN_18 = 24;
		private const byte AP_OUTPUT = 25;
		private const byte AP_XP95A_SW_IO = 26;
		private const byte AP_UNKNOWN_1B = 27;
		private const byte AP_UNKNOWN_1C = 28;
		private const byte AP_MULTISENSOR = 29;
		private const byte AP_MINI_SWITCH_INT = 30;
		private const byte AP_CALL_POINT = 31;
		private const byte AP_UNKNOWN_1E = 32;
		private const byte AP_UNKNOWN_21 = 33;
		private const byte AP_UNKNOWN_22 = 34;
		private const byte AP_DISC_IONE_SMOKE = 35;
		private const byte AP_UNKNOWN_24 = 36;
		private const byte AP_DISC_OPTIC_SMOKE = 37;
		private const byte AP_DISC_TEMPERATURE = 38;
		private const byte AP_UNKNOWN_27 = 39;
		private const byte AP_UNKNOWN_28 = 40;
		private const byte AP_UNKNOWN_29 = 41;
		private const byte AP_UNKNOWN_2A = 42;
		private const byte AP_DISC_CO = 43;
		private const byte AP_UNKNOWN_2C = 44;
		private const byte AP_UNKNOWN_2D = 45;
		private const byte AP_UNKNOWN_2E = 46;
		private const byte AP_UNKNOWN_2F = 47;
		private const byte AP_UNKNOWN_30 = 48;
		private const byte AP_UNKNOWN_31 = 49;
		private const byte AP_UNKNOWN_32 = 50;
		private const byte AP_UNKNOWN_33 = 51;
		private const byte AP_UNKNOWN_34 = 52;
		private const byte AP_UNKNOWN_35 = 53;
		private const byte AP_UNKNOWN_36 = 54;
		private const byte AP_UNKNOWN_37 = 55;
		private const byte AP_UNKNOWN_38 = 56;
		private const byte AP_UNKNOWN_39 = 57;
		private const byte AP_UNKNOWN_3A = 58;
		private const byte AP_UNKNOWN_3B = 59;
		private const byte AP_UNKNOWN_3C = 60;
		private const byte AP_DISC_MULTISENSOR = 61;
		private const byte AP_UNKNOWN_3E = 62;
		private const byte AP_DISC_MCP = 63;
		/// <summary>
		/// From 64 the table continues past 63 with nine more names, ending at 72.
		/// </summary>
		private const byte AP_OTTICO_40 = 64;
		private const byte AP_TERMICO_41 = 65;
		private const byte AP_OTTICO_TERMICO_42 = 66;
		private const byte AP_CALL_POINT_43 = 67;
		private const byte AP_MODULO_IN_44 = 68;
		private const byte AP_MODULO_OUT_45 = 69;
		private const byte AP_SIRENA_46 = 70;
		private const byte AP_MODULO_IN_OUT_47 = 71;
		private const byte AP_MICRO_48 = 72;

		/// <summary>
		/// Every name in this group has its own value from 7 down to 0, which is exactly the range
		/// of bit positions within one byte. For example, a shift of 1 by OS_FollowDay gives 64,
		/// and a shift by OS_OnByGroup3 gives 1.
		/// </summary>
		private const byte OS_NU = 7;
		private const byte OS_FollowDay = 6;
		private const byte OS_FollowReset = 5;
		private const byte OS_FollowSilence = 4;
		private const byte OS_FollowRecognize = 3;
		private const byte OS_OnByGroup1 = 2;
		private const byte OS_OnByGroup2 = 1;
		private const byte OS_OnByGroup3 = 0;

		/// <summary>
		/// This group reuses the same eight values 0 to 7 as the OS_ group, so PI_PostResetFilter
		/// and OS_NU are both 7. The two sets are told apart only by name, and a value alone does
		/// not say which group it came from.
		/// </summary>
		private const byte PI_PostResetFilter = 7;
		private const byte PI_DisableOnGroup3 = 6;
		private const byte PI_UseVerify = 5;
		private const byte PI_FollowDayNight = 4;
		private const byte PI_NoNightPreallarm = 3;
		private const byte PI_UnLatching = 2;
		private const byte PI_ActiveAsFault = 1;
		private const byte PI_NoSupervision = 0;

		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabZona;
		private System.Windows.Forms.DataGridView dgZone;
		private System.Windows.Forms.TabPage tabLoop;
		private System.Windows.Forms.DataGridView dgDevice;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox cmbLoopZone2;
		private System.Windows.Forms.Button btOkCause;
		private System.Windows.Forms.ContextMenuStrip contextMenuSeleziona;
		private System.Windows.Forms.ToolStripMenuItem selezionaItem;
		private System.Windows.Forms.ToolStripMenuItem deselezionaItem;
		private System.Windows.Forms.Label lblAbilita;
		private System.Windows.Forms.ComboBox cmbAbilita;
		private System.Windows.Forms.CheckBox ckbAdvanced;
		private System.Windows.Forms.Label lblStatiZona;
		private System.Windows.Forms.ComboBox cmbStatiZona;
		private System.Windows.Forms.TabPage tabNac;
		private System.Windows.Forms.TabPage tabIO;
		private System.Windows.Forms.DataGridView dgNac;
		private System.Windows.Forms.DataGridViewCheckBoxColumn Column1;
		private System.Windows.Forms.DataGridViewTextBoxColumn IndiceNac;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
		private System.Windows.Forms.DataGridViewComboBoxColumn Pattern;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
		private System.Windows.Forms.DataGridView dataGridView1;
		private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
		private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn1;
		private System.Windows.Forms.DataGridView dgExpansionOut;
		private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
		private System.Windows.Forms.DataGridViewTextBoxColumn Ind;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
		private System.Windows.Forms.DataGridViewComboBoxColumn P;
		private System.Windows.Forms.TabPage tabAction;
		private System.Windows.Forms.DataGridView dgAction;
		private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn3;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
		private System.Windows.Forms.DataGridViewCheckBoxColumn Column3;
		private System.Windows.Forms.DataGridViewTextBoxColumn IndiceNacOut;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
		private System.Windows.Forms.DataGridViewComboBoxColumn PatternOut;
		/// <summary>
		/// The column fields after each grid are typed to match a cell kind. Check-box columns hold
		/// boolean cells, text-box columns hold text and combo-box columns offer a list of choices.
		/// </summary>
		private System.Windows.Forms.DataGridView dgDevice2;
		private System.Windows.Forms.DataGridViewCheckBoxColumn Check;
		private System.Windows.Forms.DataGridViewTextBoxColumn Indirizzo;
		private System.Windows.Forms.DataGridViewTextBoxColumn Descrizione;
		private System.Windows.Forms.DataGridViewCheckBoxColumn Allarme;
		private System.Windows.Forms.DataGridViewCheckBoxColumn DoppioAllarme;
		private System.Windows.Forms.DataGridViewCheckBoxColumn PreAllarme;
		private System.Windows.Forms.DataGridViewCheckBoxColumn Guasto;
		private System.Windows.Forms.DataGridViewCheckBoxColumn Supervisione;
		private System.Windows.Forms.DataGridViewCheckBoxColumn Monitor;
		private System.Windows.Forms.DataGridViewCheckBoxColumn Esclusione;

		/// <summary>
		/// Tag_RAM_Globale is a type nested in the general class, whose static members are also
		/// imported by the using static directive at the top.
		/// </summary>
		private general.Tag_RAM_Globale _SP_RAMGlobale;
		/// <summary>
		/// The global:: prefix makes globaldef resolve from the root namespace, so a like-named
		/// type or namespace inside Centrale2 cannot capture the name. With no access modifier the
		/// field is private.
		/// </summary>
		global::globaldef.globaldatatype _DatiGlobali;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// When disposing is true the call came from Dispose(), and managed objects may be
			// released. When it is false, other managed objects may already be finalized and must
			// not be touched. The null check covers a form whose component container was never
			// created.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// Base cleanup runs last, on both the disposing and the finalizer path, so the Form
			// can release its window handle and child controls after the contained components are
			// gone.
			base.Dispose(disposing);
		}
	}
}
