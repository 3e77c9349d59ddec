/*
 * Handles Save, Save As and Close for the programming session open in the active tab of the main
 * form. Each case of the switch on the customer's TipoCentrale repeats one flow. Where the editor
 * needs it, the edits are first flushed into the data structure. FormCliente collects customer
 * data if needed, then the family's own database class writes the programming to inimdata.fdb
 * under path_data, and the tab is retitled. Close asks for confirmation, then disposes the editor
 * and nulls both the form slot and the data slot. It then resets the customer record with
 * InizializzaCliente and removes the tab after moving to the start page. ArrayClienti,
 * Talmenex_Form and the _Ram arrays are FormMain state kept in step through the customer index and
 * IndiceInStruttura, while DatiGlobali supplies the paths, strings and settings.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.Windows.Forms;
using globaldef;
using myLib;
using Translator;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Centrale1;

namespace IxraVex
{
    public partial class FormMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Handles the tab context menu for the active panel. Item tags select the action: 1 is
        /// Save, 0xFF is Save As, and 2 is Close. Any other tag, or a null tag (Convert.ToByte
        /// turns null into 0), does nothing but close the menu. Each panel type below follows the
        /// same pattern. Its editor form sits in Talmenex_Form at the customer's index, and its
        /// programming data sits in a type-specific _Ram array at IndiceInStruttura.
        /// </summary>
        private void contextMenuStrip2_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // When no tab is active nothing runs, not even the Close of contextMenuStrip2 at the
            // end. Every path with an active tab reaches that Close after the switch.
            if (ultraTabControl1.ActiveTab != null)
            {
                // TabToCliente turns the tab's Tag into an index into ArrayClienti, and the same
                // index addresses Talmenex_Form, so the two arrays must stay aligned per customer.
                // A result of -1 skips the switch, and only the menu is closed.
                int pArrayIndex = TabToCliente(ultraTabControl1.ActiveTab.Tag);
                // A panel type with no case below passes through the switch without effect, since
                // there is no default branch.
                if (pArrayIndex != -1)
                {
                    // Every branch casts Talmenex_Form to a concrete form class. The panel type
                    // and model must match the form that was created for the tab, or the cast
                    // throws inside the try and only an error message appears.
                    switch (ArrayClienti[pArrayIndex].TipoCentrale)
                    {
                        #region "CENTRALE CMS"

                        // The CMS family is split by model. Cms0, Cms1 and Cms2 use the Centrale1
                        // editors with TalmenexGsm_Ram. All other CMS models go to the Centrale6
                        // path with TalmenexGsmPlus_Ram.
                        case globaldef.globaldatatype.TipoCentrale.CmsGsm:
                            #region "SALVA + SALVA COME"

                            // This model test picks the Centrale1 save path. In Close, the same
                            // three models decide that TalmenexGsm_Ram is cleared rather than
                            // TalmenexGsmPlus_Ram. The else after the region end belongs to this
                            // if, not to the tag test nested inside it.
                            if ((ArrayClienti[pArrayIndex].Modello == globaldef.globaldatatype.TipiCms.Cms0) || (ArrayClienti[pArrayIndex].Modello == globaldef.globaldatatype.TipiCms.Cms1) || (ArrayClienti[pArrayIndex].Modello == globaldef.globaldatatype.TipiCms.Cms2))
                            {
                            // Salva o Salva Come
                            if ((System.Convert.ToByte(e.ClickedItem.Tag) == 1) || (System.Convert.ToByte(e.ClickedItem.Tag) == 0xFF))
                            {
                                // All steps, from flushing the form to retitling the tab, share
                                // one try. A failure at any step, such as a bad cast or a database
                                // error, leaves the later steps undone and only shows err.Message.
                                // By then the dialog may already have replaced the customer
                                // record.
                                try
                                {
                                    // Cms2 is edited through Cen1MainForm_p, and Cms0 and Cms1
                                    // through Cen1MainForm. Apart from the cast, the two branches
                                    // run the same steps.
                                    if (ArrayClienti[pArrayIndex].Modello == globaldef.globaldatatype.TipiCms.Cms2)
                                    {
                                        // Recupero l'ultima pagina
                                        ((Centrale1.Cen1MainForm_p)Talmenex_Form[pArrayIndex]).SalvaPaginaCorrente();

                                        // Salvo la struttura dell'ultima pagina su vettore di centrale
                                        if (((Centrale1.Cen1MainForm_p)Talmenex_Form[pArrayIndex]).FormToStruct(""))
                                        {
                                            // Starts true so that, when the customer dialog is not
                                            // needed, the save goes ahead directly.
                                            bool pOkInserimentoDatiCliente = true;
                                            // A Seriale of 0 means the customer has no serial yet,
                                            // so even plain Save opens the dialog. With a non-zero
                                            // Seriale only Save As does. For example, Seriale 0
                                            // with tag 1 opens the dialog, while Seriale 15 with
                                            // tag 1 saves straight away under serial 15.
                                            if ((ArrayClienti[pArrayIndex].Seriale == 0) || (System.Convert.ToByte(e.ClickedItem.Tag) == 0xFF))
                                            {
                                                // FormCliente receives DatiGlobali and the customer
                                                // record by reference, so the dialog works on the
                                                // live values rather than on arguments it must hand
                                                // back.
                                                FormCliente Form_Cliente = new FormCliente(ref DatiGlobali, ref ArrayClienti[pArrayIndex]);
                                                // Only OK lets the save proceed. Cancel or closing
                                                // the dialog any other way sets the flag to false.
                                                pOkInserimentoDatiCliente = Form_Cliente.ShowDialog() == DialogResult.OK;
                                                // The record is replaced with the dialog's
                                                // DatiCliente whatever the dialog returned. Edits
                                                // therefore stay in ArrayClienti even when the save
                                                // below is skipped.
                                                ArrayClienti[pArrayIndex] = Form_Cliente.DatiCliente;
                                                // La prossima volta apre la stessa schermata
                                                scriviultimasoluzione(Form_Cliente.DatiCliente.Codice);
                                                // A form shown with ShowDialog is not disposed when
                                                // it closes. It is disposed here, only after
                                                // DatiCliente and its Codice have been read from it.
                                                Form_Cliente.Dispose();
                                            }

                                            // When the dialog was cancelled nothing is written,
                                            // and the tab keeps its old title.
                                            if (pOkInserimentoDatiCliente)
                                            {
                                                // A new database object is created for each save. In
                                                // this Centrale1 path its constructor takes no
                                                // arguments, unlike the other families.
                                                Centrale1.database pDataBase = new Centrale1.database();
                                                // Seriale goes by ref, so the save can write a
                                                // serial back into the customer record, and once it
                                                // is non-zero a later plain Save skips the dialog.
                                                // The file path is path_data followed directly by
                                                // inimdata.fdb with no separator added, so path_data
                                                // must end with one.
                                                pDataBase.SaveProgrammazione
                                                (
                                                ArrayClienti[pArrayIndex],
                                                ref ArrayClienti[pArrayIndex].Seriale,
                                                DatiGlobali.path_data + "inimdata.fdb",
                                                TalmenexGsm_Ram[ArrayClienti[pArrayIndex].IndiceInStruttura],
                                                DatiGlobali.CommSettings,
                                                DatiGlobali
                                                );

                                                ((Centrale1.Cen1MainForm_p)Talmenex_Form[pArrayIndex]).AggiornaCliente(ArrayClienti[pArrayIndex]);
                                                ((Centrale1.Cen1MainForm_p)Talmenex_Form[pArrayIndex]).InizializzaStrutturaVerifica();

                                                // The title is made of the family name, the model
                                                // name, the firmware and the customer name. The
                                                // model name is indexed by the numeric value of
                                                // Modello, which must lie within that family's
                                                // modello array. For example, family X, model Y,
                                                // firmware 3 and Nome Home give "X Y 3 - Home".
                                                ultraTabControl1.ActiveTab.Text =
                                                DatiGlobali.TipiCentrale[(int)ArrayClienti[pArrayIndex].TipoCentrale].nome +
                                                " " + DatiGlobali.TipiCentrale[(int)ArrayClienti[pArrayIndex].TipoCentrale].modello[(int)ArrayClienti[pArrayIndex].Modello] +
                                                " " + ArrayClienti[pArrayIndex].Firmware + " - " + ArrayClienti[pArrayIndex].Nome;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Recupero l'ultima pagina
                                        ((Centrale1.Cen1MainForm)Talmenex_Form[pArrayIndex]).SalvaPaginaCorrente();

                                        // Salvo la struttura dell'ultima pagina su vettore di centrale
                                        if (((Centrale1.Cen1MainForm)Talmenex_Form[pArrayIndex]).FormToStruct(""))
                                        {
                                            // Same flow as the Cms2 branch, with Cen1MainForm in
                                            // place of Cen1MainForm_p. A false result from
                                            // FormToStruct skips the dialog and the save without
                                            // any message.
                                            bool pOkInserimentoDatiCliente = true;
                                            // Same rule as for Cms2: an unsaved customer, or Save
                                            // As, goes through the customer dialog first.
                                            if ((ArrayClienti[pArrayIndex].Seriale == 0) || (System.Convert.ToByte(e.ClickedItem.Tag) == 0xFF))
                                            {
                                                FormCliente Form_Cliente = new FormCliente(ref DatiGlobali, ref ArrayClienti[pArrayIndex]);
                                                pOkInserimentoDatiCliente = Form_Cliente.ShowDialog() == DialogResult.OK;
                                                // As above, the dialog's record replaces the stored
                                                // one before the OK result is checked.
                                                ArrayClienti[pArrayIndex] = Form_Cliente.DatiCliente;
                                                // La prossima volta apre la stessa schermata
                                                scriviultimasoluzione(Form_Cliente.DatiCliente.Codice);
                                                Form_Cliente.Dispose();
                                            }

                                            // Nothing below runs when the dialog was cancelled.
                                            if (pOkInserimentoDatiCliente)
                                            {
                                                // Besides the customer, serial, path and data block
                                                // from TalmenexGsm_Ram, the Centrale1 save also
                                                // takes CommSettings and the whole DatiGlobali.
                                                Centrale1.database pDataBase = new Centrale1.database();
                                                pDataBase.SaveProgrammazione
                                                (
                                                ArrayClienti[pArrayIndex],
                                                ref ArrayClienti[pArrayIndex].Seriale,
                                                DatiGlobali.path_data + "inimdata.fdb",
                                                TalmenexGsm_Ram[ArrayClienti[pArrayIndex].IndiceInStruttura],
                                                DatiGlobali.CommSettings,
                                                DatiGlobali
                                                );

                                                ((Centrale1.Cen1MainForm)Talmenex_Form[pArrayIndex]).AggiornaCliente(ArrayClienti[pArrayIndex]);
                                                ((Centrale1.Cen1MainForm)Talmenex_Form[pArrayIndex]).InizializzaStrutturaVerifica();

                                                // The tab is retitled only after SaveProgrammazione
                                                // returns, so an exception in the save leaves the
                                                // previous title in place.
                                                ultraTabControl1.ActiveTab.Text =
                                                DatiGlobali.TipiCentrale[(int)ArrayClienti[pArrayIndex].TipoCentrale].nome +
                                                " " + DatiGlobali.TipiCentrale[(int)ArrayClienti[pArrayIndex].TipoCentrale].modello[(int)ArrayClienti[pArrayIndex].Modello] +
                                                " " + ArrayClienti[pArrayIndex].Firmware + " - " + ArrayClienti[pArrayIndex].Nome;
                                            }
                                        }
                                    }
                                }
                                catch (Exception err)
                                {
                                    // The message box has an empty caption and shows only the
                                    // exception text. The menu is still closed after the switch.
                                    MessageBox.Show(err.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                            }

                            #endregion "SALVA + SALVA COME"

                            #region "aperto da centrale Plus"

                            else
                            {
                                // Salva o Salva Come
                                if ((System.Convert.ToByte(e.ClickedItem.Tag) == 1) || (System.Convert.ToByte(e.ClickedItem.Tag) == 0xFF))
                                {
                                    // Models outside Cms0, Cms1 and Cms2 are saved from
                                    // TalmenexGsmPlus_Ram through the Centrale6 classes. There is
                                    // no page flush and no FormToStruct step as with the Centrale1
                                    // editors.
                                    try
                                    {
                                        // Starts true, so a customer that already has a serial is
                                        // saved without a dialog on plain Save.
                                        bool pOkInserimentoDatiCliente = true;
                                        // The firmware is copied from the programming data before
                                        // the dialog. The dialog, the saved record and the new tab
                                        // title then all carry the firmware held in
                                        // TalmenexGsmPlus_Ram rather than whatever ArrayClienti
                                        // held.
                                        ArrayClienti[pArrayIndex].Firmware = TalmenexGsmPlus_Ram[ArrayClienti[pArrayIndex].IndiceInStruttura].firmware;
                                        // An unsaved customer (Seriale 0) or Save As opens the
                                        // customer dialog, exactly as in the Centrale1 path.
                                        if ((ArrayClienti[pArrayIndex].Seriale == 0) || (System.Convert.ToByte(e.ClickedItem.Tag) == 0xFF))
                                        {
                                            FormCliente Form_Cliente = new FormCliente(ref DatiGlobali, ref ArrayClienti[pArrayIndex]);
                                            pOkInserimentoDatiCliente = Form_Cliente.ShowDialog() == DialogResult.OK;
                                            // The dialog's record overwrites the stored one,
                                            // including the firmware copied in just above if the
                                            // dialog kept it.
                                            ArrayClienti[pArrayIndex] = Form_Cliente.DatiCliente;
                                            // La prossima volta apre la stessa schermata
                                            scriviultimasoluzione(Form_Cliente.DatiCliente.Codice);
                                            Form_Cliente.Dispose();
                                        }

                                        // A cancelled dialog skips the node selection, the tab
                                        // switch and the save.
                                        if (pOkInserimentoDatiCliente)
                                        {
                                            // The Centrale6 database is bound to the open editor
                                            // form and the global strings. The form is then moved
                                            // to the node named _invia and to its second tab
                                            // before saving.
                                            Centrale6.Database pDataBase = new Centrale6.Database((Centrale6.formMain)Talmenex_Form[pArrayIndex], DatiGlobali.StringheGlobali);
                                            ((Centrale6.formMain)Talmenex_Form[pArrayIndex]).SelezionaNoodoImpianto("_invia");
                                            ((Centrale6.formMain)Talmenex_Form[pArrayIndex]).tabControl1.SelectedTab = ((Centrale6.formMain)Talmenex_Form[pArrayIndex]).tabControl1.Tabs[1];
                                            // This lets the node and tab change be processed and
                                            // painted before the save takes over the UI thread.
                                            // The progress bar below lives on the control in
                                            // mainPanel.Controls[0], which must be a
                                            // Velrovel_Centrale.
                                            Application.DoEvents();
                                            // Unlike the Centrale1 path, no CommSettings or
                                            // DatiGlobali are passed. The last argument is the
                                            // progress bar, taken by ref from the editor's main
                                            // panel.
                                            pDataBase.SaveProgrammazione
                                            (
                                            ArrayClienti[pArrayIndex],
                                            ref ArrayClienti[pArrayIndex].Seriale,
                                            DatiGlobali.path_data + "inimdata.fdb",
                                            TalmenexGsmPlus_Ram[ArrayClienti[pArrayIndex].IndiceInStruttura],
                                            ref ((Centrale6.Velrovel_Centrale)((Centrale6.formMain)Talmenex_Form[pArrayIndex]).mainPanel.Controls[0]).toolStripProgressBar1
                                            );

                                            ((Centrale6.formMain)Talmenex_Form[pArrayIndex]).AggiornaCliente(ArrayClienti[pArrayIndex]);

                                            // Same title format as the Centrale1 models, with the
                                            // firmware taken from TalmenexGsmPlus_Ram above.
                                            ultraTabControl1.ActiveTab.Text =
                                            DatiGlobali.TipiCentrale[(int)ArrayClienti[pArrayIndex].TipoCentrale].nome +
                                            " " + DatiGlobali.TipiCentrale[(int)ArrayClienti[pArrayIndex].TipoCentrale].modello[(int)ArrayClienti[pArrayIndex].Modello] +
                                            " " + ArrayClienti[pArrayIndex].Firmware + " - " + ArrayClienti[pArrayIndex].Nome;
                                        }
                                    }
                                    catch (Exception err)
                                    {
                                        // Any failure in the Plus save, including the casts to
                                        // Centrale6.formMain, ends here with only the error text
                                        // shown.
                                        MessageBox.Show(err.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                }
                            }

                            #endregion "aperto da centrale Plus"

                            // Chiudi
                            if (System.Convert.ToByte(e.ClickedItem.Tag) == 2)
                            {
                                // Close is tested after both save regions, for every CMS model. A
                                // tag value can match at most one of the Save or Close tests.
                                try
                                {
                                    // pResult stays true unless the user cancels a warning, and
                                    // only then is the session torn down.
                                    bool pResult = true;
                                    // For Cms3, Cmsdin and CmsPlus the warning text from the
                                    // global string table is shown on every Close, with no check
                                    // for modified pages. Cancel keeps the tab open.
                                    if ((ArrayClienti[pArrayIndex].Modello == globaldef.globaldatatype.TipiCms.Cms3) || (ArrayClienti[pArrayIndex].Modello == globaldef.globaldatatype.TipiCms.Cmsdin) || (ArrayClienti[pArrayIndex].Modello == globaldef.globaldatatype.TipiCms.CmsPlus))
                                    {
                                        if (MessageBox.Show
                                            (myLib.StringheFunct.CercaStringa(87, DatiGlobali.StringheGlobali, 0, true), "", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) ==
                                            DialogResult.Cancel)
                                        {
                                            // Cancel leaves the form, the data and the tab
                                            // untouched.
                                            pResult = false;
                                        }
                                    }
                                    else
                                    {
                                        // For the Centrale1 editors the current page is flushed
                                        // and converted to the structure first, so
                                        // ControllaPagineModificate sees the latest edits. The
                                        // result of FormToStruct is not checked here.
                                        if (ArrayClienti[pArrayIndex].Modello == globaldef.globaldatatype.TipiCms.Cms2)
                                        {
                                            // Recupero l'ultima pagina
                                            ((Centrale1.Cen1MainForm_p)Talmenex_Form[pArrayIndex]).SalvaPaginaCorrente();
                                            // Salvo la struttura dell'ultima pagina su vettore di centrale
                                            ((Centrale1.Cen1MainForm_p)Talmenex_Form[pArrayIndex]).FormToStruct("");
                                            // The warning appears only when some page is reported
                                            // as modified. An unmodified Cms2 session closes with
                                            // no prompt at all.
                                            if (((Centrale1.Cen1MainForm_p)Talmenex_Form[pArrayIndex]).ControllaPagineModificate("", false))
                                            {
                                                if (MessageBox.Show
                                                    (myLib.StringheFunct.CercaStringa(87, DatiGlobali.StringheGlobali, 0, true), "", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) ==
                                                    DialogResult.Cancel)
                                                {
                                                    // Cancel here keeps the Cms2 session open with its
                                                    // flushed data.
                                                    pResult = false;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Recupero l'ultima pagina
                                            ((Centrale1.Cen1MainForm)Talmenex_Form[pArrayIndex]).SalvaPaginaCorrente();
                                            // Salvo la struttura dell'ultima pagina su vettore di centrale
                                            ((Centrale1.Cen1MainForm)Talmenex_Form[pArrayIndex]).FormToStruct("");
                                            // This check covers Cms0, Cms1 and any other model not
                                            // named in the two tests above, all through
                                            // Cen1MainForm. Again the prompt appears only if a
                                            // page was modified.
                                            if (((Centrale1.Cen1MainForm)Talmenex_Form[pArrayIndex]).ControllaPagineModificate("", false))
                                            {
                                                if (MessageBox.Show
                                                    (myLib.StringheFunct.CercaStringa(87, DatiGlobali.StringheGlobali, 0, true), "", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) ==
                                                    DialogResult.Cancel)
                                                {
                                                    // Cancel keeps the session open, as in the Cms2
                                                    // branch.
                                                    pResult = false;
                                                }
                                            }
                                        }
                                    }

                                    // The form is closed and disposed before its slot is nulled.
                                    // The data slot is cleared before InizializzaCliente runs,
                                    // because clearing it reads IndiceInStruttura and Modello from
                                    // the record that InizializzaCliente then rewrites.
                                    if (pResult)
                                    {
                                        // Close and Dispose are called on the base Form type, so
                                        // no cast is needed whichever editor class the slot holds.
                                        Talmenex_Form[pArrayIndex].Close();
                                        Talmenex_Form[pArrayIndex].Dispose();
                                        // Butto la parte di programmazione della centrale
                                        Talmenex_Form[pArrayIndex] = null;
                                        // The data slot is cleared in the array that this CMS
                                        // model uses.
                                        if ((ArrayClienti[pArrayIndex].Modello == globaldef.globaldatatype.TipiCms.Cms0) || (ArrayClienti[pArrayIndex].Modello == globaldef.globaldatatype.TipiCms.Cms1) || (ArrayClienti[pArrayIndex].Modello == globaldef.globaldatatype.TipiCms.Cms2))
                                        {
                                            TalmenexGsm_Ram[ArrayClienti[pArrayIndex].IndiceInStruttura] = null;
                                        }
                                        else
                                        {
                                            TalmenexGsmPlus_Ram[ArrayClienti[pArrayIndex].IndiceInStruttura] = null;
                                        }
                                        // The record is reset in place through ref and passed its
                                        // own panel type, model and firmware, so the reset record
                                        // keeps those three values.
                                        DatiGlobali.InizializzaCliente(ref ArrayClienti[pArrayIndex], ArrayClienti[pArrayIndex].TipoCentrale, ArrayClienti[pArrayIndex].Modello, ArrayClienti[pArrayIndex].Firmware);

                                        // The tab is held in a local before the active tab
                                        // changes, because ActiveTab will already point to the
                                        // start page when the tab is removed.
                                        UltraTab pTmpTab = ultraTabControl1.ActiveTab;

                                        // The tab keyed _start_page becomes both active and
                                        // selected first, so the tab being removed is neither.
                                        ultraTabControl1.ActiveTab = ultraTabControl1.Tabs["_start_page"];
                                        ultraTabControl1.SelectedTab = ultraTabControl1.Tabs["_start_page"];
                                        // The tab is removed only after the form, the data slot
                                        // and the record have been cleared.
                                        ultraTabControl1.Tabs.Remove(pTmpTab);
                                    }
                                }
                                catch (Exception err)
                                {
                                    // A failure during teardown can leave the slots partly
                                    // cleared. Only the error text is shown.
                                    MessageBox.Show(err.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                            // Reached after Save and after Close alike, so one click runs at most
                            // one action for this customer.
                            break;

                        #endregion "CENTRALE CMS"

                        #region "CENTRALI SMARTLOOP'
                        // MODELLI : SmartLoop, SmartLoopPlus
                        case globaldef.globaldatatype.TipoCentrale.Smartloop:
                            // Salva o Salva Come
                            if ((System.Convert.ToByte(e.ClickedItem.Tag) == 1) || (System.Convert.ToByte(e.ClickedItem.Tag) == 0xFF))
                            {
                                // Unlike the other families, no page or tab of the editor is
                                // selected first, and the editor is not given the new customer
                                // data after the save.
                                try
                                {
                                    // Starts true, so a customer with a serial is saved at once on
                                    // plain Save.
                                    bool pOkInserimentoDatiCliente = true;
                                    // Same dialog rule as elsewhere: Seriale 0 or Save As shows
                                    // FormCliente.
                                    if ((ArrayClienti[pArrayIndex].Seriale == 0) || (System.Convert.ToByte(e.ClickedItem.Tag) == 0xFF))
                                    {
                                        FormCliente Form_Cliente = new FormCliente(ref DatiGlobali, ref ArrayClienti[pArrayIndex]);
                                        pOkInserimentoDatiCliente = Form_Cliente.ShowDialog() == DialogResult.OK;
                                        // The stored record is replaced by the dialog's data even
                                        // when OK was not pressed.
                                        ArrayClienti[pArrayIndex] = Form_Cliente.DatiCliente;
                                        // La prossima volta apre la stessa schermata
                                        scriviultimasoluzione(Form_Cliente.DatiCliente.Codice);
                                        Form_Cliente.Dispose();
                                    }

                                    // Only an OK result, or no dialog at all, reaches the save.
                                    if (pOkInserimentoDatiCliente)
                                    {
                                        // Centrale2.database takes the SP_Main2 form, a 0
                                        // argument, the global strings and CommSettings in its
                                        // constructor. The customer, serial, path and
                                        // SmartLoop_Ram block go to SaveProgrammazione.
                                        Centrale2.database pDataBase = new Centrale2.database((Centrale2.SP_Main2)Talmenex_Form[pArrayIndex], 0, DatiGlobali.StringheGlobali, DatiGlobali.CommSettings);
                                        pDataBase.SaveProgrammazione
                                        (
                                        ArrayClienti[pArrayIndex],
                                        ref ArrayClienti[pArrayIndex].Seriale,
                                        DatiGlobali.path_data + "inimdata.fdb",
                                        SmartLoop_Ram[ArrayClienti[pArrayIndex].IndiceInStruttura]
                                        );

                                        // SmartLoop titles leave out the model name and show only
                                        // the family name, the firmware and the customer name.
                                        ultraTabControl1.ActiveTab.Text =
                                        DatiGlobali.TipiCentrale[(int)ArrayClienti[pArrayIndex].TipoCentrale].nome +
                                        " " + ArrayClienti[pArrayIndex].Firmware + " - " + ArrayClienti[pArrayIndex].Nome;
                                    }
                                }
                                catch (Exception err)
                                {
                                    // Any exception, including a failed cast to SP_Main2, ends
                                    // here.
                                    MessageBox.Show(err.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                            // Chiudi
                            if (System.Convert.ToByte(e.ClickedItem.Tag) == 2)
                            {
                                try
                                {
                                    // The SmartLoop Close shows the warning every time, with no
                                    // check for modified pages.
                                    bool pResult = true;
                                    if (MessageBox.Show
                                        (myLib.StringheFunct.CercaStringa(87, DatiGlobali.StringheGlobali, 0, true), "", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) ==
                                        DialogResult.Cancel)
                                    {
                                        // Cancel keeps the tab and its data open.
                                        pResult = false;
                                    }

                                    // Teardown follows the same order as for CMS: form, then data
                                    // slot, then record, then tab.
                                    if (pResult)
                                    {
                                        Talmenex_Form[pArrayIndex].Close();
                                        Talmenex_Form[pArrayIndex].Dispose();
                                        // Butto la parte di programmazione della centrale
                                        Talmenex_Form[pArrayIndex] = null;
                                        // The data slot is found through IndiceInStruttura, read
                                        // before the record is reset on the next line.
                                        SmartLoop_Ram[ArrayClienti[pArrayIndex].IndiceInStruttura] = null;
                                        // The record is reset with its own type, model and
                                        // firmware.
                                        DatiGlobali.InizializzaCliente(ref ArrayClienti[pArrayIndex], ArrayClienti[pArrayIndex].TipoCentrale, ArrayClienti[pArrayIndex].Modello, ArrayClienti[pArrayIndex].Firmware);

                                        // Kept in a local before the start page becomes active, so
                                        // the right tab is removed.
                                        UltraTab pTmpTab = ultraTabControl1.ActiveTab;

                                        ultraTabControl1.ActiveTab = ultraTabControl1.Tabs["_start_page"];
                                        ultraTabControl1.SelectedTab = ultraTabControl1.Tabs["_start_page"];
                                        // The tab is removed last, after the start page has taken
                                        // over.
                                        ultraTabControl1.Tabs.Remove(pTmpTab);
                                    }
                                }
                                catch (Exception err)
                                {
                                    // Only the exception text is shown, and the menu closes
                                    // afterwards.
                                    MessageBox.Show(err.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }

                            // Ends the SmartLoop case after Save or Close.
                            break;

                        #endregion "CENTRALI SMARTLOOP'"

                        #region "CENTRALI SMALLLOOP"

                        // MODELLI : SmallLoop
                        case globaldef.globaldatatype.TipoCentrale.SmallLoop:
                            // Salva o Salva Come
                            if ((System.Convert.ToByte(e.ClickedItem.Tag) == 1) || (System.Convert.ToByte(e.ClickedItem.Tag) == 0xFF))
                            {
                                // The first statement selects the editor's first tab page. It sits
                                // inside the try, so a form of another type fails on this cast and
                                // only an error message appears.
                                try
                                {
                                    ((Centrale3.FrmMain)Talmenex_Form[pArrayIndex]).tabControl1.SelectedTab = ((Centrale3.FrmMain)(Talmenex_Form[pArrayIndex])).tabControl1.TabPages[0];
                                    // Starts true, so the save goes ahead when no dialog is
                                    // needed.
                                    bool pOkInserimentoDatiCliente = true;
                                    // Seriale 0 or Save As opens the customer dialog first.
                                    if ((ArrayClienti[pArrayIndex].Seriale == 0) || (System.Convert.ToByte(e.ClickedItem.Tag) == 0xFF))
                                    {
                                        FormCliente Form_Cliente = new FormCliente(ref DatiGlobali, ref ArrayClienti[pArrayIndex]);
                                        // Only OK lets the save proceed.
                                        pOkInserimentoDatiCliente = Form_Cliente.ShowDialog() == DialogResult.OK;
                                        // The dialog's record replaces the stored one regardless
                                        // of the result.
                                        ArrayClienti[pArrayIndex] = Form_Cliente.DatiCliente;
                                        // La prossima volta apre la stessa schermata
                                        scriviultimasoluzione(Form_Cliente.DatiCliente.Codice);
                                        // Disposed only after DatiCliente has been read.
                                        Form_Cliente.Dispose();
                                    }

                                    // A cancelled dialog leaves the first tab page selected and
                                    // nothing saved.
                                    if (pOkInserimentoDatiCliente)
                                    {
                                        // The Centrale3 database is bound to the FrmMain editor
                                        // and the global strings. The save also receives
                                        // CommSettings and the SmallLoop_Ram block.
                                        Centrale3.database pDataBase = new Centrale3.database((Centrale3.FrmMain)Talmenex_Form[pArrayIndex], DatiGlobali.StringheGlobali);
                                        pDataBase.SaveProgrammazione
                                        (
                                        ArrayClienti[pArrayIndex],
                                        ref ArrayClienti[pArrayIndex].Seriale,
                                        DatiGlobali.path_data + "inimdata.fdb",
                                        SmallLoop_Ram[ArrayClienti[pArrayIndex].IndiceInStruttura],
                                        DatiGlobali.CommSettings
                                        );

                                        ((Centrale3.FrmMain)Talmenex_Form[pArrayIndex]).AggiornaCliente(ArrayClienti[pArrayIndex]);

                                        // Like SmartLoop, the title has no model name.
                                        ultraTabControl1.ActiveTab.Text =
                                        DatiGlobali.TipiCentrale[(int)ArrayClienti[pArrayIndex].TipoCentrale].nome +
                                        " " + ArrayClienti[pArrayIndex].Firmware + " - " + ArrayClienti[pArrayIndex].Nome;
                                    }
                                }
                                catch (Exception err)
                                {
                                    // Errors from the cast, the dialog or the save all end here.
                                    MessageBox.Show(err.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }

                            // Chiudi
                            if (System.Convert.ToByte(e.ClickedItem.Tag) == 2)
                            {
                                try
                                {
                                    // The first page is selected before the warning appears, and
                                    // it stays selected if the user cancels.
                                    bool pResult = true;
                                    ((Centrale3.FrmMain)Talmenex_Form[pArrayIndex]).tabControl1.SelectedTab = ((Centrale3.FrmMain)Talmenex_Form[pArrayIndex]).tabControl1.TabPages[0];

                                    // The warning is shown on every SmallLoop Close.
                                    if (MessageBox.Show
                                        (myLib.StringheFunct.CercaStringa(87, DatiGlobali.StringheGlobali, 0, true), "", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) ==
                                        DialogResult.Cancel)
                                    {
                                        // Cancel leaves everything open.
                                        pResult = false;
                                    }

                                    // Teardown in the usual order: form, data slot, record, tab.
                                    if (pResult)
                                    {
                                        Talmenex_Form[pArrayIndex].Close();
                                        Talmenex_Form[pArrayIndex].Dispose();
                                        // Butto la parte di programmazione della centrale
                                        Talmenex_Form[pArrayIndex] = null;
                                        // SmallLoop data lives in SmallLoop_Ram at the record's
                                        // IndiceInStruttura.
                                        SmallLoop_Ram[ArrayClienti[pArrayIndex].IndiceInStruttura] = null;
                                        // The record is reset with its own type, model and
                                        // firmware.
                                        DatiGlobali.InizializzaCliente(ref ArrayClienti[pArrayIndex], ArrayClienti[pArrayIndex].TipoCentrale, ArrayClienti[pArrayIndex].Modello, ArrayClienti[pArrayIndex].Firmware);

                                        // Held in a local so the removed tab is the one the menu
                                        // was opened on, not the start page.
                                        UltraTab pTmpTab = ultraTabControl1.ActiveTab;

                                        ultraTabControl1.ActiveTab = ultraTabControl1.Tabs["_start_page"];
                                        ultraTabControl1.SelectedTab = ultraTabControl1.Tabs["_start_page"];
                                        // The tab is removed after the start page is active and
                                        // selected.
                                        ultraTabControl1.Tabs.Remove(pTmpTab);
                                    }
                                }
                                catch (Exception err)
                                {
                                    // A teardown failure shows only the error text.
                                    MessageBox.Show(err.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                            // Ends the SmallLoop case.
                            break;

                        #endregion "CENTRALI SMALLLOOP"

                        #region "CENTRALI SmartLiveNG"
                        // MODELLI : SMARTLIVE NG
                        case globaldef.globaldatatype.TipoCentrale.SmartLiveNG:
                            // Salva o Salva + Salva Come
                            if ((System.Convert.ToByte(e.ClickedItem.Tag) == 1) || (System.Convert.ToByte(e.ClickedItem.Tag) == 0xFF))
                            {
                                // SmartLiveNG keeps its data in SmartLine_Ram and uses the
                                // Centrale4 editor and database. The editor is switched to its
                                // first page inside the try before the save flow.
                                try
                                {
                                    ((Centrale4.FrmMain)Talmenex_Form[pArrayIndex]).tabControl1.SelectedTab = ((Centrale4.FrmMain)Talmenex_Form[pArrayIndex]).tabControl1.TabPages[0];
                                    // Starts true, so a customer with a serial saves without a
                                    // dialog on plain Save.
                                    bool pOkInserimentoDatiCliente = true;
                                    // Seriale 0 or Save As opens the customer dialog.
                                    if ((ArrayClienti[pArrayIndex].Seriale == 0) || (System.Convert.ToByte(e.ClickedItem.Tag) == 0xFF))
                                    {
                                        FormCliente Form_Cliente = new FormCliente(ref DatiGlobali, ref ArrayClienti[pArrayIndex]);
                                        pOkInserimentoDatiCliente = Form_Cliente.ShowDialog() == DialogResult.OK;
                                        // The dialog's record replaces the stored one whatever the
                                        // result.
                                        ArrayClienti[pArrayIndex] = Form_Cliente.DatiCliente;
                                        // La prossima volta apre la stessa schermata
                                        scriviultimasoluzione(Form_Cliente.DatiCliente.Codice);
                                        Form_Cliente.Dispose();
                                    }

                                    // Only an OK result, or no dialog at all, reaches the save.
                                    if (pOkInserimentoDatiCliente)
                                    {
                                        // The Centrale4 database is bound to the FrmMain editor
                                        // and the global strings. CommSettings goes to
                                        // SaveProgrammazione with the SmartLine_Ram block.
                                        Centrale4.database pDataBase = new Centrale4.database((Centrale4.FrmMain)Talmenex_Form[pArrayIndex], DatiGlobali.StringheGlobali);
                                        pDataBase.SaveProgrammazione
                                        (
                                        ArrayClienti[pArrayIndex],
                                        ref ArrayClienti[pArrayIndex].Seriale,
                                        DatiGlobali.path_data + "inimdata.fdb",
                                        SmartLine_Ram[ArrayClienti[pArrayIndex].IndiceInStruttura],
                                        DatiGlobali.CommSettings
                                        );

                                        ((Centrale4.FrmMain)Talmenex_Form[pArrayIndex]).AggiornaCliente(ArrayClienti[pArrayIndex]);

                                        // The title has no model name, as for the other loop
                                        // families.
                                        ultraTabControl1.ActiveTab.Text =
                                        DatiGlobali.TipiCentrale[(int)ArrayClienti[pArrayIndex].TipoCentrale].nome +
                                        " " + ArrayClienti[pArrayIndex].Firmware + " - " + ArrayClienti[pArrayIndex].Nome;
                                    }
                                }
                                catch (Exception err)
                                {
                                    // Failures show only the exception text.
                                    MessageBox.Show(err.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }

                            // Chiudi
                            if (System.Convert.ToByte(e.ClickedItem.Tag) == 2)
                            {
                                try
                                {
                                    // Starts true, and the first page is selected before the
                                    // prompt.
                                    bool pResult = true;
                                    ((Centrale4.FrmMain)Talmenex_Form[pArrayIndex]).tabControl1.SelectedTab = ((Centrale4.FrmMain)Talmenex_Form[pArrayIndex]).tabControl1.TabPages[0];
                                    // The SmartLiveNG Close always asks, with no check for
                                    // modified pages.
                                    if (MessageBox.Show
                                        (myLib.StringheFunct.CercaStringa(87, DatiGlobali.StringheGlobali, 0, true), "", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) ==
                                        DialogResult.Cancel)
                                    {
                                        // Cancel leaves the session open.
                                        pResult = false;
                                    }

                                    // Teardown order: form, data slot, record, tab.
                                    if (pResult)
                                    {
                                        Talmenex_Form[pArrayIndex].Close();
                                        Talmenex_Form[pArrayIndex].Dispose();
                                        // Butto la parte di programmazione della centrale
                                        Talmenex_Form[pArrayIndex] = null;
                                        // Cleared before the record is reset, while
                                        // IndiceInStruttura is still valid.
                                        SmartLine_Ram[ArrayClienti[pArrayIndex].IndiceInStruttura] = null;
                                        // The record keeps its type, model and firmware across the
                                        // reset.
                                        DatiGlobali.InizializzaCliente(ref ArrayClienti[pArrayIndex], ArrayClienti[pArrayIndex].TipoCentrale, ArrayClienti[pArrayIndex].Modello, ArrayClienti[pArrayIndex].Firmware);

                                        // Held in a local before the active tab changes.
                                        UltraTab pTmpTab = ultraTabControl1.ActiveTab;

                                        ultraTabControl1.ActiveTab = ultraTabControl1.Tabs["_start_page"];
                                        ultraTabControl1.SelectedTab = ultraTabControl1.Tabs["_start_page"];
                                        // The tab is removed last.
                                        ultraTabControl1.Tabs.Remove(pTmpTab);
                                    }
                                }
                                catch (Exception err)
                                {
                                    // Only the error text is shown.
                                    MessageBox.Show(err.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                            // Ends the SmartLiveNG case.
                            break;

                        #endregion "CENTRALI SmartLiveNG"
                        // SmartLiveNGPlus uses the Centrale5 editor and SmartLiving_Ram. It also
                        // keeps the customer's TCP/IP data across the customer dialog.
                        case globaldef.globaldatatype.TipoCentrale.SmartLiveNGPlus:

                            #region "CENTRALI SMART LIVE PLUS"
                            // NEW MODELLI : SMART LIVE PLUS
                            // Salva o Salva + Salva Come
                            if ((System.Convert.ToByte(e.ClickedItem.Tag) == 1) || (System.Convert.ToByte(e.ClickedItem.Tag) == 0xFF))
                            {
                                try
                                {
                                    // The firmware is taken from SmartLiving_Ram before the
                                    // dialog, so the dialog, the saved record and the title all
                                    // use the panel's firmware.
                                    ArrayClienti[pArrayIndex].Firmware = SmartLiving_Ram[ArrayClienti[pArrayIndex].IndiceInStruttura].firmware;
                                    // Starts true, so a saved customer skips the dialog on plain
                                    // Save.
                                    bool pOkInserimentoDatiCliente = true;
                                    // Seriale 0 or Save As opens the dialog, which is where the
                                    // TCP/IP fields below must be preserved.
                                    if ((ArrayClienti[pArrayIndex].Seriale == 0) || (System.Convert.ToByte(e.ClickedItem.Tag) == 0xFF))
                                    {
                                        // Se viene fatto il salva con nome devono essere mantenute le informazioni relative ai TCP IP
                                        //nel dialogo di inserimento dati devono essere mantenute
                                        globaldef.globaldatatype.DatiAnagrafici DatiAnagTmp = ArrayClienti[pArrayIndex];
                                        // DatiAnagTmp was read just before this dialog opens, and
                                        // the fields restored below come from it.
                                        FormCliente Form_Cliente = new FormCliente(ref DatiGlobali, ref ArrayClienti[pArrayIndex]);
                                        // Only OK lets the save proceed, but the TCP/IP restore
                                        // below runs either way.
                                        pOkInserimentoDatiCliente = Form_Cliente.ShowDialog() == DialogResult.OK;
                                        // The dialog's record replaces the stored one before the
                                        // TCP/IP fields are put back.
                                        ArrayClienti[pArrayIndex] = Form_Cliente.DatiCliente;
                                        // These eight assignments restore the IP address, user
                                        // name, password and note of both TCP connections from
                                        // DatiAnagTmp. After the dialog, ArrayClienti therefore
                                        // holds those values as they were before it opened.
                                        ArrayClienti[pArrayIndex].IPAddress1 = DatiAnagTmp.IPAddress1;
                                        ArrayClienti[pArrayIndex].UserNameTCP1 = DatiAnagTmp.UserNameTCP1;
                                        ArrayClienti[pArrayIndex].PasswordTCP1 = DatiAnagTmp.PasswordTCP1;
                                        ArrayClienti[pArrayIndex].NotaIP1 = DatiAnagTmp.NotaIP1;
                                        ArrayClienti[pArrayIndex].IPAddress2 = DatiAnagTmp.IPAddress2;
                                        ArrayClienti[pArrayIndex].UserNameTCP2 = DatiAnagTmp.UserNameTCP2;
                                        ArrayClienti[pArrayIndex].PasswordTCP2 = DatiAnagTmp.PasswordTCP2;
                                        ArrayClienti[pArrayIndex].NotaIP2 = DatiAnagTmp.NotaIP2;
                                        // La prossima volta apre la stessa schermata
                                        scriviultimasoluzione(Form_Cliente.DatiCliente.Codice);
                                        // Disposed after its Codice has been read.
                                        Form_Cliente.Dispose();
                                    }

                                    // A cancelled dialog skips the save, but the record with the
                                    // restored TCP/IP fields stays in ArrayClienti.
                                    if (pOkInserimentoDatiCliente)
                                    {
                                        // The Centrale5 database is bound to the editor form and
                                        // the global strings, and the editor's first tab is
                                        // selected before saving.
                                        Centrale5.Database pDataBase = new Centrale5.Database((Centrale5.formMain)Talmenex_Form[pArrayIndex], DatiGlobali.StringheGlobali);
                                        ((Centrale5.formMain)Talmenex_Form[pArrayIndex]).tabControl1.Tabs[0].Selected = true;
                                        // DoEvents lets the switch to the first tab be processed
                                        // before the save runs on the UI thread.
                                        Application.DoEvents();
                                        // The serial goes by ref as in the other families. No
                                        // CommSettings are passed to this save.
                                        pDataBase.SaveProgrammazione
                                        (
                                        ArrayClienti[pArrayIndex],
                                        ref ArrayClienti[pArrayIndex].Seriale,
                                        DatiGlobali.path_data + "inimdata.fdb",
                                        SmartLiving_Ram[ArrayClienti[pArrayIndex].IndiceInStruttura]
                                        );

                                        ((Centrale5.formMain)Talmenex_Form[pArrayIndex]).AggiornaCliente(ArrayClienti[pArrayIndex]);

                                        // The firmware part of the title is built by
                                        // CodificaVersioneFW from the raw firmware value and the
                                        // panel type. Unlike the other non-CMS families, the model
                                        // name is included.
                                        ultraTabControl1.ActiveTab.Text =
                                        DatiGlobali.TipiCentrale[(int)ArrayClienti[pArrayIndex].TipoCentrale].nome +
                                        " " + DatiGlobali.TipiCentrale[(int)ArrayClienti[pArrayIndex].TipoCentrale].modello[(int)ArrayClienti[pArrayIndex].Modello] +
                                        " " + myLib.general.CodificaVersioneFW(personal, ArrayClienti[pArrayIndex].Firmware, ArrayClienti[pArrayIndex].TipoCentrale) + " - " + ArrayClienti[pArrayIndex].Nome;
                                    }
                                }
                                catch (Exception err)
                                {
                                    // Any failure, including the casts to Centrale5.formMain, ends
                                    // here.
                                    MessageBox.Show(err.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }

                            // Chiudi
                            if (System.Convert.ToByte(e.ClickedItem.Tag) == 2)
                            {
                                try
                                {
                                    // Starts true, and the editor's first tab is selected before
                                    // the prompt.
                                    bool pResult = true;
                                    ((Centrale5.formMain)Talmenex_Form[pArrayIndex]).tabControl1.SelectedTab = ((Centrale5.formMain)Talmenex_Form[pArrayIndex]).tabControl1.Tabs[0];
                                    // The warning is shown on every SmartLiveNGPlus Close.
                                    if (MessageBox.Show
                                        (myLib.StringheFunct.CercaStringa(87, DatiGlobali.StringheGlobali, 0, true), "", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) ==
                                        DialogResult.Cancel)
                                    {
                                        // Cancel keeps the session open.
                                        pResult = false;
                                    }

                                    // Teardown order: form, data slot, record, tab.
                                    if (pResult)
                                    {
                                        Talmenex_Form[pArrayIndex].Close();
                                        Talmenex_Form[pArrayIndex].Dispose();
                                        // Butto la parte di programmazione della centrale
                                        Talmenex_Form[pArrayIndex] = null;
                                        // Cleared before the record reset, while IndiceInStruttura
                                        // still points at this customer's block.
                                        SmartLiving_Ram[ArrayClienti[pArrayIndex].IndiceInStruttura] = null;
                                        // The record keeps its type, model and firmware.
                                        DatiGlobali.InizializzaCliente(ref ArrayClienti[pArrayIndex], ArrayClienti[pArrayIndex].TipoCentrale, ArrayClienti[pArrayIndex].Modello, ArrayClienti[pArrayIndex].Firmware);

                                        // Held in a local before the start page becomes active.
                                        UltraTab pTmpTab = ultraTabControl1.ActiveTab;

                                        ultraTabControl1.ActiveTab = ultraTabControl1.Tabs["_start_page"];
                                        ultraTabControl1.SelectedTab = ultraTabControl1.Tabs["_start_page"];
                                        // The tab is removed last.
                                        ultraTabControl1.Tabs.Remove(pTmpTab);
                                    }
                                }
                                catch (Exception err)
                                {
                                    // Only the error text is shown.
                                    MessageBox.Show(err.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }

                            #endregion "CENTRALI SMART LIVE PLUS"

                            // Ends the SmartLiveNGPlus case.
                            break;

                        #region "SmartLiving1000"
                        // MODELLO SmartLiving 1000

                        case globaldef.globaldatatype.TipoCentrale.SmartLiving1000:

                            // Salva o Salva + Salva Come
                            if ((System.Convert.ToByte(e.ClickedItem.Tag) == 1) || (System.Convert.ToByte(e.ClickedItem.Tag) == 0xFF))
                            {
                                // SmartLiving1000 follows the SmartLiveNGPlus flow with Centrale7
                                // and SmartLiving1000_Ram. It keeps no TCP/IP fields across the
                                // dialog, and its title has no model name.
                                try
                                {
                                    // The firmware is copied from SmartLiving1000_Ram before the
                                    // dialog, so the dialog and the title show it.
                                    ArrayClienti[pArrayIndex].Firmware = SmartLiving1000_Ram[ArrayClienti[pArrayIndex].IndiceInStruttura].firmware;
                                    // Starts true, so a saved customer skips the dialog on plain
                                    // Save.
                                    bool pOkInserimentoDatiCliente = true;
                                    // Seriale 0 or Save As opens the customer dialog.
                                    if ((ArrayClienti[pArrayIndex].Seriale == 0) || (System.Convert.ToByte(e.ClickedItem.Tag) == 0xFF))
                                    {
                                        FormCliente Form_Cliente = new FormCliente(ref DatiGlobali, ref ArrayClienti[pArrayIndex]);
                                        pOkInserimentoDatiCliente = Form_Cliente.ShowDialog() == DialogResult.OK;
                                        // The dialog's record replaces the stored one whatever the
                                        // result.
                                        ArrayClienti[pArrayIndex] = Form_Cliente.DatiCliente;
                                        // La prossima volta apre la stessa schermata
                                        scriviultimasoluzione(Form_Cliente.DatiCliente.Codice);
                                        Form_Cliente.Dispose();
                                    }

                                    // Only an OK result, or no dialog at all, reaches the save.
                                    if (pOkInserimentoDatiCliente)
                                    {
                                        // The Centrale7 database is bound to the editor form and
                                        // the global strings, and the editor's first tab is
                                        // selected before the save.
                                        Centrale7.Database pDataBase = new Centrale7.Database((Centrale7.formMain)Talmenex_Form[pArrayIndex], DatiGlobali.StringheGlobali);
                                        ((Centrale7.formMain)Talmenex_Form[pArrayIndex]).tabControl1.Tabs[0].Selected = true;
                                        // Lets the tab change be processed before the save holds
                                        // the UI thread.
                                        Application.DoEvents();
                                        // The save receives the customer, the serial by ref, the
                                        // file path and the SmartLiving1000_Ram block.
                                        pDataBase.SaveProgrammazione
                                        (
                                        ArrayClienti[pArrayIndex],
                                        ref ArrayClienti[pArrayIndex].Seriale,
                                        DatiGlobali.path_data + "inimdata.fdb",
                                        SmartLiving1000_Ram[ArrayClienti[pArrayIndex].IndiceInStruttura]
                                        );

                                        ((Centrale7.formMain)Talmenex_Form[pArrayIndex]).AggiornaCliente(ArrayClienti[pArrayIndex]);

                                        // The firmware is formatted with CodificaVersioneFW as for
                                        // SmartLiveNGPlus, but the model name is left out.
                                        ultraTabControl1.ActiveTab.Text =
                                        DatiGlobali.TipiCentrale[(int)ArrayClienti[pArrayIndex].TipoCentrale].nome +
                                        " " + myLib.general.CodificaVersioneFW(personal, ArrayClienti[pArrayIndex].Firmware, ArrayClienti[pArrayIndex].TipoCentrale) + " - " + ArrayClienti[pArrayIndex].Nome;
                                    }
                                }
                                catch (Exception err)
                                {
                                    // Failures show only the exception text.
                                    MessageBox.Show(err.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }

                            // Chiudi
                            if (System.Convert.ToByte(e.ClickedItem.Tag) == 2)
                            {
                                try
                                {
                                    // Starts true, and the first tab is selected before the
                                    // prompt.
                                    bool pResult = true;
                                    ((Centrale7.formMain)Talmenex_Form[pArrayIndex]).tabControl1.SelectedTab = ((Centrale7.formMain)Talmenex_Form[pArrayIndex]).tabControl1.Tabs[0];
                                    // The warning is shown on every SmartLiving1000 Close.
                                    if (MessageBox.Show
                                        (myLib.StringheFunct.CercaStringa(87, DatiGlobali.StringheGlobali, 0, true), "", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) ==
                                        DialogResult.Cancel)
                                    {
                                        // Cancel keeps the session open.
                                        pResult = false;
                                    }

                                    // Teardown order: form, data slot, record, tab.
                                    if (pResult)
                                    {
                                        Talmenex_Form[pArrayIndex].Close();
                                        Talmenex_Form[pArrayIndex].Dispose();
                                        // Butto la parte di programmazione della centrale
                                        Talmenex_Form[pArrayIndex] = null;
                                        // Cleared before the record is reset, while
                                        // IndiceInStruttura is still valid.
                                        SmartLiving1000_Ram[ArrayClienti[pArrayIndex].IndiceInStruttura] = null;
                                        // The record keeps its type, model and firmware.
                                        DatiGlobali.InizializzaCliente(ref ArrayClienti[pArrayIndex], ArrayClienti[pArrayIndex].TipoCentrale, ArrayClienti[pArrayIndex].Modello, ArrayClienti[pArrayIndex].Firmware);

                                        // Held in a local before the start page becomes active.
                                        UltraTab pTmpTab = ultraTabControl1.ActiveTab;

                                        ultraTabControl1.ActiveTab = ultraTabControl1.Tabs["_start_page"];
                                        ultraTabControl1.SelectedTab = ultraTabControl1.Tabs["_start_page"];
                                        // The tab is removed last, after the start page is active
                                        // and selected.
                                        ultraTabControl1.Tabs.Remove(pTmpTab);
                                    }
                                }
                                catch (Exception err)
                                {
                                    // Only the error text is shown.
                                    MessageBox.Show(err.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }

                            // Ends the SmartLiving1000 case.
                            break;

                            #endregion "SmartLiving1000"
                    }
                }
                // Runs for any active tab once the switch finishes. That includes an index of -1,
                // a panel type with no case, a tag with no action, and a save or close that was
                // cancelled or failed inside its try.
                contextMenuStrip2.Close();
            }
        }
    }
}
