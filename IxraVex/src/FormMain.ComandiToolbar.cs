/*
 * Routes clicks from the Infragistics toolbar to the main form's actions, keyed by each tool's Key
 * string. Most commands first turn the active tab into an index in ArrayClienti through
 * TabToCliente. They then cast the matching Talmenex_Form entry to the form class chosen by the
 * client's TipoCentrale and Modello. The settings command copies the client's connection fields
 * into a FormAppSettings dialog and, once it closes, back into ArrayClienti, together with values
 * from DatiGlobali.CommSettings. The save commands reuse the contextMenuStrip2 handler and set the
 * mode through the Tag of its first item, and the context menu itself is blocked on the start page
 * tab.
 */
#region Using Directives

using globaldef;
using myLib;


using System;
using System.Net;
using System.Diagnostics;
using System.Windows.Forms;
using System.Resources;

using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinStatusBar;

using System.IO;
using System.IO.Ports;
using System.Xml.Serialization;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.Resources;
//******************************************************
//                                                     
//                 Talmenex Main Form                                          
//                                                     
//******************************************************
#endregion Using Directives

namespace IxraVex
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Every toolbar command comes through here and is sent on by its tool key. The keys must
        /// match the Key values set on the toolbar tools exactly, including case and spaces such as
        /// "_Talmenex web".
        /// </summary>
        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // A key with no matching case falls out of the switch with no action, so a tool whose
            // Key differs by even one character does nothing.
            switch (e.Tool.Key)
            {
                // New and open reuse the link label handlers and pass this event's sender and
                // arguments straight through.
                case ("_Nuovo"):
                    linkLabel2_Click(sender, e);
                    break;
                case ("_apri"):
                    linkLabel1_Click(sender, e);
                    break;
                // GeneraStampa receives an empty string, while the client-list print takes no
                // argument.
                case ("_stampa"): GeneraStampa("");
                    break;
                case ("_stampa_clienti"):GeneraStampaClienti();
                    break;
                case ("_salva"):

                    // The save handler expects a menu click, so a click event is built around the
                    // first context-menu item, with Tag 1 on that item for a plain save.
                    ToolStripItemClickedEventArgs e2 = new ToolStripItemClickedEventArgs(contextMenuStrip2.Items[0]);
                    e2.ClickedItem.Tag = 1;
                    contextMenuStrip2_ItemClicked(sender, e2);
                    break;
                case ("_salvacome"):

                    // Save-as drives the same handler with the same item, so the handler can tell
                    // the two apart only by the Tag, set here to 255.
                    ToolStripItemClickedEventArgs e1 = new ToolStripItemClickedEventArgs(contextMenuStrip2.Items[0]);
                    e1.ClickedItem.Tag = 255;
                    contextMenuStrip2_ItemClicked(sender, e1);


                    // Tag goes back to 1 after the call, so a later click on that menu item, or a
                    // later plain save, does not still carry 255.
                    e1.ClickedItem.Tag = 1;
                    break;
                case ("_esci"):
                    Close();
                    break;
                case ("ButtonTool1"):
                    // These -1 defaults reach FormAppSettings unchanged when no tab is active or
                    // the active tab maps to no client. Indice of -1 also skips every copy to and
                    // from ArrayClienti below.
                    int Modello = -1;
                    int Indice = -1;

                    long Seriale = -1;
                    short TipoCentrale = -1;
                    string Versione = "";



                    if (ultraTabControl1.ActiveTab != null)
                    {
                        Indice = TabToCliente((ultraTabControl1.ActiveTab).Tag);

                        if (Indice != -1)
                        {
                            // Modello is filled from the client's TipoCentrale field and
                            // TipoCentrale from its Modello field, and the constructor receives
                            // them in that order.
                            Modello = ArrayClienti[Indice].TipoCentrale;
                            Versione = ArrayClienti[Indice].Firmware;
                            TipoCentrale = ArrayClienti[Indice].Modello;
                            Seriale = ArrayClienti[Indice].Seriale;
                        }
                    }

                    // The dialog is owned by this form and receives DatiGlobali. The values read
                    // back below from DatiGlobali.CommSettings come from that shared object, not
                    // from the dialog's properties.
                    FormAppSettings frmSett = new FormAppSettings(DatiGlobali, Modello, Versione, TipoCentrale, Seriale, this);
                    
                    

                    if (Indice != -1)
                    {
                        // Both address slots (address, user name, password and note for slot 1 and
                        // slot 2) are preloaded only when a client is selected; otherwise the
                        // dialog keeps its own initial values.
                        frmSett.IPAddress1 = ArrayClienti[Indice].IPAddress1;
                        frmSett.UserNameTCP1 = ArrayClienti[Indice].UserNameTCP1;
                        frmSett.PasswordTCP1 = ArrayClienti[Indice].PasswordTCP1;
                        frmSett.NotaIP1 = ArrayClienti[Indice].NotaIP1;

                     
                        frmSett.IPAddress2 = ArrayClienti[Indice].IPAddress2;
                        frmSett.UserNameTCP2 = ArrayClienti[Indice].UserNameTCP2;
                        frmSett.PasswordTCP2 = ArrayClienti[Indice].PasswordTCP2;
                        frmSett.NotaIP2 = ArrayClienti[Indice].NotaIP2;
                        
                    }

                    // The dialog title is the clicked tool's caption; ShowDialog blocks until the
                    // user closes it, after which the form is disposed.
                    frmSett.Text = e.Tool.SharedProps.Caption;
                    frmSett.ShowDialog(this);
                    frmSett.Dispose();

                    //update default
                    if (Indice != -1)
                    {
                        // The two slots are copied back whatever DialogResult closed the dialog,
                        // because no result is checked, so the dialog's current property values
                        // always reach the client.
                        ArrayClienti[Indice].IPAddress1 = frmSett.IPAddress1;
                        ArrayClienti[Indice].UserNameTCP1 = frmSett.UserNameTCP1;
                        ArrayClienti[Indice].PasswordTCP1 = frmSett.PasswordTCP1;
                        ArrayClienti[Indice].NotaIP1= frmSett.NotaIP1;

                        ArrayClienti[Indice].IPAddress2 = frmSett.IPAddress2;
                        ArrayClienti[Indice].UserNameTCP2 = frmSett.UserNameTCP2;
                        ArrayClienti[Indice].PasswordTCP2 = frmSett.PasswordTCP2;
                        ArrayClienti[Indice].NotaIP2 = frmSett.NotaIP2;

                        // TipoComm and SecureSI come from the global settings entry indexed by the
                        // client's TipoCentrale, so clients of the same TipoCentrale read the same
                        // entry.
                        ArrayClienti[Indice].TipoComm = DatiGlobali.CommSettings[ArrayClienti[Indice].TipoCentrale].TipoComm;
                        ArrayClienti[Indice].SecureSI = DatiGlobali.CommSettings[ArrayClienti[Indice].TipoCentrale].SecureSI;


                        
                        //Parametri comunicazione Tcp/Ip
                        if (DatiGlobali.CommSettings[ArrayClienti[Indice].TipoCentrale].TipoComm == 1 || DatiGlobali.CommSettings[ArrayClienti[Indice].TipoCentrale].TipoComm == 2)
                        {
                            // For TipoComm 1 or 2, only the primary address, user name and
                            // password are copied, and the cloud fields keep their previous
                            // values.
                            ArrayClienti[Indice].IPAddress = DatiGlobali.CommSettings[ArrayClienti[Indice].TipoCentrale].IPAddress;
                            ArrayClienti[Indice].UserNameTCP = DatiGlobali.CommSettings[ArrayClienti[Indice].TipoCentrale].UserNameTCP;
                            ArrayClienti[Indice].PasswordTCP = DatiGlobali.CommSettings[ArrayClienti[Indice].TipoCentrale].PasswordTCP;

                        }
                        else if (DatiGlobali.CommSettings[ArrayClienti[Indice].TipoCentrale].TipoComm == 4)//Cloud
                        {
                            ArrayClienti[Indice].TipoComm = DatiGlobali.CommSettings[ArrayClienti[Indice].TipoCentrale].TipoComm;
                            ArrayClienti[Indice].SecureSI = DatiGlobali.CommSettings[ArrayClienti[Indice].TipoCentrale].SecureSI;

                            // For TipoComm 4, the cloud identifier, user name, password and handle
                            // are copied. Any other TipoComm value copies nothing beyond TipoComm
                            // and SecureSI.
                            ArrayClienti[Indice].IDCentraleCloud = DatiGlobali.CommSettings[ArrayClienti[Indice].TipoCentrale].IDCentraleCloud;
                            ArrayClienti[Indice].UserNameCloud = DatiGlobali.CommSettings[ArrayClienti[Indice].TipoCentrale].UserNameCloud;
                            ArrayClienti[Indice].PasswordCloud = DatiGlobali.CommSettings[ArrayClienti[Indice].TipoCentrale].PasswordCloud;
                            ArrayClienti[Indice].HandleCloud = DatiGlobali.CommSettings[ArrayClienti[Indice].TipoCentrale].HandleCloud;
                            // Clone gives the client its own array holding the same elements, so
                            // replacing an entry in one array leaves the other intact. A null
                            // global list leaves the client's list as it was.
                            if (DatiGlobali.CommSettings[ArrayClienti[Indice].TipoCentrale].ListaCentraliCloud != null)
                                ArrayClienti[Indice].ListaCentraliCloud = (myLib.MyCloud.CentraliAssociateCloud[])DatiGlobali.CommSettings[ArrayClienti[Indice].TipoCentrale].ListaCentraliCloud.Clone();
                        }
                       
                    }


                    // For TipoCentrale 4 and 7, the client's form is switched back to its first
                    // tab after the dialog, and other types keep their current tab.
                    if (Indice != -1)
                        if (ArrayClienti[Indice].TipoCentrale == 4)  //smartliving alsarme
                            ((Centrale5.formMain)Talmenex_Form[Indice]).tabControl1.SelectedTab = ((Centrale5.formMain)Talmenex_Form[Indice]).tabControl1.Tabs[0];
                        else if (ArrayClienti[Indice].TipoCentrale == 7)//smartliving alsarme Serie 1000
                            ((Centrale7.formMain)Talmenex_Form[Indice]).tabControl1.SelectedTab = ((Centrale7.formMain)Talmenex_Form[Indice]).tabControl1.Tabs[0];


                    break;
                // Help has no action.
                case ("_help"):

                    break;
                case ("_Talmenex web"):
                    // Any exception from starting the configured address is swallowed, so a failed
                    // launch shows no message.
                    try
                    {
                        Process.Start(DatiGlobali.inetSettings.url);
                    }
                    catch
                    {

                    }
                    break;
                case ("_talmenex register"):
                    // Same silent handling as the web command, using the registration address
                    // instead.
                    try
                    {
                        Process.Start(DatiGlobali.inetSettings.menu_registrazione);
                    }
                    catch
                    {

                    }
                    break;
                case ("inimabout"):
                    // The about dialog receives fixed version strings, is shown modally and is
                    // then disposed.
                    Personal.frmAbout frmA = new Personal.frmAbout("3.0.0", "2.0.4", "2.0.3", "2.0.2", "5.1.0");
                    frmA.ShowDialog();
                    frmA.Dispose();
                    break;

                // Both keys fall through to one handler, which receives the tool itself and can
                // therefore tell load from send by its Key.
                case ("_carica"):
                case ("_invia"):
                    CaricaInviaProgrammazione(e.Tool);
                    break;


                // Layout loading applies only when the active client's TipoCentrale is 0; other
                // types, and a tab with no client, do nothing.
                case ("_loadlayout"):
                    if (ultraTabControl1.ActiveTab != null)
                    {
                        int index = TabToCliente(ultraTabControl1.ActiveTab.Tag);
                        if (index != -1)
                        {
                            short TipoCen = ArrayClienti[index].TipoCentrale;
                            if (TipoCen == 0)
                            {
                                // The third FormLayout argument is 0 here and 1 in the save case,
                                // and the chosen file is applied only when the dialog returns OK.
                                FormLayout frm = new FormLayout(ref DatiGlobali, "cen1", 0);
                                if (frm.ShowDialog() == DialogResult.OK)
                                {
                                    // Modello 2 selects the Cen1MainForm_p cast and any other
                                    // model the Cen1MainForm cast.
                                    if(ArrayClienti[index].Modello==2)
                                        ((Centrale1.Cen1MainForm_p) (Talmenex_Form[index])).LoadLayout(frm.FileName);
                                    else
                                        ((Centrale1.Cen1MainForm)(Talmenex_Form[index])).LoadLayout(frm.FileName);
                                }
                            }
                        }
                    }
                    break;
                case ("_savelayout"):
                    if (ultraTabControl1.ActiveTab != null)
                    {
                        int index = TabToCliente(ultraTabControl1.ActiveTab.Tag);
                        if (index != -1)
                        {
                            short TipoCen = ArrayClienti[index].TipoCentrale;
                            if (TipoCen == 0)
                            {
                                FormLayout frm = new FormLayout(ref DatiGlobali, "cen1", 1);
                                if (frm.ShowDialog() == DialogResult.OK)
                                {
                                    ((Centrale1.Cen1MainForm_p)(Talmenex_Form[index])).SaveLayout(frm.FileName);
                                }
                            }
                        }
                    }
                    break;
                case ("_laydefault"):
                    if (ultraTabControl1.ActiveTab != null)
                    {
                        int index = TabToCliente(ultraTabControl1.ActiveTab.Tag);
                        if (index != -1)
                        {
                            short TipoCen = ArrayClienti[index].TipoCentrale;
                            if (TipoCen == 0)
                            {

                                // Cen1Default.udm is tried first, and Cen1EnvDefault.udm only when
                                // the first is missing; with neither file present, nothing is
                                // loaded. Each path joins path_layout and the file name with a
                                // backslash.
                                if (File.Exists(DatiGlobali.path_layout + @"\Cen1Default.udm"))
                                {
                                    ((Centrale1.Cen1MainForm_p)(Talmenex_Form[index])).LoadLayout(DatiGlobali.path_layout + @"\Cen1Default.udm");
                                }
                                else if (File.Exists(DatiGlobali.path_layout + @"\Cen1EnvDefault.udm"))
                                {
                                    // Only the fallback file picks the form class by Modello, as
                                    // the load case does.
                                    if (ArrayClienti[index].Modello == 2)
                                        ((Centrale1.Cen1MainForm_p)(Talmenex_Form[index])).LoadLayout(DatiGlobali.path_layout + @"\Cen1EnvDefault.udm");
                                    else
                                        ((Centrale1.Cen1MainForm)(Talmenex_Form[index])).LoadLayout(DatiGlobali.path_layout + @"\Cen1EnvDefault.udm");
                                }

                            }
                        }
                    }
                    break;
                case ("_utenti_"):
                    // The user, group and database tools open modeless with Show, so the main form
                    // stays usable and each click creates a further window.
                    frmUser_settings frmU = new frmUser_settings(DatiGlobali);
                    frmU.Show();
                    break;
                case ("_gruppi"):
                    frmGroup_settings frmG = new frmGroup_settings(DatiGlobali);
                    frmG.Show();
                    break;
                case ("_utility"):

                    // AggiornaDB receives DatiGlobali by ref plus a second argument of 0.
                    DbManager.AggiornaDB frmAdb = new DbManager.AggiornaDB(ref DatiGlobali,0);
                    frmAdb.Show();
                    break;
                case ("_export"):
                    DbManager.frmEsportaSoluzioni frmEs = new DbManager.frmEsportaSoluzioni(ref DatiGlobali);
                    frmEs.Show();
                    break;
                case ("_import"):
                    DbManager.frmImportaSoluzioni frmIm = new DbManager.frmImportaSoluzioni(ref DatiGlobali);
                    frmIm.Show();
                    break;
                case ("_backup"):
                    DbManager.frmBackUpDB frmBak = new DbManager.frmBackUpDB(ref DatiGlobali);
                    frmBak.Show();
                    
                    break;
                case "_monitoring":
                    if (ultraTabControl1.ActiveTab != null)
                    {
                        int index = TabToCliente(ultraTabControl1.ActiveTab.Tag);
                        if (index != -1)
                        {


                            // Monitoring is dispatched on TipoCentrale, and a type with no case
                            // here does nothing.
                            switch (ArrayClienti[index].TipoCentrale)
                            {
                                case globaldef.globaldatatype.TIPO_CENTRALE.INIMGSM://GSM talmenex;
                                    {
                                        try
                                        {
                                            
                                            // Models 3 and 4 get no separate monitoring window;
                                            // their form is switched to its third tab instead.
                                            if (ArrayClienti[index].Modello == 3 ||  //inimgsm SamwarLight
                                                ArrayClienti[index].Modello == 4)   //inimgsm SmartLight 
                                            {

                                                ((Centrale6.formMain)Talmenex_Form[index]).tabControl1.SelectedTab = ((Centrale6.formMain)Talmenex_Form[index]).tabControl1.Tabs[2];
                                            }
                                            else if (ArrayClienti[index].Modello == 2) // CENTEavo
                                            {

                                                // FormToStruct("codici") must return true before
                                                // monitoring opens, and on false no window appears.
                                                if (((Centrale1.Cen1MainForm_p)(Talmenex_Form[index])).FormToStruct("codici"))
                                                {
                                                    Centrale1.general.Tag_Monitoring Tag_GestMonitoring = default(Centrale1.general.Tag_Monitoring);

                                                    // The client's element in TalmenexGsm_Ram, found by
                                                    // IndiceInStruttura, is passed by ref with a fresh
                                                    // default Tag_Monitoring. The window therefore works
                                                    // on the stored array element itself, not on a copy.
                                                    Centrale1.Monitoring frmm = new Centrale1.Monitoring(ref DatiGlobali, ref TalmenexGsm_Ram[ArrayClienti[index].IndiceInStruttura], ref Tag_GestMonitoring, null, ArrayClienti[index]);
                                                    frmm.ShowDialog();


                                                }



                                            }
                                            else
                                            {

                                                // Same flow for any other model, using the
                                                // Cen1MainForm cast.
                                                if (((Centrale1.Cen1MainForm)(Talmenex_Form[index])).FormToStruct("codici"))
                                                {
                                                    Centrale1.general.Tag_Monitoring Tag_GestMonitoring = default(Centrale1.general.Tag_Monitoring);

                                                    Centrale1.Monitoring frmm = new Centrale1.Monitoring(ref DatiGlobali, ref TalmenexGsm_Ram[ArrayClienti[index].IndiceInStruttura], ref Tag_GestMonitoring, null, ArrayClienti[index]);
                                                    frmm.ShowDialog();


                                                }

                                            }

                                        }
                                        catch (Exception error)
                                        {
                                            // An exception from a cast, from FormToStruct or from
                                            // the window is shown in an error box and does not
                                            // leave the handler.
                                            MessageBox.Show(error.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        }
                                    }
                                    break;
                                case globaldef.globaldatatype.TIPO_CENTRALE.SMARTLIVING://Smart Living
                                    // The personal flags are tested in this order and the first
                                    // true one picks the window class; with none set, the plain
                                    // Living_Monitoring is used. Every class receives the same
                                    // SmartLiving_Ram element by ref and the same client.
                                    if (personal.isBrirolix)
                                    {
                                        // The constructor runs before the try, so an exception it
                                        // throws is not caught here and leaves the handler.
                                        Centrale5.Living_Monitoring_Brirolix Living_Monitoring = new Centrale5.Living_Monitoring_Brirolix(ref DatiGlobali, ref SmartLiving_Ram[ArrayClienti[index].IndiceInStruttura], ArrayClienti[index]);

                                        try
                                        {
                                            // After the modal window returns, it is closed,
                                            // disposed and the reference cleared. The catch also
                                            // disposes before it shows the message.
                                            Living_Monitoring.ShowDialog();
                                            Living_Monitoring.Close();
                                            Living_Monitoring.Dispose();
                                            Living_Monitoring = null;
                                        }
                                        catch (Exception error)
                                        {

                                            Living_Monitoring.Dispose();
                                            Living_Monitoring = null;
                                            MessageBox.Show(error.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        }

                                    }
                                    else if (personal.isBrirolix2)
                                    {
                                        // Same show, close and dispose sequence as the branch
                                        // above.
                                        Centrale5.Living_Monitoring_Brirolix2 myBrirolix2 = new Centrale5.Living_Monitoring_Brirolix2(ref DatiGlobali, ref SmartLiving_Ram[ArrayClienti[index].IndiceInStruttura], ArrayClienti[index]);

                                        try
                                        {
                                            myBrirolix2.ShowDialog();
                                            myBrirolix2.Close();
                                            myBrirolix2.Dispose();
                                            myBrirolix2 = null;
                                        }
                                        catch (Exception error)
                                        {

                                            myBrirolix2.Dispose();
                                            myBrirolix2 = null;
                                            MessageBox.Show(error.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        }

                                    }
                                    else if (personal.isLorvivo)
                                    {
                                        Centrale5.Living_Monitoring_Lorvivo Living_Monitoring = new Centrale5.Living_Monitoring_Lorvivo(ref DatiGlobali, ref SmartLiving_Ram[ArrayClienti[index].IndiceInStruttura], ArrayClienti[index]);

                                        try
                                        {
                                            Living_Monitoring.ShowDialog();
                                            Living_Monitoring.Close();
                                            Living_Monitoring.Dispose();
                                            Living_Monitoring = null;
                                        }
                                        catch (Exception error)
                                        {

                                            Living_Monitoring.Dispose();
                                            Living_Monitoring = null;
                                            MessageBox.Show(error.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        }

                                    }
                                    else if (personal.isSIM)
                                    {

                                        // Same sequence as the other branches, with the
                                        // constructor again outside the try.
                                        Centrale5.Living_Monitoring_SIM Living_Monitoring = new  Centrale5.Living_Monitoring_SIM(ref DatiGlobali, ref SmartLiving_Ram[ArrayClienti[index].IndiceInStruttura], ArrayClienti[index]);

                                        try
                                        {
                                            Living_Monitoring.ShowDialog();
                                            Living_Monitoring.Close();
                                            Living_Monitoring.Dispose();
                                            Living_Monitoring = null;
                                        }
                                        catch (Exception error)
                                        {
                                            Living_Monitoring.Dispose();
                                            Living_Monitoring = null;
                                            MessageBox.Show(error.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        }

                                    }
                                    else
                                    {
                                        Centrale5.Living_Monitoring Living_Monitoring = new Centrale5.Living_Monitoring(ref DatiGlobali, ref SmartLiving_Ram[ArrayClienti[index].IndiceInStruttura], ArrayClienti[index]);

                                        try
                                        {
                                            Living_Monitoring.ShowDialog();
                                            Living_Monitoring.Close();
                                            Living_Monitoring.Dispose();
                                            Living_Monitoring = null;
                                        }
                                        catch (Exception error)
                                        {

                                            Living_Monitoring.Dispose();
                                            Living_Monitoring = null;
                                            MessageBox.Show(error.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        }
                                    }
                                    break;
                                case globaldef.globaldatatype.TIPO_CENTRALE.SMARTLIVING1000://Smart Living 1000
                                    // This type uses the separate SmartLiving1000_Ram array,
                                    // indexed by the same IndiceInStruttura field, and always the
                                    // one window class.
                                    Centrale7.Living_Monitoring ggLiving_Monitoring = new Centrale7.Living_Monitoring(ref DatiGlobali, ref SmartLiving1000_Ram[ArrayClienti[index].IndiceInStruttura], ArrayClienti[index]);

                                    try
                                    {
                                        ggLiving_Monitoring.ShowDialog();
                                        ggLiving_Monitoring.Close();
                                        ggLiving_Monitoring.Dispose();
                                        ggLiving_Monitoring = null;
                                    }
                                    catch (Exception error)
                                    {
                                        ggLiving_Monitoring.Dispose();
                                        ggLiving_Monitoring = null;
                                        MessageBox.Show(error.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                    break;

                            }
                        }
                    }
                    break;

            }

        }

      

        void ultraTabControl1_Click(object sender, EventArgs e)
        {

        }

  
        #region Menu Contestuale



        private void contextMenuStrip2_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The menu is cancelled on the tab keyed "_start_page" and allowed on every other tab,
            // so the save items are reachable only from a tab other than the start page.
            if (ultraTabControl1.SelectedTab.Key == "_start_page")
                e.Cancel = true;
            else
            {
                e.Cancel = false;
                contextMenuStrip2.Visible = true;
            }



        }

        #endregion Menu Contestuale

        /// <summary>
        /// Maps a tab's Tag to the index of the client whose IndiceInTabControl equals it. Only
        /// ArrayClienti[0] to [9] are scanned, and the first match wins. A null Tag or no match
        /// gives -1, which every caller here checks before it indexes ArrayClienti. For example, a
        /// Tag of 3 with ArrayClienti[2].IndiceInTabControl equal to 3, and no earlier entry equal
        /// to 3, returns 2.
        /// </summary>
        private int TabToCliente(object Index)
        {
            {
                if (Index != null)
                {
                    // The Tag is converted to short on each pass, so a Tag that cannot be
                    // converted makes Convert.ToInt16 throw to the caller.
                    for (int i = 0; i < 10; i++)
                        if (ArrayClienti[i].IndiceInTabControl == Convert.ToInt16(Index))
                            return i;
                }
                return -1;
            }
        }


    }
}
