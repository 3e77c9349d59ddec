using System;
using System.ComponentModel;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using DbManager;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinMaskedEdit.GlobalLocalization;
using Infragistics.Win.UltraWinProgressBar;
using Infragistics.Win.UltraWinGrid;
using System.Resources;

namespace Centrale5
{
    /// <summary>
    /// Maschera per la visualizzazione ed impostazione dei Living Through Timers.
    /// </summary>
	public partial class Living_Timers5 : Form
	{
		/// <summary>
		/// Dati globali.
		/// </summary>
		public globaldef.globaldatatype _DatiGlobali;

		/// <summary>
		/// RAM della centrale.
		/// </summary>
		public general.Tag_RAM_Globale _ram;

		/// <summary>
		/// Array dei codici di sistema da impostare.
		/// </summary>
		public byte[] _TIMER;

		/// <summary>
		/// Numero dei Living Through Timers da visualizzare.
		/// </summary>
		public byte _nDev;

		/// <summary>
		/// Form principale.
		/// </summary>
		private formMain _myForm;

		/// <summary>
		/// Albero di sistema.
		/// </summary>
		public UltraTree _myTree;

		/// <summary>
		/// Barra di avanzamento del form principale.
		/// </summary>
		private UltraProgressBar _pb;

		/// <summary>
		/// Dati anagrafici.
		/// </summary>
		private globaldef.globaldatatype.DatiAnagrafici _Cliente;

		/// <summary>
		/// Costante per il giorno Domenica.
		/// </summary>
		private const byte DOMENICA = 0;

		/// <summary>
		/// Costante per il giorno Lunedì.
		/// </summary>
		private const byte LUNEDI = 1;

		/// <summary>
		/// Costante per il giorno Martedì.
		/// </summary>
		private const byte MARTEDI = 2;

		/// <summary>
		/// Costante per il giorno Mercoledì.
		/// </summary>
		private const byte MERCOLEDI = 3;

		/// <summary>
		/// Costante per il giorno Giovedì.
		/// </summary>
		private const byte GIOVEDI = 4;

		/// <summary>
		/// Costante per il giorno Venerdì.
		/// </summary>
		private const byte VENERDI = 5;

		/// <summary>
		/// Costante per il giorno Sabato.
		/// </summary>
		private const byte SABATO = 6;

