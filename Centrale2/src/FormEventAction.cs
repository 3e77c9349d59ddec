/*
 * Edits the event trigger of one AzioneTelefonica entry,
 * SchedaTelefonica[nCent].AzioneTelefonica[index], held in the shared RAM image passed to the
 * constructor. On Load the combos and the panel list are filled from the string tables and the RAM
 * configuration, and then ActiveEventToForm copies the stored trigger into the controls. Selection
 * handlers refill dependent combos as the user picks an event, zone range or loop. On close
 * FormToActionEvent writes the controls back into the same entry and closes the father form. The
 * caller must set nCent and index before the form loads, and the first three characters of the
 * client firmware, "1.0" or "2.0", pick both the string table and the event codes.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
using myLib;
using System.Data;
using globaldef;
using static Centrale2.general;

#endregion

namespace Centrale2
{
	public class FormEventAction : System.Windows.Forms.Form
	{   
        /// <summary>
        /// Bit position inside Opzioni that ActiveEventToForm reads into rbActiveTrigger1 and
        /// FormToActionEvent writes back from it.
        /// </summary>
        private const byte b_ATTIVAZIONE = 7;
        /// <summary>
        /// Bit position inside Opzioni tied to rbActiveTrigger2 in the same way.
        /// </summary>
        private const byte b_RIPRISTINO = 6;
        /// <summary>
        /// RAM image that every fill method reads and FormToActionEvent writes; it holds panel
        /// configuration, zones, loops and the SchedaTelefonica entries.
        /// </summary>
        private general.Tag_RAM_Globale _SP_RAMGlobale;
        /// <summary>
        /// Source of the StringheGlobali tables that CercaStringa looks up to get the display text
        /// for events and fixed combo entries.
        /// </summary>
        private globaldatatype _DatiGlobali;
        /// <summary>
        /// Client data whose Firmware prefix selects the string table (15016 for "2.0", 4901 for
        /// "1.0") and the event code set in every firmware-dependent branch.
        /// </summary>
        private globaldatatype.DatiAnagrafici _Cliente;

        /// <summary>
        /// Form that FormEventAction_FormClosed closes right after saving, so closing this dialog
        /// also closes its caller.
        /// </summary>
        public System.Windows.Forms.Form father;

        private System.Windows.Forms.GroupBox groupAzione;
        private System.Windows.Forms.ComboBox cmbAzioneA;
        private System.Windows.Forms.ComboBox cmbAzioneDa;
        private System.Windows.Forms.ComboBox cmbAzione;
        private System.Windows.Forms.GroupBox groupZona;
        private System.Windows.Forms.ComboBox cmbZona;
        private System.Windows.Forms.ComboBox cmbZonaDa;
        private System.Windows.Forms.ComboBox cmbZonaA;
        private System.Windows.Forms.GroupBox groupLoop;
        private System.Windows.Forms.ComboBox cmbLoop;
        private System.Windows.Forms.GroupBox groupCentrale;
        private System.Windows.Forms.ListView listViewCentrali;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.ComboBox cmbPunto;
        private System.Windows.Forms.Label lblPuntoDa;
        private System.Windows.Forms.ComboBox cmbPuntoA;
        private System.Windows.Forms.Label lblPuntoA;
        private System.Windows.Forms.CheckBox rbActiveTrigger2;
        private System.Windows.Forms.CheckBox rbActiveTrigger1;
        /// <summary>
        /// Panel index used to pick Zone, Loops and SchedaTelefonica entries; Load reads it, so it
        /// has to be set before the form is shown.
        /// </summary>
        public byte nCent=0;
        /// <summary>
        /// Index of the AzioneTelefonica entry being edited inside the selected panel.
        /// </summary>
        public byte index=0;
        private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Only stores the references and creates the controls; no combo is filled until the Load
		/// event runs, which gives the caller time to set nCent and index.
		/// </summary>
		public FormEventAction(ref general.Tag_RAM_Globale RamGlobale, ref globaldatatype DatiGlobali, System.Windows.Forms.Form fr, globaldatatype.DatiAnagrafici Cliente)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            _DatiGlobali = DatiGlobali;            
            _SP_RAMGlobale = RamGlobale;
            father = fr;
            _Cliente = Cliente;
        }
        /// <summary>
        /// Funzione di popolamento della ListView
        /// </summary>
        public void riempiCentrali(ref ListView ckb)
        {
            // Items are keyed by panel slot i, but the Tag carries the node address, which the
            // load and save code turn into a bit position in DaCentrali.
            ckb.Items.Clear();
            // Scans all 30 panel slots and lists only those marked IsPresente.
            for (byte i = 0; i < 30; i++)
            {
                if (_SP_RAMGlobale.ConfigurazionePannelli[i].IsPresente == true)
                {
                    int img = _SP_RAMGlobale.ConfigurazionePannelli[i].Tipocentrale;
                    // Folds Tipocentrale into the image list indices: type 3 shows image 1 and
                    // type 4 shows image 2, while types 0 to 2 are used as they are.
                    if (img > 2) img -= 2;
                    ckb.Items.Add(i.ToString(), _SP_RAMGlobale.ConfigurazionePannelli[i].Label, img);
                    // The address is kept as a string; ActiveEventToForm and FormToActionEvent
                    // subtract one from it to get the bit, so address 1 maps to bit 0.
                    ckb.Items[ckb.Items.Count - 1].Tag = _SP_RAMGlobale.LoggerFilters[i].nodeinfo_address.ToString();
                }
            }
        }
        /// <summary>
        /// Funziona di ppopolamento della ComboBox degli Eventi
        /// </summary>        
        public void riempiEventi(ref ComboBox cmb)
        {
            cmb.Items.Clear();
            cmb.Items.Clear();
            DataSet myDataSet=new DataSet();
		    myDataSet.Tables.Add();
		    // Every fill method builds the same two-column table: "N°" becomes the ValueMember
		    // read back through SelectedValue and "Descrizione" the text shown.
		    DataColumn myColumn1 = new DataColumn("N°",System.Type.GetType("System.String"));
		    DataColumn myColumn2 = new DataColumn("Descrizione",System.Type.GetType("System.String"));
		    myDataSet.Tables[0].Columns.Add(myColumn1);
		    myDataSet.Tables[0].Columns.Add(myColumn2);
            //Apertura Annuncio Fonico
            string[] rowValues3 = {"-2",myLib.StringheFunct.CercaStringa(15004,_DatiGlobali.StringheGlobali,105)};
		    myDataSet.Tables[0].Rows.Add(rowValues3);	
            
            string[] rowValues4 = new string[2];
            // Each code's description sits at 300 plus the code in the firmware's table, so code
            // 30 reads entry 330 from table 15016 on "2.0" or 4901 on "1.0".
            if (_Cliente.Firmware.Substring(0, 3) == "2.0")
            {
                rowValues4[0] = "20";
                rowValues4[1] = myLib.StringheFunct.CercaStringa(15016, _DatiGlobali.StringheGlobali, 300 + Convert.ToInt32(rowValues4[0]));
            }
            else if (_Cliente.Firmware.Substring(0, 3) == "1.0")
            {
                rowValues4[0] = "20";
                rowValues4[1] = myLib.StringheFunct.CercaStringa(4901, _DatiGlobali.StringheGlobali, 300 + Convert.ToInt32(rowValues4[0]));
            }
            myDataSet.Tables[0].Rows.Add(rowValues4);

            string[] rowValues5 = new string[2];
            if (_Cliente.Firmware.Substring(0, 3) == "2.0")
            {
                rowValues5[0] = "30";
                rowValues5[1] = myLib.StringheFunct.CercaStringa(15016, _DatiGlobali.StringheGlobali, 300 + Convert.ToInt32(rowValues5[0]));
            }
            else if (_Cliente.Firmware.Substring(0, 3) == "1.0")
            {
                rowValues5[0] = "30";
                rowValues5[1] = myLib.StringheFunct.CercaStringa(4901, _DatiGlobali.StringheGlobali, 300 + Convert.ToInt32(rowValues5[0]));
            }
            myDataSet.Tables[0].Rows.Add(rowValues5);

            string[] rowValues6 = new string[2];
            if (_Cliente.Firmware.Substring(0, 3) == "2.0")
            {
                rowValues6[0] = "40";
                rowValues6[1] = myLib.StringheFunct.CercaStringa(15016, _DatiGlobali.StringheGlobali, 300 + Convert.ToInt32(rowValues6[0]));
            }
            else if (_Cliente.Firmware.Substring(0, 3) == "1.0")
            {
                rowValues6[0] = "40";
                rowValues6[1] = myLib.StringheFunct.CercaStringa(4901, _DatiGlobali.StringheGlobali, 300 + Convert.ToInt32(rowValues6[0]));
            }
            myDataSet.Tables[0].Rows.Add(rowValues6);

            string[] rowValues7 = new string[2];
            if (_Cliente.Firmware.Substring(0, 3) == "2.0")
            {
                rowValues7[0] = "50";
                rowValues7[1] = myLib.StringheFunct.CercaStringa(15016, _DatiGlobali.StringheGlobali, 300 + Convert.ToInt32(rowValues7[0]));
            }
            else if (_Cliente.Firmware.Substring(0, 3) == "1.0")
            {
                rowValues7[0] = "50";
                rowValues7[1] = myLib.StringheFunct.CercaStringa(4901, _DatiGlobali.StringheGlobali, 300 + Convert.ToInt32(rowValues7[0]));
            }
            myDataSet.Tables[0].Rows.Add(rowValues7);

            // The last two events differ by firmware: "2.0" offers 110 and 112, "1.0" offers 111
            // and 113, matching the cases in returnFastEventDa, returnFastEventA and IsFastEvent.
            string[] rowValues11 = new string[2];
            if (_Cliente.Firmware.Substring(0, 3) == "2.0")
            {
                rowValues11[0] = "110";
                rowValues11[1] = myLib.StringheFunct.CercaStringa(15016, _DatiGlobali.StringheGlobali, 300 + Convert.ToInt32(rowValues11[0]));
            }
            else if (_Cliente.Firmware.Substring(0, 3) == "1.0")
            {
                rowValues11[0] = "111";
                rowValues11[1] = myLib.StringheFunct.CercaStringa(4901, _DatiGlobali.StringheGlobali, 300 + Convert.ToInt32(rowValues11[0]));
            }
            myDataSet.Tables[0].Rows.Add(rowValues11);

            string[] rowValues12 = new string[2];
            if (_Cliente.Firmware.Substring(0, 3) == "2.0")
            {
                rowValues12[0] = "112";
                rowValues12[1] = myLib.StringheFunct.CercaStringa(15016, _DatiGlobali.StringheGlobali, 300 + Convert.ToInt32(rowValues12[0]));
            }
            else if (_Cliente.Firmware.Substring(0, 3) == "1.0")
            {
                rowValues12[0] = "113";
                rowValues12[1] = myLib.StringheFunct.CercaStringa(4901, _DatiGlobali.StringheGlobali, 300 + Convert.ToInt32(rowValues12[0]));
            }
            myDataSet.Tables[0].Rows.Add(rowValues12);

            // Code 255 means a free start/end range; selecting it lets
            // cmbAzione_SelectedIndexChanged enable and fill cmbAzioneDa and cmbAzioneA.
            string[] rowValues8 = { "255", myLib.StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 473) };
            myDataSet.Tables[0].Rows.Add(rowValues8);


            // DataSource is bound before ValueMember, so handlers that fire during binding see a
            // DataRowView as SelectedValue; that is why the handlers test for the
            // "System.Data.DataRowView" text.
            cmb.DataSource = myDataSet.Tables[0];
            cmb.DisplayMember = "Descrizione";
            cmb.ValueMember = "N°";
        }
        /// <summary>
        /// Funziona di ppopolamento della ComboBox degli Eventi ALL
        /// </summary>         
        public void riempiEventiALLAll(ref ComboBox cmb)
        {
         
            DataSet myDataSet = new DataSet();
            myDataSet.Tables.Add();
            DataColumn myColumn1 = new DataColumn("N°", System.Type.GetType("System.String"));
            DataColumn myColumn2 = new DataColumn("Descrizione", System.Type.GetType("System.String"));
            myDataSet.Tables[0].Columns.Add(myColumn1);
            myDataSet.Tables[0].Columns.Add(myColumn2);
                       
            // Lists raw event codes 0 to 126 with descriptions taken from entry 500 plus the code,
            // for example code 7 from entry 507.
            for (int i = 0; i < 127; i++)
                {
                    string[] rowValues0 = new String[2];
                    rowValues0[0] = i.ToString();
                    if (_Cliente.Firmware.Substring(0, 3) == "2.0")
                    {
                        rowValues0[1] = myLib.StringheFunct.CercaStringa(15016, _DatiGlobali.StringheGlobali, 500 + i, false);
                    }
                    else if (_Cliente.Firmware.Substring(0, 3) == "1.0")
                    {
                        rowValues0[1] = myLib.StringheFunct.CercaStringa(4901, _DatiGlobali.StringheGlobali, 500 + i, false);
                    }
                    // Entries whose text is three characters or fewer are treated as missing and
                    // left out, so the list can have gaps and row position no longer equals code.
                    if (rowValues0[1].ToString().Length > 3) myDataSet.Tables[0].Rows.Add(rowValues0);
                    else rowValues0[0] = i.ToString(); 
                }
            
            cmb.DataSource = myDataSet.Tables[0];
            cmb.DisplayMember = "Descrizione";
            cmb.ValueMember = "N°";
        }
        /// <summary>
        /// Funziona di ppopolamento della ComboBox degli Eventi ALL*
        /// </summary>         
        public void riempiEventiALL(ref ComboBox cmb)
        {
            DataSet myDataSet = new DataSet();
            myDataSet.Tables.Add();
            DataColumn myColumn1 = new DataColumn("N°", System.Type.GetType("System.String"));
            DataColumn myColumn2 = new DataColumn("Descrizione", System.Type.GetType("System.String"));
            myDataSet.Tables[0].Columns.Add(myColumn1);
            myDataSet.Tables[0].Columns.Add(myColumn2);
            // Only even i are used, giving values 20, 22, ... 126 (i plus 20) and descriptions
            // from table 15000 at entry 343 plus i; i = 4 gives value 24 and entry 347.
            for (int i = 0; i < 108; i++)
            {
                if (i % 2 == 0)
                {
                    string[] rowValues0 = new String[2];
                    rowValues0[0] = (i + 20).ToString();
                    rowValues0[1] = myLib.StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 300 + i + 43);
                    if (rowValues0[1].ToString().Length > 3) myDataSet.Tables[0].Rows.Add(rowValues0); ;
                }
            }

            cmb.DataSource = myDataSet.Tables[0];
            cmb.DisplayMember = "Descrizione";
            cmb.ValueMember = "N°";           
               
        }
        /// <summary>
        /// Funziona di ppopolamento della ComboBox delle Zone Range
        /// </summary>  
        public void riempiComboZoneRange(ref ComboBox cmb,byte nCent)
        {
            DataSet myDataSet=new DataSet();
		    myDataSet.Tables.Add();
		    DataColumn myColumn1 = new DataColumn("N°",System.Type.GetType("System.String"));
		    DataColumn myColumn2 = new DataColumn("Descrizione",System.Type.GetType("System.String"));
		    myDataSet.Tables[0].Columns.Add(myColumn1);
		    myDataSet.Tables[0].Columns.Add(myColumn2);
            // Row "-1" comes first, then zones 0 to 239 with their labels; these values are
            // zero-based while ZonaDa and ZonaA are stored one-based.
            string[] rowValues0 = { "-1", myLib.StringheFunct.CercaStringa(15009, _DatiGlobali.StringheGlobali, 173) };
		    myDataSet.Tables[0].Rows.Add(rowValues0);
            // Reads Zone[nCent], so nCent must index a valid panel for all 240 zones.
            for (int i = 0; i < 240; i++)
            {
                string[] rowValues = { i.ToString(), _SP_RAMGlobale.Zone[nCent].Zona[i].Label };
                myDataSet.Tables[0].Rows.Add(rowValues);
            }
            cmb.DataSource = myDataSet.Tables[0];
            cmb.DisplayMember = "Descrizione";
            cmb.ValueMember = "N°";
        }
        /// <summary>
        /// Funziona di ppopolamento della ComboBox delle Zone
        /// </summary>      
        public void riempiComboZone(ref ComboBox cmb,byte nCent)
        {
            DataSet myDataSet=new DataSet();
		    myDataSet.Tables.Add();
		    DataColumn myColumn1 = new DataColumn("N°",System.Type.GetType("System.String"));
		    DataColumn myColumn2 = new DataColumn("Descrizione",System.Type.GetType("System.String"));
		    myDataSet.Tables[0].Columns.Add(myColumn1);
		    myDataSet.Tables[0].Columns.Add(myColumn2);

            // Only two choices: "-1" at index 0 for all zones and "-2" at index 1 for a range;
            // ActiveEventToForm and FormToActionEvent rely on those two index positions.
            string[] rowValues0 = { "-1", myLib.StringheFunct.CercaStringa(15009, _DatiGlobali.StringheGlobali, 173) };
		    myDataSet.Tables[0].Rows.Add(rowValues0);

            string[] rowValues1 = { "-2", myLib.StringheFunct.CercaStringa(15001, _DatiGlobali.StringheGlobali, 102) };
            myDataSet.Tables[0].Rows.Add(rowValues1);
            cmb.DataSource = myDataSet.Tables[0];
            cmb.DisplayMember = "Descrizione";
            cmb.ValueMember = "N°";
        }
        /// <summary>
        /// Funziona di ppopolamento della ComboBox delle Loops
        /// </summary> 
        public void riempiComboLoop(ref ComboBox cmb,byte nCent)
        {
            DataSet myDataSet=new DataSet();
		    myDataSet.Tables.Add();
		    DataColumn myColumn1 = new DataColumn("N°",System.Type.GetType("System.String"));
		    DataColumn myColumn2 = new DataColumn("Descrizione",System.Type.GetType("System.String"));
		    myDataSet.Tables[0].Columns.Add(myColumn1);
		    myDataSet.Tables[0].Columns.Add(myColumn2);
            // Value 255 at index 0 stands for no particular loop; FormToActionEvent then stores
            // points 0 to 255.
            string[] rowValues0 = { "255",myLib.StringheFunct.CercaStringa(15009,_DatiGlobali.StringheGlobali,173)};
		    myDataSet.Tables[0].Rows.Add(rowValues0);
            for (int i = 0; i < 8; i++)
            {
                // Only the enrolled loops among the 8 are listed; the text adds a one-based
                // number, so loop index 2 shows its label followed by "3" and keeps value "2".
                if (_SP_RAMGlobale.Loops[nCent].Loop[i].Status.Enrolled)
                {
                    string[] rowValues = { i.ToString(), _SP_RAMGlobale.Loops[nCent].Loop[i].Label + " " + (i + 1) };
                    myDataSet.Tables[0].Rows.Add(rowValues);
                }
            }

            cmb.DataSource = myDataSet.Tables[0];
            cmb.DisplayMember = "Descrizione";
            cmb.ValueMember = "N°";
        }
        /// <summary>
        /// Funziona di ppopolamento della ComboBox degli Eventi da Filtro
        /// </summary>      
        public void riempiEventiDaSel(ref ComboBox cmb,int filtro)
        {
            DataSet myDataSet=new DataSet();
		    myDataSet.Tables.Add();
		    DataColumn myColumn1 = new DataColumn("N°",System.Type.GetType("System.String"));
		    DataColumn myColumn2 = new DataColumn("Descrizione",System.Type.GetType("System.String"));
		    myDataSet.Tables[0].Columns.Add(myColumn1);
		    myDataSet.Tables[0].Columns.Add(myColumn2);
            // Even codes only, from filtro up to 126, skipping entries whose text is three
            // characters or fewer.
            for (int i = 0; i < 127; i++)
            {
                if (i % 2 == 0)
                {
                    if (i >= filtro)
                    {
                        string[] rowValues0 = new String[2];
                        rowValues0[0] = i.ToString();
                        if (_Cliente.Firmware.Substring(0, 3) == "2.0")
                        {
                            rowValues0[1] = myLib.StringheFunct.CercaStringa(15016, _DatiGlobali.StringheGlobali, 500 + i, false);
                        }
                        else if (_Cliente.Firmware.Substring(0, 3) == "1.0")
                        {
                            rowValues0[1] = myLib.StringheFunct.CercaStringa(4901, _DatiGlobali.StringheGlobali, 500 + i, false);
                        }
                        if (rowValues0[1].ToString().Length > 3) myDataSet.Tables[0].Rows.Add(rowValues0);
                    }
                }
            }
		    cmb.DataSource=myDataSet.Tables[0];
		    cmb.DisplayMember="Descrizione";
		    cmb.ValueMember="N°";
        }
        /// <summary>
        /// Funziona di ppopolamento della ComboBox degli Eventi da Filtro ALL
        /// </summary>      
        public void riempiEventiDaSelAll(ref ComboBox cmb,int filtro)
        {
            DataSet myDataSet=new DataSet();
		    myDataSet.Tables.Add();
		    DataColumn myColumn1 = new DataColumn("N°",System.Type.GetType("System.String"));
		    DataColumn myColumn2 = new DataColumn("Descrizione",System.Type.GetType("System.String"));
		    myDataSet.Tables[0].Columns.Add(myColumn1);
		    myDataSet.Tables[0].Columns.Add(myColumn2);
            // Same as riempiEventiDaSel but keeps odd codes too; used to limit the end-event list
            // to codes not below the chosen start, for example filtro 30 lists 30 to 126.
            for (int i = 0; i < 127; i++)
            {
                if (i >= filtro)
                {
                    string[] rowValues0 = new String[2];
                    rowValues0[0] = i.ToString();
                    if (_Cliente.Firmware.Substring(0, 3) == "2.0")
                    {
                        rowValues0[1] = myLib.StringheFunct.CercaStringa(15016, _DatiGlobali.StringheGlobali, 500 + i, false);
                    }
                    else if (_Cliente.Firmware.Substring(0, 3) == "1.0")
                    {
                        rowValues0[1] = myLib.StringheFunct.CercaStringa(4901, _DatiGlobali.StringheGlobali, 500 + i, false);
                    }
                    if (rowValues0[1].ToString().Length > 3) myDataSet.Tables[0].Rows.Add(rowValues0);
                }
            }
		    cmb.DataSource=myDataSet.Tables[0];
		    cmb.DisplayMember="Descrizione";
		    cmb.ValueMember="N°";
        }
        /// <summary>
        /// Funziona delle informazioni del loop corrente
        /// </summary>      
        public byte deviceLoop(byte nCent,byte LoopNum)
        {
            byte Total = 0;
            // Counts enrolled devices among the 241 device slots (0 to 240) of one loop of panel
            // nCent.
            for (int i = 0; i < 241; i++)
            {
                if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].Status.Enrolled) Total++;
            }
            return Total;
        }
        /// <summary>
        /// Funziona di ppopolamento della ComboBox dei Punti del Loop
        /// </summary> 
        public void riempiComboPoint(byte nCent,byte LoopNum,ref ComboBox cmb)
        {
            DataSet myDataSet=new DataSet();
		    myDataSet.Tables.Add();
		    DataColumn myColumn1 = new DataColumn("N°",System.Type.GetType("System.String"));
		    DataColumn myColumn2 = new DataColumn("Descrizione",System.Type.GetType("System.String"));
		    myDataSet.Tables[0].Columns.Add(myColumn1);
		    myDataSet.Tables[0].Columns.Add(myColumn2);

            // Lists enrolled device slots; the text pads the index to two digits, so device 7
            // shows "07-" plus its description and device 123 shows "123-".
            for (int i = 0; i < 241; i++)
            {
                if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].Status.Enrolled)
                {
                    string[] rowValues = { i.ToString(), i.ToString().PadLeft(2, '0') + '-' + _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[i].Descrizione };
                    myDataSet.Tables[0].Rows.Add(rowValues);
                }            
            }
            cmb.DataSource = myDataSet.Tables[0];
            cmb.DisplayMember = "Descrizione";
            cmb.ValueMember = "N°";   
        }
        /// <summary>
        /// Funziona di ritorno del codice evento quando il trigger è da evento fast/veloce/_H _F
        /// </summary> 
        public byte returnFastEventDa(byte evento)
        {
            // Returns the start event code for a combo code; any code not in the switch, or an
            // unknown firmware, gives 0.
            byte idx = 0;
            if (_Cliente.Firmware.Substring(0, 3) == "1.0")
            {
                switch (evento)
                {
                    // Combo code 20 maps to start code 0, while 30, 40 and 50 keep their own
                    // value.
                    case 20: { idx = 0; break; } //EV_Alarm_H-F - non pulibile
                    case 30: { idx = 30; break; } //EV_Fault_H-F - non pulibile
                    case 40: { idx = 40; break; } //EV_Supervisory_H-F - non pulibile
                    case 50: { idx = 50; break; } //EV_Active_H-F - non pulibile
                    case 111: { idx = 111; break; } //EV_Disable_H-F 
                    case 113: { idx = 113; break; } //EV_Test_H-F
                }
            }
            else if (_Cliente.Firmware.Substring(0, 3) == "2.0")
            { 
                switch (evento)
                {
                    case 20: { idx = 0; break; } //EV_Alarm_H-F - non pulibile
                    case 30: { idx = 30; break; } //EV_Fault_H-F - non pulibile
                    case 40: { idx = 40; break; } //EV_Supervisory_H-F - non pulibile
                    case 50: { idx = 50; break; } //EV_Active_H-F - non pulibile
                    // On "2.0" code 56 has a start entry here but no end entry in
                    // returnFastEventA, where it falls back to 0.
                    case 56: { idx = 56; break; } //EV_MainBatteryFailure_H-F
                    case 110: { idx = 110; break; } //EV_Disable_H-F 
                    case 112: { idx = 112; break; } //EV_Test_H-F
                }
            }
            return idx;
        }
        /// <summary>
        /// Funziona di ritorno del codice evento quando il trigger è da evento fast/veloce/_H _F
        /// </summary> 
        public byte returnFastEventA(byte evento)
        {
            // Returns the end event code for a combo code, the counterpart of returnFastEventDa;
            // unknown codes give 0. Example for "2.0": combo code 110 gives end 111.
            byte idx = 0;
            if (_Cliente.Firmware.Substring(0, 3) == "1.0")
            {
                switch (evento)
                {
                    case 20: { idx = 29; break; } //EV_AlmRst_H-F - non pulibile
                    case 30: { idx = 39; break; } //EV_FltRst_H-F - non pulibile
                    case 40: { idx = 49; break; } //EV_SupRst_H-F - non pulibile
                    // Code 50 ends at 51 on "1.0" but at 55 on "2.0"; IsFastEvent uses the same
                    // pairs to find the combo code again.
                    case 50: { idx = 51; break; } //EV_ActRst_H-F - non pulibile
                    case 111: { idx = 112; break; } //EV_Enable_H-F
                    case 113: { idx = 114; break; } //EV_Test_H-F
                }
            }
            else if (_Cliente.Firmware.Substring(0, 3) == "2.0")
            { 
                switch (evento)
                {
                    case 20: { idx = 29; break; } //EV_AlmRst_H-F - non pulibile
                    case 30: { idx = 39; break; } //EV_FltRst_H-F - non pulibile
                    case 40: { idx = 49; break; } //EV_SupRst_H-F - non pulibile
                    case 50: { idx = 55; break; } //EV_MainBatteryFailureRst_H-F - non pulibile
                    case 110: { idx = 111; break; } //EV_Enable_H-F
                    case 112: { idx = 113; break; } //EV_Test_H-F
                }
            }
            return idx;
        }
        /// <summary>
        /// Funziona di caricamento della pagina
        /// </summary>   
        private void FormEventAction_Load(object sender, System.EventArgs e)
        {
            // Every combo is filled before ActiveEventToForm so its SelectedValue assignments can
            // find rows to select.
            riempiEventi(ref cmbAzione);        // Carico il combo degli Eventi
            riempiComboZoneRange(ref cmbZonaDa, nCent);
            riempiComboZoneRange(ref cmbZonaA,nCent);
            riempiComboZone(ref cmbZona,nCent); // Carico il combo delle Zone
            riempiComboLoop(ref cmbLoop,nCent); // Carico il combo dei Loop
            int total = 0;
            #region Controlla presenza centrali
            // Counts present panels so the panel group is disabled when there are none.
            for (int i = 0; i < 30; i++)
            {
                if (_SP_RAMGlobale.ConfigurazionePannelli[i].IsPresente)
                {
                    total++;
                }
            }
            if (total > 0)
            {
                riempiCentrali(ref listViewCentrali);
                // Clears every check so only bits found in DaCentrali end up checked by
                // ActiveEventToForm.
                foreach (ListViewItem item in listViewCentrali.Items) item.Checked = false;
            }
            else
                groupCentrale.Enabled = false;
            #endregion

            // Selecting the first rows sets loop 255 and the "-1" zone entries as defaults before
            // the stored trigger, if any, overrides them.
            cmbLoop.SelectedIndex = 0;
            cmbZonaDa.SelectedIndex = 0;
            cmbZonaA.SelectedIndex = 0;
            // Must run last: it relies on all the combos being bound.
            ActiveEventToForm();
        }
        /// <summary>
        /// Funziona di cambiotesto della ComboBox degli Eventi
        /// </summary>   
        private void cmbAzione_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Null means nothing is selected; both range combos are disabled and emptied.
            if (cmbAzione.SelectedValue != null)
            {
                if (cmbAzione.SelectedValue.ToString() != "System.Data.DataRowView")
                {
                    // Only the 255 free-range entry enables the start and end combos and refills
                    // both with all event codes 0 to 126.
                    if (cmbAzione.SelectedValue.ToString() == "255")
                    {
                        riempiEventiALLAll(ref cmbAzioneDa);
                        cmbAzioneDa.Enabled = true;
                        riempiEventiALLAll(ref cmbAzioneA);
                        cmbAzioneA.Enabled = true;
                        // Selecting index 0 needs at least one row; with every description too
                        // short the lists stay empty and no index is set.
                        if (cmbAzioneDa.Items.Count > 0)
                        {
                            cmbAzioneDa.SelectedIndex = 0;
                            cmbAzioneA.SelectedIndex = 0;
                        }
                    }
                    else
                    {
                        cmbAzioneDa.Enabled = false;
                        cmbAzioneA.Enabled = false;
                    }
                }
                else
                {
                    cmbAzioneDa.Enabled = false;
                    cmbAzioneA.Enabled = false;
                }
            }else{
                cmbAzioneDa.Enabled = false;
                cmbAzioneA.Enabled = false;
                cmbAzioneDa.Text = "";
                cmbAzioneA.Text = "";
            }
        }
        /// <summary>
        /// Funziona di cambiotesto della ComboBox delle Zone
        /// </summary>   
        private void cmbZona_SelectedValueChanged(object sender, System.EventArgs e)
        {
            ComboBox temp = (ComboBox)sender;

            // Shared handler for cmbZona; only "-2" enables the zone range combos.
            if (temp.SelectedValue != null)
            {
                if (temp.SelectedValue.ToString() != "System.Data.DataRowView")
                {
                    if (temp.SelectedValue.ToString() == "-2")
                    {
                        cmbZonaDa.Enabled = true;
                        cmbZonaA.Enabled = true;
                    }
                    else
                    {
                        // Any other value disables the range combos and moves them back to their
                        // first row, which in the full list is the "-1" entry.
                        cmbZonaDa.Enabled = false;
                        cmbZonaA.Enabled = false;
                        cmbZonaDa.SelectedIndex = 0;
                        cmbZonaA.SelectedIndex = 0;
                    }
                }
                else
                {
                    cmbZonaDa.Enabled = false;
                    cmbZonaA.Enabled = false;
                    cmbZonaDa.SelectedIndex = 0;
                    cmbZonaA.SelectedIndex = 0;
                }
            }
            else
            {
                cmbZonaDa.Enabled = false;
                cmbZonaA.Enabled = false;
                cmbZonaDa.SelectedIndex = 0;
                cmbZonaA.SelectedIndex = 0; ;
            }
        }
        /// <summary>
        /// Funziona di cambiotesto della ComboBox degli Eventi da
        /// </summary>   
        private void cmbAzioneDa_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Once a start event is chosen, the end list is rebuilt from that code upward, so the
            // end cannot be lower than the start; start 30 gives an end list from 30.
            if (cmbAzioneDa.SelectedValue != null)
            {
                if (cmbAzioneDa.SelectedValue.ToString() != "System.Data.DataRowView")
                {
                    // Start value "0" leaves the end list as it is, since all codes are already at
                    // least 0; rebuilding also resets the end selection to its first row.
                    if (cmbAzioneDa.SelectedValue.ToString() != "0")
                    {
                        riempiEventiDaSelAll(ref cmbAzioneA, Convert.ToInt32(cmbAzioneDa.SelectedValue));
                    }
                }
            }
        }

        /// <summary>
        /// Funziona di chiusura del form
        /// </summary>   
        private void FormEventAction_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Both the Ok button and the window's close box end here, so the form's state is
            // written back to the RAM entry whichever way the form closes.
            FormToActionEvent();
            father.Close();
        }
        /// <summary>
        /// Funziona del bpulsante ok
        /// </summary>   
        private void btOk_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which saves and closes the father form.
            Close();
        }
        #region FormToVariable
        /// <summary>
        /// Funziona di caricamento affinchè i dati della struttura dati possano comparire sulla form
        /// </summary>   
        void ActiveEventToForm()
        {
            // az is read once here; only the event fields in it are copied to the controls.
            T_attivazionexevento az = _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.xEvento;
            rbActiveTrigger1.Checked = myLib.general.IsBitSet(_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].Opzioni, b_ATTIVAZIONE);
            rbActiveTrigger2.Checked = myLib.general.IsBitSet(_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].Opzioni, b_RIPRISTINO);
            // When neither option bit is set, activation is checked by default so one of the two
            // is always on.
            if (rbActiveTrigger1.Checked == false && rbActiveTrigger2.Checked == false) rbActiveTrigger1.Checked = true;
            // Only a Trigger of 1, which FormToActionEvent always writes, is shown; any other
            // value leaves the defaults set by Load.
            if (_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].Trigger == 1)
            {

                // IDEventoA is passed as the start and IDEventoDa as the end, the same order
                // FormToActionEvent uses when it stores them. A pair matching no known event gives
                // 255, the free-range entry.
                cmbAzione.SelectedValue =  IsFastEvent(az.IDEventoA, az.IDEventoDa);
                if (cmbAzione.SelectedValue.ToString() == "255")
                {
                    // For the free range, the start combo takes IDEventoA and the end combo
                    // IDEventoDa, matching how FormToActionEvent reads them back.
                    riempiEventiALLAll(ref cmbAzioneDa);
                    cmbAzioneDa.SelectedValue = az.IDEventoA;
                    riempiEventiALLAll(ref cmbAzioneA);
                    cmbAzioneA.SelectedValue = az.IDEventoDa;
                }
                else if (cmbAzione.SelectedValue.ToString() == "-2")
                {
                    cmbAzioneDa.SelectedIndex = -1;
                    cmbAzioneA.SelectedIndex = -1;
                    cmbAzioneDa.Enabled = false;
                    cmbAzioneA.Enabled = false;
                }
                else
                {
                    cmbAzioneDa.SelectedIndex = -1;
                    cmbAzioneA.SelectedIndex = -1;
                    cmbAzioneDa.Enabled = false;
                    cmbAzioneA.Enabled = false;
                }

                // ZonaDa 0 with ZonaA 255 is the all-zones form chosen by index 0; any other pair
                // selects the range entry at index 1.
                if (az.ZonaDa == 0 && az.ZonaA == 255)
                {
                    cmbZona.SelectedIndex = 0;
                    cmbZonaDa.Enabled = false;
                    cmbZonaA.Enabled = false;
                }
                else
                {
                    cmbZona.SelectedIndex = 1;
                    cmbZonaA.Enabled = true;
                    cmbZonaDa.Enabled = true;
                    int temp = az.ZonaDa;
                    // Stored zones are one-based and combo values zero-based, so ZonaDa 5 selects
                    // combo value 4.
                    cmbZonaDa.SelectedValue = temp - 1;
                    temp = az.ZonaA;
                    cmbZonaA.SelectedValue = temp - 1;
                }

                // Setting the loop first raises cmbLoop_SelectedValueChanged, which fills both
                // point combos, so the point values set next can be found.
                cmbLoop.SelectedValue = az.LoopPunto;
                cmbPunto.SelectedValue = az.PuntoDa;
                cmbPuntoA.SelectedValue = az.PuntoA;
                for (int i = 0; i < listViewCentrali.Items.Count; i++)
                {
                    // The node address in the Tag, minus one, is the bit tested in DaCentrali;
                    // address 3 tests bit 2.
                    byte temp = Convert.ToByte(listViewCentrali.Items[i].Tag.ToString());
                    temp--;
                    listViewCentrali.Items[i].Checked = myLib.general.IsBitSet32(az.DaCentrali, temp);
                }
                    
            }
        }
        /// <summary>
        /// Funziona di salvataggio dei dati immessi sulla form alla struttura dati
        /// </summary>   
        void FormToActionEvent()
        {
            // Edits go to the local az, which is assigned back to xEvento as the last step of this
            // method.
            T_attivazionexevento az = _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.xEvento;
            _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].Opzioni = myLib.general.SetBit(_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].Opzioni, b_ATTIVAZIONE, rbActiveTrigger1.Checked);
            _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].Opzioni = myLib.general.SetBit(_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].Opzioni, b_RIPRISTINO, rbActiveTrigger2.Checked);

            // Every event field is zeroed first so nothing from a previous trigger setting
            // survives the choices below.
            az.DaCentrali = 0;
            az.IDEventoDa = 0;
            az.IDEventoA = 0;
            az.LoopPunto = 0;
            az.PuntoDa = 0;
            az.PuntoA = 0;
            az.ZonaDa = 0;
            az.ZonaA = 0;

            // The Logica block is reset to fixed values (0xFF for groups and zones, 0 for masks
            // and triggers) because this form only edits the event trigger.
            _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica.MaskPanel = 0;
            _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica.Group1 = 0xFF;
            _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica.Group2 = 0xFF;
            _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica.Group3 = 0xFF;
            _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica.Zona_A = 0xFF;
            _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica.Zona_B = 0xFF;
            _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica.MaskZona_A = 0;
            _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica.MaskZona_B = 0;
            _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica.LoopTrigger = 0;
            _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica.PointTrigger = 0;
            _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica.PointMask = 0;
            _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica.FollowSignal = 0;
            _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica.FollowSignal = 0;
            _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica.FollowSignal = 0;
            // Marks the entry as an event trigger; ActiveEventToForm fills the controls only when
            // Trigger is 1.
            _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].Trigger = 1;
            if (cmbAzione.SelectedValue != null)
            {
                if (cmbAzione.SelectedValue.ToString() != "System.Data.DataRowView")
                {
                    if (cmbAzione.SelectedValue.ToString() != "255")
                    {
                        if (cmbAzione.SelectedValue.ToString() != "-2")
                        {
                            // A single event maps to its start code in IDEventoA and its end code
                            // in IDEventoDa; on "2.0" code 40 stores 40 and 49.
                            az.IDEventoA = returnFastEventDa(Convert.ToByte(cmbAzione.SelectedValue.ToString()));
                            az.IDEventoDa = returnFastEventA(Convert.ToByte(cmbAzione.SelectedValue.ToString()));
                        }
                        else
                        {
                            // Code -2 stores the range 0 to 124 on "1.0" or 0 to 123 on "2.0",
                            // which IsFastEvent maps back to -2.
                            if (_Cliente.Firmware.Substring(0, 3) == "1.0")
                            {
                                az.IDEventoA = 0;
                                az.IDEventoDa = 124;
                            }
                            else if (_Cliente.Firmware.Substring(0, 3) == "2.0")
                            {
                                az.IDEventoA = 0;
                                az.IDEventoDa = 123;
                            }
                        }
                    }
                    else
                    {
                        // With no start chosen the start stays 0, and with no end chosen the end
                        // becomes 124 or 123 depending on firmware.
                        if(cmbAzioneDa.SelectedValue!=null)az.IDEventoA = Convert.ToByte(cmbAzioneDa.SelectedValue.ToString());
                        else
                        {
                            if (_Cliente.Firmware.Substring(0, 3) == "1.0") az.IDEventoA = 0;
                            else if (_Cliente.Firmware.Substring(0, 3) == "2.0") az.IDEventoA = 0;
                        }
                        if(cmbAzioneA.SelectedValue!=null)az.IDEventoDa = Convert.ToByte(cmbAzioneA.SelectedValue.ToString());
                        else
                        {
                            if (_Cliente.Firmware.Substring(0, 3) == "1.0") az.IDEventoDa = 124;
                            else if (_Cliente.Firmware.Substring(0, 3) == "2.0") az.IDEventoDa = 123;
                        }
                    }
                }
            }
            // Index 0 is the all-zones choice, stored as 0 to 255.
            if (cmbZona.SelectedIndex == 0)
            {
                az.ZonaDa = 0;
                az.ZonaA = 255;
            }
            else
            {
                // Combo values are turned back into one-based zones: value 4 stores 5, and the
                // "-1" row stores 0.
                int temp = Convert.ToInt32(cmbZonaDa.SelectedValue);
                az.ZonaDa = Convert.ToByte(Convert.ToByte(temp + 1));
                temp = Convert.ToInt32(cmbZonaA.SelectedValue);
                az.ZonaA = Convert.ToByte(Convert.ToByte(temp + 1));
            }
            az.LoopPunto = Convert.ToByte(cmbLoop.SelectedValue);
            // Loop 255 covers every point, stored as 0 to 255; otherwise the two point combos give
            // the range.
            if (az.LoopPunto == 255)
            {
                az.PuntoDa = 0;
                az.PuntoA = 255;
            }
            else
            {
                az.PuntoDa = Convert.ToByte(cmbPunto.SelectedValue);
                // A start point of 255 is stored as 0.
                if (az.PuntoDa == 255) az.PuntoDa = 0;
                az.PuntoA = Convert.ToByte(cmbPuntoA.SelectedValue);
            }

            for (int i = 0; i < listViewCentrali.Items.Count; i++)
            {
                // Address minus one gives the bit, but an address of 0 stays at bit 0 here.
                byte temp = Convert.ToByte(listViewCentrali.Items[i].Tag.ToString());
                if (temp > 0) temp--;

                if (listViewCentrali.Items[i].Checked == true) az.DaCentrali = myLib.general.SetBit32(az.DaCentrali, temp, true);
                else az.DaCentrali = myLib.general.SetBit32(az.DaCentrali, temp, false);
            }
            // With exactly one panel listed and checked, DaCentrali is overwritten with 65535,
            // setting its low 16 bits instead of the single bit.
            if (listViewCentrali.Items.Count == 1)
            {
                if (listViewCentrali.CheckedItems.Count > 0) az.DaCentrali = 65535;
            }
            // Stores the edited az back into the entry; without this step the event fields set
            // above would not reach the RAM image.
            _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.xEvento = az;
        }
        #endregion
        /// <summary>
        /// Funziona di variazionetesto del loop
        /// </summary>   
        private void cmbLoop_SelectedValueChanged(object sender, System.EventArgs e)
        {
            if (cmbLoop.SelectedValue != null)
            {
                if (cmbLoop.SelectedValue.ToString() != "System.Data.DataRowView")
                {
                    // A real loop refills both point combos with that loop's enrolled devices;
                    // value 255 leaves them unchanged.
                    if (cmbLoop.SelectedValue.ToString() != "255")
                    {
                        riempiComboPoint(nCent, Convert.ToByte(cmbLoop.SelectedValue.ToString()), ref cmbPunto);
                        riempiComboPoint(nCent, Convert.ToByte(cmbLoop.SelectedValue.ToString()), ref cmbPuntoA);
                    }
                }
            }
        }
        /// <summary>
        /// Funziona di ritorno del codice evento quando il trigger è da evento fast/veloce/_H _F
        /// </summary> 
        public int IsFastEvent(byte eventoDa,byte eventoA)
        {
            // Maps a stored start/end pair back to the cmbAzione code, the reverse of
            // returnFastEventDa and returnFastEventA; 255 means no known pair, and an unknown
            // firmware also gives 255.
            int ret = 255;
            if (_Cliente.Firmware.Substring(0, 3) == "2.0")
            {
                if (eventoDa == 0 && eventoA == 29) ret = 20; //EV_Alarm_H-F - non pulibile
                else if (eventoDa == 30 && eventoA == 39) ret = 30; //EV_Fault_H-F - non pulibile
                else if (eventoDa == 40 && eventoA == 49) ret = 40; //EV_Supervisory_H-F - non pulibile
                else if (eventoDa == 50 && eventoA == 55) ret = 50; //EV_MainBatteryFailureRst_H-F - non pulibile
                else if (eventoDa == 110 && eventoA == 111) ret = 110; //EV_Enable_H-F
                else if (eventoDa == 112 && eventoA == 113) ret = 112; //EV_Test_H-F
                else if (eventoDa == 0 && eventoA == 123) ret = -2;
            }
            else if (_Cliente.Firmware.Substring(0, 3) == "1.0")
            {
                if (eventoDa == 0 && eventoA == 29) ret = 20; //EV_Alarm_H-F - non pulibile
                else if (eventoDa == 30 && eventoA == 39) ret = 30; //EV_Fault_H-F - non pulibile
                else if (eventoDa == 40 && eventoA == 49) ret = 40; //EV_Supervisory_H-F - non pulibile
                else if (eventoDa == 50 && eventoA == 51) ret = 50; //EV_ActiveRst_H-F - non pulibile
                else if (eventoDa == 111 && eventoA == 112) ret = 111; //EV_Enable_H-F
                else if (eventoDa == 113 && eventoA == 114) ret = 113; //EV_Test_H-F
                else if (eventoDa == 0 && eventoA == 124) ret = -2;
            }
            return ret;
        }
        /// <summary>
        /// Funziona di popolamento della ComboBox delle zone a partire dal valore indicato
        /// </summary> 
        public void riempiComboZoneRangeDaA(ref ComboBox cmb, byte nCent,byte Da)
        {
            DataSet myDataSet = new DataSet();
            myDataSet.Tables.Add();
            DataColumn myColumn1 = new DataColumn("N°", System.Type.GetType("System.String"));
            DataColumn myColumn2 = new DataColumn("Descrizione", System.Type.GetType("System.String"));
            myDataSet.Tables[0].Columns.Add(myColumn1);
            myDataSet.Tables[0].Columns.Add(myColumn2);
            // Lists zones from Da to 239 without the "-1" row; Da 10 gives 230 rows starting at
            // zone 10, and Da 240 or more gives an empty list.
            for (int i = Da; i < 240; i++)
            {
                string[] rowValues = { i.ToString(), _SP_RAMGlobale.Zone[nCent].Zona[i].Label };
                myDataSet.Tables[0].Rows.Add(rowValues);
            }
            cmb.DataSource = myDataSet.Tables[0];
            cmb.DisplayMember = "Descrizione";
            cmb.ValueMember = "N°";
        }
        /// <summary>
        /// Funziona di variazionetesto della ComboBox delle Zone DA
        /// </summary> 
        private void cmbZonaDa_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectionChangeCommitted is raised only by a user pick, not by the code that sets
            // SelectedIndex, so programmatic resets do not rebuild the end list.
            byte da=0;
            // The "-1" row does not parse as a byte, so it restores the full end list; a zone
            // value limits the end list to zones from that value upward.
            if (byte.TryParse(cmbZonaDa.SelectedValue.ToString(), out da))
            {
                cmbZonaA.Enabled = true;
                riempiComboZoneRangeDaA(ref cmbZonaA, nCent, da);
            }
            else
            {
                riempiComboZoneRange(ref cmbZonaA, nCent);
            }            
        }

        #region STANDARD
		/// <summary>
		/// Disposes the designer container, which holds imageList1, when disposing, before the base
		/// form releases its own resources.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
                if (components != null)
                {
                    components.Dispose();
                }
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Designer layout; it wires the Load, FormClosed and combo handlers this form depends on,
		/// starts the event and zone range combos disabled, gives the panel list checkboxes and
		/// loads the three panel images at indices 0 to 2.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEventAction));
            this.groupAzione = new System.Windows.Forms.GroupBox();
            this.cmbAzioneA = new System.Windows.Forms.ComboBox();
            this.cmbAzioneDa = new System.Windows.Forms.ComboBox();
            this.cmbAzione = new System.Windows.Forms.ComboBox();
            this.groupZona = new System.Windows.Forms.GroupBox();
            this.cmbZona = new System.Windows.Forms.ComboBox();
            this.cmbZonaDa = new System.Windows.Forms.ComboBox();
            this.cmbZonaA = new System.Windows.Forms.ComboBox();
            this.groupLoop = new System.Windows.Forms.GroupBox();
            this.lblPuntoA = new System.Windows.Forms.Label();
            this.cmbPuntoA = new System.Windows.Forms.ComboBox();
            this.cmbPunto = new System.Windows.Forms.ComboBox();
            this.lblPuntoDa = new System.Windows.Forms.Label();
            this.cmbLoop = new System.Windows.Forms.ComboBox();
            this.groupCentrale = new System.Windows.Forms.GroupBox();
            this.listViewCentrali = new System.Windows.Forms.ListView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btOk = new System.Windows.Forms.Button();
            this.rbActiveTrigger1 = new System.Windows.Forms.CheckBox();
            this.rbActiveTrigger2 = new System.Windows.Forms.CheckBox();
            this.groupAzione.SuspendLayout();
            this.groupZona.SuspendLayout();
            this.groupLoop.SuspendLayout();
            this.groupCentrale.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupAzione
            // 
            this.groupAzione.Controls.Add(this.rbActiveTrigger2);
            this.groupAzione.Controls.Add(this.rbActiveTrigger1);
            this.groupAzione.Controls.Add(this.cmbAzioneA);
            this.groupAzione.Controls.Add(this.cmbAzioneDa);
            this.groupAzione.Controls.Add(this.cmbAzione);
            this.groupAzione.Location = new System.Drawing.Point(0, 0);
            this.groupAzione.Name = "groupAzione";
            this.groupAzione.Size = new System.Drawing.Size(370, 105);
            this.groupAzione.TabIndex = 4;
            this.groupAzione.TabStop = false;
            this.groupAzione.Text = "Eventi";
            // 
            // cmbAzioneA
            // 
            this.cmbAzioneA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAzioneA.Enabled = false;
            this.cmbAzioneA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbAzioneA.FormattingEnabled = true;
            this.cmbAzioneA.Location = new System.Drawing.Point(6, 75);
            this.cmbAzioneA.Name = "cmbAzioneA";
            this.cmbAzioneA.Size = new System.Drawing.Size(205, 21);
            this.cmbAzioneA.TabIndex = 5;
            // 
            // cmbAzioneDa
            // 
            this.cmbAzioneDa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAzioneDa.Enabled = false;
            this.cmbAzioneDa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbAzioneDa.FormattingEnabled = true;
            this.cmbAzioneDa.Location = new System.Drawing.Point(6, 48);
            this.cmbAzioneDa.Name = "cmbAzioneDa";
            this.cmbAzioneDa.Size = new System.Drawing.Size(205, 21);
            this.cmbAzioneDa.TabIndex = 4;
            this.cmbAzioneDa.SelectedIndexChanged += new System.EventHandler(this.cmbAzioneDa_SelectedIndexChanged);
            // 
            // cmbAzione
            // 
            this.cmbAzione.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAzione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbAzione.FormattingEnabled = true;
            this.cmbAzione.Location = new System.Drawing.Point(6, 19);
            this.cmbAzione.Name = "cmbAzione";
            this.cmbAzione.Size = new System.Drawing.Size(205, 21);
            this.cmbAzione.TabIndex = 1;
            this.cmbAzione.SelectedIndexChanged += new System.EventHandler(this.cmbAzione_SelectedIndexChanged);
            // 
            // groupZona
            // 
            this.groupZona.Controls.Add(this.cmbZona);
            this.groupZona.Controls.Add(this.cmbZonaDa);
            this.groupZona.Controls.Add(this.cmbZonaA);
            this.groupZona.Location = new System.Drawing.Point(376, 0);
            this.groupZona.Name = "groupZona";
            this.groupZona.Size = new System.Drawing.Size(370, 105);
            this.groupZona.TabIndex = 5;
            this.groupZona.TabStop = false;
            this.groupZona.Text = "Zona";
            // 
            // cmbZona
            // 
            this.cmbZona.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbZona.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbZona.FormattingEnabled = true;
            this.cmbZona.Location = new System.Drawing.Point(6, 19);
            this.cmbZona.Name = "cmbZona";
            this.cmbZona.Size = new System.Drawing.Size(205, 21);
            this.cmbZona.TabIndex = 4;
            this.cmbZona.SelectedValueChanged += new System.EventHandler(this.cmbZona_SelectedValueChanged);
            // 
            // cmbZonaDa
            // 
            this.cmbZonaDa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbZonaDa.Enabled = false;
            this.cmbZonaDa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbZonaDa.FormattingEnabled = true;
            this.cmbZonaDa.Location = new System.Drawing.Point(6, 46);
            this.cmbZonaDa.Name = "cmbZonaDa";
            this.cmbZonaDa.Size = new System.Drawing.Size(205, 21);
            this.cmbZonaDa.TabIndex = 3;
            this.cmbZonaDa.SelectionChangeCommitted += new System.EventHandler(this.cmbZonaDa_SelectionChangeCommitted);
            // 
            // cmbZonaA
            // 
            this.cmbZonaA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbZonaA.Enabled = false;
            this.cmbZonaA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbZonaA.FormattingEnabled = true;
            this.cmbZonaA.Location = new System.Drawing.Point(6, 73);
            this.cmbZonaA.Name = "cmbZonaA";
            this.cmbZonaA.Size = new System.Drawing.Size(205, 21);
            this.cmbZonaA.TabIndex = 2;
            // 
            // groupLoop
            // 
            this.groupLoop.Controls.Add(this.lblPuntoA);
            this.groupLoop.Controls.Add(this.cmbPuntoA);
            this.groupLoop.Controls.Add(this.cmbPunto);
            this.groupLoop.Controls.Add(this.lblPuntoDa);
            this.groupLoop.Controls.Add(this.cmbLoop);
            this.groupLoop.Location = new System.Drawing.Point(0, 111);
            this.groupLoop.Name = "groupLoop";
            this.groupLoop.Size = new System.Drawing.Size(370, 105);
            this.groupLoop.TabIndex = 6;
            this.groupLoop.TabStop = false;
            this.groupLoop.Text = "Loop";
            // 
            // lblPuntoA
            // 
            this.lblPuntoA.AutoSize = true;
            this.lblPuntoA.Location = new System.Drawing.Point(217, 77);
            this.lblPuntoA.Name = "lblPuntoA";
            this.lblPuntoA.Size = new System.Drawing.Size(14, 13);
            this.lblPuntoA.TabIndex = 59;
            this.lblPuntoA.Text = "A";
            // 
            // cmbPuntoA
            // 
            this.cmbPuntoA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPuntoA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPuntoA.FormattingEnabled = true;
            this.cmbPuntoA.Location = new System.Drawing.Point(6, 74);
            this.cmbPuntoA.Name = "cmbPuntoA";
            this.cmbPuntoA.Size = new System.Drawing.Size(205, 21);
            this.cmbPuntoA.TabIndex = 58;
            // 
            // cmbPunto
            // 
            this.cmbPunto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPunto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPunto.FormattingEnabled = true;
            this.cmbPunto.Location = new System.Drawing.Point(6, 47);
            this.cmbPunto.Name = "cmbPunto";
            this.cmbPunto.Size = new System.Drawing.Size(205, 21);
            this.cmbPunto.TabIndex = 56;
            // 
            // lblPuntoDa
            // 
            this.lblPuntoDa.AutoSize = true;
            this.lblPuntoDa.Location = new System.Drawing.Point(217, 50);
            this.lblPuntoDa.Name = "lblPuntoDa";
            this.lblPuntoDa.Size = new System.Drawing.Size(21, 13);
            this.lblPuntoDa.TabIndex = 57;
            this.lblPuntoDa.Text = "Da";
            // 
            // cmbLoop
            // 
            this.cmbLoop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLoop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbLoop.FormattingEnabled = true;
            this.cmbLoop.Location = new System.Drawing.Point(6, 18);
            this.cmbLoop.Name = "cmbLoop";
            this.cmbLoop.Size = new System.Drawing.Size(205, 21);
            this.cmbLoop.TabIndex = 26;
            this.cmbLoop.SelectedValueChanged += new System.EventHandler(this.cmbLoop_SelectedValueChanged);
            // 
            // groupCentrale
            // 
            this.groupCentrale.Controls.Add(this.listViewCentrali);
            this.groupCentrale.Location = new System.Drawing.Point(376, 111);
            this.groupCentrale.Name = "groupCentrale";
            this.groupCentrale.Size = new System.Drawing.Size(370, 105);
            this.groupCentrale.TabIndex = 7;
            this.groupCentrale.TabStop = false;
            this.groupCentrale.Text = "Centrale";
            // 
            // listViewCentrali
            // 
            this.listViewCentrali.CheckBoxes = true;
            this.listViewCentrali.LargeImageList = this.imageList1;
            this.listViewCentrali.Location = new System.Drawing.Point(6, 18);
            this.listViewCentrali.Name = "listViewCentrali";
            this.listViewCentrali.Size = new System.Drawing.Size(358, 81);
            this.listViewCentrali.TabIndex = 0;
            this.listViewCentrali.UseCompatibleStateImageBehavior = false;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "SmartLoop_G_lato64.png");
            this.imageList1.Images.SetKeyName(1, "SmartLoop_P_lato64.png");
            this.imageList1.Images.SetKeyName(2, "SmartLoop_S_lato64.png");
            // 
            // btOk
            // 
            this.btOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btOk.Location = new System.Drawing.Point(671, 267);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 33);
            this.btOk.TabIndex = 56;
            this.btOk.Text = "Ok";
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // rbActiveTrigger1
            // 
            this.rbActiveTrigger1.AutoSize = true;
            this.rbActiveTrigger1.Location = new System.Drawing.Point(244, 23);
            this.rbActiveTrigger1.Name = "rbActiveTrigger1";
            this.rbActiveTrigger1.Size = new System.Drawing.Size(115, 17);
            this.rbActiveTrigger1.TabIndex = 6;
            this.rbActiveTrigger1.Text = "Attivazione Evento";
            this.rbActiveTrigger1.UseVisualStyleBackColor = true;
            // 
            // rbActiveTrigger2
            // 
            this.rbActiveTrigger2.AutoSize = true;
            this.rbActiveTrigger2.Location = new System.Drawing.Point(244, 52);
            this.rbActiveTrigger2.Name = "rbActiveTrigger2";
            this.rbActiveTrigger2.Size = new System.Drawing.Size(106, 17);
            this.rbActiveTrigger2.TabIndex = 7;
            this.rbActiveTrigger2.Text = "Ripristina Evento";
            this.rbActiveTrigger2.UseVisualStyleBackColor = true;
            // 
            // FormEventAction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(763, 312);
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.groupCentrale);
            this.Controls.Add(this.groupLoop);
            this.Controls.Add(this.groupZona);
            this.Controls.Add(this.groupAzione);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormEventAction";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormEventAction";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormEventAction_FormClosed);
            this.Load += new System.EventHandler(this.FormEventAction_Load);
            this.groupAzione.ResumeLayout(false);
            this.groupAzione.PerformLayout();
            this.groupZona.ResumeLayout(false);
            this.groupLoop.ResumeLayout(false);
            this.groupLoop.PerformLayout();
            this.groupCentrale.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
		#endregion
	}
}
