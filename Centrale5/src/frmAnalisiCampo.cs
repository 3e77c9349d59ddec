/*
 * Shows live readings from one radio sensor terminal on Infragistics line charts, reading the
 * device through a Comm object. Form1_Load must run first: it creates myComm, reads the terminal
 * release, loads PrgMap and binds zero series to every chart. There are two modes. timer1 polls
 * two series for the first tab, and timer2, together with timerDurataTest, runs a timed sensor
 * test that plots four readings against threshold lines and fills counters and battery display.
 * The Start/Stop handlers switch between the modes so only one timer polls at a time. Every path
 * that ends a test, and closing the form, sends 255 through AbilitaModalitaTestSensore.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using myLib;

namespace Centrale5
{
	/// <summary>
	/// A fixed-size tool window. Its state lives in the fields below, and the timer handlers read
	/// and overwrite it on the UI thread.
	/// </summary>
	public class frmAnalisiCampo : System.Windows.Forms.Form
	{
		/// <summary>
		/// One entry of the WHO map filled by CaricaStrutturaWHO. In this form only
		/// TrovaWhoDaTerminale reads it, using bytes 0 and 2 of PrgArray.
		/// </summary>
		public struct T_PrgMap
		{
			/// <summary>
			/// TrovaWhoDaTerminale reads indexes 0 and 2, so every loaded entry needs at least
			/// three bytes.
			/// </summary>
			public byte[] PrgArray;
			/// <summary>
			/// Read nowhere in this form.
			/// </summary>
			public byte TipoDispositivo;
		}

		/// <summary>
		/// 255 means that no WHO entry was found. It stays 255 until Form1_Load runs
		/// TrovaWhoDaTerminale.
		/// </summary>
		private byte gbWho=255;

		/// <summary>
		/// Null until Form1_Load passes it by ref to CaricaStrutturaWHO. timer1_Tick then hands it
		/// to LeggiValori on every tick.
		/// </summary>
		private T_PrgMap[] PrgMap;

		/// <summary>
		/// Riga1 and Riga2 are the two 50-point series of ultraChart1, refilled by LeggiValori on
		/// each timer1 tick.
		/// </summary>
		private object[] Riga1 = new object[50];
		private object[] Riga2 = new object[50];
		/// <summary>
		/// Riga2_1 to Riga2_4 feed the infrared, microwave, accelerometer and anti-masking charts,
		/// in that order, and are refilled by LeggiValori1. All six arrays keep 50 slots to match
		/// the columns getTable builds.
		/// </summary>
		private object[] Riga2_1 = new object[50];
		private object[] Riga2_2 = new object[50];
		private object[] Riga2_3 = new object[50];
		private object[] Riga2_4 = new object[50];

		/// <summary>
		/// Terminal and reader address as bytes, both needed by every Comm call that addresses the
		/// reader.
		/// </summary>
		private byte gbTerminaleFisico;
		private byte gbAddressLettore;
		private globaldef.globaldatatype _DatiGlobali;
		private general.Tag_RAM_Globale _ram;
		private globaldef.globaldatatype.DatiAnagrafici _Cliente;
		private Comm myComm;
		/// <summary>
		/// Holds DateTime.MinValue until the first test start. timer2 is only enabled after
		/// btnStartStop1_Click has set it.
		/// </summary>
		private DateTime dtStartTest;

		/// <summary>
		/// Compared with 1.06 on every tick to choose which wireless level read to use.
		/// </summary>
		private double _ReleaseFWRicevitore=0;

		/// <summary>
		/// Being a byte, the test length cannot exceed 255 seconds. The same value is also sent
		/// with every test-mode command.
		/// </summary>
		private byte bSecondiTest = 240;

		/// <summary>
		/// The physical terminal number kept as int, the form in which the wireless level reads
		/// take it.
		/// </summary>
		private int _IndiceVettFisici = 0;
		private int _Device = 0;
		private int _OrdDevice = 0;
		private int _Terminale = 0;
		/// <summary>
		/// Stays 0 until Form1_Load reads it. It then selects the threshold tables, whether
		/// counters are shown, and whether the second tab survives.
		/// </summary>
		private byte _ReleaseTerminale = 0;
		private byte _TipoSensore = 0;
		private int _IndiceLogico = 0;
		private int _IndiceLogicoDouble = 0;
		/// <summary>
		/// The four Sens fields are used directly as indexes into the threshold tables, so a value
		/// past a table's end throws on the first timer2 tick.
		/// </summary>
		private byte _SensInfra = 0;
		private byte _SensMicro = 0;
		private byte _SensSabotaggio = 0;
		private byte _SensAntimask = 0;

		private Infragistics.Win.UltraWinChart.UltraChart ultraChart1;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Button btnStop;
		private System.Windows.Forms.Button btnStart;
		private System.Windows.Forms.Label lblNoise;
		private System.Windows.Forms.Label lblSignal;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.TabControl TabsGrafici;
		private System.Windows.Forms.TabPage tpSegnaleRumore;
		private System.Windows.Forms.TabPage tpAltri;
		private Infragistics.Win.UltraWinChart.UltraChart ultraChart_MASK;
		private Infragistics.Win.UltraWinChart.UltraChart ultraChart_MEMS;
		private Infragistics.Win.UltraWinChart.UltraChart ultraChart_WAVE;
		private Infragistics.Win.UltraWinChart.UltraChart ultraChart_PIR;
		private System.Windows.Forms.Button btnStop1;
		private System.Windows.Forms.Button btnStart1;
		private System.Windows.Forms.Timer timer2;
		private System.Windows.Forms.Timer timerDurataTest;
		private System.Windows.Forms.Button pbTRBattery;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.Label lblLivelloBatteria;
		private System.Windows.Forms.Label lblTimer;
		private System.Windows.Forms.Label lblTermineTest;
		private System.Windows.Forms.Button pbTRLevel;
		private System.Windows.Forms.Button pbTRLevel1;
		private System.Windows.Forms.ImageList imageList2;
		private System.Windows.Forms.Label lblVersione;
		private System.Windows.Forms.Label lblOreFunzionamento;
		private System.Windows.Forms.Label lblNumeroAllarmi;
		private System.Windows.Forms.Label lblConteggioPROXI;
		private System.Windows.Forms.Label lblConteggioMEMS;
		private System.Windows.Forms.Label lblConteggioMW;
		private System.Windows.Forms.Label lblConteggioPIR;
		private System.Windows.Forms.Label lblOreFunzionamentoTotali;
		private System.Windows.Forms.Label lblNumeroAllarmiTotali;
		/// <summary>
		/// Owns the three timers and two image lists, which are created with it in
		/// InitializeComponent.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Only stores its arguments and sets up controls. No device traffic happens here, because
		/// myComm is created later in Form1_Load.
		/// </summary>
		public frmAnalisiCampo(short TerminaleFisico, int IndLettore, general.Tag_RAM_Globale ram, globaldef.globaldatatype DatiGlobali, globaldef.globaldatatype.DatiAnagrafici Cliente, byte TipoSensore, double ReleaseFWRicevitore, int Device, int OrdDevice, int Terminale, int IndiceLogico, int IndiceLogicoDouble, byte SensInfra, byte SensMicro, byte SensSabotaggio, byte SensAntimask)
		{
			// Convert.ToByte throws OverflowException for a terminal or reader index outside 0 to
			// 255, so the form cannot be built with such values.
			gbTerminaleFisico=Convert.ToByte(TerminaleFisico);
			gbAddressLettore=Convert.ToByte(IndLettore);
			_IndiceVettFisici=TerminaleFisico;
			_DatiGlobali=DatiGlobali;
			_Cliente=Cliente;
			_ram=ram;
			_ReleaseFWRicevitore=ReleaseFWRicevitore;
			_Device=Device;
			_OrdDevice=OrdDevice;
			_Terminale=Terminale;
			_TipoSensore=TipoSensore;
			_IndiceLogico=IndiceLogico;
			_IndiceLogicoDouble=IndiceLogicoDouble;
			_SensInfra=SensInfra;
			_SensMicro=SensMicro;
			_SensSabotaggio=SensSabotaggio;
			_SensAntimask=SensAntimask;

			InitializeComponent();
			// These two labels can only be set after InitializeComponent has created them. The
			// other captions are set by CaricaLingua during Load.
			lblSignal.Text=StringheFunct.CercaStringa(9483, _DatiGlobali.StringheGlobali, 100, true);
			lblNoise.Text=StringheFunct.CercaStringa(9483, _DatiGlobali.StringheGlobali, 101, true);

			// Only sensor types 7 to 11 have the second tab. Every other type loses it before the
			// form is shown. Form1_Load also removes it when the terminal release is 8 or more.
			switch (TipoSensore)
			{
				case 7: //PIRO
				case 8: //PROXY
				case 9: //DT
				case 10: //LR
				case 11: //E900
					break;
				default:
					TabsGrafici.TabPages.Remove(tpAltri);
					break;
			}
		}

		/// <summary>
		/// Builds a table with 50 double columns, one for each chart point. Each element of Data
		/// becomes one row and one plotted series, so each element must be an object[] of exactly
		/// 50 values or the ItemArray assignment throws.
		/// </summary>
		static System.Data.DataTable getTable(object[] Data)
		{
			// Builds a new table on every call. The charts never share a table, and later changes
			// to the source arrays do not reach a table already bound.
			System.Data.DataTable dt;
			dt = new System.Data.DataTable("Valori");
			for (int i = 0; i < 50; i++)
			{
				System.Data.DataColumn col = new System.Data.DataColumn("Dato" + i.ToString(), typeof(double));
				dt.Columns.Add(col);
			}
			for (int i = 0; i < Data.Length; i++)
			{
				System.Data.DataRow r = dt.NewRow();
				// Each element is cast to object[], so an element of any other type throws
				// InvalidCastException here.
				r.ItemArray = (object[])Data[i];
				dt.Rows.Add(r);
			}
			return dt;
		}

		/// <summary>
		/// Runs once as the form loads, in a fixed order: captions, connection, terminal release,
		/// WHO map, slot lookup, zero series, then timers. All later handlers depend on myComm and
		/// PrgMap set here.
		/// </summary>
		private void Form1_Load(object sender, System.EventArgs e)
		{
			this.CaricaLingua();

			// Every later device call goes through this single Comm instance. It is closed only in
			// frmAnalisiCampo_FormClosed.
			myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 2, true);
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			myComm.LeggiValoreReleaseTerminale(_Device, _OrdDevice, _Terminale, ref _ReleaseTerminale);
			// For example, release 3 shows "Ver. 1.0.3".
			this.lblVersione.Text="Ver. 1.0." + _ReleaseTerminale.ToString();
			// PrgMap is passed by ref and filled here. It must be loaded before the slot lookup
			// that follows and before timer1 passes it to LeggiValori.
			byte errCode=myComm.CaricaStrutturaWHO(ref PrgMap, this.gbAddressLettore); //RAM
			// Worked example: physical terminal 27 on reader address 3 gives slot 27 - 10 - 3*5 =
			// 2. Convert.ToByte throws OverflowException if the result is below 0 or above 255, so
			// the terminal must belong to this reader's block.
			byte slot = Convert.ToByte(gbTerminaleFisico - 10 - gbAddressLettore * 5);
			gbWho=TrovaWhoDaTerminale(slot);
			this.Cursor= System.Windows.Forms.Cursors.Default;

			// Dati1 holds two series for ultraChart1. Dati2 holds one, reused for each of the four
			// charts on the second tab.
			object[] Dati1 = new object[2];
			object[] Dati2 = new object[1];
			// Zero-filling gives every chart a flat series of 50 points before the first reading
			// arrives. getTable also needs a value in every slot.
			for (int i=0; i < 50; i++)
			{
				this.Riga1[i] =0;
				this.Riga2[i] = 0;
				this.Riga2_1[i] = 0;
				this.Riga2_2[i] = 0;
				this.Riga2_3[i] = 0;
				this.Riga2_4[i] = 0;
			}
			// The same zero row goes in twice, so the first chart starts with two flat series, the
			// same count timer1 later supplies.
			Dati1[0] = Riga1;
			Dati1[1] = Riga1;
			this.ultraChart1.Data.DataSource = getTable(Dati1);

			// Reassigning Dati2[0] does not change the tables already bound, because getTable
			// copies the values into new rows each time.
			Dati2[0] = Riga2_1;
			this.ultraChart_PIR.Data.DataSource = getTable(Dati2);
			Dati2[0] = Riga2_2;
			this.ultraChart_WAVE.Data.DataSource = getTable(Dati2);
			Dati2[0] = Riga2_3;
			this.ultraChart_MEMS.Data.DataSource = getTable(Dati2);
			Dati2[0] = Riga2_4;
			this.ultraChart_MASK.Data.DataSource = getTable(Dati2);

			// Live polling starts only when the WHO map loaded with error code 0. Otherwise the
			// user has to press Start.
			if(errCode==0)
				this.timer1.Enabled = true;
			else
				this.timer1.Enabled = false;

			// 240 seconds * 1000 gives 240000 ms. When timerDurataTest ticks once after this
			// interval, the sensor test ends. The timer is armed only by btnStartStop1_Click.
			timerDurataTest.Interval = this.bSecondiTest * 1000;
			timerDurataTest.Enabled = false;

			// This check needs the release read above, so it can only run here and not in the
			// constructor.
			if (_ReleaseTerminale >= 8)
				this.TabsGrafici.TabPages.Remove(tpAltri);
		}

		/// <summary>
		/// Replaces the designer's underscore placeholder captions with texts looked up in
		/// StringheGlobali. It runs first in Form1_Load, and the end-of-test message in
		/// timerDurataTest_Tick uses the same lookup group.
		/// </summary>
		void CaricaLingua()
		{
			this.tpSegnaleRumore.Text = StringheFunct.CercaStringa(9862, _DatiGlobali.StringheGlobali, 101, true);
			this.tpAltri.Text = StringheFunct.CercaStringa(9862, _DatiGlobali.StringheGlobali, 102, true);
			this.ultraChart_PIR.TitleTop.Text = StringheFunct.CercaStringa(9862, _DatiGlobali.StringheGlobali, 103, true);
			this.ultraChart_WAVE.TitleTop.Text = StringheFunct.CercaStringa(9862, _DatiGlobali.StringheGlobali, 104, true);
			this.ultraChart_MEMS.TitleTop.Text = StringheFunct.CercaStringa(9862, _DatiGlobali.StringheGlobali, 105, true);
			this.ultraChart_MASK.TitleTop.Text = StringheFunct.CercaStringa(9862, _DatiGlobali.StringheGlobali, 106, true);
			this.lblTermineTest.Text = StringheFunct.CercaStringa(9862, _DatiGlobali.StringheGlobali, 107, true);
		}

		/// <summary>
		/// Returns the index of the first PrgMap entry whose byte 0 equals the slot and whose byte
		/// 2 is neither 254 nor 253. If no entry matches, it returns 255, the same value the
		/// test-mode calls pass to turn the test off. PrgMap must already be loaded by
		/// CaricaStrutturaWHO, and the index is a byte, so only the first 255 entries can be
		/// returned.
		/// </summary>
		private byte TrovaWhoDaTerminale(byte Fisico1)
		{
			byte whoTrovato=255;

			for (byte i=0; i<PrgMap.Length; i++)
			{
				if (PrgMap[i].PrgArray[0]==Fisico1)
				{
					// An entry with a matching slot but byte 2 equal to 254 or 253 is passed over,
					// and the search goes on to a later entry with the same slot.
					if ((PrgMap[i].PrgArray[2]!=254) && (PrgMap[i].PrgArray[2]!=253))
					{
						whoTrovato=i;
						break;
					}
				}
			}

			return whoTrovato;
		}

		/// <summary>
		/// Fires every 500 ms while live polling is on. Each tick rebinds ultraChart1 and refreshes
		/// the signal-level icon on the first tab.
		/// </summary>
		private void timer1_Tick(object sender, System.EventArgs e)
		{
			// Of the wireless read outputs, only RigaLivRX and the result code are used below.
			object[] Dati = new object[2];
			int RigaLivTX=0;
			int RigaLivRX=0;
			string DatiRX="";
			byte bResult2=0;
		
			// LeggiValori fills Riga1 and Riga2 by ref on every tick. The chart is then rebound to
			// a fresh table, so it shows the latest two series.
			myComm.LeggiValori(gbAddressLettore, gbTerminaleFisico, ref Riga1, ref Riga2, this.PrgMap);
			Dati[0] = Riga1;
			Dati[1] = Riga2;
			this.ultraChart1.Data.DataSource = getTable(Dati);

			// Receivers with TipoRicevitore 0 use the extended read only from firmware 1.06. Any
			// other receiver type always uses it.
			byte ind=myComm.TrovaRicevitore(ref _ram, 0, _OrdDevice);
			if (_ram.Ricevitore_viaradio[ind].TipoRicevitore == 0) // std
			{
				if (_ReleaseFWRicevitore >= 1.06)
					bResult2 = myComm.LeggiValoreTRWireless1(Convert.ToInt32(this._IndiceVettFisici), this._Device, this._OrdDevice, this._Terminale, ref RigaLivTX, ref RigaLivRX, ref DatiRX);
				else
					bResult2 = myComm.LeggiValoreTRWireless(Convert.ToInt32(this._IndiceVettFisici), this._Device, this._OrdDevice, this._Terminale, ref RigaLivTX, ref RigaLivRX);
			}
			else // new
			{
				bResult2 = myComm.LeggiValoreTRWireless1(Convert.ToInt32(this._IndiceVettFisici), this._Device, this._OrdDevice, this._Terminale, ref RigaLivTX, ref RigaLivRX, ref DatiRX);
			}

			// A result of 0 means the read succeeded. RigaLivRX is then used directly as an index
			// into imageList2, which holds 16 images (0 to 15).
			if (bResult2 == 0)
			{
				this.pbTRLevel1.ImageIndex=RigaLivRX;
				this.pbTRLevel1.Visible=true;
			}
			else
			{
				this.pbTRLevel1.Visible=false;
			}
		}

		/// <summary>
		/// Returns 50 copies of one threshold so that it plots as a flat line next to the live
		/// infrared series. The table is chosen by terminal release (0, 1, or 2 and above) and
		/// indexed by _SensInfra. Sensor types outside 7 to 11 leave the value at 0.
		/// </summary>
		private Object[] LimitePIR()
		{
			// Fifty slots, one for each column getTable creates.
			Object[] array = new Object[50];

			byte bValLimite=0;
			// The release is a byte, so the final >=2 branch covers every value from 2 to 255. For
			// example, release 5 with type 9 reads SENSORE_XLINE_PIRO_R2 at _SensInfra.
			if (_ReleaseTerminale==0)
			{
				switch (_TipoSensore)
				{
					case 7: //PIRO
						bValLimite = general.SENSORE_TENDA_PIRO_R0[this._SensInfra];
						break;
					case 8: //PROXY
						bValLimite = 0;
						break;
					case 9: //DT
						bValLimite = general.SENSORE_XLINE_PIRO_R0[_SensInfra];
						break;
					// Type 10 reads the same XLINE table as type 9.
					case 10: //LR
						bValLimite = general.SENSORE_XLINE_PIRO_R0[_SensInfra];
						break;
					case 11: //E900
						bValLimite = 0;
						break;
				}
			}
			else
			if (_ReleaseTerminale==1)
			{
				switch (_TipoSensore)
				{
					case 7: //PIRO
						bValLimite = general.SENSORE_TENDA_PIRO_R1[this._SensInfra];
						break;
					case 8: //PROXY
						bValLimite = 0;
						break;
					case 9: //DT
						bValLimite = general.SENSORE_XLINE_PIRO_R1[_SensInfra];
						break;
					case 10: //LR
						bValLimite = general.SENSORE_XLINE_PIRO_R1[_SensInfra];
						break;
					case 11: //E900
						bValLimite = 0;
						break;
				}
			}
			else
			if (_ReleaseTerminale>=2)
			{
				switch (_TipoSensore)
				{
					case 7: //PIRO
						bValLimite = general.SENSORE_TENDA_PIRO_R2[this._SensInfra];
						break;
					case 8: //PROXY
						bValLimite = 0;
						break;
					case 9: //DT
						bValLimite = general.SENSORE_XLINE_PIRO_R2[_SensInfra];
						break;
					case 10: //LR
						bValLimite = general.SENSORE_XLINE_PIRO_R2[_SensInfra];
						break;
					case 11: //E900
						bValLimite = 0;
						break;
				}
			}

			// Every slot holds the same boxed byte, which draws a horizontal line at the
			// threshold.
			for (byte idx=0; idx<array.Length; idx++)
				array[idx]=bValLimite;

			return array;
		}

		/// <summary>
		/// Same layout as LimitePIR, for the microwave threshold indexed by _SensMicro. Only types
		/// 7 and 9 have a table. The other types plot a line at 0.
		/// </summary>
		private Object[] LimiteWAVE()
		{
			// Same structure as LimitePIR. The shared bValLimite default of 0 also covers sensor
			// types with no case.
			Object[] array = new Object[50];

			byte bValLimite=0;
			if (_ReleaseTerminale==0)
			{
				switch (_TipoSensore)
				{
					case 7: //PIRO
						bValLimite = general.SENSORE_TENDA_MWAVE_R0[_SensMicro];
						break;
					case 8: //PROXY
						bValLimite = 0;
						break;
					// Type 9 reads the XLINE microwave table, type 7 the TENDA one.
					case 9: //DT
						bValLimite = general.SENSORE_XLINE_MWAVE_R0[_SensMicro];
						break;
					case 10: //LR
						bValLimite = 0;
						break;
					case 11: //E900
						bValLimite = 0;
						break;
				}
			}
			else
			if (_ReleaseTerminale==1)
			{
				switch (_TipoSensore)
				{
					case 7: //PIRO
						bValLimite = general.SENSORE_TENDA_MWAVE_R1[_SensMicro];
						break;
					case 8: //PROXY
						bValLimite = 0;
						break;
					case 9: //DT
						bValLimite = general.SENSORE_XLINE_MWAVE_R1[_SensMicro];
						break;
					case 10: //LR
						bValLimite = 0;
						break;
					case 11: //E900
						bValLimite = 0;
						break;
				}
			}
			else
			if (_ReleaseTerminale>=2)
			{
				switch (_TipoSensore)
				{
					case 7: //PIRO
						bValLimite = general.SENSORE_TENDA_MWAVE_R2[_SensMicro];
						break;
					case 8: //PROXY
						bValLimite = 0;
						break;
					case 9: //DT
						bValLimite = general.SENSORE_XLINE_MWAVE_R2[_SensMicro];
						break;
					case 10: //LR
						bValLimite = 0;
						break;
					case 11: //E900
						bValLimite = 0;
						break;
				}
			}

			for (byte idx=0; idx<array.Length; idx++)
				array[idx]=bValLimite;

			return array;
		}

		/// <summary>
		/// Same layout for the tamper threshold indexed by _SensSabotaggio. This table set has a
		/// fourth release step (3 and above). Every type except 8 reads the same table.
		/// </summary>
		private Object[] LimiteMEMS()
		{
			// Same structure, but release 2 is matched exactly. For example, release 3 or 200
			// falls through to the SENSORE_MEMS_R3 branch.
			Object[] array = new Object[50];

			byte bValLimite=0;
			if (_ReleaseTerminale==0)
			{
				switch (_TipoSensore)
				{
					// Types 7, 9, 10 and 11 all read one shared MEMS table per release. Only type
					// 8 is forced to 0.
					case 7: //PIRO
						bValLimite = general.SENSORE_MEMS_R0[_SensSabotaggio];
						break;
					case 8: //PROXY
						bValLimite = 0;
						break;
					case 9: //DT
						bValLimite = general.SENSORE_MEMS_R0[_SensSabotaggio];
						break;
					case 10: //LR
						bValLimite = general.SENSORE_MEMS_R0[_SensSabotaggio];
						break;
					case 11: //E900
						bValLimite = general.SENSORE_MEMS_R0[_SensSabotaggio];
						break;
				}
			}
			else
			if (_ReleaseTerminale==1)
			{
				switch (_TipoSensore)
				{
					case 7: //PIRO
						bValLimite = general.SENSORE_MEMS_R1[_SensSabotaggio];
						break;
					case 8: //PROXY
						bValLimite = 0;
						break;
					case 9: //DT
						bValLimite = general.SENSORE_MEMS_R1[_SensSabotaggio];
						break;
					case 10: //LR
						bValLimite = general.SENSORE_MEMS_R1[_SensSabotaggio];
						break;
					case 11: //E900
						bValLimite = general.SENSORE_MEMS_R1[_SensSabotaggio];
						break;
				}
			}
			else
			if (_ReleaseTerminale==2)
			{
				switch (_TipoSensore)
				{
					case 7: //PIRO
						bValLimite = general.SENSORE_MEMS_R2[_SensSabotaggio];
						break;
					case 8: //PROXY
						bValLimite = 0;
						break;
					case 9: //DT
						bValLimite = general.SENSORE_MEMS_R2[_SensSabotaggio];
						break;
					case 10: //LR
						bValLimite = general.SENSORE_MEMS_R2[_SensSabotaggio];
						break;
					case 11: //E900
						bValLimite = general.SENSORE_MEMS_R2[_SensSabotaggio];
						break;
				}
			}
			else
			if (_ReleaseTerminale>=3)
			{
				switch (_TipoSensore)
				{
					case 7: //PIRO
						bValLimite = general.SENSORE_MEMS_R3[_SensSabotaggio];
						break;
					case 8: //PROXY
						bValLimite = 0;
						break;
					case 9: //DT
						bValLimite = general.SENSORE_MEMS_R3[_SensSabotaggio];
						break;
					case 10: //LR
						bValLimite = general.SENSORE_MEMS_R3[_SensSabotaggio];
						break;
					case 11: //E900
						bValLimite = general.SENSORE_MEMS_R3[_SensSabotaggio];
						break;
				}
			}

			for (byte idx=0; idx<array.Length; idx++)
				array[idx]=bValLimite;

			return array;
		}

		/// <summary>
		/// Same layout for the anti-masking threshold indexed by _SensAntimask. Only types 7 and 9
		/// have a table.
		/// </summary>
		private Object[] LimiteMASK()
		{
			// Same structure as LimiteWAVE, using the TENDA and XLINE mask tables.
			Object[] array = new Object[50];

			byte bValLimite=0;
			if (_ReleaseTerminale==0)
			{
				switch (_TipoSensore)
				{
					case 7: //PIRO
						bValLimite = general.SENSORE_TENDA_MASK_R0[_SensAntimask];
						break;
					case 8: //PROXY
						bValLimite = 0;
						break;
					case 9: //DT
						bValLimite = general.SENSORE_XLINE_MASK_R0[_SensAntimask];
						break;
					case 10: //LR
						bValLimite = 0;
						break;
					case 11: //E900
						bValLimite = 0;
						break;
				}
			}
			else
			if (_ReleaseTerminale==1)
			{
				switch (_TipoSensore)
				{
					case 7: //PIRO
						bValLimite = general.SENSORE_TENDA_MASK_R1[_SensAntimask];
						break;
					case 8: //PROXY
						bValLimite = 0;
						break;
					case 9: //DT
						bValLimite = general.SENSORE_XLINE_MASK_R1[_SensAntimask];
						break;
					case 10: //LR
						bValLimite = 0;
						break;
					case 11: //E900
						bValLimite = 0;
						break;
				}
			}
			else
			if (_ReleaseTerminale>=2)
			{
				switch (_TipoSensore)
				{
					case 7: //PIRO
						bValLimite = general.SENSORE_TENDA_MASK_R2[_SensAntimask];
						break;
					case 8: //PROXY
						bValLimite = 0;
						break;
					case 9: //DT
						bValLimite = general.SENSORE_XLINE_MASK_R2[_SensAntimask];
						break;
					case 10: //LR
						bValLimite = 0;
						break;
					case 11: //E900
						bValLimite = 0;
						break;
				}
			}

			for (byte idx=0; idx<array.Length; idx++)
				array[idx]=bValLimite;

			return array;
		}

		/// <summary>
		/// Fires every 300 ms during a sensor test. It reads the four series and the counters,
		/// refreshes labels and icons, rebinds the four charts, and updates the countdown.
		/// </summary>
		private void timer2_Tick(object sender, System.EventArgs e)
		{
			TimeSpan diffResult;
			DateTime toDate;
			object[] Dati1 = new object[2];
			object[] Dati2 = new object[2];
			object[] Dati3 = new object[2];
			object[] Dati4 = new object[2];
			byte VBat=0;
			byte idImage=0;
			// The counters start at their type's maximum value. A counter still at that value
			// after LeggiValori1 is treated as not received, and its label keeps its previous
			// text.
			uint NumeroAllarmi=UInt32.MaxValue;
			uint OreFunzionamento=UInt32.MaxValue;
			uint MaxNumeroAllarmi=UInt32.MaxValue;
			uint MaxOreFunzionamento=UInt32.MaxValue;
			uint NumeroAllarmiToSave=0;
			uint OreFunzionamentoToSave=0;
			uint NumeroAllarmiTotali=0;
			uint OreFunzionamentoTotali=0;
			ushort ConteggioPIR=UInt16.MaxValue;
			ushort ConteggioMW=UInt16.MaxValue;
			ushort ConteggioMEMS=UInt16.MaxValue;
			ushort ConteggioPROXI=UInt16.MaxValue;
			int RigaLivTX=0;
			int RigaLivRX=0;
			string DatiRX="";
			byte bResult2=0;
		
			// All outputs come back by ref. The four rows are then paired with their threshold
			// lines further down.
			myComm.LeggiValori1(gbAddressLettore, ref Riga2_1, ref Riga2_2, ref Riga2_3, ref Riga2_4, ref VBat, ref NumeroAllarmi, ref OreFunzionamento, ref MaxNumeroAllarmi, ref MaxOreFunzionamento, ref ConteggioPIR, ref ConteggioMW, ref ConteggioMEMS, ref ConteggioPROXI);
			
			// Counters exist only from terminal release 1. Release 0 blanks every counter label.
			if (_ReleaseTerminale>0)
			{
				if (NumeroAllarmi != UInt32.MaxValue)
				{
					// The running total is read back from the label text after the "Tx-Tot: "
					// prefix, so that prefix and the plain number format must stay in step with
					// the code that writes the label. The total only grows: it is replaced only
					// when the new reading is larger.
					if (this.lblNumeroAllarmiTotali.Text.Trim() != "")
					{
						// "Tx-Tot: " is 8 characters, so "Tx-Tot: 12" yields 12. A new reading of
						// 15 rewrites the total to 15, and a reading of 9 leaves 12. While the
						// label is still empty, this block does not set the total.
						NumeroAllarmiTotali = Convert.ToUInt32(this.lblNumeroAllarmiTotali.Text.Substring("Tx-Tot: ".Length));
						if (NumeroAllarmiTotali<NumeroAllarmi)
							this.lblNumeroAllarmiTotali.Text = "Tx-Tot: " + NumeroAllarmi.ToString();
					}
					this.lblNumeroAllarmi.Text = "Tx: " + NumeroAllarmi.ToString();
				}
				if (OreFunzionamento != UInt32.MaxValue)
				{
					if (this.lblOreFunzionamentoTotali.Text.Trim() != "")
					{
						// Same pattern with the 8-character "Hr-Tot: " prefix.
						OreFunzionamentoTotali = Convert.ToUInt32(this.lblOreFunzionamentoTotali.Text.Substring("Hr-Tot: ".Length));
						if (OreFunzionamentoTotali<OreFunzionamento)
							this.lblOreFunzionamentoTotali.Text = "Hr-Tot: " + OreFunzionamento.ToString();
					}
					this.lblOreFunzionamento.Text = "Hr: " + OreFunzionamento.ToString();
				}
				// This runs after the block above on the same tick, so "Tx: " already shows this
				// tick's reading when it is compared.
				if (MaxNumeroAllarmi != UInt32.MaxValue)
				{
					// The maximum reported by the device is compared with the last shown "Tx: "
					// value, and the larger of the two is displayed as the total.
					if (this.lblNumeroAllarmi.Text.Trim() != "")
					{
						// "Tx: " is 4 characters. With a device maximum of 20 and a shown "Tx:
						// 25", the total becomes "Tx-Tot: 25".
						NumeroAllarmiToSave = Convert.ToUInt32(this.lblNumeroAllarmi.Text.Substring("Tx: ".Length));
						if (MaxNumeroAllarmi < NumeroAllarmiToSave)
							MaxNumeroAllarmi=NumeroAllarmiToSave;
					}
					this.lblNumeroAllarmiTotali.Text = "Tx-Tot: " + MaxNumeroAllarmi.ToString();
				}
				if (MaxOreFunzionamento != UInt32.MaxValue)
				{
					if (this.lblOreFunzionamento.Text.Trim() != "")
					{
						// "Hr: " is also 4 characters. The larger of the device maximum and the
						// shown hours becomes the total.
						OreFunzionamentoToSave = Convert.ToUInt32(this.lblOreFunzionamento.Text.Substring("Hr: ".Length));
						if (MaxOreFunzionamento<OreFunzionamentoToSave)
							MaxOreFunzionamento=OreFunzionamentoToSave;
					}
					this.lblOreFunzionamentoTotali.Text = "Hr-Tot: " + MaxOreFunzionamento.ToString();
				}
				// The four event counters are overwritten with each valid reading and never
				// accumulated.
				if (ConteggioPIR != UInt16.MaxValue)
					this.lblConteggioPIR.Text = "Pir: " + ConteggioPIR.ToString();
				if (ConteggioMW != UInt16.MaxValue)
					this.lblConteggioMW.Text = "MWave: " + ConteggioMW.ToString();
				if (ConteggioMEMS != UInt16.MaxValue)
					this.lblConteggioMEMS.Text = "Mems: " + ConteggioMEMS.ToString();
				if (ConteggioPROXI != UInt16.MaxValue)
					this.lblConteggioPROXI.Text = "Proxi: " + ConteggioPROXI.ToString();
			}
			else
			{
				this.lblNumeroAllarmi.Text = "";
				this.lblOreFunzionamento.Text = "";
				this.lblNumeroAllarmiTotali.Text = "";
				this.lblOreFunzionamentoTotali.Text = "";
				this.lblConteggioPIR.Text = "";
				this.lblConteggioMW.Text = "";
				this.lblConteggioMEMS.Text = "";
				this.lblConteggioPROXI.Text = "";
			}

			// Same receiver-type and firmware choice as in timer1_Tick. Here the result drives
			// pbTRLevel on the second tab.
			byte ind=myComm.TrovaRicevitore(ref _ram, 0, _OrdDevice);
			if (_ram.Ricevitore_viaradio[ind].TipoRicevitore == 0) // std
			{
				if (_ReleaseFWRicevitore >= 1.06)
					bResult2 = myComm.LeggiValoreTRWireless1(Convert.ToInt32(this._IndiceVettFisici), this._Device, this._OrdDevice, this._Terminale, ref RigaLivTX, ref RigaLivRX, ref DatiRX);
				else
					bResult2 = myComm.LeggiValoreTRWireless(Convert.ToInt32(this._IndiceVettFisici), this._Device, this._OrdDevice, this._Terminale, ref RigaLivTX, ref RigaLivRX);
			}
			else // new
			{
				bResult2 = myComm.LeggiValoreTRWireless1(Convert.ToInt32(this._IndiceVettFisici), this._Device, this._OrdDevice, this._Terminale, ref RigaLivTX, ref RigaLivRX, ref DatiRX);
			}
		
			// Each chart gets two series: the live reading from LeggiValori1 and the flat
			// threshold line for the current sensitivity.
			Dati1[0] = Riga2_1;
			Dati1[1] = LimitePIR();
			Dati2[0] = Riga2_2;
			Dati2[1] = LimiteWAVE();
			Dati3[0] = Riga2_3;
			Dati3[1] = LimiteMEMS();
			Dati4[0] = Riga2_4;
			Dati4[1] = LimiteMASK();
		
			this.ultraChart_PIR.Data.DataSource = getTable(Dati1);
			this.ultraChart_WAVE.Data.DataSource = getTable(Dati2);
			this.ultraChart_MEMS.Data.DataSource = getTable(Dati3);
			this.ultraChart_MASK.Data.DataSource = getTable(Dati4);

			// The percentage is mapped to 10 battery images in steps of ten. For example, VBat 45
			// gives idImage 5, which shows image index 4 (Battery5). Values above 100 use the last
			// image.
			if ((VBat >= 0) && (VBat <= 10))
				idImage=1;
			else if ((VBat >= 11) && (VBat <= 20))
				idImage=2;
			else if ((VBat >= 21) && (VBat <= 30))
				idImage=3;
			else if ((VBat >= 31) && (VBat <= 40))
				idImage=4;
			else if ((VBat >= 41) && (VBat <= 50))
				idImage=5;
			else if ((VBat >= 51) && (VBat <= 60))
				idImage=6;
			else if ((VBat >= 61) && (VBat <= 70))
				idImage=7;
			else if ((VBat >= 71) && (VBat <= 80))
				idImage=8;
			else if ((VBat >= 81) && (VBat <= 90))
				idImage=9;
			else if ((VBat >= 91) && (VBat <= 100))
				idImage=10;
			else
				idImage=10;
			
			// 0 hides the battery display. 255 leaves it exactly as it was. Only the values in
			// between are shown.
			if (VBat==0)
			{
				this.pbTRBattery.Visible=false;
				this.lblLivelloBatteria.Visible=false;
			}
			else if (VBat!=255)
			{
				this.pbTRBattery.Visible=true;
				this.lblLivelloBatteria.Visible=true;
				// Subtracting one maps idImage 1 to 10 onto the imageList1 indexes 0 to 9.
				this.pbTRBattery.ImageIndex=idImage-1;
				this.lblLivelloBatteria.Text=VBat.ToString() + "%";
			}
			
			if (bResult2 == 0)
			{
				// Same direct use of RigaLivRX as an imageList2 index as in timer1_Tick.
				this.pbTRLevel.ImageIndex=RigaLivRX;
				this.pbTRLevel.Visible=true;
			}
			else
			{
				this.pbTRLevel.Visible=false;
			}

			toDate = DateTime.Now;
			// dtStartTest holds the moment the test ends, not when it started. The label shows the
			// minutes and seconds between that moment and now.
			diffResult = this.dtStartTest.Subtract(toDate);
			// For example, with the end set to 10:04:00 and now 10:01:30, the difference is 2
			// minutes 30 seconds and the label reads "02 30".
			this.lblTimer.Text=diffResult.Minutes.ToString("00") + " " + diffResult.Seconds.ToString("00");
		}

		/// <summary>
		/// This button toggles live polling. It first sends 255 to take the sensor out of test mode
		/// and stops timer2, so the two tabs never poll at the same time.
		/// </summary>
		private void btnStartStop_Click(object sender, System.EventArgs e)
		{
			this.btnStart1.Visible=true;
			this.btnStop1.Visible=false;
			myComm.AbilitaModalitaTestSensore(gbAddressLettore, this.bSecondiTest, 255);
			timer2.Stop();
			timer2.Enabled = false;
			// btnStart being visible means polling is currently off, so this click turns it on.
			// Each button is only visible in the opposite state.
			if (btnStart.Visible)
			{
				btnStart.Visible = false;
				btnStop.Visible = true;
				timer1.Enabled = true;
			}
			else
			{
				btnStart.Visible = true;
				btnStop.Visible = false;
				timer1.Stop();
				timer1.Enabled = false;
			}
		}

		/// <summary>
		/// This button toggles the timed sensor test. Starting it stops live polling, sets the end
		/// time 240 seconds ahead, arms the duration timer, and sends gbWho to the device. Stopping
		/// it sends 255 and stops both test timers.
		/// </summary>
		private void btnStartStop1_Click(object sender, System.EventArgs e)
		{
			// Live polling is stopped and its buttons reset before either branch runs, so timer1
			// and timer2 never run together.
			this.btnStart.Visible=true;
			this.btnStop.Visible=false;
			timer1.Stop();
			timer1.Enabled = false;
			this.lblTimer.Text="";
			if (btnStart1.Visible)
			{
				this.lblTermineTest.Visible=true;
				// This must be set before timer2 starts, because timer2 computes the remaining
				// time from it on every tick.
				this.dtStartTest = DateTime.Now.AddSeconds(Convert.ToDouble(this.bSecondiTest));
				this.timerDurataTest.Enabled=true;
				this.timerDurataTest.Start();
				// When TrovaWhoDaTerminale found no entry, gbWho is 255, so this sends the same
				// value as the stop paths while the timers still run as a test.
				myComm.AbilitaModalitaTestSensore(gbAddressLettore, this.bSecondiTest, this.gbWho);
				btnStart1.Visible = false;
				btnStop1.Visible = true;
				// timer2 starts only after dtStartTest and the device command are set, so its
				// first tick already counts down from the new end time.
				timer2.Enabled = true;
			}
			else
			{
				this.lblTermineTest.Visible=false;
				btnStart1.Visible = true;
				btnStop1.Visible = false;
				myComm.AbilitaModalitaTestSensore(gbAddressLettore, this.bSecondiTest, 255);
				timer2.Stop();
				timer2.Enabled = false;
				this.timerDurataTest.Stop();
				this.timerDurataTest.Enabled=false;
			}
		}

		private void frmAnalisiCampo_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// Sending 255 ends any running sensor test before the connection is closed. After the
			// close, no further command can be sent.
			myComm.AbilitaModalitaTestSensore(gbAddressLettore, this.bSecondiTest, 255);
			myComm.ChiudiConnessione();
		}

		/// <summary>
		/// Runs once when the 240 seconds expire. It restores the Start button, ends test mode with
		/// 255, stops sampling, and then shows the end-of-test message.
		/// </summary>
		private void timerDurataTest_Tick(object sender, System.EventArgs e)
		{
			this.lblTimer.Text="";
			this.lblTermineTest.Visible=false;
			this.timerDurataTest.Stop();
			this.timerDurataTest.Enabled=false;
			btnStart1.Visible = true;
			btnStop1.Visible = false;
			myComm.AbilitaModalitaTestSensore(gbAddressLettore, bSecondiTest, 255);
			timer2.Stop();
			timer2.Enabled = false;
			// The message box comes last. A WinForms timer keeps ticking while a modal box is
			// open, so both test timers must already be stopped.
			MessageBox.Show(StringheFunct.CercaStringa(9862, _DatiGlobali.StringheGlobali, 100, true));
		}

		private void frmAnalisiCampo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// KeyPreview is on, so Escape closes the form from any control, which also triggers
			// the cleanup in FormClosed.
			if (e.KeyChar == (char)Keys.Escape)
				this.Close();
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed disposal releases components. The timers and image lists created with
			// it go with it.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Creates and lays out every control. It sets timer1 to 500 ms and timer2 to 300 ms;
		/// timerDurataTest starts at 500 ms and Form1_Load overwrites it. Each Start/Stop pair
		/// shares one location and one click handler, and only one button is visible at a time.
		/// KeyPreview lets the form see Escape. The first chart's Y axis has a custom minimum of
		/// -150 and the four test charts a custom maximum of 260. imageList2 holds the 16 level
		/// images and imageList1 the 10 battery images.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.UltraChart.Resources.Appearance.LineChartAppearance lineChartAppearance1 = new Infragistics.UltraChart.Resources.Appearance.LineChartAppearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAnalisiCampo));
			Infragistics.UltraChart.Resources.Appearance.LineChartAppearance lineChartAppearance2 = new Infragistics.UltraChart.Resources.Appearance.LineChartAppearance();
			Infragistics.UltraChart.Resources.Appearance.LineChartAppearance lineChartAppearance3 = new Infragistics.UltraChart.Resources.Appearance.LineChartAppearance();
			Infragistics.UltraChart.Resources.Appearance.LineChartAppearance lineChartAppearance4 = new Infragistics.UltraChart.Resources.Appearance.LineChartAppearance();
			Infragistics.UltraChart.Resources.Appearance.LineChartAppearance lineChartAppearance5 = new Infragistics.UltraChart.Resources.Appearance.LineChartAppearance();
			this.ultraChart1 = new Infragistics.Win.UltraWinChart.UltraChart();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.btnStop = new System.Windows.Forms.Button();
			this.btnStart = new System.Windows.Forms.Button();
			this.lblNoise = new System.Windows.Forms.Label();
			this.lblSignal = new System.Windows.Forms.Label();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.TabsGrafici = new System.Windows.Forms.TabControl();
			this.tpSegnaleRumore = new System.Windows.Forms.TabPage();
			this.pbTRLevel1 = new System.Windows.Forms.Button();
			this.imageList2 = new System.Windows.Forms.ImageList(this.components);
			this.tpAltri = new System.Windows.Forms.TabPage();
			this.btnStart1 = new System.Windows.Forms.Button();
			this.lblConteggioPROXI = new System.Windows.Forms.Label();
			this.lblConteggioMEMS = new System.Windows.Forms.Label();
			this.lblConteggioMW = new System.Windows.Forms.Label();
			this.lblConteggioPIR = new System.Windows.Forms.Label();
			this.lblOreFunzionamentoTotali = new System.Windows.Forms.Label();
			this.lblNumeroAllarmiTotali = new System.Windows.Forms.Label();
			this.lblOreFunzionamento = new System.Windows.Forms.Label();
			this.lblNumeroAllarmi = new System.Windows.Forms.Label();
			this.lblVersione = new System.Windows.Forms.Label();
			this.pbTRLevel = new System.Windows.Forms.Button();
			this.lblTermineTest = new System.Windows.Forms.Label();
			this.lblTimer = new System.Windows.Forms.Label();
			this.lblLivelloBatteria = new System.Windows.Forms.Label();
			this.pbTRBattery = new System.Windows.Forms.Button();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.btnStop1 = new System.Windows.Forms.Button();
			this.ultraChart_MASK = new Infragistics.Win.UltraWinChart.UltraChart();
			this.ultraChart_MEMS = new Infragistics.Win.UltraWinChart.UltraChart();
			this.ultraChart_WAVE = new Infragistics.Win.UltraWinChart.UltraChart();
			this.ultraChart_PIR = new Infragistics.Win.UltraWinChart.UltraChart();
			this.timer2 = new System.Windows.Forms.Timer(this.components);
			this.timerDurataTest = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.ultraChart1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.TabsGrafici.SuspendLayout();
			this.tpSegnaleRumore.SuspendLayout();
			this.tpAltri.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraChart_MASK)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraChart_MEMS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraChart_WAVE)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraChart_PIR)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraChart1
			// 
			this.ultraChart1.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.LineChart;
			this.ultraChart1.AutoSize = true;
			this.ultraChart1.Axis.X.Extent = 0;
			this.ultraChart1.Axis.X.Labels.Flip = false;
			this.ultraChart1.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.ultraChart1.Axis.X.Labels.OrientationAngle = 0;
			this.ultraChart1.Axis.X.Labels.SeriesLabels.Flip = false;
			this.ultraChart1.Axis.X.Labels.SeriesLabels.FormatString = "";
			this.ultraChart1.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
			this.ultraChart1.Axis.X.Labels.SeriesLabels.OrientationAngle = 0;
			this.ultraChart1.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart1.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart1.Axis.X.Labels.Visible = false;
			this.ultraChart1.Axis.X.LineColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.ultraChart1.Axis.X.LineThickness = 0;
			this.ultraChart1.Axis.X.ScrollScale.Height = 10;
			this.ultraChart1.Axis.X.ScrollScale.Visible = false;
			this.ultraChart1.Axis.X.ScrollScale.Width = 15;
			this.ultraChart1.Axis.X.TickmarkInterval = 0;
			this.ultraChart1.Axis.X2.Labels.Flip = false;
			this.ultraChart1.Axis.X2.Labels.OrientationAngle = 0;
			this.ultraChart1.Axis.X2.Labels.SeriesLabels.Flip = false;
			this.ultraChart1.Axis.X2.Labels.SeriesLabels.FormatString = "";
			this.ultraChart1.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
			this.ultraChart1.Axis.X2.Labels.SeriesLabels.OrientationAngle = 0;
			this.ultraChart1.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart1.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart1.Axis.X2.ScrollScale.Height = 10;
			this.ultraChart1.Axis.X2.ScrollScale.Visible = false;
			this.ultraChart1.Axis.X2.ScrollScale.Width = 15;
			this.ultraChart1.Axis.X2.TickmarkInterval = 0;
			this.ultraChart1.Axis.Y.Extent = 20;
			this.ultraChart1.Axis.Y.Labels.Flip = false;
			this.ultraChart1.Axis.Y.Labels.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
			this.ultraChart1.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
			this.ultraChart1.Axis.Y.Labels.OrientationAngle = 0;
			this.ultraChart1.Axis.Y.Labels.SeriesLabels.Flip = false;
			this.ultraChart1.Axis.Y.Labels.SeriesLabels.FormatString = "";
			this.ultraChart1.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
			this.ultraChart1.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
			this.ultraChart1.Axis.Y.Labels.SeriesLabels.OrientationAngle = 0;
			this.ultraChart1.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart1.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart1.Axis.Y.LineColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.ultraChart1.Axis.Y.LineThickness = 0;
			this.ultraChart1.Axis.Y.RangeMin = -150;
			this.ultraChart1.Axis.Y.RangeType = Infragistics.UltraChart.Shared.Styles.AxisRangeType.Custom;
			this.ultraChart1.Axis.Y.ScrollScale.Height = 10;
			this.ultraChart1.Axis.Y.ScrollScale.Visible = false;
			this.ultraChart1.Axis.Y.ScrollScale.Width = 15;
			this.ultraChart1.Axis.Y.TickmarkInterval = 0;
			this.ultraChart1.Axis.Y2.Labels.Flip = false;
			this.ultraChart1.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.ultraChart1.Axis.Y2.Labels.OrientationAngle = 0;
			this.ultraChart1.Axis.Y2.Labels.SeriesLabels.Flip = false;
			this.ultraChart1.Axis.Y2.Labels.SeriesLabels.FormatString = "";
			this.ultraChart1.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.ultraChart1.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
			this.ultraChart1.Axis.Y2.Labels.SeriesLabels.OrientationAngle = 0;
			this.ultraChart1.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart1.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart1.Axis.Y2.ScrollScale.Height = 10;
			this.ultraChart1.Axis.Y2.ScrollScale.Visible = false;
			this.ultraChart1.Axis.Y2.ScrollScale.Width = 15;
			this.ultraChart1.Axis.Y2.TickmarkInterval = 0;
			this.ultraChart1.Axis.Z.Labels.Flip = false;
			this.ultraChart1.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.ultraChart1.Axis.Z.Labels.OrientationAngle = 0;
			this.ultraChart1.Axis.Z.Labels.SeriesLabels.Flip = false;
			this.ultraChart1.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.ultraChart1.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
			this.ultraChart1.Axis.Z.Labels.SeriesLabels.OrientationAngle = 0;
			this.ultraChart1.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart1.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart1.Axis.Z.ScrollScale.Height = 10;
			this.ultraChart1.Axis.Z.ScrollScale.Visible = false;
			this.ultraChart1.Axis.Z.ScrollScale.Width = 15;
			this.ultraChart1.Axis.Z.TickmarkInterval = 0;
			this.ultraChart1.Axis.Z2.Labels.Flip = false;
			this.ultraChart1.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.ultraChart1.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
			this.ultraChart1.Axis.Z2.Labels.OrientationAngle = 0;
			this.ultraChart1.Axis.Z2.Labels.SeriesLabels.Flip = false;
			this.ultraChart1.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.ultraChart1.Axis.Z2.Labels.SeriesLabels.OrientationAngle = 0;
			this.ultraChart1.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart1.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart1.Axis.Z2.ScrollScale.Height = 10;
			this.ultraChart1.Axis.Z2.ScrollScale.Visible = false;
			this.ultraChart1.Axis.Z2.ScrollScale.Width = 15;
			this.ultraChart1.Axis.Z2.TickmarkInterval = 0;
			this.ultraChart1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.ultraChart1.Border.CornerRadius = 5;
			this.ultraChart1.ColorModel.ColorBegin = System.Drawing.Color.Red;
			this.ultraChart1.ColorModel.ColorEnd = System.Drawing.Color.Gray;
			this.ultraChart1.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.CustomLinear;
			this.ultraChart1.Data.EmptyStyle.LineStyle.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dash;
			this.ultraChart1.Data.EmptyStyle.LineStyle.EndStyle = Infragistics.UltraChart.Shared.Styles.LineCapStyle.Flat;
			this.ultraChart1.Data.EmptyStyle.LineStyle.MidPointAnchors = false;
			this.ultraChart1.Data.EmptyStyle.LineStyle.StartStyle = Infragistics.UltraChart.Shared.Styles.LineCapStyle.Flat;
			this.ultraChart1.Data.EmptyStyle.PointStyle.CharacterFont = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
			this.ultraChart1.Data.EmptyStyle.PointStyle.IconSize = Infragistics.UltraChart.Shared.Styles.SymbolIconSize.Size5;
			this.ultraChart1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ultraChart1.Legend.Location = Infragistics.UltraChart.Shared.Styles.LegendLocation.Right;
			lineChartAppearance1.Thickness = 1;
			this.ultraChart1.LineChart = lineChartAppearance1;
			this.ultraChart1.Location = new System.Drawing.Point(12, 10);
			this.ultraChart1.Name = "ultraChart1";
			this.ultraChart1.Size = new System.Drawing.Size(597, 392);
			this.ultraChart1.TabIndex = 0;
			this.ultraChart1.Tooltips.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
			this.ultraChart1.Tooltips.UseControl = false;
			// 
			// timer1
			// 
			this.timer1.Interval = 500;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// btnStop
			// 
			this.btnStop.Location = new System.Drawing.Point(616, 10);
			this.btnStop.Name = "btnStop";
			this.btnStop.Size = new System.Drawing.Size(75, 23);
			this.btnStop.TabIndex = 2;
			this.btnStop.Text = "Stop";
			this.btnStop.UseVisualStyleBackColor = true;
			this.btnStop.Click += new System.EventHandler(this.btnStartStop_Click);
			// 
			// btnStart
			// 
			this.btnStart.Location = new System.Drawing.Point(616, 10);
			this.btnStart.Name = "btnStart";
			this.btnStart.Size = new System.Drawing.Size(75, 23);
			this.btnStart.TabIndex = 3;
			this.btnStart.Text = "Start";
			this.btnStart.UseVisualStyleBackColor = true;
			this.btnStart.Visible = false;
			this.btnStart.Click += new System.EventHandler(this.btnStartStop_Click);
			// 
			// lblNoise
			// 
			this.lblNoise.Location = new System.Drawing.Point(295, 423);
			this.lblNoise.Name = "lblNoise";
			this.lblNoise.Size = new System.Drawing.Size(75, 13);
			this.lblNoise.TabIndex = 9;
			this.lblNoise.Text = "_Rumore";
			// 
			// lblSignal
			// 
			this.lblSignal.Location = new System.Drawing.Point(113, 423);
			this.lblSignal.Name = "lblSignal";
			this.lblSignal.Size = new System.Drawing.Size(75, 15);
			this.lblSignal.TabIndex = 8;
			this.lblSignal.Text = "_Segnale";
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new System.Drawing.Point(194, 413);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(94, 37);
			this.pictureBox2.TabIndex = 7;
			this.pictureBox2.TabStop = false;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(12, 413);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(94, 37);
			this.pictureBox1.TabIndex = 6;
			this.pictureBox1.TabStop = false;
			// 
			// TabsGrafici
			// 
			this.TabsGrafici.Controls.Add(this.tpSegnaleRumore);
			this.TabsGrafici.Controls.Add(this.tpAltri);
			this.TabsGrafici.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TabsGrafici.Location = new System.Drawing.Point(0, 0);
			this.TabsGrafici.Name = "TabsGrafici";
			this.TabsGrafici.SelectedIndex = 0;
			this.TabsGrafici.Size = new System.Drawing.Size(751, 506);
			this.TabsGrafici.TabIndex = 13;
			// 
			// tpSegnaleRumore
			// 
			this.tpSegnaleRumore.Controls.Add(this.btnStart);
			this.tpSegnaleRumore.Controls.Add(this.pbTRLevel1);
			this.tpSegnaleRumore.Controls.Add(this.lblSignal);
			this.tpSegnaleRumore.Controls.Add(this.lblNoise);
			this.tpSegnaleRumore.Controls.Add(this.pictureBox1);
			this.tpSegnaleRumore.Controls.Add(this.btnStop);
			this.tpSegnaleRumore.Controls.Add(this.pictureBox2);
			this.tpSegnaleRumore.Controls.Add(this.ultraChart1);
			this.tpSegnaleRumore.Location = new System.Drawing.Point(4, 22);
			this.tpSegnaleRumore.Name = "tpSegnaleRumore";
			this.tpSegnaleRumore.Padding = new System.Windows.Forms.Padding(3);
			this.tpSegnaleRumore.Size = new System.Drawing.Size(743, 480);
			this.tpSegnaleRumore.TabIndex = 0;
			this.tpSegnaleRumore.Text = "_Segnale-Rumore";
			this.tpSegnaleRumore.UseVisualStyleBackColor = true;
			// 
			// pbTRLevel1
			// 
			this.pbTRLevel1.Cursor = System.Windows.Forms.Cursors.Default;
			this.pbTRLevel1.FlatAppearance.BorderSize = 0;
			this.pbTRLevel1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.pbTRLevel1.ImageKey = "Level_00.jpg";
			this.pbTRLevel1.ImageList = this.imageList2;
			this.pbTRLevel1.Location = new System.Drawing.Point(613, 318);
			this.pbTRLevel1.Name = "pbTRLevel1";
			this.pbTRLevel1.Size = new System.Drawing.Size(76, 61);
			this.pbTRLevel1.TabIndex = 84;
			this.pbTRLevel1.TabStop = false;
			this.pbTRLevel1.Tag = "0";
			this.pbTRLevel1.UseVisualStyleBackColor = true;
			this.pbTRLevel1.Visible = false;
			// 
			// imageList2
			// 
			this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
			this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList2.Images.SetKeyName(0, "Level_00.jpg");
			this.imageList2.Images.SetKeyName(1, "Level_01.jpg");
			this.imageList2.Images.SetKeyName(2, "Level_02.jpg");
			this.imageList2.Images.SetKeyName(3, "Level_03.jpg");
			this.imageList2.Images.SetKeyName(4, "Level_04.jpg");
			this.imageList2.Images.SetKeyName(5, "Level_05.jpg");
			this.imageList2.Images.SetKeyName(6, "Level_06.jpg");
			this.imageList2.Images.SetKeyName(7, "Level_07.jpg");
			this.imageList2.Images.SetKeyName(8, "Level_03.bmp");
			this.imageList2.Images.SetKeyName(9, "Level_13.bmp");
			this.imageList2.Images.SetKeyName(10, "Level_23.bmp");
			this.imageList2.Images.SetKeyName(11, "Level_33.bmp");
			this.imageList2.Images.SetKeyName(12, "Level_43.bmp");
			this.imageList2.Images.SetKeyName(13, "Level_53.bmp");
			this.imageList2.Images.SetKeyName(14, "Level_63.bmp");
			this.imageList2.Images.SetKeyName(15, "Level_73.bmp");
			// 
			// tpAltri
			// 
			this.tpAltri.Controls.Add(this.btnStart1);
			this.tpAltri.Controls.Add(this.lblConteggioPROXI);
			this.tpAltri.Controls.Add(this.lblConteggioMEMS);
			this.tpAltri.Controls.Add(this.lblConteggioMW);
			this.tpAltri.Controls.Add(this.lblConteggioPIR);
			this.tpAltri.Controls.Add(this.lblOreFunzionamentoTotali);
			this.tpAltri.Controls.Add(this.lblNumeroAllarmiTotali);
			this.tpAltri.Controls.Add(this.lblOreFunzionamento);
			this.tpAltri.Controls.Add(this.lblNumeroAllarmi);
			this.tpAltri.Controls.Add(this.lblVersione);
			this.tpAltri.Controls.Add(this.pbTRLevel);
			this.tpAltri.Controls.Add(this.lblTermineTest);
			this.tpAltri.Controls.Add(this.lblTimer);
			this.tpAltri.Controls.Add(this.lblLivelloBatteria);
			this.tpAltri.Controls.Add(this.pbTRBattery);
			this.tpAltri.Controls.Add(this.btnStop1);
			this.tpAltri.Controls.Add(this.ultraChart_MASK);
			this.tpAltri.Controls.Add(this.ultraChart_MEMS);
			this.tpAltri.Controls.Add(this.ultraChart_WAVE);
			this.tpAltri.Controls.Add(this.ultraChart_PIR);
			this.tpAltri.Location = new System.Drawing.Point(4, 22);
			this.tpAltri.Name = "tpAltri";
			this.tpAltri.Padding = new System.Windows.Forms.Padding(3);
			this.tpAltri.Size = new System.Drawing.Size(743, 480);
			this.tpAltri.TabIndex = 1;
			this.tpAltri.Text = "_Altri";
			this.tpAltri.UseVisualStyleBackColor = true;
			// 
			// btnStart1
			// 
			this.btnStart1.Location = new System.Drawing.Point(617, 10);
			this.btnStart1.Name = "btnStart1";
			this.btnStart1.Size = new System.Drawing.Size(75, 23);
			this.btnStart1.TabIndex = 14;
			this.btnStart1.Text = "Start";
			this.btnStart1.UseVisualStyleBackColor = true;
			this.btnStart1.Click += new System.EventHandler(this.btnStartStop1_Click);
			// 
			// lblConteggioPROXI
			// 
			this.lblConteggioPROXI.ForeColor = System.Drawing.Color.Red;
			this.lblConteggioPROXI.Location = new System.Drawing.Point(615, 243);
			this.lblConteggioPROXI.Name = "lblConteggioPROXI";
			this.lblConteggioPROXI.Size = new System.Drawing.Size(122, 13);
			this.lblConteggioPROXI.TabIndex = 105;
			this.lblConteggioPROXI.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblConteggioMEMS
			// 
			this.lblConteggioMEMS.ForeColor = System.Drawing.Color.Red;
			this.lblConteggioMEMS.Location = new System.Drawing.Point(615, 224);
			this.lblConteggioMEMS.Name = "lblConteggioMEMS";
			this.lblConteggioMEMS.Size = new System.Drawing.Size(122, 13);
			this.lblConteggioMEMS.TabIndex = 104;
			this.lblConteggioMEMS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblConteggioMW
			// 
			this.lblConteggioMW.ForeColor = System.Drawing.Color.Red;
			this.lblConteggioMW.Location = new System.Drawing.Point(615, 204);
			this.lblConteggioMW.Name = "lblConteggioMW";
			this.lblConteggioMW.Size = new System.Drawing.Size(122, 13);
			this.lblConteggioMW.TabIndex = 103;
			this.lblConteggioMW.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblConteggioPIR
			// 
			this.lblConteggioPIR.ForeColor = System.Drawing.Color.Red;
			this.lblConteggioPIR.Location = new System.Drawing.Point(615, 185);
			this.lblConteggioPIR.Name = "lblConteggioPIR";
			this.lblConteggioPIR.Size = new System.Drawing.Size(122, 13);
			this.lblConteggioPIR.TabIndex = 102;
			this.lblConteggioPIR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblOreFunzionamentoTotali
			// 
			this.lblOreFunzionamentoTotali.ForeColor = System.Drawing.Color.Red;
			this.lblOreFunzionamentoTotali.Location = new System.Drawing.Point(615, 166);
			this.lblOreFunzionamentoTotali.Name = "lblOreFunzionamentoTotali";
			this.lblOreFunzionamentoTotali.Size = new System.Drawing.Size(122, 13);
			this.lblOreFunzionamentoTotali.TabIndex = 101;
			this.lblOreFunzionamentoTotali.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblNumeroAllarmiTotali
			// 
			this.lblNumeroAllarmiTotali.ForeColor = System.Drawing.Color.Red;
			this.lblNumeroAllarmiTotali.Location = new System.Drawing.Point(615, 147);
			this.lblNumeroAllarmiTotali.Name = "lblNumeroAllarmiTotali";
			this.lblNumeroAllarmiTotali.Size = new System.Drawing.Size(122, 13);
			this.lblNumeroAllarmiTotali.TabIndex = 100;
			this.lblNumeroAllarmiTotali.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblOreFunzionamento
			// 
			this.lblOreFunzionamento.ForeColor = System.Drawing.Color.Red;
			this.lblOreFunzionamento.Location = new System.Drawing.Point(615, 128);
			this.lblOreFunzionamento.Name = "lblOreFunzionamento";
			this.lblOreFunzionamento.Size = new System.Drawing.Size(122, 13);
			this.lblOreFunzionamento.TabIndex = 95;
			this.lblOreFunzionamento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblNumeroAllarmi
			// 
			this.lblNumeroAllarmi.ForeColor = System.Drawing.Color.Red;
			this.lblNumeroAllarmi.Location = new System.Drawing.Point(615, 109);
			this.lblNumeroAllarmi.Name = "lblNumeroAllarmi";
			this.lblNumeroAllarmi.Size = new System.Drawing.Size(122, 13);
			this.lblNumeroAllarmi.TabIndex = 94;
			this.lblNumeroAllarmi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblVersione
			// 
			this.lblVersione.ForeColor = System.Drawing.Color.Red;
			this.lblVersione.Location = new System.Drawing.Point(615, 89);
			this.lblVersione.Name = "lblVersione";
			this.lblVersione.Size = new System.Drawing.Size(122, 13);
			this.lblVersione.TabIndex = 89;
			this.lblVersione.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pbTRLevel
			// 
			this.pbTRLevel.Cursor = System.Windows.Forms.Cursors.Default;
			this.pbTRLevel.FlatAppearance.BorderSize = 0;
			this.pbTRLevel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.pbTRLevel.ImageKey = "Level_00.jpg";
			this.pbTRLevel.ImageList = this.imageList2;
			this.pbTRLevel.Location = new System.Drawing.Point(613, 318);
			this.pbTRLevel.Name = "pbTRLevel";
			this.pbTRLevel.Size = new System.Drawing.Size(76, 61);
			this.pbTRLevel.TabIndex = 83;
			this.pbTRLevel.TabStop = false;
			this.pbTRLevel.Tag = "0";
			this.pbTRLevel.UseVisualStyleBackColor = true;
			this.pbTRLevel.Visible = false;
			// 
			// lblTermineTest
			// 
			this.lblTermineTest.ForeColor = System.Drawing.SystemColors.ButtonShadow;
			this.lblTermineTest.Location = new System.Drawing.Point(615, 40);
			this.lblTermineTest.Name = "lblTermineTest";
			this.lblTermineTest.Size = new System.Drawing.Size(122, 13);
			this.lblTermineTest.TabIndex = 78;
			this.lblTermineTest.Text = "_Termine test:";
			// 
			// lblTimer
			// 
			this.lblTimer.ForeColor = System.Drawing.SystemColors.ButtonShadow;
			this.lblTimer.Location = new System.Drawing.Point(615, 59);
			this.lblTimer.Name = "lblTimer";
			this.lblTimer.Size = new System.Drawing.Size(122, 13);
			this.lblTimer.TabIndex = 77;
			this.lblTimer.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblLivelloBatteria
			// 
			this.lblLivelloBatteria.AutoSize = true;
			this.lblLivelloBatteria.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblLivelloBatteria.Location = new System.Drawing.Point(638, 458);
			this.lblLivelloBatteria.Name = "lblLivelloBatteria";
			this.lblLivelloBatteria.Size = new System.Drawing.Size(0, 13);
			this.lblLivelloBatteria.TabIndex = 72;
			this.lblLivelloBatteria.Visible = false;
			// 
			// pbTRBattery
			// 
			this.pbTRBattery.Cursor = System.Windows.Forms.Cursors.Default;
			this.pbTRBattery.FlatAppearance.BorderSize = 0;
			this.pbTRBattery.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.pbTRBattery.ImageIndex = 9;
			this.pbTRBattery.ImageList = this.imageList1;
			this.pbTRBattery.Location = new System.Drawing.Point(630, 403);
			this.pbTRBattery.Name = "pbTRBattery";
			this.pbTRBattery.Size = new System.Drawing.Size(46, 50);
			this.pbTRBattery.TabIndex = 69;
			this.pbTRBattery.TabStop = false;
			this.pbTRBattery.Tag = "0";
			this.pbTRBattery.UseVisualStyleBackColor = true;
			this.pbTRBattery.Visible = false;
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "Battery1.png");
			this.imageList1.Images.SetKeyName(1, "Battery2.png");
			this.imageList1.Images.SetKeyName(2, "Battery3.png");
			this.imageList1.Images.SetKeyName(3, "Battery4.png");
			this.imageList1.Images.SetKeyName(4, "Battery5.png");
			this.imageList1.Images.SetKeyName(5, "Battery6.png");
			this.imageList1.Images.SetKeyName(6, "Battery7.png");
			this.imageList1.Images.SetKeyName(7, "Battery8.png");
			this.imageList1.Images.SetKeyName(8, "Battery9.png");
			this.imageList1.Images.SetKeyName(9, "Battery10.png");
			// 
			// btnStop1
			// 
			this.btnStop1.Location = new System.Drawing.Point(616, 10);
			this.btnStop1.Name = "btnStop1";
			this.btnStop1.Size = new System.Drawing.Size(75, 23);
			this.btnStop1.TabIndex = 13;
			this.btnStop1.Text = "Stop";
			this.btnStop1.UseVisualStyleBackColor = true;
			this.btnStop1.Visible = false;
			this.btnStop1.Click += new System.EventHandler(this.btnStartStop1_Click);
			// 
			// ultraChart_MASK
			// 
			this.ultraChart_MASK.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.LineChart;
			this.ultraChart_MASK.AutoSize = true;
			this.ultraChart_MASK.Axis.X.Extent = 0;
			this.ultraChart_MASK.Axis.X.Labels.Flip = false;
			this.ultraChart_MASK.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.ultraChart_MASK.Axis.X.Labels.OrientationAngle = 0;
			this.ultraChart_MASK.Axis.X.Labels.SeriesLabels.Flip = false;
			this.ultraChart_MASK.Axis.X.Labels.SeriesLabels.FormatString = "";
			this.ultraChart_MASK.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
			this.ultraChart_MASK.Axis.X.Labels.SeriesLabels.OrientationAngle = 0;
			this.ultraChart_MASK.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart_MASK.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart_MASK.Axis.X.Labels.Visible = false;
			this.ultraChart_MASK.Axis.X.LineColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.ultraChart_MASK.Axis.X.LineThickness = 0;
			this.ultraChart_MASK.Axis.X.ScrollScale.Height = 10;
			this.ultraChart_MASK.Axis.X.ScrollScale.Visible = false;
			this.ultraChart_MASK.Axis.X.ScrollScale.Width = 15;
			this.ultraChart_MASK.Axis.X.TickmarkInterval = 0;
			this.ultraChart_MASK.Axis.X2.Labels.Flip = false;
			this.ultraChart_MASK.Axis.X2.Labels.OrientationAngle = 0;
			this.ultraChart_MASK.Axis.X2.Labels.SeriesLabels.Flip = false;
			this.ultraChart_MASK.Axis.X2.Labels.SeriesLabels.FormatString = "";
			this.ultraChart_MASK.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
			this.ultraChart_MASK.Axis.X2.Labels.SeriesLabels.OrientationAngle = 0;
			this.ultraChart_MASK.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart_MASK.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart_MASK.Axis.X2.ScrollScale.Height = 10;
			this.ultraChart_MASK.Axis.X2.ScrollScale.Visible = false;
			this.ultraChart_MASK.Axis.X2.ScrollScale.Width = 15;
			this.ultraChart_MASK.Axis.X2.TickmarkInterval = 0;
			this.ultraChart_MASK.Axis.Y.Extent = 20;
			this.ultraChart_MASK.Axis.Y.Labels.Flip = false;
			this.ultraChart_MASK.Axis.Y.Labels.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
			this.ultraChart_MASK.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
			this.ultraChart_MASK.Axis.Y.Labels.OrientationAngle = 0;
			this.ultraChart_MASK.Axis.Y.Labels.SeriesLabels.Flip = false;
			this.ultraChart_MASK.Axis.Y.Labels.SeriesLabels.FormatString = "";
			this.ultraChart_MASK.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
			this.ultraChart_MASK.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
			this.ultraChart_MASK.Axis.Y.Labels.SeriesLabels.OrientationAngle = 0;
			this.ultraChart_MASK.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart_MASK.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart_MASK.Axis.Y.LineColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.ultraChart_MASK.Axis.Y.LineThickness = 0;
			this.ultraChart_MASK.Axis.Y.RangeMax = 260;
			this.ultraChart_MASK.Axis.Y.RangeType = Infragistics.UltraChart.Shared.Styles.AxisRangeType.Custom;
			this.ultraChart_MASK.Axis.Y.ScrollScale.Height = 10;
			this.ultraChart_MASK.Axis.Y.ScrollScale.Visible = false;
			this.ultraChart_MASK.Axis.Y.ScrollScale.Width = 15;
			this.ultraChart_MASK.Axis.Y.TickmarkInterval = 20;
			this.ultraChart_MASK.Axis.Y2.Labels.Flip = false;
			this.ultraChart_MASK.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.ultraChart_MASK.Axis.Y2.Labels.OrientationAngle = 0;
			this.ultraChart_MASK.Axis.Y2.Labels.SeriesLabels.Flip = false;
			this.ultraChart_MASK.Axis.Y2.Labels.SeriesLabels.FormatString = "";
			this.ultraChart_MASK.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.ultraChart_MASK.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
			this.ultraChart_MASK.Axis.Y2.Labels.SeriesLabels.OrientationAngle = 0;
			this.ultraChart_MASK.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart_MASK.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart_MASK.Axis.Y2.ScrollScale.Height = 10;
			this.ultraChart_MASK.Axis.Y2.ScrollScale.Visible = false;
			this.ultraChart_MASK.Axis.Y2.ScrollScale.Width = 15;
			this.ultraChart_MASK.Axis.Y2.TickmarkInterval = 0;
			this.ultraChart_MASK.Axis.Z.Labels.Flip = false;
			this.ultraChart_MASK.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.ultraChart_MASK.Axis.Z.Labels.OrientationAngle = 0;
			this.ultraChart_MASK.Axis.Z.Labels.SeriesLabels.Flip = false;
			this.ultraChart_MASK.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.ultraChart_MASK.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
			this.ultraChart_MASK.Axis.Z.Labels.SeriesLabels.OrientationAngle = 0;
			this.ultraChart_MASK.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart_MASK.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart_MASK.Axis.Z.ScrollScale.Height = 10;
			this.ultraChart_MASK.Axis.Z.ScrollScale.Visible = false;
			this.ultraChart_MASK.Axis.Z.ScrollScale.Width = 15;
			this.ultraChart_MASK.Axis.Z.TickmarkInterval = 0;
			this.ultraChart_MASK.Axis.Z2.Labels.Flip = false;
			this.ultraChart_MASK.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.ultraChart_MASK.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
			this.ultraChart_MASK.Axis.Z2.Labels.OrientationAngle = 0;
			this.ultraChart_MASK.Axis.Z2.Labels.SeriesLabels.Flip = false;
			this.ultraChart_MASK.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.ultraChart_MASK.Axis.Z2.Labels.SeriesLabels.OrientationAngle = 0;
			this.ultraChart_MASK.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart_MASK.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart_MASK.Axis.Z2.ScrollScale.Height = 10;
			this.ultraChart_MASK.Axis.Z2.ScrollScale.Visible = false;
			this.ultraChart_MASK.Axis.Z2.ScrollScale.Width = 15;
			this.ultraChart_MASK.Axis.Z2.TickmarkInterval = 0;
			this.ultraChart_MASK.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.ultraChart_MASK.Border.CornerRadius = 5;
			this.ultraChart_MASK.ColorModel.ColorBegin = System.Drawing.Color.Red;
			this.ultraChart_MASK.ColorModel.ColorEnd = System.Drawing.Color.Gray;
			this.ultraChart_MASK.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.CustomLinear;
			this.ultraChart_MASK.Data.EmptyStyle.LineStyle.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dash;
			this.ultraChart_MASK.Data.EmptyStyle.LineStyle.EndStyle = Infragistics.UltraChart.Shared.Styles.LineCapStyle.Flat;
			this.ultraChart_MASK.Data.EmptyStyle.LineStyle.MidPointAnchors = false;
			this.ultraChart_MASK.Data.EmptyStyle.LineStyle.StartStyle = Infragistics.UltraChart.Shared.Styles.LineCapStyle.Flat;
			this.ultraChart_MASK.Data.EmptyStyle.PointStyle.CharacterFont = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
			this.ultraChart_MASK.Data.EmptyStyle.PointStyle.IconSize = Infragistics.UltraChart.Shared.Styles.SymbolIconSize.Size5;
			this.ultraChart_MASK.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ultraChart_MASK.Legend.Location = Infragistics.UltraChart.Shared.Styles.LegendLocation.Right;
			lineChartAppearance2.Thickness = 1;
			this.ultraChart_MASK.LineChart = lineChartAppearance2;
			this.ultraChart_MASK.Location = new System.Drawing.Point(316, 246);
			this.ultraChart_MASK.Name = "ultraChart_MASK";
			this.ultraChart_MASK.Size = new System.Drawing.Size(293, 227);
			this.ultraChart_MASK.TabIndex = 8;
			this.ultraChart_MASK.TitleTop.HorizontalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart_MASK.TitleTop.Text = "_Analisi Antimascheramento";
			this.ultraChart_MASK.Tooltips.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
			this.ultraChart_MASK.Tooltips.UseControl = false;
			// 
			// ultraChart_MEMS
			// 
			this.ultraChart_MEMS.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.LineChart;
			this.ultraChart_MEMS.AutoSize = true;
			this.ultraChart_MEMS.Axis.X.Extent = 0;
			this.ultraChart_MEMS.Axis.X.Labels.Flip = false;
			this.ultraChart_MEMS.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.ultraChart_MEMS.Axis.X.Labels.OrientationAngle = 0;
			this.ultraChart_MEMS.Axis.X.Labels.SeriesLabels.Flip = false;
			this.ultraChart_MEMS.Axis.X.Labels.SeriesLabels.FormatString = "";
			this.ultraChart_MEMS.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
			this.ultraChart_MEMS.Axis.X.Labels.SeriesLabels.OrientationAngle = 0;
			this.ultraChart_MEMS.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart_MEMS.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart_MEMS.Axis.X.Labels.Visible = false;
			this.ultraChart_MEMS.Axis.X.LineColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.ultraChart_MEMS.Axis.X.LineThickness = 0;
			this.ultraChart_MEMS.Axis.X.ScrollScale.Height = 10;
			this.ultraChart_MEMS.Axis.X.ScrollScale.Visible = false;
			this.ultraChart_MEMS.Axis.X.ScrollScale.Width = 15;
			this.ultraChart_MEMS.Axis.X.TickmarkInterval = 0;
			this.ultraChart_MEMS.Axis.X2.Labels.Flip = false;
			this.ultraChart_MEMS.Axis.X2.Labels.OrientationAngle = 0;
			this.ultraChart_MEMS.Axis.X2.Labels.SeriesLabels.Flip = false;
			this.ultraChart_MEMS.Axis.X2.Labels.SeriesLabels.FormatString = "";
			this.ultraChart_MEMS.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
			this.ultraChart_MEMS.Axis.X2.Labels.SeriesLabels.OrientationAngle = 0;
			this.ultraChart_MEMS.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart_MEMS.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart_MEMS.Axis.X2.ScrollScale.Height = 10;
			this.ultraChart_MEMS.Axis.X2.ScrollScale.Visible = false;
			this.ultraChart_MEMS.Axis.X2.ScrollScale.Width = 15;
			this.ultraChart_MEMS.Axis.X2.TickmarkInterval = 0;
			this.ultraChart_MEMS.Axis.Y.Extent = 20;
			this.ultraChart_MEMS.Axis.Y.Labels.Flip = false;
			this.ultraChart_MEMS.Axis.Y.Labels.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
			this.ultraChart_MEMS.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
			this.ultraChart_MEMS.Axis.Y.Labels.OrientationAngle = 0;
			this.ultraChart_MEMS.Axis.Y.Labels.SeriesLabels.Flip = false;
			this.ultraChart_MEMS.Axis.Y.Labels.SeriesLabels.FormatString = "";
			this.ultraChart_MEMS.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
			this.ultraChart_MEMS.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
			this.ultraChart_MEMS.Axis.Y.Labels.SeriesLabels.OrientationAngle = 0;
			this.ultraChart_MEMS.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart_MEMS.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart_MEMS.Axis.Y.LineColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.ultraChart_MEMS.Axis.Y.LineThickness = 0;
			this.ultraChart_MEMS.Axis.Y.RangeMax = 260;
			this.ultraChart_MEMS.Axis.Y.RangeType = Infragistics.UltraChart.Shared.Styles.AxisRangeType.Custom;
			this.ultraChart_MEMS.Axis.Y.ScrollScale.Height = 10;
			this.ultraChart_MEMS.Axis.Y.ScrollScale.Visible = false;
			this.ultraChart_MEMS.Axis.Y.ScrollScale.Width = 15;
			this.ultraChart_MEMS.Axis.Y.TickmarkInterval = 20;
			this.ultraChart_MEMS.Axis.Y2.Labels.Flip = false;
			this.ultraChart_MEMS.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.ultraChart_MEMS.Axis.Y2.Labels.OrientationAngle = 0;
			this.ultraChart_MEMS.Axis.Y2.Labels.SeriesLabels.Flip = false;
			this.ultraChart_MEMS.Axis.Y2.Labels.SeriesLabels.FormatString = "";
			this.ultraChart_MEMS.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.ultraChart_MEMS.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
			this.ultraChart_MEMS.Axis.Y2.Labels.SeriesLabels.OrientationAngle = 0;
			this.ultraChart_MEMS.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart_MEMS.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart_MEMS.Axis.Y2.ScrollScale.Height = 10;
			this.ultraChart_MEMS.Axis.Y2.ScrollScale.Visible = false;
			this.ultraChart_MEMS.Axis.Y2.ScrollScale.Width = 15;
			this.ultraChart_MEMS.Axis.Y2.TickmarkInterval = 0;
			this.ultraChart_MEMS.Axis.Z.Labels.Flip = false;
			this.ultraChart_MEMS.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.ultraChart_MEMS.Axis.Z.Labels.OrientationAngle = 0;
			this.ultraChart_MEMS.Axis.Z.Labels.SeriesLabels.Flip = false;
			this.ultraChart_MEMS.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.ultraChart_MEMS.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
			this.ultraChart_MEMS.Axis.Z.Labels.SeriesLabels.OrientationAngle = 0;
			this.ultraChart_MEMS.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart_MEMS.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart_MEMS.Axis.Z.ScrollScale.Height = 10;
			this.ultraChart_MEMS.Axis.Z.ScrollScale.Visible = false;
			this.ultraChart_MEMS.Axis.Z.ScrollScale.Width = 15;
			this.ultraChart_MEMS.Axis.Z.TickmarkInterval = 0;
			this.ultraChart_MEMS.Axis.Z2.Labels.Flip = false;
			this.ultraChart_MEMS.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.ultraChart_MEMS.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
			this.ultraChart_MEMS.Axis.Z2.Labels.OrientationAngle = 0;
			this.ultraChart_MEMS.Axis.Z2.Labels.SeriesLabels.Flip = false;
			this.ultraChart_MEMS.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.ultraChart_MEMS.Axis.Z2.Labels.SeriesLabels.OrientationAngle = 0;
			this.ultraChart_MEMS.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart_MEMS.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart_MEMS.Axis.Z2.ScrollScale.Height = 10;
			this.ultraChart_MEMS.Axis.Z2.ScrollScale.Visible = false;
			this.ultraChart_MEMS.Axis.Z2.ScrollScale.Width = 15;
			this.ultraChart_MEMS.Axis.Z2.TickmarkInterval = 0;
			this.ultraChart_MEMS.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.ultraChart_MEMS.Border.CornerRadius = 5;
			this.ultraChart_MEMS.ColorModel.ColorBegin = System.Drawing.Color.Red;
			this.ultraChart_MEMS.ColorModel.ColorEnd = System.Drawing.Color.Gray;
			this.ultraChart_MEMS.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.CustomLinear;
			this.ultraChart_MEMS.Data.EmptyStyle.LineStyle.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dash;
			this.ultraChart_MEMS.Data.EmptyStyle.LineStyle.EndStyle = Infragistics.UltraChart.Shared.Styles.LineCapStyle.Flat;
			this.ultraChart_MEMS.Data.EmptyStyle.LineStyle.MidPointAnchors = false;
			this.ultraChart_MEMS.Data.EmptyStyle.LineStyle.StartStyle = Infragistics.UltraChart.Shared.Styles.LineCapStyle.Flat;
			this.ultraChart_MEMS.Data.EmptyStyle.PointStyle.CharacterFont = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
			this.ultraChart_MEMS.Data.EmptyStyle.PointStyle.IconSize = Infragistics.UltraChart.Shared.Styles.SymbolIconSize.Size5;
			this.ultraChart_MEMS.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ultraChart_MEMS.Legend.Location = Infragistics.UltraChart.Shared.Styles.LegendLocation.Right;
			lineChartAppearance3.Thickness = 1;
			this.ultraChart_MEMS.LineChart = lineChartAppearance3;
			this.ultraChart_MEMS.Location = new System.Drawing.Point(12, 246);
			this.ultraChart_MEMS.Name = "ultraChart_MEMS";
			this.ultraChart_MEMS.Size = new System.Drawing.Size(293, 227);
			this.ultraChart_MEMS.TabIndex = 6;
			this.ultraChart_MEMS.TitleTop.HorizontalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart_MEMS.TitleTop.Text = "_Analisi Accelerometro";
			this.ultraChart_MEMS.Tooltips.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
			this.ultraChart_MEMS.Tooltips.UseControl = false;
			// 
			// ultraChart_WAVE
			// 
			this.ultraChart_WAVE.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.LineChart;
			this.ultraChart_WAVE.AutoSize = true;
			this.ultraChart_WAVE.Axis.X.Extent = 0;
			this.ultraChart_WAVE.Axis.X.Labels.Flip = false;
			this.ultraChart_WAVE.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.ultraChart_WAVE.Axis.X.Labels.OrientationAngle = 0;
			this.ultraChart_WAVE.Axis.X.Labels.SeriesLabels.Flip = false;
			this.ultraChart_WAVE.Axis.X.Labels.SeriesLabels.FormatString = "";
			this.ultraChart_WAVE.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
			this.ultraChart_WAVE.Axis.X.Labels.SeriesLabels.OrientationAngle = 0;
			this.ultraChart_WAVE.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart_WAVE.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart_WAVE.Axis.X.Labels.Visible = false;
			this.ultraChart_WAVE.Axis.X.LineColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.ultraChart_WAVE.Axis.X.LineThickness = 0;
			this.ultraChart_WAVE.Axis.X.ScrollScale.Height = 10;
			this.ultraChart_WAVE.Axis.X.ScrollScale.Visible = false;
			this.ultraChart_WAVE.Axis.X.ScrollScale.Width = 15;
			this.ultraChart_WAVE.Axis.X.TickmarkInterval = 0;
			this.ultraChart_WAVE.Axis.X2.Labels.Flip = false;
			this.ultraChart_WAVE.Axis.X2.Labels.OrientationAngle = 0;
			this.ultraChart_WAVE.Axis.X2.Labels.SeriesLabels.Flip = false;
			this.ultraChart_WAVE.Axis.X2.Labels.SeriesLabels.FormatString = "";
			this.ultraChart_WAVE.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
			this.ultraChart_WAVE.Axis.X2.Labels.SeriesLabels.OrientationAngle = 0;
			this.ultraChart_WAVE.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart_WAVE.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart_WAVE.Axis.X2.ScrollScale.Height = 10;
			this.ultraChart_WAVE.Axis.X2.ScrollScale.Visible = false;
			this.ultraChart_WAVE.Axis.X2.ScrollScale.Width = 15;
			this.ultraChart_WAVE.Axis.X2.TickmarkInterval = 0;
			this.ultraChart_WAVE.Axis.Y.Extent = 20;
			this.ultraChart_WAVE.Axis.Y.Labels.Flip = false;
			this.ultraChart_WAVE.Axis.Y.Labels.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
			this.ultraChart_WAVE.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
			this.ultraChart_WAVE.Axis.Y.Labels.OrientationAngle = 0;
			this.ultraChart_WAVE.Axis.Y.Labels.SeriesLabels.Flip = false;
			this.ultraChart_WAVE.Axis.Y.Labels.SeriesLabels.FormatString = "";
			this.ultraChart_WAVE.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
			this.ultraChart_WAVE.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
			this.ultraChart_WAVE.Axis.Y.Labels.SeriesLabels.OrientationAngle = 0;
			this.ultraChart_WAVE.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart_WAVE.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart_WAVE.Axis.Y.LineColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.ultraChart_WAVE.Axis.Y.LineThickness = 0;
			this.ultraChart_WAVE.Axis.Y.RangeMax = 260;
			this.ultraChart_WAVE.Axis.Y.RangeType = Infragistics.UltraChart.Shared.Styles.AxisRangeType.Custom;
			this.ultraChart_WAVE.Axis.Y.ScrollScale.Height = 10;
			this.ultraChart_WAVE.Axis.Y.ScrollScale.Visible = false;
			this.ultraChart_WAVE.Axis.Y.ScrollScale.Width = 15;
			this.ultraChart_WAVE.Axis.Y.TickmarkInterval = 20;
			this.ultraChart_WAVE.Axis.Y2.Labels.Flip = false;
			this.ultraChart_WAVE.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.ultraChart_WAVE.Axis.Y2.Labels.OrientationAngle = 0;
			this.ultraChart_WAVE.Axis.Y2.Labels.SeriesLabels.Flip = false;
			this.ultraChart_WAVE.Axis.Y2.Labels.SeriesLabels.FormatString = "";
			this.ultraChart_WAVE.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.ultraChart_WAVE.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
			this.ultraChart_WAVE.Axis.Y2.Labels.SeriesLabels.OrientationAngle = 0;
			this.ultraChart_WAVE.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart_WAVE.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart_WAVE.Axis.Y2.ScrollScale.Height = 10;
			this.ultraChart_WAVE.Axis.Y2.ScrollScale.Visible = false;
			this.ultraChart_WAVE.Axis.Y2.ScrollScale.Width = 15;
			this.ultraChart_WAVE.Axis.Y2.TickmarkInterval = 0;
			this.ultraChart_WAVE.Axis.Z.Labels.Flip = false;
			this.ultraChart_WAVE.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.ultraChart_WAVE.Axis.Z.Labels.OrientationAngle = 0;
			this.ultraChart_WAVE.Axis.Z.Labels.SeriesLabels.Flip = false;
			this.ultraChart_WAVE.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.ultraChart_WAVE.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
			this.ultraChart_WAVE.Axis.Z.Labels.SeriesLabels.OrientationAngle = 0;
			this.ultraChart_WAVE.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart_WAVE.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart_WAVE.Axis.Z.ScrollScale.Height = 10;
			this.ultraChart_WAVE.Axis.Z.ScrollScale.Visible = false;
			this.ultraChart_WAVE.Axis.Z.ScrollScale.Width = 15;
			this.ultraChart_WAVE.Axis.Z.TickmarkInterval = 0;
			this.ultraChart_WAVE.Axis.Z2.Labels.Flip = false;
			this.ultraChart_WAVE.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.ultraChart_WAVE.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
			this.ultraChart_WAVE.Axis.Z2.Labels.OrientationAngle = 0;
			this.ultraChart_WAVE.Axis.Z2.Labels.SeriesLabels.Flip = false;
			this.ultraChart_WAVE.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.ultraChart_WAVE.Axis.Z2.Labels.SeriesLabels.OrientationAngle = 0;
			this.ultraChart_WAVE.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart_WAVE.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart_WAVE.Axis.Z2.ScrollScale.Height = 10;
			this.ultraChart_WAVE.Axis.Z2.ScrollScale.Visible = false;
			this.ultraChart_WAVE.Axis.Z2.ScrollScale.Width = 15;
			this.ultraChart_WAVE.Axis.Z2.TickmarkInterval = 0;
			this.ultraChart_WAVE.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.ultraChart_WAVE.Border.CornerRadius = 5;
			this.ultraChart_WAVE.ColorModel.ColorBegin = System.Drawing.Color.Red;
			this.ultraChart_WAVE.ColorModel.ColorEnd = System.Drawing.Color.Gray;
			this.ultraChart_WAVE.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.CustomLinear;
			this.ultraChart_WAVE.Data.EmptyStyle.LineStyle.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dash;
			this.ultraChart_WAVE.Data.EmptyStyle.LineStyle.EndStyle = Infragistics.UltraChart.Shared.Styles.LineCapStyle.Flat;
			this.ultraChart_WAVE.Data.EmptyStyle.LineStyle.MidPointAnchors = false;
			this.ultraChart_WAVE.Data.EmptyStyle.LineStyle.StartStyle = Infragistics.UltraChart.Shared.Styles.LineCapStyle.Flat;
			this.ultraChart_WAVE.Data.EmptyStyle.PointStyle.CharacterFont = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
			this.ultraChart_WAVE.Data.EmptyStyle.PointStyle.IconSize = Infragistics.UltraChart.Shared.Styles.SymbolIconSize.Size5;
			this.ultraChart_WAVE.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ultraChart_WAVE.Legend.Location = Infragistics.UltraChart.Shared.Styles.LegendLocation.Right;
			lineChartAppearance4.Thickness = 1;
			this.ultraChart_WAVE.LineChart = lineChartAppearance4;
			this.ultraChart_WAVE.Location = new System.Drawing.Point(316, 10);
			this.ultraChart_WAVE.Name = "ultraChart_WAVE";
			this.ultraChart_WAVE.Size = new System.Drawing.Size(293, 227);
			this.ultraChart_WAVE.TabIndex = 4;
			this.ultraChart_WAVE.TitleTop.HorizontalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart_WAVE.TitleTop.Text = "_Analisi Microonda";
			this.ultraChart_WAVE.Tooltips.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
			this.ultraChart_WAVE.Tooltips.UseControl = false;
			// 
			// ultraChart_PIR
			// 
			this.ultraChart_PIR.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.LineChart;
			this.ultraChart_PIR.AutoSize = true;
			this.ultraChart_PIR.Axis.X.Extent = 0;
			this.ultraChart_PIR.Axis.X.Labels.Flip = false;
			this.ultraChart_PIR.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.ultraChart_PIR.Axis.X.Labels.OrientationAngle = 0;
			this.ultraChart_PIR.Axis.X.Labels.SeriesLabels.Flip = false;
			this.ultraChart_PIR.Axis.X.Labels.SeriesLabels.FormatString = "";
			this.ultraChart_PIR.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
			this.ultraChart_PIR.Axis.X.Labels.SeriesLabels.OrientationAngle = 0;
			this.ultraChart_PIR.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart_PIR.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart_PIR.Axis.X.Labels.Visible = false;
			this.ultraChart_PIR.Axis.X.LineColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.ultraChart_PIR.Axis.X.LineThickness = 0;
			this.ultraChart_PIR.Axis.X.ScrollScale.Height = 10;
			this.ultraChart_PIR.Axis.X.ScrollScale.Visible = false;
			this.ultraChart_PIR.Axis.X.ScrollScale.Width = 15;
			this.ultraChart_PIR.Axis.X.TickmarkInterval = 0;
			this.ultraChart_PIR.Axis.X2.Labels.Flip = false;
			this.ultraChart_PIR.Axis.X2.Labels.OrientationAngle = 0;
			this.ultraChart_PIR.Axis.X2.Labels.SeriesLabels.Flip = false;
			this.ultraChart_PIR.Axis.X2.Labels.SeriesLabels.FormatString = "";
			this.ultraChart_PIR.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
			this.ultraChart_PIR.Axis.X2.Labels.SeriesLabels.OrientationAngle = 0;
			this.ultraChart_PIR.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart_PIR.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart_PIR.Axis.X2.ScrollScale.Height = 10;
			this.ultraChart_PIR.Axis.X2.ScrollScale.Visible = false;
			this.ultraChart_PIR.Axis.X2.ScrollScale.Width = 15;
			this.ultraChart_PIR.Axis.X2.TickmarkInterval = 0;
			this.ultraChart_PIR.Axis.Y.Extent = 20;
			this.ultraChart_PIR.Axis.Y.Labels.Flip = false;
			this.ultraChart_PIR.Axis.Y.Labels.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
			this.ultraChart_PIR.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
			this.ultraChart_PIR.Axis.Y.Labels.OrientationAngle = 0;
			this.ultraChart_PIR.Axis.Y.Labels.SeriesLabels.Flip = false;
			this.ultraChart_PIR.Axis.Y.Labels.SeriesLabels.FormatString = "";
			this.ultraChart_PIR.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
			this.ultraChart_PIR.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
			this.ultraChart_PIR.Axis.Y.Labels.SeriesLabels.OrientationAngle = 0;
			this.ultraChart_PIR.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart_PIR.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart_PIR.Axis.Y.LineColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.ultraChart_PIR.Axis.Y.LineThickness = 0;
			this.ultraChart_PIR.Axis.Y.RangeMax = 260;
			this.ultraChart_PIR.Axis.Y.RangeType = Infragistics.UltraChart.Shared.Styles.AxisRangeType.Custom;
			this.ultraChart_PIR.Axis.Y.ScrollScale.Height = 10;
			this.ultraChart_PIR.Axis.Y.ScrollScale.Visible = false;
			this.ultraChart_PIR.Axis.Y.ScrollScale.Width = 15;
			this.ultraChart_PIR.Axis.Y.TickmarkInterval = 20;
			this.ultraChart_PIR.Axis.Y2.Labels.Flip = false;
			this.ultraChart_PIR.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.ultraChart_PIR.Axis.Y2.Labels.OrientationAngle = 0;
			this.ultraChart_PIR.Axis.Y2.Labels.SeriesLabels.Flip = false;
			this.ultraChart_PIR.Axis.Y2.Labels.SeriesLabels.FormatString = "";
			this.ultraChart_PIR.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.ultraChart_PIR.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
			this.ultraChart_PIR.Axis.Y2.Labels.SeriesLabels.OrientationAngle = 0;
			this.ultraChart_PIR.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart_PIR.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart_PIR.Axis.Y2.ScrollScale.Height = 10;
			this.ultraChart_PIR.Axis.Y2.ScrollScale.Visible = false;
			this.ultraChart_PIR.Axis.Y2.ScrollScale.Width = 15;
			this.ultraChart_PIR.Axis.Y2.TickmarkInterval = 0;
			this.ultraChart_PIR.Axis.Z.Labels.Flip = false;
			this.ultraChart_PIR.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.ultraChart_PIR.Axis.Z.Labels.OrientationAngle = 0;
			this.ultraChart_PIR.Axis.Z.Labels.SeriesLabels.Flip = false;
			this.ultraChart_PIR.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.ultraChart_PIR.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
			this.ultraChart_PIR.Axis.Z.Labels.SeriesLabels.OrientationAngle = 0;
			this.ultraChart_PIR.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart_PIR.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart_PIR.Axis.Z.ScrollScale.Height = 10;
			this.ultraChart_PIR.Axis.Z.ScrollScale.Visible = false;
			this.ultraChart_PIR.Axis.Z.ScrollScale.Width = 15;
			this.ultraChart_PIR.Axis.Z.TickmarkInterval = 0;
			this.ultraChart_PIR.Axis.Z2.Labels.Flip = false;
			this.ultraChart_PIR.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.ultraChart_PIR.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
			this.ultraChart_PIR.Axis.Z2.Labels.OrientationAngle = 0;
			this.ultraChart_PIR.Axis.Z2.Labels.SeriesLabels.Flip = false;
			this.ultraChart_PIR.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.ultraChart_PIR.Axis.Z2.Labels.SeriesLabels.OrientationAngle = 0;
			this.ultraChart_PIR.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart_PIR.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart_PIR.Axis.Z2.ScrollScale.Height = 10;
			this.ultraChart_PIR.Axis.Z2.ScrollScale.Visible = false;
			this.ultraChart_PIR.Axis.Z2.ScrollScale.Width = 15;
			this.ultraChart_PIR.Axis.Z2.TickmarkInterval = 0;
			this.ultraChart_PIR.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.ultraChart_PIR.Border.CornerRadius = 5;
			this.ultraChart_PIR.ColorModel.ColorBegin = System.Drawing.Color.Red;
			this.ultraChart_PIR.ColorModel.ColorEnd = System.Drawing.Color.Gray;
			this.ultraChart_PIR.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.CustomLinear;
			this.ultraChart_PIR.Data.EmptyStyle.LineStyle.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dash;
			this.ultraChart_PIR.Data.EmptyStyle.LineStyle.EndStyle = Infragistics.UltraChart.Shared.Styles.LineCapStyle.Flat;
			this.ultraChart_PIR.Data.EmptyStyle.LineStyle.MidPointAnchors = false;
			this.ultraChart_PIR.Data.EmptyStyle.LineStyle.StartStyle = Infragistics.UltraChart.Shared.Styles.LineCapStyle.Flat;
			this.ultraChart_PIR.Data.EmptyStyle.PointStyle.CharacterFont = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
			this.ultraChart_PIR.Data.EmptyStyle.PointStyle.IconSize = Infragistics.UltraChart.Shared.Styles.SymbolIconSize.Size5;
			this.ultraChart_PIR.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ultraChart_PIR.Legend.Location = Infragistics.UltraChart.Shared.Styles.LegendLocation.Right;
			lineChartAppearance5.Thickness = 1;
			this.ultraChart_PIR.LineChart = lineChartAppearance5;
			this.ultraChart_PIR.Location = new System.Drawing.Point(12, 10);
			this.ultraChart_PIR.Name = "ultraChart_PIR";
			this.ultraChart_PIR.Size = new System.Drawing.Size(293, 227);
			this.ultraChart_PIR.TabIndex = 2;
			this.ultraChart_PIR.TitleTop.HorizontalAlign = System.Drawing.StringAlignment.Center;
			this.ultraChart_PIR.TitleTop.Text = "_Analisi Infrarosso";
			this.ultraChart_PIR.Tooltips.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
			this.ultraChart_PIR.Tooltips.UseControl = false;
			// 
			// timer2
			// 
			this.timer2.Interval = 300;
			this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
			// 
			// timerDurataTest
			// 
			this.timerDurataTest.Interval = 500;
			this.timerDurataTest.Tick += new System.EventHandler(this.timerDurataTest_Tick);
			// 
			// frmAnalisiCampo
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(751, 506);
			this.Controls.Add(this.TabsGrafici);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmAnalisiCampo";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmAnalisiCampo_FormClosed);
			this.Load += new System.EventHandler(this.Form1_Load);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmAnalisiCampo_KeyPress);
			((System.ComponentModel.ISupportInitialize)(this.ultraChart1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.TabsGrafici.ResumeLayout(false);
			this.tpSegnaleRumore.ResumeLayout(false);
			this.tpSegnaleRumore.PerformLayout();
			this.tpAltri.ResumeLayout(false);
			this.tpAltri.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraChart_MASK)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraChart_MEMS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraChart_WAVE)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraChart_PIR)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