        private Panel panel1;
        private Panel panel2;
        private UltraExpandableGroupBox ultraExpandableGroupBox1;
        private UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private UltraGroupBox gbExc5;
        private UltraGroupBox gbExc4;
        private UltraGroupBox gbExc3;
        private UltraGroupBox gbExc2;
        private UltraGroupBox gbExc1;
        private UltraGroupBox gbSabato;
        private Label lblsabOff1;
        private Label lblsabOn1;
        private UltraGroupBox gbMercoledi;
        private Label lblmerOff1;
        private Label lblmerOn1;
        private UltraGroupBox gbVenerdi;
        private Label lblvenOff1;
        private Label lblvenOn1;
        private UltraGroupBox gbGiovedi;
        private Label lblgioOff1;
        private Label lblgioOn1;
        private UltraGroupBox gbMartedi;
        private Label lblmarOff1;
        private Label lblmarOn1;
        private UltraGroupBox gbLunedi;
        private Label lbllunOff1;
        private Label lbllunOn1;
        private UltraGroupBox gbDomenica;
        private Label lbldomOff1;
        private Label lbldomOn1;
        private Label lblPeriodoDa5;
        private Label lblPeriodoDa4;
        private Label lblPeriodoDa3;
        private Label lblPeriodoDa2;
        private Label lblOraOn1;
        private Label lblPeriodoDa1;
        private UltraMaskedEdit domOn1;
        private UltraMaskedEdit sabOff1;
        private UltraMaskedEdit sabOn1;
        private UltraMaskedEdit merOff1;
        private UltraMaskedEdit merOn1;
        private UltraMaskedEdit venOff1;
        private UltraMaskedEdit venOn1;
        private UltraMaskedEdit gioOff1;
        private UltraMaskedEdit gioOn1;
        private UltraMaskedEdit marOff1;
        private UltraMaskedEdit marOn1;
        private UltraMaskedEdit lunOff1;
        private UltraMaskedEdit lunOn1;
        private UltraMaskedEdit domOff1;
        private UltraMaskedEdit exc1attDATA;
        private UltraMaskedEdit exc5disDATA;
        private UltraMaskedEdit exc5attDATA;
        private UltraMaskedEdit exc4disDATA;
        private UltraMaskedEdit exc4attDATA;
        private UltraMaskedEdit exc3disDATA;
        private UltraMaskedEdit exc3attDATA;
        private UltraMaskedEdit exc2disDATA;
        private UltraMaskedEdit exc2attDATA;
        private UltraMaskedEdit exc1disDATA;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolStripButton3;
        private UltraMaskedEdit exc1disORA;
        private UltraMaskedEdit exc1attORA;
        private Label lblOraOff1;
        private Label lblPeriodoA4;
        private UltraMaskedEdit exc3disORA;
        private UltraMaskedEdit exc3attORA;
        private Label lblOraOff3;
        private Label lblOraOn3;
        private Label lblPeriodoA3;
        private UltraMaskedEdit exc2disORA;
        private UltraMaskedEdit exc2attORA;
        private Label lblOraOff2;
        private Label lblOraOn2;
        private Label lblPeriodoA2;
        private Label lblPeriodoA1;
        private UltraMaskedEdit exc5disORA;
        private UltraMaskedEdit exc5attORA;
        private Label lblOraOff5;
        private Label lblOraOn5;
        private Label lblPeriodoA5;
        private UltraMaskedEdit exc4disORA;
        private UltraMaskedEdit exc4attORA;
        private Label lblOraOff4;
        private Label lblOraOn4;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripProgressBar toolStripProgressBar1;
        private UltraTextEditor tbDescr;
        private Label lbDescr;
        private UltraGroupBox gbExc15;
        private UltraMaskedEdit exc15disORA;
        private UltraMaskedEdit exc15attORA;
        private Label lblOraOff15;
        private Label lblOraOn15;
        private Label lblPeriodoA15;
        private UltraMaskedEdit exc15disDATA;
        private UltraMaskedEdit exc15attDATA;
        private Label lblPeriodoDa15;
        private UltraGroupBox gbExc14;
        private UltraMaskedEdit exc14disORA;
        private UltraMaskedEdit exc14attORA;
        private Label lblOraOff14;
        private Label lblOraOn14;
        private Label lblPeriodoA14;
        private UltraMaskedEdit exc14disDATA;
        private UltraMaskedEdit exc14attDATA;
        private Label lblPeriodoDa14;
        private UltraGroupBox gbExc13;
        private UltraMaskedEdit exc13disORA;
        private UltraMaskedEdit exc13attORA;
        private Label lblOraOff13;
        private Label lblOraOn13;
        private Label lblPeriodoA13;
        private UltraMaskedEdit exc13disDATA;
        private UltraMaskedEdit exc13attDATA;
        private Label lblPeriodoDa13;
        private UltraGroupBox gbExc12;
        private UltraMaskedEdit exc12disORA;
        private UltraMaskedEdit exc12attORA;
        private Label lblOraOff12;
        private Label lblOraOn12;
        private Label lblPeriodoA12;
        private UltraMaskedEdit exc12disDATA;
        private UltraMaskedEdit exc12attDATA;
        private Label lblPeriodoDa12;
        private UltraGroupBox gbExc11;
        private UltraMaskedEdit exc11disORA;
        private UltraMaskedEdit exc11attORA;
        private Label lblOraOff11;
        private Label lblOraOn11;
        private Label lblPeriodoA11;
        private UltraMaskedEdit exc11disDATA;
        private UltraMaskedEdit exc11attDATA;
        private Label lblPeriodoDa11;
        private UltraGroupBox gbExc10;
        private UltraMaskedEdit exc10disORA;
        private UltraMaskedEdit exc10attORA;
        private Label lblOraOff10;
        private Label lblOraOn10;
        private Label lblPeriodoA10;
        private UltraMaskedEdit exc10disDATA;
        private UltraMaskedEdit exc10attDATA;
        private Label lblPeriodoDa10;
        private UltraGroupBox gbExc9;
        private UltraMaskedEdit exc9disORA;
        private UltraMaskedEdit exc9attORA;
        private Label lblOraOff9;
        private Label lblOraOn9;
        private Label lblPeriodoA9;
        private UltraMaskedEdit exc9disDATA;
        private UltraMaskedEdit exc9attDATA;
        private Label lblPeriodoDa9;
        private UltraGroupBox gbExc8;
        private UltraMaskedEdit exc8disORA;
        private UltraMaskedEdit exc8attORA;
        private Label lblOraOff8;
        private Label lblOraOn8;
        private Label lblPeriodoA8;
        private UltraMaskedEdit exc8disDATA;
        private UltraMaskedEdit exc8attDATA;
        private Label lblPeriodoDa8;
        private UltraGroupBox gbExc7;
        private UltraMaskedEdit exc7disORA;
        private UltraMaskedEdit exc7attORA;
        private Label lblOraOff7;
        private Label lblOraOn7;
        private Label lblPeriodoA7;
        private UltraMaskedEdit exc7disDATA;
        private UltraMaskedEdit exc7attDATA;
        private Label lblPeriodoDa7;
        private UltraGroupBox gbExc6;
        private UltraMaskedEdit exc6disORA;
        private UltraMaskedEdit exc6attORA;
        private Label lblOraOff6;
        private Label lblOraOn6;
        private Label lblPeriodoA6;
        private UltraMaskedEdit exc6disDATA;
        private UltraMaskedEdit exc6attDATA;
        private Label lblPeriodoDa6;
        private UltraMaskedEdit venOff2;
        private UltraMaskedEdit venOn2;
        private Label lblvenOn2;
        private Label lblvenOff2;
        private Label lblgioOff2;
        private UltraMaskedEdit gioOff2;
        private UltraMaskedEdit gioOn2;
        private Label lblgioOn2;
        private Label lblmerOff2;
        private UltraMaskedEdit merOff2;
        private UltraMaskedEdit merOn2;
        private Label lblmerOn2;
        private Label lblmarOff2;
        private UltraMaskedEdit marOff2;
        private UltraMaskedEdit marOn2;
        private Label lblmarOn2;
        private Label lbllunOff2;
        private UltraMaskedEdit lunOff2;
        private UltraMaskedEdit lunOn2;
        private Label lbllunOn2;
        private Label lblsabOff2;
        private UltraMaskedEdit sabOff2;
        private UltraMaskedEdit sabOn2;
        private Label lblsabOn2;
        private Label lbldomOff2;
        private UltraMaskedEdit domOff2;
        private UltraMaskedEdit domOn2;
        private Label lbldomOn2;
        private Panel pnlMain;
        private UltraGroupBox gbAree;
        private UltraCheckEditor uceArea15;
        private UltraCheckEditor uceArea14;
        private UltraCheckEditor uceArea11;
        private UltraCheckEditor uceArea12;
        private UltraCheckEditor uceArea13;
        private UltraCheckEditor uceArea10;
        private UltraCheckEditor uceArea9;
        private UltraCheckEditor uceArea8;
        private UltraCheckEditor uceArea7;
        private UltraCheckEditor uceArea6;
        private UltraCheckEditor uceArea5;
        private UltraCheckEditor uceArea4;
        private UltraCheckEditor uceArea3;
        private UltraCheckEditor uceArea2;
        private UltraCheckEditor uceArea1;

