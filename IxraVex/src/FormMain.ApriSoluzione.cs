/*
 * Opens a saved customer's panel programming into a free client slot, loads the customer list for
 * a printed report, and prints the programming of the customer on the active tab. In
 * linkLabel1_Click the customer row comes from either the label's Tag or a chooser dialog. The row
 * is loaded into ArrayClienti[free], checked against customers already open, then sent by
 * TipoCentrale to that family's RAM array, form and database loader. CaricaListaClienti turns the
 * database rows into an array that GeneraStampaClienti passes to the print form. GeneraStampa
 * sends the active tab's customer to the print path of its family.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using FirebirdSql.Data.FirebirdClient;
using System.IO.Ports;

using Infragistics.Win;
using Translator;
using System.Data;
namespace IxraVex
{
    public partial class FormMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Handles both a click on a customer link label and a call with any other sender. With a
        /// LinkLabel whose Tag holds a customer index, that customer is loaded straight from
        /// INIMDATA.FDB; otherwise frmApriSoluzione lets the user pick one. Nothing is opened when
        /// SearchFreeCliente finds no slot, when no row is chosen, when the same Codice is already
        /// open on a tab, or when the family's five RAM slots are all taken.
        /// </summary>
        private void linkLabel1_Click(object sender, EventArgs e)
        {
            // ll is given a throwaway LinkLabel when sender is not a label so it is always
            // assigned; every later write to ll.Enabled is guarded by "sender is LinkLabel", so
            // the throwaway instance is never touched.
            LinkLabel ll;
            //disattivo temporaneamente il linklabel (il suo extratag vale o null o l'indice del cliente)
            if(sender is LinkLabel)
            {
                ll = (LinkLabel)sender;
                if(((LinkLabel)sender).Tag != null)
                    ll.Enabled = false;
            }
            else
                ll = new LinkLabel();

            // free is the index in ArrayClienti that the loaded customer will occupy; -1 is taken
            // to mean no slot is available, and the whole load is then skipped with the label
            // re-enabled at the end.
            int free = SearchFreeCliente();
            try
            {
                if (free != -1)
                {
                    bool nuovo = false;
                    DataRow dr = null;
                    if (sender is LinkLabel && ((LinkLabel)sender).Tag != null)  //disattivo temporaneamente il linklabel (il suo extratag vale o null o l'indice del cliente)
                    {
                        // The Tag is converted with Convert.ToInt32, so it must hold a value
                        // convertible to an integer; a bad Tag throws and lands in the catch
                        // below, which shows the message and re-enables the label.
                        int index = Convert.ToInt32(((LinkLabel)sender).Tag);
                        myLib.general.LoadCustomerToDatarow(DatiGlobali.path_data + "INIMDATA.FDB", index, ref dr);
                    }
                    else
                    {
                        nuovo = false;
                        // The dialog gets DatiGlobali by ref and the current ArrayClienti; its
                        // result is read only through drSoluzione after OK.
                        frmApriSoluzione mf = new frmApriSoluzione(ref DatiGlobali, ArrayClienti);
                        // Cancel, or any other dialog result, leaves dr null, so the block below
                        // is skipped and nothing is opened.
                        switch (mf.ShowDialog())
                        {
                            case DialogResult.OK:
                                dr = mf.drSoluzione;
                                break;
                            case DialogResult.Cancel:
                                break;
                        }
                        nuovo = false;
                    }

                    // From here on dr holds the customer's stored row, whichever way it was
                    // obtained.
                    if (dr != null)
                    {
                        // The slot is reset using the TipoCentrale, Modello and Firmware it held
                        // before this load; LoadCliente on the next line then fills it from the
                        // row, so the switch below sees the values from the database.
                        DatiGlobali.InizializzaCliente(ref ArrayClienti[free], ArrayClienti[free].TipoCentrale, ArrayClienti[free].Modello, ArrayClienti[free].Firmware);
                        myLib.general.LoadCliente(ref ArrayClienti[free], dr, DatiGlobali.CommSettings, DatiGlobali);

                        // Duplicate check: every other slot that is in use (Seriale not 0) with a
                        // non-null Codice is compared with the customer just loaded.
                        for (int i = 0; i < ArrayClienti.Length; i++)
                        {
                            if (free != i && ArrayClienti[i].Seriale != 0)
                            {
                                if (ArrayClienti[i].Codice != null)
                                {
                                    if (ArrayClienti[free].Codice == ArrayClienti[i].Codice)
                                    {
                                        // A match counts only if that slot is shown on a tab
                                        // (IndiceInTabControl not -1). Example: slot 2 holds
                                        // Codice "X" on tab 0 and the loaded customer is also "X",
                                        // so message 183 is shown, the new slot is marked as
                                        // having no tab, and the method returns.
                                        if (ArrayClienti[i].IndiceInTabControl != -1)
                                        {
                                            // The message text is looked up by number 183 in
                                            // DatiGlobali.StringheGlobali through CercaStringa.
                                            System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(183, DatiGlobali.StringheGlobali, 0, true));
                                            ArrayClienti[free].IndiceInTabControl = -1;
                                            if (sender is LinkLabel)
                                                ll.Enabled = true;
                                            // This return leaves before the final re-enable at the
                                            // end of the method, which is why the label is
                                            // re-enabled just above.
                                            return;
                                        }
                                    }
                                }
                            }
                        }

                        // Each case below finds the first empty entry among indices 0 to 4 of that
                        // family's RAM array, builds and initialises a RAM structure there, opens
                        // the form with apriCliente and loads the programming from the row. A
                        // TipoCentrale with no case here (5, 6 or above 7) leaves the loaded slot
                        // without a form.
                        switch (ArrayClienti[free].TipoCentrale)
                        {
                            case 0:
                                // Within family 0, models 0, 1 and 2 use the Centrale1 classes and
                                // TalmenexGsm_Ram; every other model uses Centrale6 and
                                // TalmenexGsmPlus_Ram.
                                if (
                                    ArrayClienti[free].Modello == 0 ||
                                    ArrayClienti[free].Modello == 1 ||
                                    ArrayClienti[free].Modello == 2)
                                {
                                    if (nuovo)
                                    {
                                        Centrale1.database db = new Centrale1.database();
                                        db.EliminaProgrammazione(ArrayClienti[free].Seriale, DatiGlobali.path_data + "INIMDATA.FDB");
                                    }
                                    else
                                    {
                                        // existIndex stays -1 when all five TalmenexGsm_Ram
                                        // entries are in use; nothing is opened then and no
                                        // message is shown.
                                        short existIndex = -1;
                                        for (short i = 0; i < 5; i++)
                                        {
                                            if (TalmenexGsm_Ram[i] == null)
                                            {
                                                existIndex = i;
                                                break;
                                            }
                                        }
                                        if (existIndex != -1)
                                        {
                                            // IndiceInStruttura links the customer slot to its RAM
                                            // entry; GeneraStampa later uses it to pick
                                            // TalmenexGsm_Ram[IndiceInStruttura]. Example: entries
                                            // 0 and 1 filled, entry 2 null, so existIndex and
                                            // IndiceInStruttura become 2.
                                            ArrayClienti[free].IndiceInStruttura = existIndex;
                                            TalmenexGsm_Ram[existIndex] = new Centrale1.general.Tag_RAM_Globale();
                                            Centrale1.general existGeneral = new Centrale1.general();
                                            // The RAM entry is created first and then initialised
                                            // by ref with the family, model and firmware, so the
                                            // load on the next lines works on an initialised
                                            // structure.
                                            existGeneral.InizializzaRAMGlobale(ref TalmenexGsm_Ram[existIndex], ref DatiGlobali.StringheGlobali, ArrayClienti[free].TipoCentrale, ArrayClienti[free].Modello, true, ArrayClienti[free].Firmware);
                                            Centrale1.database db = new Centrale1.database();
                                            // For this family the programming is loaded before
                                            // apriCliente, and the database object is built
                                            // without a form reference.
                                            db.LoadProgrammazione(ref ArrayClienti[free], DatiGlobali.path_data + "INIMDATA.FDB", ref TalmenexGsm_Ram[existIndex], dr, DatiGlobali);
                                            apriCliente(free);
                                        }
                                    }
                                }
                                else
                                {
                                    if (nuovo)
                                    {
                                        Centrale6.Database db = new Centrale6.Database((Centrale6.formMain)null, DatiGlobali.StringheGlobali);
                                        db.EliminaProgrammazione(ArrayClienti[free].Seriale, DatiGlobali.path_data + "INIMDATA.FDB");
                                    }
                                    else
                                    {
                                        short existIndex = -1;
                                        for (short i = 0; i < 5; i++)
                                        {
                                            if (TalmenexGsmPlus_Ram[i] == null)
                                            {
                                                existIndex = i;
                                                break;
                                            }
                                        }
                                        if (existIndex != -1)
                                        {
                                            ArrayClienti[free].IndiceInStruttura = existIndex;
                                            // Centrale6's RAM structure takes firmware and
                                            // DatiGlobali in its constructor, and its firmware
                                            // field is also set explicitly before
                                            // InizializzaRAMGlobale runs.
                                            TalmenexGsmPlus_Ram[existIndex] = new Centrale6.general.Tag_RAM_Globale(ArrayClienti[free].Firmware, DatiGlobali);
                                            TalmenexGsmPlus_Ram[existIndex].firmware = ArrayClienti[free].Firmware;
                                            Centrale6.general.InizializzaRAMGlobale(ref TalmenexGsmPlus_Ram[existIndex], DatiGlobali, ref DatiGlobali.StringheGlobali, ArrayClienti[free].TipoCentrale, ArrayClienti[free].Modello, ArrayClienti[free].Firmware);
                                            // apriCliente must come before the database object is
                                            // built: the load below casts Talmenex_Form[free] to
                                            // Centrale6.formMain and reads the progress bar from
                                            // the first control of its mainPanel, which requires
                                            // the form to exist.
                                            apriCliente(free);
                                            Centrale6.Database db = new Centrale6.Database((Centrale6.formMain)Talmenex_Form[free], DatiGlobali.StringheGlobali);
                                            // The progress bar passed by ref is the
                                            // toolStripProgressBar1 of the Velrovel_Centrale
                                            // control that must be the first control in the form's
                                            // mainPanel; a form without that layout makes the cast
                                            // throw and the catch below reports it.
                                            db.LoadProgrammazione(ref ArrayClienti[free], DatiGlobali, DatiGlobali.path_data + "INIMDATA.FDB", ref TalmenexGsmPlus_Ram[existIndex], dr, ref ((Centrale6.Velrovel_Centrale)((Centrale6.formMain)Talmenex_Form[free]).mainPanel.Controls[0]).toolStripProgressBar1);
                                        }
                                    }
                                }
                                break;
                            case 1:
                                if (nuovo)
                                {
                                    Centrale2.database db = new Centrale2.database((Centrale2.SP_Main2)null, 0, DatiGlobali.StringheGlobali, DatiGlobali.CommSettings);
                                    db.EliminaProgrammazione(ArrayClienti[free].Seriale, DatiGlobali.path_data + "INIMDATA.FDB");
                                }
                                else
                                {
                                    // Same first-empty search over SmartLoop_Ram; with all five
                                    // entries in use nothing is loaded for family 1.
                                    short existIndex = -1;
                                    for (short i = 0; i < 5; i++)
                                    {
                                        if (SmartLoop_Ram[i] == null)
                                        {
                                            existIndex = i;
                                            break;
                                        }
                                    }
                                    if (existIndex != -1)
                                    {
                                        // Family 1 uses SmartLoop_Ram. It builds its database with
                                        // Talmenex_Form[free] before apriCliente is called, so it
                                        // receives whatever form reference the slot held at that
                                        // moment.
                                        ArrayClienti[free].IndiceInStruttura = existIndex;
                                        SmartLoop_Ram[existIndex] = new Centrale2.general.Tag_RAM_Globale();
                                        Centrale2.general existGeneral = new Centrale2.general();
                                        // Unlike families 2 and 3, family 1's
                                        // InizializzaRAMGlobale is not given the firmware.
                                        existGeneral.InizializzaRAMGlobale(ref SmartLoop_Ram[existIndex], ref DatiGlobali.StringheGlobali, ArrayClienti[free].TipoCentrale, ArrayClienti[free].Modello);
                                        Centrale2.database db = new Centrale2.database((Centrale2.SP_Main2)Talmenex_Form[free], 0, DatiGlobali.StringheGlobali, DatiGlobali.CommSettings);
                                        // The load receives DatiGlobali, the data file path, the
                                        // RAM entry and the row, but not CommSettings, which are
                                        // set from the customer after the form opens.
                                        db.LoadProgrammazione(ref ArrayClienti[free], DatiGlobali, DatiGlobali.path_data + "INIMDATA.FDB", ref SmartLoop_Ram[existIndex], dr);
                                        apriCliente(free);
                                        // A non-empty IP address copies the customer's TCP
                                        // settings into CommSettings[1]. An empty address clears
                                        // the fields of CommSettings[1] instead.
                                        if (ArrayClienti[free].IPAddress != "")
                                        {
                                            // Example: a customer with IPAddress set has TipoComm,
                                            // IPAddress, SecureSI, PasswordTCP and UserNameTCP
                                            // copied into CommSettings[1], replacing what an
                                            // earlier customer left there.
                                            DatiGlobali.CommSettings[1].TipoComm = ArrayClienti[free].TipoComm;
                                            DatiGlobali.CommSettings[1].IPAddress = ArrayClienti[free].IPAddress;
                                            DatiGlobali.CommSettings[1].SecureSI = ArrayClienti[free].SecureSI;
                                            DatiGlobali.CommSettings[1].PasswordTCP = ArrayClienti[free].PasswordTCP;
                                            DatiGlobali.CommSettings[1].UserNameTCP = ArrayClienti[free].UserNameTCP;
                                        }
                                        else
                                        {
                                            DatiGlobali.CommSettings[1].TipoComm = 0;
                                            DatiGlobali.CommSettings[1].IPAddress = "";
                                            DatiGlobali.CommSettings[1].SecureSI = 0;
                                            DatiGlobali.CommSettings[1].PasswordTCP = "";
                                            DatiGlobali.CommSettings[1].UserNameTCP = "";
                                        }
                                    }
                                }
                                break;
                            case 2:
                                if (nuovo)
                                {
                                    Centrale3.database db = new Centrale3.database((Centrale3.FrmMain)null, DatiGlobali.StringheGlobali);
                                    db.EliminaProgrammazione(ArrayClienti[free].Seriale, DatiGlobali.path_data + "INIMDATA.FDB");
                                }
                                else
                                {
                                    // First empty entry of SmallLoop_Ram; family 2 does not write
                                    // to DatiGlobali.CommSettings here, it only hands them to
                                    // LoadProgrammazione.
                                    short existIndex = -1;
                                    for (short i = 0; i < 5; i++)
                                    {
                                        if (SmallLoop_Ram[i] == null)
                                        {
                                            existIndex = i;
                                            break;
                                        }
                                    }
                                    if (existIndex != -1)
                                    {
                                        ArrayClienti[free].IndiceInStruttura = existIndex;
                                        SmallLoop_Ram[existIndex] = new Centrale3.general.Tag_RAM_Globale();
                                        // Centrale3.general takes the family number as a byte,
                                        // unlike the parameterless general objects of families 0,
                                        // 1 and 3.
                                        Centrale3.general existGeneral = new Centrale3.general((Byte)ArrayClienti[free].TipoCentrale);
                                        existGeneral.InizializzaRAMGlobale(ref SmallLoop_Ram[existIndex], ref DatiGlobali.StringheGlobali, ArrayClienti[free].TipoCentrale, ArrayClienti[free].Modello, ArrayClienti[free].Firmware);
                                        // For families 2, 3, 4 and 7 the form is opened first,
                                        // because their database constructor is given
                                        // Talmenex_Form[free].
                                        apriCliente(free);
                                        Centrale3.database db = new Centrale3.database((Centrale3.FrmMain)Talmenex_Form[free], DatiGlobali.StringheGlobali);
                                        // This load also receives DatiGlobali.CommSettings as its
                                        // last argument.
                                        db.LoadProgrammazione(ref ArrayClienti[free], DatiGlobali, DatiGlobali.path_data + "INIMDATA.FDB", ref SmallLoop_Ram[existIndex], dr, DatiGlobali.CommSettings);
                                    }
                                }
                                break;

                            case 7:
                                if (nuovo)
                                {
                                    Centrale7.Database db = new Centrale7.Database((Centrale7.formMain)null, DatiGlobali.StringheGlobali);
                                    db.EliminaProgrammazione(ArrayClienti[free].Seriale, DatiGlobali.path_data + "INIMDATA.FDB");
                                }
                                else
                                {
                                    // First empty entry of SmartLiving1000_Ram; family 7 keeps its
                                    // communication settings in CommSettings[7].
                                    short existIndex = -1;
                                    for (short i = 0; i < 5; i++)
                                    {
                                        if (SmartLiving1000_Ram[i] == null)
                                        {
                                            existIndex = i;
                                            break;
                                        }
                                    }
                                    if (existIndex != -1)
                                    {
                                        ArrayClienti[free].IndiceInStruttura = existIndex;

                                        // Families 7 and 4 build the RAM structure from model (as
                                        // a byte), DatiGlobali and firmware, set firmware again,
                                        // then call InizializzaRam with the whole customer slot
                                        // rather than separate family and model values.
                                        SmartLiving1000_Ram[existIndex] = new Centrale7.general.Tag_RAM_Globale((Byte)ArrayClienti[free].Modello, DatiGlobali, ArrayClienti[free].Firmware);
                                        SmartLiving1000_Ram[existIndex].firmware = ArrayClienti[free].Firmware;
                                        Centrale7.general g = new Centrale7.general((Byte)ArrayClienti[free].Modello, DatiGlobali, ArrayClienti[free].Firmware);
                                        g.InizializzaRam(ref SmartLiving1000_Ram[existIndex], DatiGlobali, ArrayClienti[free]);
                                        apriCliente(free);

                                        Centrale7.Database db = new Centrale7.Database((Centrale7.formMain)Talmenex_Form[free], DatiGlobali.StringheGlobali);
                                        db.LoadProgrammazione(ref ArrayClienti[free], DatiGlobali, DatiGlobali.path_data + "INIMDATA.FDB", ref SmartLiving1000_Ram[existIndex], dr);
                                        // Same rule as family 1, applied to CommSettings[7]: a
                                        // non-empty IP address copies the customer's TCP settings,
                                        // an empty one clears them.
                                        if (ArrayClienti[free].IPAddress != "")
                                        {
                                            DatiGlobali.CommSettings[7].TipoComm = ArrayClienti[free].TipoComm;
                                            DatiGlobali.CommSettings[7].IPAddress = ArrayClienti[free].IPAddress;
                                            DatiGlobali.CommSettings[7].SecureSI = ArrayClienti[free].SecureSI;
                                            DatiGlobali.CommSettings[7].PasswordTCP = ArrayClienti[free].PasswordTCP;
                                            DatiGlobali.CommSettings[7].UserNameTCP = ArrayClienti[free].UserNameTCP;
                                        }
                                        else
                                        {
                                            DatiGlobali.CommSettings[7].TipoComm = 0;
                                            DatiGlobali.CommSettings[7].IPAddress = "";
                                            DatiGlobali.CommSettings[7].SecureSI = 0;
                                            DatiGlobali.CommSettings[7].PasswordTCP = "";
                                            DatiGlobali.CommSettings[7].UserNameTCP = "";
                                        }
                                    }
                                }
                                break;

                            case 4:
                                if (nuovo)
                                {
                                    Centrale5.Database db = new Centrale5.Database((Centrale5.formMain)null, DatiGlobali.StringheGlobali);
                                    db.EliminaProgrammazione(ArrayClienti[free].Seriale, DatiGlobali.path_data + "INIMDATA.FDB");
                                }
                                else
                                {
                                    // First empty entry of SmartLiving_Ram; family 4 keeps its
                                    // communication settings in CommSettings[4].
                                    short existIndex = -1;
                                    for (short i = 0; i < 5; i++)
                                    {
                                        if (SmartLiving_Ram[i] == null)
                                        {
                                            existIndex = i;
                                            break;
                                        }
                                    }
                                    if (existIndex != -1)
                                    {
                                        ArrayClienti[free].IndiceInStruttura = existIndex;

                                        SmartLiving_Ram[existIndex] = new Centrale5.general.Tag_RAM_Globale((Byte)ArrayClienti[free].Modello, DatiGlobali, ArrayClienti[free].Firmware);
                                        SmartLiving_Ram[existIndex].firmware = ArrayClienti[free].Firmware;
                                        Centrale5.general g = new Centrale5.general((Byte)ArrayClienti[free].Modello, DatiGlobali, ArrayClienti[free].Firmware);
                                        g.InizializzaRam(ref SmartLiving_Ram[existIndex], DatiGlobali, ArrayClienti[free]);
                                        apriCliente(free);

                                        Centrale5.Database db = new Centrale5.Database((Centrale5.formMain)Talmenex_Form[free], DatiGlobali.StringheGlobali);
                                        db.LoadProgrammazione(ref ArrayClienti[free], DatiGlobali, DatiGlobali.path_data + "INIMDATA.FDB", ref SmartLiving_Ram[existIndex], dr);
                                        // A non-empty IP address copies the customer's TCP
                                        // settings into CommSettings[4], as in families 1, 3 and
                                        // 7.
                                        if (ArrayClienti[free].IPAddress != "")
                                        {
                                            DatiGlobali.CommSettings[4].TipoComm = ArrayClienti[free].TipoComm;
                                            DatiGlobali.CommSettings[4].IPAddress = ArrayClienti[free].IPAddress;
                                            DatiGlobali.CommSettings[4].SecureSI = ArrayClienti[free].SecureSI;
                                            DatiGlobali.CommSettings[4].PasswordTCP = ArrayClienti[free].PasswordTCP;
                                            DatiGlobali.CommSettings[4].UserNameTCP = ArrayClienti[free].UserNameTCP;
                                        }
                                        else
                                        {
                                            // With no IP address, family 4 has an extra case:
                                            // TipoComm 4 copies the cloud user name and password
                                            // and sets TipoComm to 4. IPAddress, SecureSI and the
                                            // TCP credentials of CommSettings[4] keep whatever
                                            // they held before. Any other TipoComm clears the TCP
                                            // fields as in the other families.
                                            if (ArrayClienti[free].TipoComm == 4)
                                            {
                                                DatiGlobali.CommSettings[4].TipoComm = 4;
                                                DatiGlobali.CommSettings[4].PasswordCloud = ArrayClienti[free].PasswordCloud;
                                                DatiGlobali.CommSettings[4].UserNameCloud = ArrayClienti[free].UserNameCloud;
                                            }
                                            else
                                            {
                                                DatiGlobali.CommSettings[4].TipoComm = 0;
                                                DatiGlobali.CommSettings[4].IPAddress = "";
                                                DatiGlobali.CommSettings[4].SecureSI = 0;
                                                DatiGlobali.CommSettings[4].PasswordTCP = "";
                                                DatiGlobali.CommSettings[4].UserNameTCP = "";
                                            }
                                        }
                                    }
                                }
                                break;

                            case 3:
                                if (nuovo)
                                {
                                    Centrale4.database db = new Centrale4.database((Centrale4.FrmMain)null, DatiGlobali.StringheGlobali);
                                    db.EliminaProgrammazione(ArrayClienti[free].Seriale, DatiGlobali.path_data + "INIMDATA.FDB");
                                }
                                else
                                {
                                    // First empty entry of SmartLine_Ram; as with family 2, the
                                    // form is opened before the database object is built with
                                    // Talmenex_Form[free].
                                    short existIndex = -1;
                                    for (short i = 0; i < 5; i++)
                                    {
                                        if (SmartLine_Ram[i] == null)
                                        {
                                            existIndex = i;
                                            break;
                                        }
                                    }
                                    if (existIndex != -1)
                                    {
                                        ArrayClienti[free].IndiceInStruttura = existIndex;
                                        // Centrale4's RAM structure and general object are built
                                        // without arguments; InizializzaRAMGlobale then gets
                                        // family, model and firmware.
                                        SmartLine_Ram[existIndex] = new Centrale4.general.Tag_RAM_Globale();
                                        Centrale4.general existGeneral = new Centrale4.general();
                                        existGeneral.InizializzaRAMGlobale(ref SmartLine_Ram[existIndex], ref DatiGlobali.StringheGlobali, ArrayClienti[free].TipoCentrale, ArrayClienti[free].Modello, ArrayClienti[free].Firmware);
                                        apriCliente(free);
                                        Centrale4.database db = new Centrale4.database((Centrale4.FrmMain)Talmenex_Form[free], DatiGlobali.StringheGlobali);
                                        db.LoadProgrammazione(ref ArrayClienti[free], DatiGlobali, DatiGlobali.path_data + "INIMDATA.FDB", ref SmartLine_Ram[existIndex], dr, DatiGlobali.CommSettings);
                                        // Family 3 copies TCP settings into CommSettings[3] when
                                        // an IP address is present; otherwise it clears
                                        // CommSettings[3].
                                        if (ArrayClienti[free].IPAddress != "")
                                        {
                                            DatiGlobali.CommSettings[3].TipoComm = ArrayClienti[free].TipoComm;
                                            DatiGlobali.CommSettings[3].IPAddress = ArrayClienti[free].IPAddress;
                                            DatiGlobali.CommSettings[3].SecureSI = ArrayClienti[free].SecureSI;
                                            DatiGlobali.CommSettings[3].PasswordTCP = ArrayClienti[free].PasswordTCP;
                                            DatiGlobali.CommSettings[3].UserNameTCP = ArrayClienti[free].UserNameTCP;
                                        }
                                        else
                                        {
                                            DatiGlobali.CommSettings[3].TipoComm = 0;
                                            DatiGlobali.CommSettings[3].IPAddress = "";
                                            DatiGlobali.CommSettings[3].SecureSI = 0;
                                            DatiGlobali.CommSettings[3].PasswordTCP = "";
                                            DatiGlobali.CommSettings[3].UserNameTCP = "";
                                        }
                                    }
                                }
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception thrown while loading is shown to the user here. The label is re-enabled
                // here and again below, so a failed load never leaves it disabled.
                MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (sender is LinkLabel)
                    ll.Enabled = true;
            }
            // Reached after a normal finish or after the catch, so the label always ends enabled
            // unless the duplicate check returned early, and that path re-enables it itself.
            if (sender is LinkLabel)
                ll.Enabled = true;
        }

        /// <summary>
        /// Fills Clienti with one DatiAnagrafici per customer row returned by LoadCustomers, in the
        /// same order. The array is replaced, not appended to, and its length equals the row count,
        /// so an empty table gives a zero-length array. The form's ListaClienti field is also
        /// replaced with the new rows.
        /// </summary>
        void CaricaListaClienti(ref globaldef.globaldatatype.DatiAnagrafici[] Clienti)
        {
            ListaClienti = new System.Collections.ArrayList();
            // The rows come from INIMDATA.FDB under DatiGlobali.path_data; each element of
            // ListaClienti is cast to DataRow below, so LoadCustomers must fill the list with
            // DataRow objects.
            myLib.general.LoadCustomers(DatiGlobali.path_data + "INIMDATA.FDB", 0, ref ListaClienti);
            Clienti = new globaldef.globaldatatype.DatiAnagrafici[ListaClienti.Count];
            for (int i = 0; i < ListaClienti.Count; i++)
            {
                // Each column is read by name; a row missing one of these columns makes the
                // indexer throw, so the table must contain all of them.
                DataRow dr = (DataRow)ListaClienti[i];
                // The rule for every column: a DBNull value becomes a default, which is an empty
                // string for text, DateTime.Now for the two dates and 0 for the numbers.
                if (dr["CODICE"] != System.DBNull.Value)
                    Clienti[i].Codice = dr["CODICE"].ToString();
                else
                    Clienti[i].Codice = "";
                if (dr["NOME"] != System.DBNull.Value)
                    Clienti[i].Nome = dr["NOME"].ToString();
                else
                    Clienti[i].Nome = "";
                if (dr["INDIRIZZO"] != System.DBNull.Value)
                    Clienti[i].Indirizzo = dr["INDIRIZZO"].ToString();
                else
                    Clienti[i].Indirizzo = "";
                if (dr["CITTA"] != System.DBNull.Value)
                    Clienti[i].Citta = dr["CITTA"].ToString();
                else
                    Clienti[i].Citta = "";
                if (dr["NAZIONE"] != System.DBNull.Value)
                    Clienti[i].Nazione = dr["NAZIONE"].ToString();
                else
                    Clienti[i].Nazione = "";
                if (dr["TELEFONO1"] != System.DBNull.Value)
                    Clienti[i].Tel1 = dr["TELEFONO1"].ToString();
                else
                    Clienti[i].Tel1 = "";
                if (dr["TELEFONO2"] != System.DBNull.Value)
                    Clienti[i].Tel2 = dr["TELEFONO2"].ToString();
                else
                    Clienti[i].Tel2 = "";
                if (dr["TELEFONO3"] != System.DBNull.Value)
                    Clienti[i].Tel3 = dr["TELEFONO3"].ToString();
                else
                    Clienti[i].Tel3 = "";
                // A missing creation or modification date is set to the current time at the moment
                // of loading, so two loads of the same row can give different dates.
                if (dr["DATACREAZIONE"] != System.DBNull.Value)
                    Clienti[i].Datacreazione = Convert.ToDateTime(dr["DATACREAZIONE"]);
                else
                    Clienti[i].Datacreazione = System.DateTime.Now;
                if (dr["DATAULTMODIFICA"] != System.DBNull.Value)
                    Clienti[i].Datamodifica = Convert.ToDateTime(dr["DATAULTMODIFICA"]);
                else
                    Clienti[i].Datamodifica = System.DateTime.Now;
                if (dr["NOTE"] != System.DBNull.Value)
                    Clienti[i].Note = dr["NOTE"].ToString();
                else
                    Clienti[i].Note = "";
                if (dr["FIRMWARE"] != System.DBNull.Value)
                    Clienti[i].Firmware = dr["FIRMWARE"].ToString();
                else
                    Clienti[i].Firmware = "";
                // TIPOCENTRALE and MODELLO go through Convert.ToInt16, which throws
                // OverflowException for values outside -32768 to 32767.
                if (dr["TIPOCENTRALE"] != System.DBNull.Value)
                    Clienti[i].TipoCentrale = Convert.ToInt16(dr["TIPOCENTRALE"]);
                else
                    Clienti[i].TipoCentrale = 0;
                if (dr["MODELLO"] != System.DBNull.Value)
                    Clienti[i].Modello = Convert.ToInt16(dr["MODELLO"]);
                else
                    Clienti[i].Modello = 0;
                // The NEWSTR1 column is stored as AltreInfo.
                if (dr["NEWSTR1"] != System.DBNull.Value)
                    Clienti[i].AltreInfo = dr["NEWSTR1"].ToString();
                else
                    Clienti[i].AltreInfo = "";
                // SECURESI goes through Convert.ToByte, so a stored value above 255 or below 0
                // throws OverflowException.
                if (dr["SECURESI"] != System.DBNull.Value)
                    Clienti[i].SecureSI = Convert.ToByte(dr["SECURESI"]);
                else
                    Clienti[i].SecureSI = 0;
                // The column is named TIPOCOM while the field is TipoComm; TipoComm is what
                // linkLabel1_Click later copies into CommSettings.
                if (dr["TIPOCOM"] != System.DBNull.Value)
                    Clienti[i].TipoComm = Convert.ToInt32(dr["TIPOCOM"]);
                else
                    Clienti[i].TipoComm = 0;
                if (dr["IPADDRESS"] != System.DBNull.Value)
                    Clienti[i].IPAddress = dr["IPADDRESS"].ToString();
                else
                    Clienti[i].IPAddress = "";
                if (dr["PASSWORDTCP"] != System.DBNull.Value)
                    Clienti[i].PasswordTCP = dr["PASSWORDTCP"].ToString();
                else
                    Clienti[i].PasswordTCP = "";
                if (dr["USERNAMETCP"] != System.DBNull.Value)
                    Clienti[i].UserNameTCP = dr["USERNAMETCP"].ToString();
                else
                    Clienti[i].UserNameTCP = "";
                if (dr["CLIENTI_FLD"] != System.DBNull.Value)
                    Clienti[i].CLIENTI_FLD = dr["CLIENTI_FLD"].ToString();
                else
                    Clienti[i].CLIENTI_FLD = "";
            }
        }

        /// <summary>
        /// Loads every customer and shows FormStampe modally with the list. Any exception from
        /// loading or from the form is caught and discarded, so the user sees no report and no
        /// message.
        /// </summary>
        private void GeneraStampaClienti()
        {
            globaldef.globaldatatype.DatiAnagrafici[] Clienti = null;
            try
            {
                CaricaListaClienti(ref Clienti);
                // FormStampe gets DatiGlobali and the array built by CaricaListaClienti; Clienti
                // is assigned only through the ref call above.
                FormStampe stampe = new FormStampe(DatiGlobali, Clienti);
                stampe.ShowDialog();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Prints the programming of the customer on the active tab. Only families 0 and 1 print;
        /// for any other family nothing happens. The chiave argument is not read here.
        /// </summary>
        private void GeneraStampa(string chiave)
        {
            // With no active tab nothing is printed.
            if (ultraTabControl1.ActiveTab != null)
            {
                // The tab's Tag is mapped back to an ArrayClienti index; -1 is treated as no
                // customer for that tab.
                int free = TabToCliente(ultraTabControl1.ActiveTab.Tag);
                if (free != -1)
                {
                    // The print path is chosen by family and, for family 0, by model; families
                    // other than 0 and 1 fall through without output.
                    switch (ArrayClienti[free].TipoCentrale)
                    {
                        case 0:
                            // Within family 0, models 3 and 4 go to the Centrale6 form's print
                            // button handler, called with null sender and arguments. Every other
                            // model goes to a Centrale1 form.
                            if (
                                ArrayClienti[free].Modello == 3 ||
                                ArrayClienti[free].Modello == 4)
                            {
                                //Velrovel
                                ((Centrale6.formMain)Talmenex_Form[free]).toolStripButton3_Click(null, null);
                            }
                            else
                            {
                                // In the Centrale1 path a slot with no form returns without
                                // printing.
                                if (Talmenex_Form[free] == null)
                                    return;
                                // Model 2 uses the Cen1MainForm_p form class; models 0, 1 and any
                                // others not listed above use Cen1MainForm. Both follow the same
                                // steps.
                                if (ArrayClienti[free].Modello == 2)
                                {
                                    ((Centrale1.Cen1MainForm_p)Talmenex_Form[free]).SalvaPaginaCorrente();
                                    // The current page is saved first, then FormToStruct copies
                                    // the form into the RAM structure; only when it returns true
                                    // is a PrintManager built.
                                    if (((Centrale1.Cen1MainForm_p)Talmenex_Form[free]).FormToStruct(""))
                                    {
                                        // PrintManager reads the RAM entry chosen by
                                        // IndiceInStruttura, which linkLabel1_Click set when the
                                        // customer was opened.
                                        Centrale1.PrintManager pm = new Centrale1.PrintManager(DatiGlobali, ArrayClienti[free], TalmenexGsm_Ram[ArrayClienti[free].IndiceInStruttura]);

                                        // SceltaStampa receives the form's ultraDockManager1.
                                        if (pm.SceltaStampa(((Centrale1.Cen1MainForm_p)Talmenex_Form[free]).ultraDockManager1))
                                        {
                                        }
                                    }
                                }
                                else
                                {
                                    //Talmenex Gsm
                                    ((Centrale1.Cen1MainForm)Talmenex_Form[free]).SalvaPaginaCorrente();
                                    // Same steps as model 2, with the Cen1MainForm class.
                                    if (((Centrale1.Cen1MainForm)Talmenex_Form[free]).FormToStruct(""))
                                    {
                                        Centrale1.PrintManager pm = new Centrale1.PrintManager(DatiGlobali, ArrayClienti[free], TalmenexGsm_Ram[ArrayClienti[free].IndiceInStruttura]);

                                        if (pm.SceltaStampa(((Centrale1.Cen1MainForm)Talmenex_Form[free]).ultraDockManager1))
                                        {
                                        }
                                    }
                                }
                            }
                            break;
                        case 1:
                            // Centrale2: what is on screen into the RAM, the sections dialog, then the
                            // programming's preview (Centrale3/4 open them from their own print button).
                            ((Centrale2.SP_Main2)Talmenex_Form[free]).SaveAllInStruct();
                            // FrmSelStampaALL reads the customer's SmartLoop_Ram entry; its Par
                            // property, read after OK, carries the sections chosen by the user
                            // into FrmStampe.
                            Centrale2.FrmSelStampaALL sel = new Centrale2.FrmSelStampaALL(SmartLoop_Ram[ArrayClienti[free].IndiceInStruttura], DatiGlobali, ArrayClienti[free]);
                            // Cancel on the selection dialog ends the print with no preview.
                            if (sel.ShowDialog() == DialogResult.OK)
                                new Centrale2.FrmStampe(SmartLoop_Ram[ArrayClienti[free].IndiceInStruttura], DatiGlobali, 0, "all", 0, 0, 0, ArrayClienti[free], sel.Par).ShowDialog();
                            break;
                        // Family 2 is listed but does nothing here.
                        case 2:
                            break;
                    }
                }
            }
        }
    }
}
