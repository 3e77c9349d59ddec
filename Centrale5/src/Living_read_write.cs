/*
 * Lets the user pick sections of the panel configuration in a check-box tree, then reads those
 * sections from the panel into the shared RAM image or writes them from it, all over one Comm
 * connection. The constructor builds the tree and sets captions. Through ImpostaLingua it also
 * hides sections that the firmware prefix and the personalSettings edition flags do not support.
 * The action button picks a direction from the mode string. LetturaGenerale reads each checked
 * section in a fixed order and then rebuilds the main window's device subtrees and counters, while
 * ScritturaGenerale sends each checked section and resets the bus at the end. Both run on the UI
 * thread, highlight the section in progress, and close the connection when a panel call reports
 * failure.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.Misc;
using Infragistics.Shared;
using Infragistics.Win;
using FirebirdSql.Data.FirebirdClient;
using Infragistics.Win.UltraWinTree;
using Personal;

namespace Centrale5
{
	/// <summary>
	/// A fixed-size tool window. Its state is the data handed in by the caller plus the check
	/// states of ultraTree1. Nothing is read from the panel until button1 is clicked, and every
	/// click builds a new Comm, so the same instance can run several reads or writes in a row.
	/// </summary>
	public class Living_read_write : System.Windows.Forms.Form
	{

        #region Definizione variabili

        /// <summary>
        /// These indexes address ultraTree1.Nodes by position. They must match the order of the
        /// AddRange call in InitializeComponent: index 0 is "_impianto" and index 19 is
        /// "_sensorivideo". Inserting or reordering a designer node without renumbering these makes
        /// every section read or write the wrong block.
        /// </summary>
        private const byte idIMPIANTO = 0;
        /// <summary>
        /// Worked example of the mapping: idAREE is 1, so it addresses the second node added,
        /// ultraTreeNode2, whose designer text is "_aree". Each index is one less than the number
        /// in the designer variable name.
        /// </summary>
        private const byte idAREE = 1;
        private const byte idSCENARI = 2;
        private const byte idMACRO = 3;
        private const byte idCODICI = 4;
        private const byte idCHIAVI = 5;
        private const byte idTIMER = 6;
        private const byte idEVENTI = 7;
        private const byte idTELEFONO = 8;
        private const byte idLOGGER = 9;
        private const byte idTERMINALI = 10;
        /// <summary>
        /// This node is hidden in the designer. Neither LetturaGenerale nor ScritturaGenerale has a
        /// section for it, so checking it has no effect.
        /// </summary>
        private const byte idMESSAGGI = 11;
        /// <summary>
        /// Numbering continues past the hidden idMESSAGGI node. Icons therefore sit at 12, even
        /// though the node at 11 is never shown.
        /// </summary>
        private const byte idICONE = 12;
        private const byte idTASTIERE = 13;
        private const byte idPROXI = 14;
        private const byte idEXPANDER = 15;
        /// <summary>
        /// The optional sections occupy 16 to 19. ImpostaLingua decides their visibility from the
        /// firmware prefix and the edition flags, and the read and write methods repeat their own
        /// version tests before touching them.
        /// </summary>
        private const byte idSIRENE = 16;
        private const byte idNEXUS = 17;
        private const byte idVIARADIO = 18;
        private const byte idSENSORIVIDEO = 19;

        /// <summary>
        /// Shared global data. Its StringheGlobali table supplies every caption in this form and in
        /// the main window's device groups, and its inetSettings.galvario1 switch decides whether
        /// the key-enable flags are read or written.
        /// </summary>
        private globaldef.globaldatatype _datiglob;
        /// <summary>
        /// The panel configuration image. Every Leggi call on Comm receives it by reference and
        /// every Scrivi call sends from it. After a read, its DevPresenti masks and Descrizioni
        /// arrays drive the rebuild of the main window's device tree.
        /// </summary>
        private general.Tag_RAM_Globale _ram;
        /// <summary>
        /// The owning main window. This form uses it for the progress bar passed to most Comm
        /// calls, the _ActiveTab given to the firmware check, its device tree, the chiavi array
        /// with its id constants, and the CompilaDataSet and aggiungi methods.
        /// </summary>
        private formMain _Mainform;
        /// <summary>
        /// The caption supplied by the caller. It becomes both the window title and the text of the
        /// action button.
        /// </summary>
        private string _chiamante;
        /// <summary>
        /// Holds the panel's Firmware string, and the first three characters of that string select
        /// every version branch in this class. It is passed by reference to Comm and to
        /// LeggiRevisioneFirmware, so those calls can replace it before the version tests that
        /// follow them.
        /// </summary>
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// The mode string. button1_Click compares it with "_carica", while ImpostaLingua, which
        /// receives the same value as a parameter, compares it with "_invia".
        /// </summary>
        private string _LeggiScrivi;
        /// <summary>
        /// Holds the edition flags. It stays null until ImpostaLingua creates it, and
        /// LetturaGenerale reads isBrirolix and isLorvivo through it, so ImpostaLingua must run
        /// before any read.
        /// </summary>
        private Personal.personalSettings mypers;
        #endregion

        #region Metodi

        /// <summary>
		/// Costruttore
		/// </summary>
        public Living_read_write(ref globaldef.globaldatatype DatiGlobali, ref general.Tag_RAM_Globale ram, formMain MainForm, string chiamante, globaldef.globaldatatype.DatiAnagrafici Cliente, string LeggiScrivi)
		{
			
			// Must run before ImpostaLingua, because that method indexes ultraTree1.Nodes, which
			// only exist after the designer code has built the tree.
			InitializeComponent();

            // _datiglob and _Cliente have to be assigned before ImpostaLingua runs, because that
            // method reaches the string table and the firmware string only through these fields.
            _datiglob = DatiGlobali;
            _ram = ram;
            // _Mainform is kept for later use. This form touches the main window only while a read
            // or write is running.
            _Mainform = MainForm;
            _chiamante = chiamante;
            _Cliente = Cliente;
            // The mode is passed as a parameter because _LeggiScrivi is only assigned two lines
            // below. Reading the field inside ImpostaLingua at this point would still give null.
            ImpostaLingua(LeggiScrivi);
            // The caller's label is used both as the window title and as the action button
            // caption. In the designer, that button still reads "_leggi".
            this.Text = _chiamante;
            // Stored for button1_Click, which checks this field again on every click.
            _LeggiScrivi = LeggiScrivi;

            // Overwrites the designer text "_leggi", so the one button serves both modes with the
            // caller's label.
            button1.Text = _chiamante;
        }

        /// <summary>
        /// Sets the node captions from the string table, then decides which sections are visible
        /// from three inputs. The first is the first three characters of the firmware string. The
        /// second is the distributor flags in personalSettings: isBrirolix, isLorvivo, ivybus and
        /// sensorivideo. The third is whether the window was opened for writing ("_invia").
        /// </summary>
        private void ImpostaLingua(string ls)
        {
            // A fresh settings instance is kept in mypers. LetturaGenerale reads isBrirolix and
            // isLorvivo from it again later, so the visibility chosen here and the sections read
            // later follow the same flags.
            mypers = new Personal.personalSettings();
            //impianto
            ultraTree1.Nodes[idIMPIANTO].Text = myLib.StringheFunct.CercaStringa(9000, _datiglob.StringheGlobali, 100, true);
            //area
            ultraTree1.Nodes[idAREE].Text = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101, true);
            //scenari
            ultraTree1.Nodes[idSCENARI].Text = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 102, true);
            //macro
            ultraTree1.Nodes[idMACRO].Text = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 103, true);
            //codici
            ultraTree1.Nodes[idCODICI].Text = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 105, true);
            //chiavi
            ultraTree1.Nodes[idCHIAVI].Text = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 106, true);
            //timer
            ultraTree1.Nodes[idTIMER].Text = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 107, true);
            //eventi
            ultraTree1.Nodes[idEVENTI].Text = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 108, true);
            //telefono
            ultraTree1.Nodes[idTELEFONO].Text = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 109, true);
            //logger
            ultraTree1.Nodes[idLOGGER].Text = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 110, true);
            //Terminali
            ultraTree1.Nodes[idTERMINALI].Text = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 111, true);
            //messaggi
            ultraTree1.Nodes[idMESSAGGI].Text = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 114, true);
            //icone
            ultraTree1.Nodes[idICONE].Text = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 115, true);

            //tastiere
            ultraTree1.Nodes[idTASTIERE].Text = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 116, true);
            //proxi
            ultraTree1.Nodes[idPROXI].Text = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 117, true);
            //expander
            ultraTree1.Nodes[idEXPANDER].Text = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 118, true);


            // Substring(0, 3) throws ArgumentOutOfRangeException when the firmware string has
            // fewer than three characters. Every version test in this class depends on that
            // prefix. A prefix that matches none of these branches, such as "7.0", leaves the
            // optional nodes with their designer defaults, which are visible with placeholder
            // captions.
            if (_Cliente.Firmware.Substring(0, 3) == "1.0" || _Cliente.Firmware.Substring(0, 3) == "2.0" || _Cliente.Firmware.Substring(0, 3) == "2.1")
            {
                // Firmware 1.0 to 2.1 offers none of the four optional sections: sirens, nexus,
                // radio and video sensors.
                ultraTree1.Nodes[idSIRENE].Visible = false;
                // The logger node is left alone in this branch and in the 3.0 branch. It therefore
                // keeps its designer default and stays visible in both read and write mode. The
                // four optional nodes hidden here also keep their placeholder captions, since no
                // caption is loaded for them.
                ultraTree1.Nodes[idNEXUS].Visible = false;
                ultraTree1.Nodes[idVIARADIO].Visible = false;
                ultraTree1.Nodes[idSENSORIVIDEO].Visible = false;
            }
            else if (_Cliente.Firmware.Substring(0, 3) == "3.0")
            {
                //sirene
                ultraTree1.Nodes[idSIRENE].Visible = mypers.ivybus;
                // On 3.0 only sirens can appear, and only when ivybus is set. The caption is still
                // loaded so that it is correct if the flag changes.
                ultraTree1.Nodes[idSIRENE].Text = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 119, true);
                // Nexus stays hidden on 3.0. Both the read and write methods also skip nexus below
                // 4.0 whatever its check state, so the hidden node has no effect here.
                ultraTree1.Nodes[idNEXUS].Visible = false;
                ultraTree1.Nodes[idVIARADIO].Visible = false;
                ultraTree1.Nodes[idSENSORIVIDEO].Visible = false;
            }
            else if (_Cliente.Firmware.Substring(0, 3) == "4.0")
            {
                // In the isBrirolix edition, nexus and sirens are hidden and also forced to
                // unchecked. Hiding alone would keep a checked state that was set earlier.
                if (mypers.isBrirolix)
                {
                    // The nexus caption is taken from a different string group than the other
                    // section captions, at index 0. It is loaded even though the node is hidden in
                    // this edition.
                    ultraTree1.Nodes[idNEXUS].Visible = false;
                    ultraTree1.Nodes[idNEXUS].Text = myLib.StringheFunct.CercaStringa(9702, _datiglob.StringheGlobali, 0, true);
                    // The extra semicolon is an empty statement and has no effect.
                    ultraTree1.Nodes[idNEXUS].CheckedState = System.Windows.Forms.CheckState.Unchecked; ;
                    //sirene
                    ultraTree1.Nodes[idSIRENE].Visible = false;
                    ultraTree1.Nodes[idSIRENE].Text = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 119, true);
                    // The reset to Unchecked happens once, while the form is being built. The
                    // select-all and invert buttons can check these hidden nodes again later.
                    ultraTree1.Nodes[idSIRENE].CheckedState = System.Windows.Forms.CheckState.Unchecked;

                }
                else
                {

                    // Outside isBrirolix, nexus is always offered from 4.0 up. Sirens still depend
                    // on ivybus.
                    ultraTree1.Nodes[idNEXUS].Visible = true;
                    // Outside isBrirolix the nexus node is made visible explicitly, whatever state
                    // it had before, and its caption replaces the "_nexus" placeholder.
                    ultraTree1.Nodes[idNEXUS].Text = myLib.StringheFunct.CercaStringa(9702, _datiglob.StringheGlobali, 0, true);

                    //sirene
                    ultraTree1.Nodes[idSIRENE].Visible = mypers.ivybus;
                    ultraTree1.Nodes[idSIRENE].Text = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 119, true);

                }
                // Radio receivers and the logger are only offered when reading. For a write
                // ("_invia") both are hidden, and ScritturaGenerale has no logger section anyway.
                if (ls != "_invia")
                {
                    // For reads, both nodes become visible and get real captions. The logger
                    // caption is the same one already loaded near the top of the method.
                    ultraTree1.Nodes[idVIARADIO].Visible = true;
                    // Like the nexus caption, the radio caption comes from its own string group at
                    // index 0.
                    ultraTree1.Nodes[idVIARADIO].Text = myLib.StringheFunct.CercaStringa(9429, _datiglob.StringheGlobali, 0, true);

                    //logger
                    ultraTree1.Nodes[idLOGGER].Visible = true;
                    ultraTree1.Nodes[idLOGGER].Text = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 110, true);
                }
                else
                {
                    // Hiding a node does not uncheck it. A hidden node that select all has checked
                    // still has no effect in a write, because ScritturaGenerale never tests
                    // idVIARADIO or idLOGGER.
                    ultraTree1.Nodes[idVIARADIO].Visible = false;
                    ultraTree1.Nodes[idLOGGER].Visible = false;
                }
                // Video sensors start at firmware 6.0, so they are hidden on 4.0.
                ultraTree1.Nodes[idSENSORIVIDEO].Visible = false;


            }
            else if (_Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1")
            {
                // 5.0 and 5.1 bring in a second edition flag. isBrirolix is tested first, so when
                // both flags are set the isBrirolix rules apply and isLorvivo is ignored.
                if (mypers.isBrirolix)
                {
                    //nexus
                    ultraTree1.Nodes[idNEXUS].Visible = false;
                    ultraTree1.Nodes[idNEXUS].Text = myLib.StringheFunct.CercaStringa(9702, _datiglob.StringheGlobali, 0, true);
                    ultraTree1.Nodes[idNEXUS].CheckedState = System.Windows.Forms.CheckState.Unchecked; ;
                    //sirene
                    ultraTree1.Nodes[idSIRENE].Visible = false;
                    ultraTree1.Nodes[idSIRENE].Text = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 119, true);
                    ultraTree1.Nodes[idSIRENE].CheckedState = System.Windows.Forms.CheckState.Unchecked;

                }
                else if (mypers.isLorvivo)
                {
                    //nexus
                    ultraTree1.Nodes[idNEXUS].Visible = true;
                    // The isLorvivo edition keeps nexus visible and ties sirens to ivybus, exactly
                    // as the default edition does. The only difference is the two extra nodes
                    // hidden below.
                    ultraTree1.Nodes[idNEXUS].Text = myLib.StringheFunct.CercaStringa(9702, _datiglob.StringheGlobali, 0, true);
                    //sirene
                    ultraTree1.Nodes[idSIRENE].Visible = mypers.ivybus;
                    ultraTree1.Nodes[idSIRENE].Text = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 119, true);
                    // In the isLorvivo edition icons and macros are hidden as well, but their
                    // check state is left as it is. The icon and macro sections in LetturaGenerale
                    // and ScritturaGenerale do not test isLorvivo, so a hidden node that is still
                    // checked is read or written.
                    ultraTree1.Nodes[idICONE].Visible = false;
                    ultraTree1.Nodes[idMACRO].Visible = false;
                }
                else
                {

                    //nexus
                    ultraTree1.Nodes[idNEXUS].Visible = true;
                    ultraTree1.Nodes[idNEXUS].Text = myLib.StringheFunct.CercaStringa(9702, _datiglob.StringheGlobali, 0, true);

                    //sirene
                    ultraTree1.Nodes[idSIRENE].Visible = mypers.ivybus;
                    ultraTree1.Nodes[idSIRENE].Text = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 119, true);
                }
                // Radio and logger follow the same read and write rule here as on 4.0.
                if (ls != "_invia")
                {
                    //viaradio
                    ultraTree1.Nodes[idVIARADIO].Visible = true;
                    ultraTree1.Nodes[idVIARADIO].Text = myLib.StringheFunct.CercaStringa(9429, _datiglob.StringheGlobali, 0, true);

                    //logger
                    ultraTree1.Nodes[idLOGGER].Visible = true;
                    ultraTree1.Nodes[idLOGGER].Text = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 110, true);
                }
                else
                {
                    ultraTree1.Nodes[idVIARADIO].Visible = false;
                    ultraTree1.Nodes[idLOGGER].Visible = false;
                }
                // Video sensors are hidden on 5.0 and 5.1 as well, whatever the edition.
                ultraTree1.Nodes[idSENSORIVIDEO].Visible = false;
            }
            else if (_Cliente.Firmware.Substring(0, 3) == "6.0")
            {
                // 6.0 is the only prefix on which the video-sensor node can appear, and only in
                // the default edition. The other two editions hide it without unchecking it.
                if (mypers.isBrirolix)
                {
                    //nexus
                    ultraTree1.Nodes[idNEXUS].Visible = false;
                    ultraTree1.Nodes[idNEXUS].Text = myLib.StringheFunct.CercaStringa(9702, _datiglob.StringheGlobali, 0, true);
                    ultraTree1.Nodes[idNEXUS].CheckedState = System.Windows.Forms.CheckState.Unchecked; ;
                    //sirene
                    ultraTree1.Nodes[idSIRENE].Visible = false;
                    ultraTree1.Nodes[idSIRENE].Text = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 119, true);
                    ultraTree1.Nodes[idSIRENE].CheckedState = System.Windows.Forms.CheckState.Unchecked;
                    //sensorivideo
                    ultraTree1.Nodes[idSENSORIVIDEO].Visible = false;

                }
                else if (mypers.isLorvivo)
                {
                    //nexus
                    ultraTree1.Nodes[idNEXUS].Visible = true;
                    ultraTree1.Nodes[idNEXUS].Text = myLib.StringheFunct.CercaStringa(9702, _datiglob.StringheGlobali, 0, true);
                    //sirene
                    ultraTree1.Nodes[idSIRENE].Visible = mypers.ivybus;
                    ultraTree1.Nodes[idSIRENE].Text = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 119, true);
                    ultraTree1.Nodes[idICONE].Visible = false;
                    ultraTree1.Nodes[idMACRO].Visible = false;
                    //sensorivideo
                    ultraTree1.Nodes[idSENSORIVIDEO].Visible = false;
                }
                else
                {

                    //nexus
                    ultraTree1.Nodes[idNEXUS].Visible = true;
                    ultraTree1.Nodes[idNEXUS].Text = myLib.StringheFunct.CercaStringa(9702, _datiglob.StringheGlobali, 0, true);

                    //sirene
                    ultraTree1.Nodes[idSIRENE].Visible = mypers.ivybus;
                    ultraTree1.Nodes[idSIRENE].Text = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 119, true);

                    //sensorivideo
                    ultraTree1.Nodes[idSENSORIVIDEO].Visible = mypers.sensorivideo;
                    // Visibility follows the sensorivideo flag. The caption comes from the same
                    // string group and index that LetturaGenerale uses to label the main window's
                    // video-sensor group.
                    ultraTree1.Nodes[idSENSORIVIDEO].Text = myLib.StringheFunct.CercaStringa(9865, _datiglob.StringheGlobali, 100, true);

                }
                if (ls != "_invia")
                {
                    //viaradio
                    ultraTree1.Nodes[idVIARADIO].Visible = true;
                    ultraTree1.Nodes[idVIARADIO].Text = myLib.StringheFunct.CercaStringa(9429, _datiglob.StringheGlobali, 0, true);

                    //logger
                    ultraTree1.Nodes[idLOGGER].Visible = true;
                    ultraTree1.Nodes[idLOGGER].Text = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 110, true);
                }
                else
                {
                    // Write mode on 6.0 hides both nodes, just as it does on 4.0, 5.0 and 5.1.
                    ultraTree1.Nodes[idVIARADIO].Visible = false;
                    ultraTree1.Nodes[idLOGGER].Visible = false;
                }
            }

            // These three buttons show only an image. The text set here comes from the string
            // table.
            btnSelAll.Text = myLib.StringheFunct.CercaStringa(9096, _datiglob.StringheGlobali);
            // The unselect and invert buttons use the short form of CercaStringa, without the
            // group index and flag used for the node captions.
            btnUnselAll.Text = myLib.StringheFunct.CercaStringa(71, _datiglob.StringheGlobali);
            btnInvsel.Text = myLib.StringheFunct.CercaStringa(9351, _datiglob.StringheGlobali);
        }

        /// <summary>
        /// Resets every top-level node to black, non-bold text. Each section calls this before
        /// highlighting itself in navy bold, so at most one node is highlighted at a time.
        /// </summary>
        private void ClearNodesColor()
        {
            // A byte counter is enough because the tree has 20 top-level nodes. It would wrap at
            // 256 nodes.
            for (byte n = 0; n < ultraTree1.Nodes.Count; n++)
            {
                // The change goes through each node's own Override. The tree-level override set in
                // InitializeComponent, which supplies the check-box style, is left as it is.
                ultraTree1.Nodes[n].Override.NodeAppearance.ForeColor = Color.Black;
                ultraTree1.Nodes[n].Override.NodeAppearance.FontData.Bold = DefaultableBoolean.False;
            }
        }

        /// <summary>
        /// Reads every checked section from the panel into _ram over a single connection, then
        /// rebuilds the device subtrees and counters in the main window. A false return from any
        /// panel call closes the connection and leaves the method at once. In that case the main
        /// tree is not rebuilt and the cursor is left as it was. An exception inside a section is
        /// caught, the cursor is reset, and the next section still runs on the same connection.
        /// </summary>
        private void LetturaGenerale()
        {
            // One Comm instance carries the whole read. It is built from the _ram, _datiglob and
            // _Cliente held by this form, and every exit from the method, early or normal, first
            // calls ChiudiConnessione on it.
            Comm comm = new Comm(_ram,_datiglob, ref _Cliente, 0, true);
            // The firmware revision is checked before anything else. If this fails, nothing is
            // read and the cursor is never switched to the wait cursor.
            if (!comm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _Mainform._ActiveTab))
            {
                // This exit happens before the wait cursor is set and before any node is
                // highlighted, so the form looks the same as before the click.
                comm.ChiudiConnessione();
                return;
            }

            // Sections are read in the fixed order of the regions below, not in the order the user
            // ticked them. Some later sections rely on data read earlier, such as the terminal
            // block reading configured keypads and radio interfaces.
            this.Cursor = Cursors.WaitCursor;
            #region leggi impianto
            // Each section has its own try/catch. After an exception, the catch sets the default
            // cursor and the next section still runs. Because the wait cursor is set only once,
            // above, the rest of the read then runs under the default cursor, and the failed node
            // keeps its highlight until a later section calls ClearNodesColor.
            try
            {
                // Only CheckState.Checked selects a section. A node in the Indeterminate state is
                // skipped.
                if (ultraTree1.Nodes[idIMPIANTO].CheckedState == CheckState.Checked)
                {
                    ClearNodesColor();
                    // This three-line highlight opens every section in both the read and the write
                    // method.
                    ultraTree1.Nodes[idIMPIANTO].Override.NodeAppearance.ForeColor = Color.Navy;
                    ultraTree1.Nodes[idIMPIANTO].Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
                    // Refresh forces the highlight to paint now. The reads below block the UI
                    // thread, so without it the user would not see which section is running.
                    ultraTree1.Refresh();
                    // legge il primo byte (configurazione impianto)
                    if (comm.LeggiParametriCentrale(ref _ram, ref _Mainform.toolStripProgressBar1))
                    {
                        // legge l'indirizzo del telefono
                        if (!comm.LeggiInfoTelefono(ref _ram))
                        {
                            // A failure in any of the plant reads ends the whole run here. Later
                            // checked sections are not read, and because the final ClearNodesColor
                            // is skipped, the impianto node keeps its navy highlight to show where
                            // the run stopped.
                            comm.ChiudiConnessione();
                            return;
                        }
                        // legge i parametri teefonici
                        if (!comm.LeggiParametriTelefono(ref _ram, ref _Mainform.toolStripProgressBar1))
                        {
                            comm.ChiudiConnessione();
                            return;
                        }
                        // legge i parametri tastiera
                        if (!comm.LeggiParametriTastiere(ref _ram, ref _Mainform.toolStripProgressBar1))
                        {
                            comm.ChiudiConnessione();
                            return;
                        }
                        // legge i parametri lettori
                        if (!comm.LeggiParametriLettori(ref _ram, ref _Mainform.toolStripProgressBar1))
                        {
                            comm.ChiudiConnessione();
                            return;
                        }
                        // legge i messaggi vocali
                        if (!comm.LeggiMessTast(ref _ram, ref _Mainform.toolStripProgressBar1))
                        {
                            comm.ChiudiConnessione();
                            return;
                        }
                    }
                    else
                    {
                        comm.ChiudiConnessione();
                        return;
                    }
                    // DoEvents lets queued paint messages run between sections. Other pending
                    // input is also processed at this point.
                    Application.DoEvents();
                }
            }
            catch (Exception )
            {
                // The exception is discarded without being shown. Nothing here undoes what the
                // section had already stored in _ram before it failed.
                this.Cursor = Cursors.Default;
            }
            #endregion
            #region leggi partizioni
            try
            {
                if (ultraTree1.Nodes[idAREE].CheckedState == CheckState.Checked)
                {
                    ClearNodesColor();
                    ultraTree1.Nodes[idAREE].Override.NodeAppearance.ForeColor = Color.Navy;
                    ultraTree1.Nodes[idAREE].Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
                    ultraTree1.Refresh();
                    // 65535 is passed unchanged to every block-read call in this method. The nexus
                    // calls pass 0 instead.
                    if (comm.LeggiPartizioni(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                    {
                        // Descriptions are requested only after the partition data read succeeded.
                        // If the data read fails, the description call is never made.
                        if (!comm.LeggiDescrizioniAree(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                        {
                            comm.ChiudiConnessione();
                            return;
                        }
                    }
                    else
                    {
                        comm.ChiudiConnessione();
                        return;
                    }
                    Application.DoEvents();
                }
            }
            catch (Exception )
            {
                this.Cursor = Cursors.Default;
            }
            #endregion
            #region leggi modi inserimento
            try
            {
                // The scenari node drives the insertion-mode pair: the data comes through
                // LeggiModiInserimento and the descriptions through LeggiDescrizioniModins.
                if (ultraTree1.Nodes[idSCENARI].CheckedState == CheckState.Checked)
                {
                    ClearNodesColor();
                    ultraTree1.Nodes[idSCENARI].Override.NodeAppearance.ForeColor = Color.Navy;
                    ultraTree1.Nodes[idSCENARI].Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
                    ultraTree1.Refresh();
                    if (comm.LeggiModiInserimento(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                    {
                        if (!comm.LeggiDescrizioniModins(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                        {
                            comm.ChiudiConnessione();
                            return;
                        }
                    }
                    else
                    {
                        comm.ChiudiConnessione();
                        return;
                    }
                    Application.DoEvents();
                }
            }
            catch (Exception )
            {
                this.Cursor = Cursors.Default;
            }
            #endregion
            #region leggi macro
            try
            {
                if (ultraTree1.Nodes[idMACRO].CheckedState == CheckState.Checked)
                {
                    ClearNodesColor();
                    ultraTree1.Nodes[idMACRO].Override.NodeAppearance.ForeColor = Color.Navy;
                    ultraTree1.Nodes[idMACRO].Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
                    ultraTree1.Refresh();
                    // Macros are a single block read, with no separate description step.
                    if (!comm.LeggiMacro(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                    {
                        comm.ChiudiConnessione();
                        return;
                    }
                    Application.DoEvents();
                }
            }
            catch (Exception)
            {
                this.Cursor = Cursors.Default;
            }
            #endregion
            #region leggi codici
            try
            {
                // Codes follow the same data-then-descriptions pair. The optional enable-flag read
                // runs only inside the success branch, after both reads succeeded.
                if (ultraTree1.Nodes[idCODICI].CheckedState == CheckState.Checked)
                {
                    ClearNodesColor();
                    ultraTree1.Nodes[idCODICI].Override.NodeAppearance.ForeColor = Color.Navy;
                    ultraTree1.Nodes[idCODICI].Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
                    ultraTree1.Refresh();
                    if (comm.LeggiCodici(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                    {
                        if (!comm.LeggiDescrizioniCodici(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                        {
                            comm.ChiudiConnessione();
                            return;
                        }
                        // The user-code enable flags are only read when the global AUTH_GALVARIO
                        // switch is on. Their result is not tested, so a failure here does not
                        // stop the read.
                        if(general.AUTH_GALVARIO) { comm.LeggiUserCodeEnabled(ref _ram); }
                    }
                    else
                    {
                        comm.ChiudiConnessione();
                        return;
                    }
                    Application.DoEvents();
                }
            }
            catch (Exception)
            {
                this.Cursor = Cursors.Default;
            }
            #endregion
            #region leggi chiavi
            try
            {
                if (ultraTree1.Nodes[idCHIAVI].CheckedState == CheckState.Checked)
                {
                    ClearNodesColor();
                    ultraTree1.Nodes[idCHIAVI].Override.NodeAppearance.ForeColor = Color.Navy;
                    ultraTree1.Nodes[idCHIAVI].Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
                    ultraTree1.Refresh();
                    if (comm.LeggiChiavi(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                    {
                        if (!comm.LeggiDescrizioniChiavi(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                        {
                            comm.ChiudiConnessione();
                            return;
                        }
                        // The key-enable flags follow a different switch, inetSettings.galvario1,
                        // from the one used for codes above.
                        if (_datiglob.inetSettings.galvario1) 
                        { 
                            // LeggiUserKeyEnabled is reached only after both key reads succeeded,
                            // because it sits inside the success branch of LeggiChiavi.
                            comm.LeggiUserKeyEnabled(ref _ram); 
                        }
                        // Acquired keys are only read on 5.1 and 6.0. Like the enable flags, the
                        // result is ignored.
                        if (_Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0") 
                        { 
                            // Worked check: a firmware string "5.1x" has the prefix "5.1" and
                            // reads acquired keys, while "5.0x" has the prefix "5.0" and does not.
                            comm.LeggiUserKeyAcquisite(ref _ram); 
                        }
                    }
                    else
                    {
                        comm.ChiudiConnessione();
                        return;
                    }
                    Application.DoEvents();
                }
            }
            catch (Exception)
            {
                this.Cursor = Cursors.Default;
            }
            #endregion
            #region leggi timer
            try
            {
                // The timer section reads the timer data and then its descriptions. These calls
                // are separate from LeggiTemporizzatori, which runs only inside the event section.
                if (ultraTree1.Nodes[idTIMER].CheckedState == CheckState.Checked)
                {
                    ClearNodesColor();
                    ultraTree1.Nodes[idTIMER].Override.NodeAppearance.ForeColor = Color.Navy;
                    ultraTree1.Nodes[idTIMER].Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
                    ultraTree1.Refresh();
                    if (comm.LeggiTimer(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                    {
                        if (!comm.LeggiDescrizioniTimers(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                        {
                            comm.ChiudiConnessione();
                            return;
                        }
                    }
                    else
                    {
                        comm.ChiudiConnessione();
                        return;
                    }
                    Application.DoEvents();
                }
            }
            catch (Exception)
            {
                this.Cursor = Cursors.Default;
            }
            #endregion
            #region leggi Opzioni evento
            try
            {
                if (ultraTree1.Nodes[idEVENTI].CheckedState == CheckState.Checked)
                {
                    ClearNodesColor();
                    ultraTree1.Nodes[idEVENTI].Override.NodeAppearance.ForeColor = Color.Navy;
                    ultraTree1.Nodes[idEVENTI].Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
                    ultraTree1.Refresh();
                    // The base event options are read on every firmware. A failure here ends the
                    // run before the version test below is even reached.
                    if (!comm.LeggiEventi(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                    {
                        comm.ChiudiConnessione();
                        return;
                    }
                    // Programmable events, counters, timers and their descriptions exist only from
                    // 4.0 up. They are read in a chain, and each one runs only if the previous one
                    // succeeded. On older firmware only the base event options are read.
                    if (_Cliente.Firmware.Substring(0, 3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
                    {
                        // LeggiContatori and LeggiTemporizzatori take no 65535 argument, unlike
                        // the event and description calls on either side of them.
                        if (comm.LeggiEventiProgrammabili(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                        {
                            if (comm.LeggiContatori(ref _ram, ref _Mainform.toolStripProgressBar1))
                            {
                                if (comm.LeggiTemporizzatori(ref _ram, ref _Mainform.toolStripProgressBar1))
                                {
                                    if (!comm.LeggiDescrizioniEvProg(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                                    {
                                        comm.ChiudiConnessione();
                                        return;
                                    }
                                }
                                else
                                {
                                    comm.ChiudiConnessione();
                                    return;
                                }
                            }
                            else
                            {
                                comm.ChiudiConnessione();
                                return;
                            }
                        }
                        else
                        {
                            comm.ChiudiConnessione();
                            return;
                        }
                    }
                    Application.DoEvents();
                }
            }
            catch (Exception )
            {
                this.Cursor = Cursors.Default;
            }
            #endregion
            #region leggi telefono
            try
            {
                // This section is separate from the telephone info and parameters read under
                // impianto, and each of the two is selected by its own node.
                if (ultraTree1.Nodes[idTELEFONO].CheckedState == CheckState.Checked)
                {
                    ClearNodesColor();
                    ultraTree1.Nodes[idTELEFONO].Override.NodeAppearance.ForeColor = Color.Navy;
                    ultraTree1.Nodes[idTELEFONO].Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
                    ultraTree1.Refresh();
                    if (comm.LeggiTelefono(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                    {
                        if (!comm.LeggiDescrizioniNumtel(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                        {
                            comm.ChiudiConnessione();
                            return;
                        }
                    }
                    else
                    {
                        comm.ChiudiConnessione();
                        return;
                    }
                    Application.DoEvents();
                }
            }
            catch (Exception)
            {
                this.Cursor = Cursors.Default;
            }
            #endregion
            #region leggi logger
            try
            {
                if (ultraTree1.Nodes[idLOGGER].CheckedState == CheckState.Checked)
                {
                    ClearNodesColor();
                    ultraTree1.Nodes[idLOGGER].Override.NodeAppearance.ForeColor = Color.Navy;
                    ultraTree1.Nodes[idLOGGER].Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
                    ultraTree1.Refresh();
                    // The logger read takes only the RAM image and the progress bar. On firmware
                    // 4.0 and later the node is shown only for reads, but this method reads the
                    // logger whenever the node is checked.
                    if (!comm.LeggiLogger(ref _ram, ref _Mainform.toolStripProgressBar1))
                    {
                        comm.ChiudiConnessione();
                        return;
                    }
                    Application.DoEvents();
                }
            }
            catch (Exception)
            {
                this.Cursor = Cursors.Default;
            }
            #endregion
            #region leggi terminali
            try
            {
                if (ultraTree1.Nodes[idTERMINALI].CheckedState == CheckState.Checked)
                {
                    ClearNodesColor();
                    ultraTree1.Nodes[idTERMINALI].Override.NodeAppearance.ForeColor = Color.Navy;
                    ultraTree1.Nodes[idTERMINALI].Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
                    ultraTree1.Refresh();
                    // The terminal data is read first. A failure here ends the run, while a
                    // failure in the configured-device reads that follow only skips the rest of
                    // this section.
                    if (!comm.LeggiTerminali(ref _ram, ref _Mainform.toolStripProgressBar1))
                    {
                        comm.ChiudiConnessione();
                        return;
                    }
                    // The three configured-device reads are joined with &&. If one returns false,
                    // the later ones are skipped, and so is the radio part below, but the
                    // connection stays open and the next section runs.
                    if (comm.LeggiTastiereConfigurate(ref _ram, ref _Mainform.toolStripProgressBar1) && comm.LeggiProxiConfigurati(ref _ram, ref _Mainform.toolStripProgressBar1) && comm.LeggiExpanderConfigurati(ref _ram))
                    {
                        // Firmware 2.0 and 2.1 locate the radio interface with FindRadioInterface.
                        // From 3.0 up, FindRadioInterface30 is used instead. On 1.0 there is no
                        // radio step at all.
                        if (_Cliente.Firmware.Substring(0, 3) == "2.0" || _Cliente.Firmware.Substring(0, 3) == "2.1")
                        {
                            // If no radio interface is found, the section ends quietly. Only a
                            // failure after an interface was found closes the connection.
                            if (comm.FindRadioInterface(ref _ram, ref _Mainform.toolStripProgressBar1))
                            {
                                // FindRadioExpander runs only after an interface has been found. A
                                // failure there, or a failed ReadWlsPgmData, closes the connection
                                // and ends the run.
                                if (comm.FindRadioExpander(ref _ram, ref _Mainform.toolStripProgressBar1))
                                {
                                    if (!comm.ReadWlsPgmData(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                                    {
                                        comm.ChiudiConnessione();
                                        return;
                                    }
                                }
                                else
                                {
                                    comm.ChiudiConnessione();
                                    return;
                                }
                            }
                        }
                        else if (_Cliente.Firmware.Substring(0, 3) == "3.0" || _Cliente.Firmware.Substring(0, 3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
                        {
                            // From 3.0 up the same three-step chain applies, with
                            // FindRadioInterface30 as the first step. The viaradio section further
                            // down calls FindRadioInterface30 again on its own.
                            if (comm.FindRadioInterface30(ref _ram, ref _Mainform.toolStripProgressBar1))
                            {
                                if (comm.FindRadioExpander(ref _ram, ref _Mainform.toolStripProgressBar1))
                                {
                                    if (!comm.ReadWlsPgmData(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                                    {
                                        comm.ChiudiConnessione();
                                        return;
                                    }
                                }
                                else
                                {
                                    comm.ChiudiConnessione();
                                    return;
                                }
                            }
                        }
                    }
                    Application.DoEvents();
                }
            }
            catch (Exception)
            {
                this.Cursor = Cursors.Default;
            }
            #endregion
            #region leggi icone
            try
            {
                // Icons are a single block read. The isLorvivo edition hides this node, but this
                // section still reads it whenever it is checked.
                if (ultraTree1.Nodes[idICONE].CheckedState == CheckState.Checked)
                {
                    ClearNodesColor();
                    ultraTree1.Nodes[idICONE].Override.NodeAppearance.ForeColor = Color.Navy;
                    ultraTree1.Nodes[idICONE].Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
                    ultraTree1.Refresh();
                    if (!comm.LeggiIcone(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                    {
                        comm.ChiudiConnessione();
                        return;
                    }
                    Application.DoEvents();
                }
            }
            catch (Exception)
            {
                this.Cursor = Cursors.Default;
            }
            #endregion
            #region leggi tastiere
            try
            {
                if (ultraTree1.Nodes[idTASTIERE].CheckedState == CheckState.Checked)
                {
                    ClearNodesColor();
                    ultraTree1.Nodes[idTASTIERE].Override.NodeAppearance.ForeColor = Color.Navy;
                    ultraTree1.Nodes[idTASTIERE].Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
                    ultraTree1.Refresh();
                    // Keypad reading starts again from LeggiTastiereConfigurate, even when the
                    // terminal section has already called it, so this section does not depend on
                    // terminals also being checked.
                    if (comm.LeggiTastiereConfigurate(ref _ram, ref _Mainform.toolStripProgressBar1))
                    {
                        if (comm.LeggiTastiere(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                        {
                            // After the descriptions, a chain of != tests follows. It passes for
                            // "6.0", and also for any prefix not in the list, such as "7.0", which
                            // then reads the hysteresis vector too.
                            if (!comm.LeggiDescrizioniTastiere(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                            {
                                comm.ChiudiConnessione();
                                return;
                            }
                            // The hysteresis vector exists only on firmware newer than 5.1, which
                            // in the version list here means 6.0. Its result is ignored.
                            if (_Cliente.Firmware.Substring(0, 3) != "1.0" && _Cliente.Firmware.Substring(0, 3) != "2.0" && _Cliente.Firmware.Substring(0, 3) != "2.1" && _Cliente.Firmware.Substring(0, 3) != "3.0" && _Cliente.Firmware.Substring(0, 3) != "4.0" && _Cliente.Firmware.Substring(0, 3) != "5.0" && _Cliente.Firmware.Substring(0, 3) != "5.1")
                                comm.LeggiVettoreIsteresi(ref _ram, 65535, ref _Mainform.toolStripProgressBar1);

                        }
                        else
                        {
                            comm.ChiudiConnessione();
                            return;
                        }
                    }
                    else
                    {
                        comm.ChiudiConnessione();
                        return;
                    }
                    Application.DoEvents();
                }
            }
            catch (Exception )
            {
                this.Cursor = Cursors.Default;
            }
            #endregion
            #region leggi proxi
            try
            {
                if (ultraTree1.Nodes[idPROXI].CheckedState == CheckState.Checked)
                {
                    ClearNodesColor();
                    ultraTree1.Nodes[idPROXI].Override.NodeAppearance.ForeColor = Color.Navy;
                    ultraTree1.Nodes[idPROXI].Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
                    ultraTree1.Refresh();
                    // Proxies are read like keypads: first which are configured, then the data,
                    // then the descriptions, and each step runs only if the one before it
                    // succeeded.
                    if (comm.LeggiProxiConfigurati(ref _ram, ref _Mainform.toolStripProgressBar1))
                    {
                        if (comm.LeggiProxi(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                        {
                            if (!comm.LeggiDescrizioniProxi(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                            {
                                comm.ChiudiConnessione();
                                return;
                            }
                        }
                        else
                        {
                            comm.ChiudiConnessione();
                            return;
                        }
                    }
                    else
                    {
                        comm.ChiudiConnessione();
                        return;
                    }
                    Application.DoEvents();
                }
            }
            catch (Exception )
            {
                this.Cursor = Cursors.Default;
            }
            #endregion
            #region leggi expander
            try
            {
                if (ultraTree1.Nodes[idEXPANDER].CheckedState == CheckState.Checked)
                {
                    ClearNodesColor();
                    ultraTree1.Nodes[idEXPANDER].Override.NodeAppearance.ForeColor = Color.Navy;
                    ultraTree1.Nodes[idEXPANDER].Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
                    ultraTree1.Refresh();
                    // Expanders have no separate data read. The order is configuration, then
                    // descriptions, then the optional option vector.
                    if (comm.LeggiExpanderConfigurati(ref _ram))
                    {
                        if (!comm.LeggiDescrizioniExpander(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                        {
                            comm.ChiudiConnessione();
                            return;
                        }

                        // The expansion option vector follows the same version rule as the
                        // hysteresis vector, and its result is ignored too.
                        if (_Cliente.Firmware.Substring(0, 3) != "1.0" && _Cliente.Firmware.Substring(0, 3) != "2.0" && _Cliente.Firmware.Substring(0, 3) != "2.1" && _Cliente.Firmware.Substring(0, 3) != "3.0" && _Cliente.Firmware.Substring(0, 3) != "4.0" && _Cliente.Firmware.Substring(0, 3) != "5.0" && _Cliente.Firmware.Substring(0, 3) != "5.1")
                            comm.LeggiVettoreOpzioniEspansioni(ref _ram, 65535, ref _Mainform.toolStripProgressBar1);
                    }
                    else
                    {
                        comm.ChiudiConnessione();
                        return;
                    }
                    Application.DoEvents();
                }
            }
            catch (Exception )
            {
                this.Cursor = Cursors.Default;
            }
            #endregion
            #region leggi sirene
            // Sirens are skipped entirely below 3.0, whatever their check state. "Select all" also
            // checks hidden nodes, so this version test is what keeps them out.
            if (_Cliente.Firmware.Substring(0, 3) != "1.0" && _Cliente.Firmware.Substring(0, 3) != "2.0" && _Cliente.Firmware.Substring(0, 3) != "2.1")
            {
                try
                {
                    // isBrirolix is tested again here, not just through node visibility, for the
                    // same reason: a hidden node can still be checked by "select all".
                    if (!mypers.isBrirolix)
                    {
                        // The siren node's check state is tested only after both the version test
                        // and the edition test have passed.
                        if (ultraTree1.Nodes[idSIRENE].CheckedState == CheckState.Checked)
                        {
                            ClearNodesColor();
                            ultraTree1.Nodes[idSIRENE].Override.NodeAppearance.ForeColor = Color.Navy;
                            ultraTree1.Nodes[idSIRENE].Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
                            ultraTree1.Refresh();
                            // Siren configuration, descriptions and patterns form a strict chain.
                            // Any failure in it closes the connection and ends the run.
                            if (comm.LeggiSireneConfigurate(ref _ram))
                            {
                                if (comm.LeggiDescrizioniSirene(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                                {
                                    if (!comm.LeggiPatternSirene(ref _ram, ref _Mainform.toolStripProgressBar1))
                                    {
                                        comm.ChiudiConnessione();
                                        return;
                                    }
                                }
                                else
                                {
                                    comm.ChiudiConnessione();
                                    return;
                                }

                            }
                            else
                            {
                                comm.ChiudiConnessione();
                                return;
                            }
                            // Siren LEDs are only read from 4.0 up, after the siren configuration,
                            // descriptions and patterns.
                            if (_Cliente.Firmware.Substring(0, 3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
                            {
                                // comando per la lettura del led sirene
                                if (!comm.LeggiLedSirena(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                                {
                                    comm.ChiudiConnessione();
                                    return;
                                }
                            }
                            Application.DoEvents();
                        }
                    }
                }
                catch (Exception )
                {
                    this.Cursor = Cursors.Default;
                }
            }
            #endregion
            #region leggi nexus
            // Nexus is read only from 4.0 up and only outside isBrirolix.
            if (_Cliente.Firmware.Substring(0, 3) != "1.0" && _Cliente.Firmware.Substring(0, 3) != "2.0" && _Cliente.Firmware.Substring(0, 3) != "2.1" && _Cliente.Firmware.Substring(0, 3) != "3.0")
            {
                try
                {
                    if (!mypers.isBrirolix)
                    {
                        // As with sirens, the nexus node's check state is tested only after the
                        // version and edition tests have passed.
                        if (ultraTree1.Nodes[idNEXUS].CheckedState == CheckState.Checked)
                        {
                            ClearNodesColor();
                            ultraTree1.Nodes[idNEXUS].Override.NodeAppearance.ForeColor = Color.Navy;
                            ultraTree1.Nodes[idNEXUS].Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
                            ultraTree1.Refresh();

                            // The nexus reads form a chain in which each step runs only if the
                            // previous one succeeded. A failed step closes the connection but does
                            // not return, so the remaining sections and the final tree rebuild
                            // still run.
                            if (comm.LeggiComandiDaSMS(ref _ram, 0))
                            {
                                // comando per la lettura del comando da chiamata
                                if (comm.LeggiComandodachiamata(ref _ram, 0))
                                {
                                    // comando per la lettura del messaggio di testo per l'invio via sms
                                    if (comm.LeggiTestoXinvioSMS(ref _ram, 0))
                                    {
                                        // comando per la lettura dei Parametri dei nexus IP
                                        if (comm.LeggiAltriParNexus(ref _ram, 0))
                                        {
                                            // comando per la lettura dei Parametri dei nexus IP
                                            if(comm.LeggiGprsNexus(ref _ram, 0))
                                            {
                                                // comando per la lettura dei Parametri dei nexus IP
                                                if (!comm.LeggiParametro_Opt_disable_gprs_warning(ref _ram))
                                                    comm.ChiudiConnessione();
                                            }
                                            else
                                            {
                                                comm.ChiudiConnessione();
                                            }


                                        }
                                    }
                                    else
                                    {
                                        comm.ChiudiConnessione();
                                    }
                                }
                                else
                                {
                                    comm.ChiudiConnessione();
                                }
                            }
                            else
                            {
                                comm.ChiudiConnessione();
                            }

                            Application.DoEvents();
                        }
                    }
                }
                catch (Exception)
                {
                    this.Cursor = Cursors.Default;
                }
            }
            #endregion
            #region leggi viaradio
            // Radio receivers are read only from 4.0 up. There is no edition test here, so the
            // node's check state alone decides.
            if (_Cliente.Firmware.Substring(0, 3) != "1.0" && _Cliente.Firmware.Substring(0, 3) != "2.0" && _Cliente.Firmware.Substring(0, 3) != "2.1" && _Cliente.Firmware.Substring(0, 3) != "3.0")
            {
                try
                {
                    // Radio receivers are read one at a time, for each bit set in the interface
                    // mask reported by FindRadioInterface30.
                    if (ultraTree1.Nodes[idVIARADIO].CheckedState == CheckState.Checked)
                    {
                        ClearNodesColor();
                        ultraTree1.Nodes[idVIARADIO].Override.NodeAppearance.ForeColor = Color.Navy;
                        ultraTree1.Nodes[idVIARADIO].Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
                        ultraTree1.Refresh();
                        // The interface search runs again here even when the terminal section has
                        // already done it, so this section works on its own. The mask below is
                        // taken from _ram.Radiointerfaces after this call.
                        if (comm.FindRadioInterface30(ref _ram, ref _Mainform.toolStripProgressBar1))
                        {
                            // A one-second pause follows the interface search before any receiver
                            // is queried.
                            System.Threading.Thread.Sleep(1000);

                            // Radiointerfaces is packed little-endian into a 32-bit mask, with
                            // byte 0 as the lowest bits. For example, bytes { 0x05, 0x01 } give
                            // 0x0105, which is bit 0, bit 2 and bit 8, so receivers 0, 2 and 8 are
                            // read. Any length other than 1 to 4 leaves the mask at 0, and then no
                            // receiver is read.
                            UInt32 v = 0;
                            // The four lengths are tested separately rather than with else-if. At
                            // most one of them can match, so their order makes no difference.
                            if (_ram.Radiointerfaces.Length == 1)
                                v = Convert.ToUInt32(_ram.Radiointerfaces[0]);
                            if (_ram.Radiointerfaces.Length == 2)
                                v = Convert.ToUInt32(_ram.Radiointerfaces[0] | (_ram.Radiointerfaces[1] << 8));
                            // Three bytes fill at most 24 bits, so the combined value stays below
                            // the sign bit of an int and Convert.ToUInt32 cannot overflow.
                            if (_ram.Radiointerfaces.Length == 3)
                                v = Convert.ToUInt32(_ram.Radiointerfaces[0] | (_ram.Radiointerfaces[1] << 8) | (_ram.Radiointerfaces[2] << 16));
                            // With four elements, each one is cast to UInt32 before shifting.
                            // Shifted as an int, a top byte of 0x80 or more would land in the sign
                            // bit, and Convert.ToUInt32 throws OverflowException for a negative
                            // int.
                            if (_ram.Radiointerfaces.Length == 4)
                                v = (UInt32)_ram.Radiointerfaces[0] | ((UInt32)_ram.Radiointerfaces[1] << 8) | ((UInt32)_ram.Radiointerfaces[2] << 16) | ((UInt32)_ram.Radiointerfaces[3] << 24);

                            // The loop runs up to MAX_NUM_PROXI. IsBitSet32 is called with that
                            // index, so only bits within the 32-bit mask can be set.
                            for (byte i = 0; i < general.MAX_NUM_PROXI; i++)
                            {
                                // The receiver index passed to LeggiRicevitore is the bit number
                                // itself, counted from 0. For v = 0x0105 the calls go to receivers
                                // 0, 2 and 8, in that order.
                                if (myLib.general.IsBitSet32(v, i))
                                {
                                    // One failed receiver ends the whole run, and the receivers
                                    // after it are not read.
                                    if (!comm.LeggiRicevitore(ref _ram, i, ref _Mainform.toolStripProgressBar1))
                                    {
                                        comm.ChiudiConnessione();
                                        return;
                                    }
                                }
                            }
                        }
                        else
                        {
                            comm.ChiudiConnessione();
                            return;
                        }
                        Application.DoEvents();
                    }
                }
                catch (Exception)
                {
                    this.Cursor = Cursors.Default;
                }
            }
            #endregion
            #region leggi sensorivideo
            // Video sensors are read only on firmware newer than 5.1, and only in the default
            // edition (neither isBrirolix nor isLorvivo).
            if (_Cliente.Firmware.Substring(0, 3) != "1.0" && _Cliente.Firmware.Substring(0, 3) != "2.0" && _Cliente.Firmware.Substring(0, 3) != "2.1" && _Cliente.Firmware.Substring(0, 3) != "3.0" && _Cliente.Firmware.Substring(0, 3) != "4.0" && _Cliente.Firmware.Substring(0, 3) != "5.0" && _Cliente.Firmware.Substring(0, 3) != "5.1")
            {
                try
                {
                    if (!mypers.isBrirolix && !mypers.isLorvivo)
                    {
                        // The video-sensor node is tested only after both the version test and the
                        // double edition test have passed.
                        if (ultraTree1.Nodes[idSENSORIVIDEO].CheckedState == CheckState.Checked)
                        {
                            ClearNodesColor();
                            ultraTree1.Nodes[idSENSORIVIDEO].Override.NodeAppearance.ForeColor = Color.Navy;
                            ultraTree1.Nodes[idSENSORIVIDEO].Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
                            ultraTree1.Refresh();
                            // The read starts with which video sensors are configured. A failure
                            // there ends the run before either the descriptions or the data are
                            // requested.
                            if (comm.LeggiSensoriVideoConfigurati(ref _ram, ref _Mainform.toolStripProgressBar1))
                            {
                                // Descriptions are read before the sensor data itself. This is the
                                // reverse of the order used for the other device types.
                                if (comm.LeggiDescrizioniSensoriVideo(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                                {
                                    //mi ha letto le descrizioni
                                    if (!comm.LeggiSensoriVideo(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                                    {
                                        comm.ChiudiConnessione();
                                        return;
                                    }
                                }
                                else
                                {
                                    comm.ChiudiConnessione();
                                    return;
                                }
                            }
                            else
                            {
                                comm.ChiudiConnessione();
                                return;
                            }

                            Application.DoEvents();
                        }
                    }
                }
                catch (Exception )
                {
                    this.Cursor = Cursors.Default;
                }
            }
            #endregion
            // This is reached only when no section returned early. The connection is closed before
            // the main tree is rebuilt from _ram.
            comm.ChiudiConnessione();

            // The wait cursor is cleared and the highlight removed before the main window's tree
            // is rebuilt. The cursor is set to the default again as the very last step.
            this.Cursor = Cursors.Default;
            ClearNodesColor();
            //compila l'albero
            _Mainform.ultraTree1.Nodes[0].Nodes.Clear();
            // Keypads, proxies and expanders are rebuilt whichever sections were checked, from
            // whatever _ram currently holds, including data from earlier reads. Each group's data
            // set is refreshed after its old children are cleared and before the new ones are
            // added.
            _Mainform.CompilaDataSetTastiere();
            // nodoSelezionato is set to each group in turn, so after the method it points to the
            // last group rebuilt. For example, firmware 5.0 in the default edition ends on node 3
            // (sirens), 6.0 ends on node 4, and the isLorvivo edition ends on node 2.
            _Mainform.nodoSelezionato = _Mainform.ultraTree1.Nodes[0];

            for (byte i = 0; i < general.MAX_NUM_TASTIERE; i++)
            {
                // Bit i of the 16-bit presence mask marks keypad i as present. For a mask of
                // 0x0005, keypads 0 and 2 get child nodes, labelled with (1) and (3).
                if (myLib.general.IsBitSet16(_ram.DevPresenti.Tastiere, i))
                {
                    // Child keys have the form "<section key>$<index>" with a 0-based index. The
                    // label shows the index plus one, so keypad 0 appears as "description (1)".
                    _Mainform.ultraTree1.Nodes[0].Nodes.Add(_Mainform.chiavi[_Mainform.idTASTIERE] + "$" + i.ToString(), _ram.Descrizioni.tastiere[i].descrizione + " (" + (i + 1).ToString() + ")");
                }
            }
            //scrivo il numero di tastiere
            _Mainform.ultraTree1.Nodes[0].Text = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 116, true) +
            " (" + _Mainform.ultraTree1.Nodes[0].Nodes.Count.ToString() + ")";

            // Node 1 of the main tree holds proxies. Positions 0 to 4 of that tree must stay
            // keypads, proxies, expanders, sirens and video sensors, or this rebuild fills the
            // wrong groups.
            _Mainform.ultraTree1.Nodes[1].Nodes.Clear();
            _Mainform.CompilaDataSetProxi();
            _Mainform.nodoSelezionato = _Mainform.ultraTree1.Nodes[1];

            // The parentheses around the bound change nothing. It is the same bound used for the
            // radio receiver loop.
            for (byte i = 0; i < (general.MAX_NUM_PROXI); i++)
            {
                // Proxies and expanders use 64-bit presence masks. Keypads, sirens and video
                // sensors use 16-bit masks.
                if (myLib.general.IsBitSet64(_ram.DevPresenti.Proxi, i))
                {
                    // Each child key ends in "$" followed by the 0-based device index, while the
                    // label shows that index plus one. Index 4, for example, gives a key ending
                    // "$4" and a label ending "(5)".
                    _Mainform.ultraTree1.Nodes[1].Nodes.Add(_Mainform.chiavi[_Mainform.idPROXI] + "$" + i.ToString(), _ram.Descrizioni.proxi[i].descrizione + " (" + (i + 1).ToString() + ")");
                }
            }
            //scrivo il numero di proxi
            _Mainform.ultraTree1.Nodes[1].Text = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 117, true) +
            " (" + _Mainform.ultraTree1.Nodes[1].Nodes.Count.ToString() + ")";
            //expander
            _Mainform.ultraTree1.Nodes[2].Nodes.Clear();
            _Mainform.CompilaDataSetExpander();
            _Mainform.nodoSelezionato = _Mainform.ultraTree1.Nodes[2];

            // The expander loop has its own bound, MAX_NUM_EXPANDER, separate from the proxy
            // bound, although both groups test 64-bit masks.
            for (byte i = 0; i < general.MAX_NUM_EXPANDER; i++)
            {
                if (myLib.general.IsBitSet64(_ram.DevPresenti.Expander, i))
                {
                    _Mainform.ultraTree1.Nodes[2].Nodes.Add(_Mainform.chiavi[_Mainform.idEXPANDER] + "$" + i.ToString(), _ram.Descrizioni.expander[i].descrizione + " (" + (i + 1).ToString() + ")");
                }
            }
            //scrivo il numero di expander
            _Mainform.ultraTree1.Nodes[2].Text = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 118, true) +
            " (" + _Mainform.ultraTree1.Nodes[2].Nodes.Count.ToString() + ")";

            // Sirens and video sensors are not rebuilt in the isLorvivo edition, so nodes 3 and 4
            // keep whatever children they had before.
            if (!mypers.isLorvivo)
            {
                // The siren subtree is rebuilt only from 3.0 up, the same version limit as the
                // siren read.
                if (_Cliente.Firmware.Substring(0, 3) != "1.0" && _Cliente.Firmware.Substring(0, 3) != "2.0" && _Cliente.Firmware.Substring(0, 3) != "2.1")
                {
                    //sirene
                    _Mainform.ultraTree1.Nodes[3].Nodes.Clear();
                    // The siren data set is refreshed after the old children are cleared, in the
                    // same order used for the other groups.
                    _Mainform.CompilaDataSetSirene();
                    _Mainform.nodoSelezionato = _Mainform.ultraTree1.Nodes[3];

                    for (byte i = 0; i < general.MAX_NUM_SIRENE; i++)
                    {
                        if (myLib.general.IsBitSet16(_ram.DevPresenti.Sirene, i))
                        {
                            // Siren children use the same key and label format as keypads, so the
                            // siren at index 0 is shown with (1).
                            _Mainform.ultraTree1.Nodes[3].Nodes.Add(_Mainform.chiavi[_Mainform.idSIRENE] + "$" + i.ToString(), _ram.Descrizioni.sirene[i].descrizione + " (" + (i + 1).ToString() + ")");
                        }
                    }
                    //scrivo il numero di sirene
                    _Mainform.ultraTree1.Nodes[3].Text = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 119, true) +
                    " (" + _Mainform.ultraTree1.Nodes[3].Nodes.Count.ToString() + ")";
                }
            }

            // The isLorvivo test is repeated for the video-sensor block. The siren and
            // video-sensor blocks are independent, and each one applies its own firmware test.
            if (!mypers.isLorvivo)
            {
                // The video-sensor subtree is rebuilt only on firmware newer than 5.1.
                if (_Cliente.Firmware.Substring(0, 3) != "1.0" && _Cliente.Firmware.Substring(0, 3) != "2.0" && _Cliente.Firmware.Substring(0, 3) != "2.1" && _Cliente.Firmware.Substring(0, 3) != "3.0" && _Cliente.Firmware.Substring(0, 3) != "4.0" && _Cliente.Firmware.Substring(0, 3) != "5.0" && _Cliente.Firmware.Substring(0, 3) != "5.1")
                {
                    //sensori video
                    _Mainform.ultraTree1.Nodes[4].Nodes.Clear();
                    _Mainform.CompilaDataSetSensoriVideo();
                    _Mainform.nodoSelezionato = _Mainform.ultraTree1.Nodes[4];

                    for (byte i = 0; i < general.MAX_NUM_SENSORIVIDEO; i++)
                    {
                        if (myLib.general.IsBitSet16(_ram.DevPresenti.SensoriVideo, i))
                        {
                            _Mainform.ultraTree1.Nodes[4].Nodes.Add(_Mainform.chiavi[_Mainform.idSENSORIVIDEO] + "$" + i.ToString(), _ram.Descrizioni.sensorivideo[i].descrizione + " (" + (i + 1).ToString() + ")");
                        }
                    }
                    //scrivo il numero di sensori video
                    _Mainform.ultraTree1.Nodes[4].Text = myLib.StringheFunct.CercaStringa(9865, _datiglob.StringheGlobali, 100, true) +
                    " (" + _Mainform.ultraTree1.Nodes[4].Nodes.Count.ToString() + ")";
                }
            }
            
            //compila nodi
            _Mainform.aggiungiChiavi(general.MAX_NUM_CHIAVI, true);
            // The remaining groups of the main tree are regenerated through the main window's
            // aggiungi methods, each given its maximum count from general. Every one of them
            // except aggiungiEventi also receives true.
            _Mainform.aggiungiCodici(general.MAX_NUM_CODICI, true);
            _Mainform.aggiungiIcone(general.MAX_NUM_ICONE, true);
            _Mainform.aggiungiIntestazioniMessaggi(general.MAX_NUM_INTESTAZIONI_MESSAGGI, true);
            _Mainform.aggiungiModoInserimento(general.MAX_NUM_MODI_INS, true);
            _Mainform.aggiungiPartizioni(general.MAX_NUM_PARTIZIONI, true);
            _Mainform.aggiungiTelefono(general.MAX_NUM_TELEFONO, true);
            _Mainform.aggiungiTimers(general.MAX_NUM_TIMERS, true);
            _Mainform.aggiungiEventi(general.MAX_NUM_EVENTI);


            // The cursor was already reset before the rebuild. This is the last statement of a
            // read that finished without an early return.
            this.Cursor = Cursors.Default;

        }

        /// <summary>
        /// Writes every checked section from _ram to the panel over a single connection. The
        /// failure rules are the same as for reading: a false return closes the connection and
        /// returns, and an exception resets the cursor and highlight and then continues with the
        /// next section. After a full pass, the bus is reset before the connection is closed.
        /// </summary>
        private void ScritturaGenerale()
        {
            // Radio receivers have no write section, so the node is hidden as soon as a write
            // starts, even though ImpostaLingua hides it only in "_invia" mode.
            ultraTree1.Nodes[idVIARADIO].Visible = false;
            // A new Comm is built for every write, in the same way as for reading.
            Comm comm = new Comm(_ram, _datiglob, ref _Cliente, 0, true);
            // The firmware check runs first for writes as well, so the Substring tests further
            // down read _Cliente as it stands after this call.
            if (!comm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _Mainform._ActiveTab))
            {
                comm.ChiudiConnessione();
                return;
            }

            // The wait cursor is set only once. An exception in a later section resets it to the
            // default, and it is not set back to the wait cursor.
            this.Cursor = Cursors.WaitCursor;

            #region scrivi impianto
            // The write-side catch blocks also call ClearNodesColor, so after an exception no node
            // stays highlighted, except in the telephone section.
            try
            {
                if (ultraTree1.Nodes[idIMPIANTO].CheckedState == CheckState.Checked)
                {
                    ClearNodesColor();
                    ultraTree1.Nodes[idIMPIANTO].Override.NodeAppearance.ForeColor = Color.Navy;
                    ultraTree1.Nodes[idIMPIANTO].Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
                    ultraTree1.Refresh();
                    //scrive il byte della configurazione impanto
                    if (comm.ScriviParametriCentrale(ref _ram, ref _Mainform.toolStripProgressBar1))
                    {
                        // ScriviInfoTelefono takes _ram without ref, unlike the other write calls
                        // in this section.
                        if (!comm.ScriviInfoTelefono(_ram))
                        {
                            comm.ChiudiConnessione();
                            return;
                        }

                            // This line has the same level as its neighbours despite the
                            // indentation: it runs after ScriviInfoTelefono has succeeded.
                            if (!comm.ScriviParametriTelefono(ref _ram, ref _Mainform.toolStripProgressBar1))
                        {
                            comm.ChiudiConnessione();
                            return;
                        }
                        if (!comm.ScriviParametriTastiera(ref _ram, ref _Mainform.toolStripProgressBar1))
                        {
                            comm.ChiudiConnessione();
                            return;
                        }
                        if (!comm.ScriviParametriLettore(ref _ram, ref _Mainform.toolStripProgressBar1))
                        {
                            comm.ChiudiConnessione();
                            return;
                        }
                        if (!comm.ScriviMessTast(ref _ram, ref _Mainform.toolStripProgressBar1))
                        {
                            comm.ChiudiConnessione();
                            return;
                        }
                    }
                    else
                    {
                        comm.ChiudiConnessione();
                        return;
                    }
                    Application.DoEvents();
                }
            }
            catch (Exception )
            {
                this.Cursor = Cursors.Default;
                ClearNodesColor();
            }
            #endregion
            #region scrivi partizioni
            try
            {
                if (ultraTree1.Nodes[idAREE].CheckedState == CheckState.Checked)
                {
                    ClearNodesColor();
                    ultraTree1.Nodes[idAREE].Override.NodeAppearance.ForeColor = Color.Navy;
                    ultraTree1.Nodes[idAREE].Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
                    ultraTree1.Refresh();
                    // Partitions are written data first, then descriptions, mirroring the read
                    // side. A failure in either call ends the run.
                    if (comm.ScriviPartizioni(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                    {
                        if (!comm.ScriviDescrizioniAree(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                        {
                            comm.ChiudiConnessione();
                            return;
                        }
                    }
                    else
                    {
                        comm.ChiudiConnessione();
                        return;
                    }
                    Application.DoEvents();
                }
            }
            catch (Exception )
            {
                this.Cursor = Cursors.Default;
                ClearNodesColor();
            }
            #endregion
            #region scrivi modi inserimento
            try
            {
                if (ultraTree1.Nodes[idSCENARI].CheckedState == CheckState.Checked)
                {
                    ClearNodesColor();
                    ultraTree1.Nodes[idSCENARI].Override.NodeAppearance.ForeColor = Color.Navy;
                    ultraTree1.Nodes[idSCENARI].Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
                    ultraTree1.Refresh();
                    if (comm.ScriviModiInserimento(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                    {
                        if (!comm.ScriviDescrizioniModins(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                        {
                            comm.ChiudiConnessione();
                            return;
                        }
                    }
                    else
                    {
                        comm.ChiudiConnessione();
                        return;
                    }
                    Application.DoEvents();
                }
            }
            catch (Exception )
            {
                this.Cursor = Cursors.Default;
                ClearNodesColor();
            }
            #endregion
            #region scrivi macro
            try
            {
                if (ultraTree1.Nodes[idMACRO].CheckedState == CheckState.Checked)
                {
                    ClearNodesColor();
                    ultraTree1.Nodes[idMACRO].Override.NodeAppearance.ForeColor = Color.Navy;
                    ultraTree1.Nodes[idMACRO].Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
                    ultraTree1.Refresh();
                    // Macros are a single block write, as on the read side.
                    if (!comm.ScriviMacro(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                    {
                        comm.ChiudiConnessione();
                        return;
                    }
                    Application.DoEvents();
                }
            }
            catch (Exception )
            {
                this.Cursor = Cursors.Default;
                ClearNodesColor();
            }
            #endregion
            #region scrivi codici
            try
            {
                if (ultraTree1.Nodes[idCODICI].CheckedState == CheckState.Checked)
                {
                    ClearNodesColor();
                    ultraTree1.Nodes[idCODICI].Override.NodeAppearance.ForeColor = Color.Navy;
                    ultraTree1.Nodes[idCODICI].Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
                    ultraTree1.Refresh();
                    if (comm.ScriviCodici(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                    {
                        if (!comm.ScriviDescrizioniCodici(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                        {
                            comm.ChiudiConnessione();
                            return;
                        }
                        // As on reading, the user-code enable flags depend on AUTH_GALVARIO, and
                        // their result does not stop the write.
                        if(general.AUTH_GALVARIO) { comm.ScriviUserCodeEnabled(ref _ram); }
                    }
                    else
                    {
                        comm.ChiudiConnessione();
                        return;
                    }
                    Application.DoEvents();
                }
            }
            catch (Exception )
            {
                this.Cursor = Cursors.Default;
                ClearNodesColor();
            }
            #endregion
            #region scrivi chiavi
            try
            {
                if (ultraTree1.Nodes[idCHIAVI].CheckedState == CheckState.Checked)
                {
                    ClearNodesColor();
                    ultraTree1.Nodes[idCHIAVI].Override.NodeAppearance.ForeColor = Color.Navy;
                    ultraTree1.Nodes[idCHIAVI].Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
                    ultraTree1.Refresh();
                    if (comm.ScriviChiavi(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                    {
                        if (!comm.ScriviDescrizioniChiavi(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                        {
                            comm.ChiudiConnessione();
                            return;
                        }
                        // Keys have no write counterpart to the acquired-keys read. Only the
                        // enable flags are sent, under galvario1, and their result is ignored.
                        if (_datiglob.inetSettings.galvario1)
                        {
                            comm.ScriviUserKeyEnabled(ref _ram);
                        }
                    }
                    else
                    {
                        comm.ChiudiConnessione();
                        return;
                    }
                    Application.DoEvents();
                }
            }
            catch (Exception )
            {
                this.Cursor = Cursors.Default;
                ClearNodesColor();
            }
            #endregion
            #region scrivi timer
            try
            {
                if (ultraTree1.Nodes[idTIMER].CheckedState == CheckState.Checked)
                {
                    ClearNodesColor();
                    ultraTree1.Nodes[idTIMER].Override.NodeAppearance.ForeColor = Color.Navy;
                    ultraTree1.Nodes[idTIMER].Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
                    ultraTree1.Refresh();
                    if (comm.ScriviTimer(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                    {
                        if (!comm.ScriviDescrizioniTimers(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                        {
                            comm.ChiudiConnessione();
                            return;
                        }
                    }
                    else
                    {
                        comm.ChiudiConnessione();
                        return;
                    }
                    Application.DoEvents();
                }
            }
            catch (Exception )
            {
                this.Cursor = Cursors.Default;
                ClearNodesColor();
            }
            #endregion
            #region scrivi Opzioni evento
            try
            {
                if (ultraTree1.Nodes[idEVENTI].CheckedState == CheckState.Checked)
                {
                    ClearNodesColor();
                    ultraTree1.Nodes[idEVENTI].Override.NodeAppearance.ForeColor = Color.Navy;
                    ultraTree1.Nodes[idEVENTI].Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
                    ultraTree1.Refresh();
                    // Only the base event options are written. The programmable events, counters
                    // and timers read from 4.0 up have no write step here.
                    if (!comm.ScriviEventi(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                    {
                        comm.ChiudiConnessione();
                        return;
                    }
                    Application.DoEvents();
                }
            }
            catch (Exception )
            {
                this.Cursor = Cursors.Default;
                ClearNodesColor();
            }
            #endregion
            #region scrivi telefono
            try
            {
                if (ultraTree1.Nodes[idTELEFONO].CheckedState == CheckState.Checked)
                {
                    ClearNodesColor();
                    ultraTree1.Nodes[idTELEFONO].Override.NodeAppearance.ForeColor = Color.Navy;
                    ultraTree1.Nodes[idTELEFONO].Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
                    ultraTree1.Refresh();
                    if (comm.ScriviTelefono(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                    {
                        if (!comm.ScriviDescrizioniNumtel(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                        {
                            comm.ChiudiConnessione();
                            return;
                        }
                    }
                    else
                    {
                        comm.ChiudiConnessione();
                        return;
                    }
                    Application.DoEvents();
                }
            }
            catch (Exception)
            {
                this.Cursor = Cursors.Default;
                // Unlike the other handlers, this one refreshes the tree instead of clearing the
                // highlight, so the telephone node may stay navy and bold after an exception.
                ultraTree1.Refresh();
            }
            #endregion
            #region scrivi terminali
            try
            {
                if (ultraTree1.Nodes[idTERMINALI].CheckedState == CheckState.Checked)
                {
                    ClearNodesColor();
                    ultraTree1.Nodes[idTERMINALI].Override.NodeAppearance.ForeColor = Color.Navy;
                    ultraTree1.Nodes[idTERMINALI].Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
                    ultraTree1.Refresh();

                    // Terminals have no logger step, since the logger is hidden for writes. Only
                    // 2.0 and 2.1 also write the radio programming data and the radio expander.
                    if (!comm.ScriviTerminali(ref _ram, ref _Mainform.toolStripProgressBar1))
                    {
                        comm.ChiudiConnessione();
                        return;
                    }

                    // Worked case: on "3.0" or later, only the terminal block is written. On "2.0"
                    // and "2.1", WlsPgmData and then the radio expander are written as well, and a
                    // failure in either ends the run.
                    if (_Cliente.Firmware.Substring(0, 3) == "2.0" || _Cliente.Firmware.Substring(0, 3) == "2.1")
                    {
                        if (comm.ScriviWlsPgmData(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                        {
                            // ScriviRadioExpander receives 65535 but no progress bar.
                            if (!comm.ScriviRadioExpander(ref _ram, 65535))
                            {
                                comm.ChiudiConnessione();
                                return;
                            }
                        }
                        else
                        {
                            comm.ChiudiConnessione();
                            return;
                        }

                    }
                    Application.DoEvents();
                }
            }
            catch (Exception )
            {
                this.Cursor = Cursors.Default;
                ClearNodesColor();
            }
            #endregion
            #region scrivi icone
            try
            {
                if (ultraTree1.Nodes[idICONE].CheckedState == CheckState.Checked)
                {
                    ClearNodesColor();
                    ultraTree1.Nodes[idICONE].Override.NodeAppearance.ForeColor = Color.Navy;
                    ultraTree1.Nodes[idICONE].Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
                    ultraTree1.Refresh();
                    if (!comm.ScriviIcone(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                    {
                        comm.ChiudiConnessione();
                        return;
                    }
                    Application.DoEvents();
                }
            }
            catch (Exception )
            {
                this.Cursor = Cursors.Default;
                ClearNodesColor();
            }
            #endregion
            #region scrivi tastiere
            try
            {
                if (ultraTree1.Nodes[idTASTIERE].CheckedState == CheckState.Checked)
                {
                    ClearNodesColor();
                    ultraTree1.Nodes[idTASTIERE].Override.NodeAppearance.ForeColor = Color.Navy;
                    ultraTree1.Nodes[idTASTIERE].Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
                    ultraTree1.Refresh();
                    // For keypads, the data is written first, then the configuration, then the
                    // descriptions. The read side instead starts from the configuration.
                    if (comm.ScriviTastiere(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                    {
                        if (comm.ScriviConfigurazioneTastiere(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                        {
                            if (!comm.ScriviDescrizioniTastiere(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                            {
                                comm.ChiudiConnessione();
                                return;
                            }
                            // The same version rule applies as for the hysteresis read: any prefix
                            // not in the list, such as "6.0", writes the vector, and the result is
                            // ignored.
                            if (_Cliente.Firmware.Substring(0, 3) != "1.0" && _Cliente.Firmware.Substring(0, 3) != "2.0" && _Cliente.Firmware.Substring(0, 3) != "2.1" && _Cliente.Firmware.Substring(0, 3) != "3.0" && _Cliente.Firmware.Substring(0, 3) != "4.0" && _Cliente.Firmware.Substring(0, 3) != "5.0" && _Cliente.Firmware.Substring(0, 3) != "5.1")
                                comm.ScriviVettoreIsteresi(ref _ram, 65535, ref _Mainform.toolStripProgressBar1);

                        }
                        else
                        {
                            comm.ChiudiConnessione();
                            return;
                        }
                    }
                    else
                    {
                        comm.ChiudiConnessione();
                        return;
                    }
                    Application.DoEvents();
                }
            }
            catch (Exception )
            {
                this.Cursor = Cursors.Default;
                ClearNodesColor();
            }
            #endregion
            #region scrivi proxi
            try
            {
                if (ultraTree1.Nodes[idPROXI].CheckedState == CheckState.Checked)
                {
                    ClearNodesColor();
                    ultraTree1.Nodes[idPROXI].Override.NodeAppearance.ForeColor = Color.Navy;
                    ultraTree1.Nodes[idPROXI].Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
                    ultraTree1.Refresh();
                    // Proxies, like keypads, are written data first, then configuration, then
                    // descriptions, each step only after the previous one succeeded.
                    if (comm.ScriviProxi(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                    {
                        if (comm.ScriviConfigurazioneProxi(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                        {
                            if (!comm.ScriviDescrizioniProxi(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                            {
                                comm.ChiudiConnessione();
                                return;
                            }
                        }
                        else
                        {
                            comm.ChiudiConnessione();
                            return;
                        }
                    }
                    else
                    {
                        comm.ChiudiConnessione();
                        return;
                    }
                    Application.DoEvents();
                }
            }
            catch (Exception )
            {
                this.Cursor = Cursors.Default;
                ClearNodesColor();
            }
            #endregion
            #region scrivi expander
            try
            {
                if (ultraTree1.Nodes[idEXPANDER].CheckedState == CheckState.Checked)
                {
                    ClearNodesColor();
                    ultraTree1.Nodes[idEXPANDER].Override.NodeAppearance.ForeColor = Color.Navy;
                    ultraTree1.Nodes[idEXPANDER].Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
                    ultraTree1.Refresh();
                    // Expanders start from the configuration write, since there is no separate
                    // data write, which matches the read side.
                    if (comm.ScriviConfigurazioneExpander(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                    {
                        if (!comm.ScriviDescrizioniExpander(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                        {
                            comm.ChiudiConnessione();
                            return;
                        }
                        if (_Cliente.Firmware.Substring(0, 3) != "1.0" && _Cliente.Firmware.Substring(0, 3) != "2.0" && _Cliente.Firmware.Substring(0, 3) != "2.1" && _Cliente.Firmware.Substring(0, 3) != "3.0" && _Cliente.Firmware.Substring(0, 3) != "4.0" && _Cliente.Firmware.Substring(0, 3) != "5.0" && _Cliente.Firmware.Substring(0, 3) != "5.1")
                            comm.ScriviVettoreOpzioniEspansioni(ref _ram, 65535, ref _Mainform.toolStripProgressBar1);
                    }
                    else
                    {
                        comm.ChiudiConnessione();
                        return;
                    }
                    Application.DoEvents();
                }
            }
            catch (Exception )
            {
                this.Cursor = Cursors.Default;
                ClearNodesColor();
            }
            #endregion
            #region scrivi sirene
            // Unlike the read side, siren writes do not test isBrirolix. Only the version and the
            // node's check state decide.
            if (_Cliente.Firmware.Substring(0, 3) != "1.0" && _Cliente.Firmware.Substring(0, 3) != "2.0" && _Cliente.Firmware.Substring(0, 3) != "2.1")
            {
                try
                {
                    // A siren write needs only the version test above and a checked node.
                    if (ultraTree1.Nodes[idSIRENE].CheckedState == CheckState.Checked)
                    {
                        ClearNodesColor();
                        ultraTree1.Nodes[idSIRENE].Override.NodeAppearance.ForeColor = Color.Navy;
                        ultraTree1.Nodes[idSIRENE].Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
                        ultraTree1.Refresh();
                        // Siren configuration, descriptions and patterns are written in a strict
                        // chain. Any failure in it closes the connection and ends the run.
                        if (comm.ScriviConfigurazioneSirene(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                        {
                            if (comm.ScriviDescrizioniSirene(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                            {
                                // ScriviPatternSirene takes _ram without ref, like
                                // ScriviInfoTelefono.
                                if (!comm.ScriviPatternSirene(_ram, ref _Mainform.toolStripProgressBar1))
                                {
                                    comm.ChiudiConnessione();
                                    return;
                                }
                            }
                            else
                            {
                                comm.ChiudiConnessione();
                                return;
                            }

                        }
                        else
                        {
                            comm.ChiudiConnessione();
                            return;
                        }
                        // The LEDs are written from 4.0 up, and only after the whole siren chain
                        // has succeeded.
                        if (_Cliente.Firmware.Substring(0, 3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
                        {
                            // comando per la scrittura del led sirene
                            if (!comm.ScriviLedSirena(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                            {
                                comm.ChiudiConnessione();
                                return;
                            }
                        }
                        Application.DoEvents();
                    }
                }
                catch (Exception)
                {
                    this.Cursor = Cursors.Default;
                    ClearNodesColor();
                }
            }
            #endregion
            #region scrivi nexus
            // Nexus writes need 4.0 or later. Unlike the read side, no isBrirolix test is made
            // here.
            if (_Cliente.Firmware.Substring(0, 3) != "1.0" && _Cliente.Firmware.Substring(0, 3) != "2.0" && _Cliente.Firmware.Substring(0, 3) != "2.1" && _Cliente.Firmware.Substring(0, 3) != "3.0")
            {
                try
                {
                    // The bus reset and the pause below happen only when the nexus node is
                    // checked.
                    if (ultraTree1.Nodes[idNEXUS].CheckedState == CheckState.Checked)
                    {
                        ClearNodesColor();
                        ultraTree1.Nodes[idNEXUS].Override.NodeAppearance.ForeColor = Color.Navy;
                        ultraTree1.Nodes[idNEXUS].Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
                        ultraTree1.Refresh();
                        // faccio sempre il reset del nexus prima di scrivere i suoi parametri
                        comm.ResetBus();
                        // The 20000 ms sleep blocks the UI thread for twenty seconds after the bus
                        // reset and before the first nexus write. The window does not repaint
                        // during that time.
                        System.Threading.Thread.Sleep(20000);
                        // comando per la scrittura dei comandi da SMS
                        if (comm.ScriviComandiDaSMS(ref _ram,0))
                        {
                            // comando per la scrittura del comando da chiamata
                            if (comm.ScriviComandodachiamata(ref _ram,0))
                            {
                                // comando per la scrittura del messaggio di testo per l'invio via sms 
                                if (comm.ScriviTestoXinvioSMS(ref _ram,0))
                                {
                                    // comando per la scrittura dei Parametri dei nexus IP
                                    if (comm.ScriviAltriParNexus(ref _ram,0))
                                    {
                                            // comando per la scrittura dei Parametri dei nexus IP
                                            if (comm.ScriviGprsNexus(ref _ram,0))
                                            {
                                                // comando per la scrittura dei Parametri dei nexus IP
                                                if (!comm.ScriviParametro_Opt_disable_gprs_warning(ref _ram))
                                                    comm.ChiudiConnessione();
                                            }
                                            else
                                            {
                                                comm.ChiudiConnessione();
                                            }
                                        }

                                }
                                else
                                {
                                    comm.ChiudiConnessione();
                                }
                            }
                            else
                            {
                                comm.ChiudiConnessione();
                            }
                        }
                        else
                        {
                            comm.ChiudiConnessione();
                        }
                        Application.DoEvents();
                    }
                }
                catch (Exception)
                {
                    this.Cursor = Cursors.Default;
                    ClearNodesColor();
                }
            }
            #endregion
            #region scrivi sensorivideo
            // Video sensors are written only on firmware newer than 5.1. No edition flag is tested
            // here.
            if (_Cliente.Firmware.Substring(0, 3) != "1.0" && _Cliente.Firmware.Substring(0, 3) != "2.0" && _Cliente.Firmware.Substring(0, 3) != "2.1" && _Cliente.Firmware.Substring(0, 3) != "3.0" && _Cliente.Firmware.Substring(0, 3) != "4.0" && _Cliente.Firmware.Substring(0, 3) != "5.0" && _Cliente.Firmware.Substring(0, 3) != "5.1")
            {
                try
                {
                    if (ultraTree1.Nodes[idSENSORIVIDEO].CheckedState == CheckState.Checked)
                    {
                        ClearNodesColor();
                        ultraTree1.Nodes[idSENSORIVIDEO].Override.NodeAppearance.ForeColor = Color.Navy;
                        ultraTree1.Nodes[idSENSORIVIDEO].Override.NodeAppearance.FontData.Bold = DefaultableBoolean.True;
                        ultraTree1.Refresh();
                        if (comm.ScriviConfigurazioneSensoriVideo(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                        {
                            if (comm.ScriviDescrizioniSensoriVideo(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                            {
                                if (!comm.ScriviSensoriVideo(ref _ram, 65535, ref _Mainform.toolStripProgressBar1))
                                {
                                    comm.ChiudiConnessione();
                                    return;
                                }
                            }
                            else
                            {
                                comm.ChiudiConnessione();
                                return;
                            }
                        }
                        else
                        {
                            comm.ChiudiConnessione();
                            return;
                        }
                        Application.DoEvents();
                    }
                }
                catch (Exception)
                {
                    this.Cursor = Cursors.Default;
                    ClearNodesColor();
                }
            }
            #endregion
            // The bus is reset once more at the end of a full pass before the connection is
            // closed. This step is skipped on any early return.
            ClearNodesColor();
            // In a write, ResetBus can run twice: once before the nexus parameters when that
            // section is checked, and once here at the end of a complete pass.
            comm.ResetBus();
            comm.ChiudiConnessione();

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Runs the whole read or write on the UI thread. The button stays disabled until the
        /// method returns, so a second click cannot start a parallel session on the same
        /// connection. Only the exact string "_carica" selects reading. Any other value, including
        /// "_invia", writes to the panel.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // The button is disabled before anything else because both runs call
                // Application.DoEvents, which would otherwise dispatch a queued click on it in the
                // middle of a run.
                button1.Enabled = false;
                // The comparison is case-sensitive. A mode of "_Carica", for example, differs in
                // case and so starts a write.
                if (_LeggiScrivi == "_carica")
                    LetturaGenerale();
                else
                    ScritturaGenerale();
                // The early exits inside the two methods are ordinary returns, so the button is
                // enabled again after a failed panel call as well.
                button1.Enabled = true;
            }
            catch (Exception)
            {
                button1.Enabled = true;
                // throw; rethrows the same exception with its stack trace after the button has
                // been enabled again. Exceptions inside the sections are already caught, so this
                // covers code outside those try blocks, such as building Comm, the version tests
                // in front of the optional sections, or the final tree rebuild.
                throw;
            }
        }

        #endregion

        /// <summary>
        /// The three selection buttons act on all top-level nodes, including hidden ones, so a
        /// hidden section can end up checked. The version and edition checks in the read and write
        /// methods decide whether such a section actually runs.
        /// </summary>
        private void btnSelAll_Click(object sender, EventArgs e)
        {
            // Only the top-level nodes are changed. The designer adds no child nodes to this tree.
            for (byte n = 0; n < ultraTree1.Nodes.Count; n++)
            {
                ultraTree1.Nodes[n].CheckedState = CheckState.Checked;
            }
        }

        /// <summary>
        /// Unchecks every top-level node, hidden ones included. After this, neither method runs any
        /// section until a node is checked again.
        /// </summary>
        private void btnUnselAll_Click(object sender, EventArgs e)
        {
            for (byte n = 0; n < ultraTree1.Nodes.Count; n++)
            {
                ultraTree1.Nodes[n].CheckedState = CheckState.Unchecked;
            }
        }

        /// <summary>
        /// Inverts each node on its own: anything not Checked, including Indeterminate, becomes
        /// Checked.
        /// </summary>
        private void btnInvsel_Click(object sender, EventArgs e)
        {
            for (byte n = 0; n < ultraTree1.Nodes.Count; n++)
            {
                // Worked case: with impianto checked and aree unchecked, one click leaves aree
                // checked and impianto unchecked. The hidden messaggi node flips as well.
                if (ultraTree1.Nodes[n].CheckedState == CheckState.Checked)
                    ultraTree1.Nodes[n].CheckedState = CheckState.Unchecked;
                else
                    ultraTree1.Nodes[n].CheckedState = CheckState.Checked;
            }
        }

        #region Visual Studio Generated Code

        /// <summary>
        /// The action button. The constructor replaces its text, and its Click event runs
        /// button1_Click.
        /// </summary>
        private System.Windows.Forms.Button button1;
        /// <summary>
        /// The section tree. Its check boxes come from the NodeStyle.CheckBox override set in
        /// InitializeComponent, and the id constants refer to the position of each node in its
        /// Nodes collection.
        /// </summary>
        private Infragistics.Win.UltraWinTree.UltraTree ultraTree1;
        /// <summary>
        /// A panel docked to fill the form. It holds the tree, the action button and the three
        /// selection buttons.
        /// </summary>
        private System.Windows.Forms.Panel Living_read_write_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Living_read_write_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Living_read_write_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Living_read_write_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Living_read_write_Toolbars_Dock_Area_Bottom;
        /// <summary>
        /// The three selection buttons are flat, image-only buttons in a row above the tree. Their
        /// text is set at run time from the string table.
        /// </summary>
        private System.Windows.Forms.Button btnInvsel;
        private System.Windows.Forms.Button btnUnselAll;
        private System.Windows.Forms.Button btnSelAll;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			// Components in the container are disposed only when disposing is true, and the base
			// call runs in both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        /// <summary>
        /// Builds the designer layout. It adds the twenty section nodes in the order the id
        /// constants expect, hides the messaggi node, gives the tree its check boxes through a
        /// tree-level override, and wires the four button handlers. It must run before any code
        /// that touches ultraTree1.Nodes.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTree.UltraTreeColumnSet ultraTreeColumnSet4 = new Infragistics.Win.UltraWinTree.UltraTreeColumnSet();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode1 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode2 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode3 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode4 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode5 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode6 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode7 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode8 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode9 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode10 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode11 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode12 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode13 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode14 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode15 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode16 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode17 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode18 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode19 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode20 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.Override _override1 = new Infragistics.Win.UltraWinTree.Override();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_read_write));
            this.button1 = new System.Windows.Forms.Button();
            this.ultraTree1 = new Infragistics.Win.UltraWinTree.UltraTree();
            this.Living_read_write_Fill_Panel = new System.Windows.Forms.Panel();
            this.btnInvsel = new System.Windows.Forms.Button();
            this.btnUnselAll = new System.Windows.Forms.Button();
            this.btnSelAll = new System.Windows.Forms.Button();
            this._Living_read_write_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Living_read_write_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Living_read_write_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Living_read_write_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTree1)).BeginInit();
            this.Living_read_write_Fill_Panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(12, 341);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(147, 32);
            this.button1.TabIndex = 0;
            this.button1.Text = "_leggi";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // ultraTree1
            // 
            this.ultraTree1.ColumnSettings.RootColumnSet = ultraTreeColumnSet4;
            this.ultraTree1.FlatMode = true;
            this.ultraTree1.Location = new System.Drawing.Point(0, 32);
            this.ultraTree1.Name = "ultraTree1";
            ultraTreeNode1.Text = "_impianto";
            ultraTreeNode2.Text = "_aree";
            ultraTreeNode3.Text = "_scenari";
            ultraTreeNode4.Text = "_macro";
            ultraTreeNode5.Text = "_codici";
            ultraTreeNode6.Text = "_chiavi";
            ultraTreeNode7.Text = "_timer";
            ultraTreeNode8.Text = "_eventi";
            ultraTreeNode9.Text = "_telefono";
            ultraTreeNode10.Text = "_logger";
            ultraTreeNode11.Text = "_terminali";
            ultraTreeNode12.Text = "_messaggi";
            ultraTreeNode12.Visible = false;
            ultraTreeNode13.Text = "_icone";
            ultraTreeNode14.Text = "_tastiere";
            ultraTreeNode15.Text = "_proxi";
            ultraTreeNode16.Text = "_expander";
            ultraTreeNode17.Text = "_sirene";
            ultraTreeNode18.Text = "_nexus";
            ultraTreeNode19.Text = "_viaradio";
            ultraTreeNode20.Text = "_sensorivideo";
            this.ultraTree1.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode1,
            ultraTreeNode2,
            ultraTreeNode3,
            ultraTreeNode4,
            ultraTreeNode5,
            ultraTreeNode6,
            ultraTreeNode7,
            ultraTreeNode8,
            ultraTreeNode9,
            ultraTreeNode10,
            ultraTreeNode11,
            ultraTreeNode12,
            ultraTreeNode13,
            ultraTreeNode14,
            ultraTreeNode15,
            ultraTreeNode16,
            ultraTreeNode17,
            ultraTreeNode18,
            ultraTreeNode19,
            ultraTreeNode20});
            _override1.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
            this.ultraTree1.Override = _override1;
            this.ultraTree1.Size = new System.Drawing.Size(231, 306);
            this.ultraTree1.TabIndex = 3;
            // 
            // Living_read_write_Fill_Panel
            // 
            this.Living_read_write_Fill_Panel.Controls.Add(this.btnInvsel);
            this.Living_read_write_Fill_Panel.Controls.Add(this.btnUnselAll);
            this.Living_read_write_Fill_Panel.Controls.Add(this.btnSelAll);
            this.Living_read_write_Fill_Panel.Controls.Add(this.ultraTree1);
            this.Living_read_write_Fill_Panel.Controls.Add(this.button1);
            this.Living_read_write_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.Living_read_write_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Living_read_write_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.Living_read_write_Fill_Panel.Name = "Living_read_write_Fill_Panel";
            this.Living_read_write_Fill_Panel.Size = new System.Drawing.Size(237, 376);
            this.Living_read_write_Fill_Panel.TabIndex = 0;
            // 
            // btnInvsel
            // 
            this.btnInvsel.FlatAppearance.BorderSize = 0;
            this.btnInvsel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInvsel.Image = ((System.Drawing.Image)(resources.GetObject("btnInvsel.Image")));
            this.btnInvsel.Location = new System.Drawing.Point(63, 2);
            this.btnInvsel.Name = "btnInvsel";
            this.btnInvsel.Size = new System.Drawing.Size(30, 29);
            this.btnInvsel.TabIndex = 9;
            this.btnInvsel.UseVisualStyleBackColor = true;
            this.btnInvsel.Click += new System.EventHandler(this.btnInvsel_Click);
            // 
            // btnUnselAll
            // 
            this.btnUnselAll.FlatAppearance.BorderSize = 0;
            this.btnUnselAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUnselAll.Image = ((System.Drawing.Image)(resources.GetObject("btnUnselAll.Image")));
            this.btnUnselAll.Location = new System.Drawing.Point(34, 2);
            this.btnUnselAll.Name = "btnUnselAll";
            this.btnUnselAll.Size = new System.Drawing.Size(30, 29);
            this.btnUnselAll.TabIndex = 8;
            this.btnUnselAll.UseVisualStyleBackColor = true;
            this.btnUnselAll.Click += new System.EventHandler(this.btnUnselAll_Click);
            // 
            // btnSelAll
            // 
            this.btnSelAll.FlatAppearance.BorderSize = 0;
            this.btnSelAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelAll.Image = ((System.Drawing.Image)(resources.GetObject("btnSelAll.Image")));
            this.btnSelAll.Location = new System.Drawing.Point(5, 2);
            this.btnSelAll.Name = "btnSelAll";
            this.btnSelAll.Size = new System.Drawing.Size(30, 29);
            this.btnSelAll.TabIndex = 7;
            this.btnSelAll.UseVisualStyleBackColor = true;
            this.btnSelAll.Click += new System.EventHandler(this.btnSelAll_Click);
            // 
            // _Living_read_write_Toolbars_Dock_Area_Left
            // 
            this._Living_read_write_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Living_read_write_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._Living_read_write_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._Living_read_write_Toolbars_Dock_Area_Left.Name = "_Living_read_write_Toolbars_Dock_Area_Left";
            this._Living_read_write_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(237, 376);
            // 
            // _Living_read_write_Toolbars_Dock_Area_Right
            // 
            this._Living_read_write_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Living_read_write_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._Living_read_write_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(0, 0);
            this._Living_read_write_Toolbars_Dock_Area_Right.Name = "_Living_read_write_Toolbars_Dock_Area_Right";
            this._Living_read_write_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(237, 376);
            // 
            // _Living_read_write_Toolbars_Dock_Area_Top
            // 
            this._Living_read_write_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Living_read_write_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._Living_read_write_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._Living_read_write_Toolbars_Dock_Area_Top.Name = "_Living_read_write_Toolbars_Dock_Area_Top";
            this._Living_read_write_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(237, 376);
            // 
            // _Living_read_write_Toolbars_Dock_Area_Bottom
            // 
            this._Living_read_write_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Living_read_write_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._Living_read_write_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 0);
            this._Living_read_write_Toolbars_Dock_Area_Bottom.Name = "_Living_read_write_Toolbars_Dock_Area_Bottom";
            this._Living_read_write_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(237, 376);
            // 
            // Living_read_write
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(237, 376);
            this.Controls.Add(this.Living_read_write_Fill_Panel);
            this.Controls.Add(this._Living_read_write_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._Living_read_write_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._Living_read_write_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._Living_read_write_Toolbars_Dock_Area_Bottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Living_read_write";
            this.ShowInTaskbar = false;
            this.Text = "Living_read_write";
            ((System.ComponentModel.ISupportInitialize)(this.ultraTree1)).EndInit();
            this.Living_read_write_Fill_Panel.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