		/// <summary>
		/// Variabile necessaria per la gestione del Designer.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Costruttore della classe.
		/// </summary>
		/// <param name="ram">RAM della centrale.</param>
		/// <param name="DatiGlobali">Dati globali.</param>
		/// <param name="TIMER">Array dei codici di sistema.</param>
		/// <param name="myTree">Albero di sistema.</param>
		/// <param name="nDev">Numero dei Living Through Timers.</param>
		/// <param name="pb">Barra di avanzamento utilizzata dal form principale.</param>
		/// <param name="cliente">Dati anagrafici.</param>
		/// <param name="myForm">Form principale.</param>
        public Living_Timers5(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, byte[] TIMER, UltraTree myTree, byte nDev, 
			UltraProgressBar pb, ref globaldef.globaldatatype.DatiAnagrafici cliente, formMain myForm)
		{
			// The controls must exist before the fields are set and before impostaLingua runs,
			// since both work on the form's controls.
			InitializeComponent();

			// The ref arguments are only read here and stored in the fields. This constructor
			// never assigns them back to the caller.
			_DatiGlobali = DatiGlobali;
			_ram = ram;
			_TIMER = TIMER;
			_nDev = nDev;
			_myTree = myTree;
			_pb = pb;
			_Cliente = cliente;
			_myForm = myForm;

			impostaLingua();
		}

		/// <summary>
		/// Metodo per controllare se tutti i Living Through Timers hanno l'orario di accensione uguale per il giorno specificato.
		/// </summary>
		/// <param name="giorno">Giorno da controllare.</param>
		/// <param name="nDev">Numero dei Living Through Timers.</param>
		/// <param name="timer">Array dei codici di sistema.</param>
		/// <param name="edMask">Campo in cui verrà mostrato il risultato.</param>
        private void ControllaGiornoOn(byte giorno, byte nDev, byte[] timer, ref UltraMaskedEdit edMask)
		{
			// The flag is set when any pair of selected timers differs. It stays false when nDev
			// is 0 or 1, because no pair is compared then.
			bool e = false;

			// Comparing each timer only with the next one is enough: equality carries along the
			// chain, so all nDev timers agree only if every neighbouring pair agrees. With timers
			// A, B and C, A = B and B = C means all three are equal.
			for(byte i=0; i<nDev; i++)
			{
				// The guard keeps timer[i+1] inside the first nDev entries. The sum i+1 is worked
				// out as int, so it cannot wrap even when i is a byte near its upper limit.
				if(i+1 < nDev)
				{
					if((_ram.Timers[(int)timer[i]]).week_days[giorno].h_on != (_ram.Timers[(int)timer[i+1]]).week_days[giorno].h_on|| (_ram.Timers[(int)timer[i]]).week_days[giorno].min_on != (_ram.Timers[(int)timer[i+1]]).week_days[giorno].min_on)
					{
						// The loop does not stop at the first mismatch. It may write the same
						// default again, which leaves the field unchanged.
						edMask.Value = "00.00";
						e = true;
					}
				}
			}
			
			if(!e)
			{
				// When nDev is 0, this shows the values of _ram.Timers[0] rather than of an entry
				// from the timer array.
				int primo = nDev > 0 ? (int)timer[0] : 0;
				// Hour and minute are padded to two digits to fit the masked field. For example,
				// h_on 7 and min_on 5 give "07.05".
				edMask.Value = ((_ram.Timers[primo]).week_days[giorno].h_on).ToString().PadLeft(2, '0') + "." + ((_ram.Timers[primo]).week_days[giorno].min_on).ToString().PadLeft(2, '0');
			}
		}

		/// <summary>
		/// Metodo per controllare se tutti i Living Through Timers hanno l'orario di spegnimento uguale per il giorno specificato.
		/// </summary>
		/// <param name="giorno">Giorno da controllare.</param>
		/// <param name="nDev">Numero dei Living Through Timers.</param>
		/// <param name="timer">Array dei codici di sistema.</param>
		/// <param name="edMask">Campo in cui verrà mostrato il risultato.</param>
        private void ControllaGiornoOff(byte giorno, byte nDev, byte[] timer, ref UltraMaskedEdit edMask)
		{
			bool e = false;

			// The loop compares neighbouring pairs only. Matching neighbours means every selected
			// timer shares the same switch-off time.
			for(byte i=0; i<nDev; i++)
			{
				if(i+1 < nDev)
				{
					if((_ram.Timers[(int)timer[i]]).week_days[giorno].h_off != (_ram.Timers[(int)timer[i+1]]).week_days[giorno].h_off || (_ram.Timers[(int)timer[i]]).week_days[giorno].min_off != (_ram.Timers[(int)timer[i+1]]).week_days[giorno].min_off)
					{
						// "00.00" is shown whenever at least one pair of timers differs.
						edMask.Value = "00.00";
						e = true;
					}
				}
			}
			
			if(!e)
			{
				// With no timers selected, the value shown comes from _ram.Timers[0].
				int primo = nDev > 0 ? (int)timer[0] : 0;
				// For example, h_off 23 and min_off 0 give "23.00".
				edMask.Value = ((_ram.Timers[primo]).week_days[giorno].h_off).ToString().PadLeft(2, '0') + "." + ((_ram.Timers[primo]).week_days[giorno].min_off).ToString().PadLeft(2, '0');
			}
		}

		/// <summary>
		/// Metodo per controllare se tutti i Living Through Timers hanno l'orario di attivazione uguale per l'eccezione specificata.
		/// </summary>
		/// <param name="ecc">Eccezione da controllare.</param>
		/// <param name="nDev">Numero dei Living Through Timers.</param>
		/// <param name="timer">Array dei codici di sistema.</param>
		/// <param name="edMask">Campo in cui verrà mostrato il risultato.</param>
        private void ControlloEccezioneAtt(byte ecc, byte nDev, byte[] timer, ref UltraMaskedEdit edMask)
		{
			bool e = false;

			for(byte i=0; i<nDev; i++)
			{
				if(i+1 < nDev)
				{
					// Day, month, hour and minute are checked together. Two timers whose start
					// dates agree but whose times differ therefore still count as different.
					if((_ram.Timers[(int)timer[i]]).exceptions[ecc].giorno_start != (_ram.Timers[(int)timer[i+1]]).exceptions[ecc].giorno_start ||
						(_ram.Timers[(int)timer[i]]).exceptions[ecc].mese_start != (_ram.Timers[(int)timer[i+1]]).exceptions[ecc].mese_start ||
						(_ram.Timers[(int)timer[i]]).exceptions[ecc].giorno.h_on != (_ram.Timers[(int)timer[i+1]]).exceptions[ecc].giorno.h_on ||
						(_ram.Timers[(int)timer[i]]).exceptions[ecc].giorno.min_on != (_ram.Timers[(int)timer[i+1]]).exceptions[ecc].giorno.min_on)
					{
						// The default is 1 January at midnight, in the form "dd/mm hh.mm".
						edMask.Value = "01/01 00.00";
						e = true;
					}
				}
			}

			if(!e)
			{
				// With no timers selected, the exception shown comes from _ram.Timers[0].
				int primo = nDev > 0 ? (int)timer[0] : 0;
				// The day comes before the month. For example, giorno_start 3, mese_start 12, h_on
				// 8 and min_on 30 give "03/12 08.30".
				edMask.Text = ((_ram.Timers[primo]).exceptions[ecc].giorno_start).ToString().PadLeft(2, '0') + "/" + ((_ram.Timers[primo]).exceptions[ecc].mese_start).ToString().PadLeft(2, '0') + 
					" " + ((_ram.Timers[primo]).exceptions[ecc].giorno.h_on).ToString().PadLeft(2, '0') + "." + ((_ram.Timers[primo]).exceptions[ecc].giorno.min_on).ToString().PadLeft(2, '0');
			}
		}

		/// <summary>
		/// Metodo per controllare se tutti i Living Through Timers hanno l'orario di disattivazione uguale per l'eccezione specificata.
		/// </summary>
		/// <param name="ecc">Eccezione da controllare.</param>
		/// <param name="nDev">Numero dei Living Through Timers.</param>
		/// <param name="timer">Array dei codici di sistema.</param>
		/// <param name="edMask">Campo in cui verrà mostrato il risultato.</param>
        private void ControlloEccezioneDis(byte ecc, byte nDev, byte[] timer, ref UltraMaskedEdit edMask)
		{
			bool e = false;

			for(byte i=0; i<nDev; i++)
			{
				if(i+1 < nDev)
				{
					// Stop day, stop month, and the switch-off hour and minute must all match
					// between neighbouring timers.
					if((_ram.Timers[(int)timer[i]]).exceptions[ecc].giorno_stop != (_ram.Timers[(int)timer[i+1]]).exceptions[ecc].giorno_stop ||
						(_ram.Timers[(int)timer[i]]).exceptions[ecc].mese_stop != (_ram.Timers[(int)timer[i+1]]).exceptions[ecc].mese_stop ||
						(_ram.Timers[(int)timer[i]]).exceptions[ecc].giorno.h_off != (_ram.Timers[(int)timer[i+1]]).exceptions[ecc].giorno.h_off ||
						(_ram.Timers[(int)timer[i]]).exceptions[ecc].giorno.min_off != (_ram.Timers[(int)timer[i+1]]).exceptions[ecc].giorno.min_off)
					{
						// This writes the same "01/01 00.00" default used for the start of the
						// exception period.
						edMask.Text = "01/01 00.00";
						e = true;
					}
				}
			}

			if(!e)
			{
				// With no timers selected, the stop values come from _ram.Timers[0].
				int primo = nDev > 0 ? (int)timer[0] : 0;
				// For example, giorno_stop 15, mese_stop 1, h_off 18 and min_off 45 give "15/01
				// 18.45".
				edMask.Text = ((_ram.Timers[primo]).exceptions[ecc].giorno_stop).ToString().PadLeft(2, '0') + "/" + ((_ram.Timers[primo]).exceptions[ecc].mese_stop).ToString().PadLeft(2, '0') + 
					" " + ((_ram.Timers[primo]).exceptions[ecc].giorno.h_off).ToString().PadLeft(2, '0') + "." + ((_ram.Timers[primo]).exceptions[ecc].giorno.min_off).ToString().PadLeft(2, '0');
			}
		}
	}
}
