/*
 * Opens a new client session for the given tipo, modello and Firmware, and embeds that client's
 * form as a new tab in ultraTabControl1. Each branch first claims a free client index from
 * SearchFreeCliente and a free slot among the first five entries of the RAM array for that tipo.
 * It then initializes the client record and the RAM object, adds a tab page, builds the form for
 * that tipo, hosts it inside the page and shows it. Talmenex_Form and ArrayClienti are indexed by
 * the client index, while each RAM array is indexed by the slot, and the client record keeps both
 * numbers. The RAM object must be built before the form, because the form constructor receives
 * that RAM slot by ref.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using myLib;
using globaldef;
using Personal;
using Tag_RAM_Globale = Centrale1.general.Tag_RAM_Globale;
using Tag_RAM_Globale2 = Centrale2.general.Tag_RAM_Globale;
using Tag_RAM_Globale3 = Centrale3.general.Tag_RAM_Globale;
using Tag_RAM_Globale4 = Centrale4.general.Tag_RAM_Globale;
using Tag_RAM_Globale5 = Centrale5.general.Tag_RAM_Globale;
using Tag_RAM_Globale6 = Centrale6.general.Tag_RAM_Globale;
using Tag_RAM_Globale7 = Centrale7.general.Tag_RAM_Globale;

namespace IxraVex

{
    public partial class FormMain : Form
    {
        /// <summary>
        /// tipo selects the case and modello picks the model entry, while Firmware is used as an
        /// index into the Release table of the chosen type. If tipo matches no case, nothing is
        /// created and only the final CommSettings reset runs. The early returns for a missing
        /// client or RAM slot leave the method before that reset, so TipoComm values stay as they
        /// were.
        /// </summary>
        private void nuovoCliente(short tipo, short modello, short Firmware)
        {
            // Every case repeats the same sequence. They differ in the RAM array, the RAM
            // initialization call, the form class, the tab caption, the image index, and whether
            // refreshMenu runs before or after Show.
            switch (tipo)
            {
                case Tipo_Cen.SIAxHub:
                    // Models 0, 1 and 2 use the Centrale1 types and TalmenexGsm_Ram. Any other
                    // modello takes the Centrale6 path with TalmenexGsmPlus_Ram. Both paths store
                    // their form in the same Talmenex_Form array.
                    if ((modello == 0) || (modello == 1) || (modello == 2))
                    {
                        // SearchFreeCliente signals a full client table with -1. Returning here,
                        // before anything is allocated, leaves no half-built client, RAM entry or
                        // tab behind.
                        short IndCliente = SearchFreeCliente();
                        if (IndCliente == -1) return;
                        short IndCenStrut = -1;
                        // First-fit scan in which a slot counts as free only while it holds null.
                        // For example, if entries 0 and 1 are set and entry 2 is null, IndCenStrut
                        // becomes 2. Entries past index 4 are never considered.
                        for (short cnt = 0; cnt < 5; cnt++) if (TalmenexGsm_Ram[cnt] == null) { IndCenStrut = cnt; break; }
                        // Reaching this return means a client index was already found but not yet
                        // written to, so nothing has to be undone.
                        if (IndCenStrut == -1) return;
                        // The client record takes tipo, modello and the release string found at
                        // Centrale1.general.Release[Firmware]. This table is indexed with one
                        // subscript, whereas the other types use [Firmware, 0].
                        DatiGlobali.InizializzaCliente(ref ArrayClienti[IndCliente], tipo, modello, Centrale1.general.Release[Firmware]);
                        TalmenexGsm_Ram[IndCenStrut] = new Tag_RAM_Globale();
                        Centrale1.general MyGenericFunctions2 = new Centrale1.general();
                        // Fills the freshly created RAM object in place, using the shared
                        // StringheGlobali and the same release string that was given to the client
                        // record.
                        MyGenericFunctions2.InizializzaRAMGlobale(ref TalmenexGsm_Ram[IndCenStrut], ref DatiGlobali.StringheGlobali, tipo, modello, true, Centrale1.general.Release[Firmware]);

                        Infragistics.Win.UltraWinTabControl.UltraTabPageControl tab = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
                        // The page Tag and the tab Tag both carry the client index, so later code
                        // can map a tab back to its ArrayClienti entry.
                        tab.Tag = IndCliente;
                        ultraTabControl1.Controls.Add(tab);
                        // Tabs[Count - 1] is taken to be the tab created by the Controls.Add
                        // above. The caption joins the type name, the model name at index modello
                        // and the release string, separated by single spaces.
                        ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1].Text = DatiGlobali.TipiCentrale[tipo].nome + " " + DatiGlobali.TipiCentrale[tipo].modello[modello] + " " + Centrale1.general.Release[Firmware];
                        ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1].Tag = IndCliente;

                        // Because the tab's Tag holds IndCliente, IndiceInTabControl always equals
                        // the client index and not the tab's position. For example, with two tabs
                        // already open and IndCliente 3, it is set to 3 even though the new tab
                        // sits at position 2. Convert.ToInt16 turns the boxed short in Tag back
                        // into a short.
                        ArrayClienti[IndCliente].IndiceInTabControl = Convert.ToInt16(ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1].Tag);
                        // Links the client record to its RAM slot, so the same slot number can
                        // reach TalmenexGsm_Ram from the client.
                        ArrayClienti[IndCliente].IndiceInStruttura = IndCenStrut;
                        // Model 2 gets Cen1MainForm_p, while models 0 and 1 get Cen1MainForm. Both
                        // constructors receive the client record, DatiGlobali and the RAM slot by
                        // ref.
                        if (ArrayClienti[IndCliente].Modello == 2) Talmenex_Form[IndCliente] = new Centrale1.Cen1MainForm_p(ref ArrayClienti[IndCliente], ref DatiGlobali, ref TalmenexGsm_Ram[IndCenStrut]);
                        else Talmenex_Form[IndCliente] = new Centrale1.Cen1MainForm(ref ArrayClienti[IndCliente], ref DatiGlobali, ref TalmenexGsm_Ram[IndCenStrut]);
                        // A form must stop being top-level before it can be added to another
                        // control's Controls collection, or WinForms throws when it is added.
                        Talmenex_Form[IndCliente].TopLevel = false;
                        // Lets pending window messages, including user input, run at this point,
                        // before the form is placed in the tab.
                        Application.DoEvents();
                        ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1].TabPage.Controls.Clear();
                        // Picks the tab icon by using the client's TipoCentrale value directly as
                        // an index into imageList1.
                        ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1].Appearance.Image = imageList1.Images[ArrayClienti[IndCliente].TipoCentrale];
                        tab.Controls.Clear();
                        // The form becomes the only child of the new page, because the two Clear
                        // calls above remove anything already there.
                        tab.Controls.Add(Talmenex_Form[IndCliente]);
                        Application.DoEvents();
                        // In this branch the menu is refreshed for the new tab before the form is
                        // shown. The other types refresh it after Show and tab.Refresh.
                        refreshMenu(ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1]);
                        // LockWindowUpdate suspends drawing for the form's window. Reading Handle
                        // forces the window handle to be created if it does not exist yet.
                        LockWindowUpdate(Talmenex_Form[IndCliente].Handle);
                        Talmenex_Form[IndCliente].Show();
                        Application.DoEvents();
                    }
                    else
                    {
                        short IndCliente = SearchFreeCliente();
                        if (IndCliente == -1) return;
                        short IndCenStrut = -1;
                        // Same first-fit search, but over the separate TalmenexGsmPlus_Ram array,
                        // so these slots are counted apart from the Centrale1 ones.
                        for (short cnt = 0; cnt < 5; cnt++) if (TalmenexGsmPlus_Ram[cnt] == null) { IndCenStrut = cnt; break; }
                        if (IndCenStrut == -1) return;
                        DatiGlobali.InizializzaCliente(ref ArrayClienti[IndCliente], tipo, modello, Centrale6.general.Release[Firmware]);
                        // The Centrale6 RAM object needs the release string and DatiGlobali at
                        // construction. It is then filled by a static InizializzaRAMGlobale, and
                        // no general instance is created here.
                        TalmenexGsmPlus_Ram[IndCenStrut] = new Tag_RAM_Globale6(Centrale6.general.Release[Firmware], DatiGlobali);
                        Centrale6.general.InizializzaRAMGlobale(ref TalmenexGsmPlus_Ram[IndCenStrut], DatiGlobali, ref DatiGlobali.StringheGlobali, tipo, modello, Centrale6.general.Release[Firmware]);

                        Infragistics.Win.UltraWinTabControl.UltraTabPageControl tab = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
                        tab.Tag = IndCliente;
                        ultraTabControl1.Controls.Add(tab);
                        ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1].Text = DatiGlobali.TipiCentrale[tipo].nome + " " + DatiGlobali.TipiCentrale[tipo].modello[modello] + " " + Centrale6.general.Release[Firmware];
                        ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1].Tag = IndCliente;

                        ArrayClienti[IndCliente].IndiceInTabControl = Convert.ToInt16(ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1].Tag);
                        ArrayClienti[IndCliente].IndiceInStruttura = IndCenStrut;
                        // Copies the firmware that InizializzaCliente stored in the client record
                        // into the RAM object, keeping the two in step before the form reads them.
                        TalmenexGsmPlus_Ram[IndCenStrut].firmware = ArrayClienti[IndCliente].Firmware;
                        // Unlike the Centrale1 forms, this form also receives ultraTabControl1 and
                        // ultraToolbarsManager1 by ref, giving it direct access to the host's tabs
                        // and toolbars.
                        Talmenex_Form[IndCliente] = new Centrale6.formMain(ref ArrayClienti[IndCliente], ref DatiGlobali, ref TalmenexGsmPlus_Ram[IndCenStrut], ref ultraTabControl1, ref ultraToolbarsManager1);
                        Talmenex_Form[IndCliente].TopLevel = false;
                        Application.DoEvents();
                        ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1].TabPage.Controls.Clear();
                        ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1].Appearance.Image = imageList1.Images[ArrayClienti[IndCliente].TipoCentrale];
                        tab.Controls.Clear();
                        tab.Controls.Add(Talmenex_Form[IndCliente]);
                        Application.DoEvents();
                        refreshMenu(ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1]);
                        LockWindowUpdate(Talmenex_Form[IndCliente].Handle);
                        Talmenex_Form[IndCliente].Show();
                        Application.DoEvents();
                    }
                    break;
                case Tipo_Cen.SmartLoop: {
                        short IndCliente = SearchFreeCliente();
                        if (IndCliente == -1) return;
                        short IndCenStrut = -1;
                        // SmartLoop slots come from SmartLoop_Ram and are also limited to the
                        // first five entries.
                        for (short cnt = 0; cnt < 5; cnt++) if (SmartLoop_Ram[cnt] == null) { IndCenStrut = cnt; break; }
                        if (IndCenStrut == -1) return;
                        // Release is a two-subscript table here, and column 0 supplies the release
                        // string for this Firmware index.
                        DatiGlobali.InizializzaCliente(ref ArrayClienti[IndCliente], tipo, modello, Centrale2.general.Release[Firmware, 0]);
                        SmartLoop_Ram[IndCenStrut] = new Tag_RAM_Globale2();
                        Centrale2.general MyGenericFunctions2 = new Centrale2.general();
                        // This initialization takes no release string, only the RAM slot, the
                        // strings, tipo and modello.
                        MyGenericFunctions2.InizializzaRAMGlobale(ref SmartLoop_Ram[IndCenStrut], ref DatiGlobali.StringheGlobali, tipo, modello);

                        Infragistics.Win.UltraWinTabControl.UltraTabPageControl tab = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
                        tab.Tag = IndCliente;
                        ultraTabControl1.Controls.Add(tab);
                        // The caption has no model name, only the type name and the Firmware value
                        // stored in the client record.
                        ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1].Text = DatiGlobali.TipiCentrale[tipo].nome + " " + ArrayClienti[IndCliente].Firmware;
                        ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1].Tag = IndCliente;

                        ArrayClienti[IndCliente].IndiceInTabControl = Convert.ToInt16(ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1].Tag);
                        ArrayClienti[IndCliente].IndiceInStruttura = IndCenStrut;
                        Talmenex_Form[IndCliente] = new Centrale2.SP_Main2(ref ArrayClienti[IndCliente], ref DatiGlobali, ref SmartLoop_Ram[IndCenStrut]);
                        Talmenex_Form[IndCliente].TopLevel = false;
                        // Removing the border keeps the embedded form from drawing its own frame
                        // inside the tab page.
                        Talmenex_Form[IndCliente].FormBorderStyle = FormBorderStyle.None;
                        Application.DoEvents();
                        ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1].TabPage.Controls.Clear();
                        ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1].Appearance.Image = imageList1.Images[ArrayClienti[IndCliente].TipoCentrale];
                        tab.Controls.Clear();
                        tab.Controls.Add(Talmenex_Form[IndCliente]);
                        Application.DoEvents();
                        // The order is lock, then Show, then tab.Refresh, then refreshMenu, so the
                        // menu is built after the form is visible.
                        LockWindowUpdate(Talmenex_Form[IndCliente].Handle);
                        Talmenex_Form[IndCliente].Show();
                        tab.Refresh();
                        refreshMenu(ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1]);
                        Application.DoEvents();
                        break;
                    }
                case Tipo_Cen.SmallLoop: {
                        short IndCliente = SearchFreeCliente();
                        if (IndCliente == -1) return;
                        short IndCenStrut = -1;
                        // SmallLoop uses its own SmallLoop_Ram array, with the same five-entry
                        // first-fit rule.
                        for (short cnt = 0; cnt < 5; cnt++) if (SmallLoop_Ram[cnt] == null) { IndCenStrut = cnt; break; }
                        if (IndCenStrut == -1) return;
                        DatiGlobali.InizializzaCliente(ref ArrayClienti[IndCliente], tipo, modello, Centrale3.general.Release[Firmware, 0]);
                        SmallLoop_Ram[IndCenStrut] = new Tag_RAM_Globale3();
                        // The helper is built with the client's Modello cast to byte, so the model
                        // has to fit in 0–255.
                        Centrale3.general MyGenericFunctions2 = new Centrale3.general((byte)ArrayClienti[IndCliente].Modello);
                        // RAM initialization receives the same release string, column 0 of the
                        // Release table, that was given to InizializzaCliente.
                        MyGenericFunctions2.InizializzaRAMGlobale(ref SmallLoop_Ram[IndCenStrut], ref DatiGlobali.StringheGlobali, tipo, modello, Centrale3.general.Release[Firmware, 0]);

                        Infragistics.Win.UltraWinTabControl.UltraTabPageControl tab = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
                        tab.Tag = IndCliente;
                        ultraTabControl1.Controls.Add(tab);
                        // Caption pattern is type name, model name and then the client's Firmware
                        // field.
                        ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1].Text = DatiGlobali.TipiCentrale[tipo].nome + " " + DatiGlobali.TipiCentrale[tipo].modello[modello] + " " + ArrayClienti[IndCliente].Firmware;
                        ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1].Tag = IndCliente;

                        ArrayClienti[IndCliente].IndiceInTabControl = Convert.ToInt16(ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1].Tag);
                        ArrayClienti[IndCliente].IndiceInStruttura = IndCenStrut;
                        Talmenex_Form[IndCliente] = new Centrale3.FrmMain(ref ArrayClienti[IndCliente], ref DatiGlobali, ref SmallLoop_Ram[IndCenStrut]);
                        Talmenex_Form[IndCliente].TopLevel = false;
                        Application.DoEvents();
                        ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1].TabPage.Controls.Clear();
                        ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1].Appearance.Image = imageList1.Images[ArrayClienti[IndCliente].TipoCentrale];
                        tab.Controls.Clear();
                        tab.Controls.Add(Talmenex_Form[IndCliente]);
                        Application.DoEvents();
                        LockWindowUpdate(Talmenex_Form[IndCliente].Handle);
                        Talmenex_Form[IndCliente].Show();
                        tab.Refresh();
                        refreshMenu(ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1]);
                        Application.DoEvents();
                        break;
                    }
                case Tipo_Cen.SmartLine: {
                        short IndCliente = SearchFreeCliente();
                        if (IndCliente == -1) return;
                        short IndCenStrut = -1;
                        // SmartLine slots come from SmartLine_Ram, searched first-fit over indexes
                        // 0 to 4.
                        for (short cnt = 0; cnt < 5; cnt++) if (SmartLine_Ram[cnt] == null) { IndCenStrut = cnt; break; }
                        if (IndCenStrut == -1) return;
                        DatiGlobali.InizializzaCliente(ref ArrayClienti[IndCliente], tipo, modello, Centrale4.general.Release[Firmware, 0]);
                        SmartLine_Ram[IndCenStrut] = new Tag_RAM_Globale4();
                        Centrale4.general MyGenericFunctions2 = new Centrale4.general();
                        // The RAM slot is filled with the shared strings, tipo, modello and the
                        // release string for this Firmware.
                        MyGenericFunctions2.InizializzaRAMGlobale(ref SmartLine_Ram[IndCenStrut], ref DatiGlobali.StringheGlobali, tipo, modello, Centrale4.general.Release[Firmware, 0]);

                        Infragistics.Win.UltraWinTabControl.UltraTabPageControl tab = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
                        tab.Tag = IndCliente;
                        ultraTabControl1.Controls.Add(tab);
                        ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1].Text = DatiGlobali.TipiCentrale[tipo].nome + " " + DatiGlobali.TipiCentrale[tipo].modello[modello] + " " + ArrayClienti[IndCliente].Firmware;
                        ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1].Tag = IndCliente;

                        ArrayClienti[IndCliente].IndiceInTabControl = Convert.ToInt16(ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1].Tag);
                        ArrayClienti[IndCliente].IndiceInStruttura = IndCenStrut;
                        Talmenex_Form[IndCliente] = new Centrale4.FrmMain(ref ArrayClienti[IndCliente], ref DatiGlobali, ref SmartLine_Ram[IndCenStrut]);
                        Talmenex_Form[IndCliente].TopLevel = false;
                        Application.DoEvents();
                        ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1].TabPage.Controls.Clear();
                        // Here the icon index is one below TipoCentrale. For example, a
                        // TipoCentrale of 4 would select image 3.
                        ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1].Appearance.Image = imageList1.Images[ArrayClienti[IndCliente].TipoCentrale - 1];
                        tab.Controls.Clear();
                        tab.Controls.Add(Talmenex_Form[IndCliente]);
                        Application.DoEvents();
                        LockWindowUpdate(Talmenex_Form[IndCliente].Handle);
                        Talmenex_Form[IndCliente].Show();
                        tab.Refresh();
                        refreshMenu(ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1]);
                        Application.DoEvents();
                        break;
                    }
                case Tipo_Cen.SmartLiving: {
                        short IndCliente = SearchFreeCliente();
                        if (IndCliente == -1) return;
                        short IndCenStrut = -1;
                        // SmartLiving slots come from SmartLiving_Ram, searched first-fit over
                        // indexes 0 to 4.
                        for (short cnt = 0; cnt < 5; cnt++) if (SmartLiving_Ram[cnt] == null) { IndCenStrut = cnt; break; }
                        if (IndCenStrut == -1) return;
                        DatiGlobali.InizializzaCliente(ref ArrayClienti[IndCliente], tipo, modello, Centrale5.general.Release[Firmware, 0]);
                        // The RAM object is built from the model as a byte, DatiGlobali and the
                        // release string. No separate initialization call follows for it in this
                        // case.
                        SmartLiving_Ram[IndCenStrut] = new Tag_RAM_Globale5(Convert.ToByte(ArrayClienti[IndCliente].Modello), DatiGlobali, Centrale5.general.Release[Firmware, 0]);
                        Centrale5.general MyGenericFunctions2 = new Centrale5.general(Convert.ToByte(ArrayClienti[IndCliente].Modello), DatiGlobali, Centrale5.general.Release[Firmware, 0]);

                        Infragistics.Win.UltraWinTabControl.UltraTabPageControl tab = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
                        tab.Tag = IndCliente;
                        ultraTabControl1.Controls.Add(tab);
                        // The firmware part of the caption is the text returned by
                        // myLib.general.CodificaVersioneFW for personal, the client's Firmware and
                        // TipoCentrale.
                        ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1].Text = DatiGlobali.TipiCentrale[tipo].nome + " " + DatiGlobali.TipiCentrale[tipo].modello[modello] + " " + myLib.general.CodificaVersioneFW(personal, ArrayClienti[IndCliente].Firmware, ArrayClienti[IndCliente].TipoCentrale);
                        ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1].Tag = IndCliente;

                        ArrayClienti[IndCliente].IndiceInTabControl = Convert.ToInt16(ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1].Tag);
                        ArrayClienti[IndCliente].IndiceInStruttura = IndCenStrut;
                        // Stores the client's firmware in the RAM object before the form is
                        // constructed, because the form takes that same RAM object.
                        SmartLiving_Ram[IndCenStrut].firmware = ArrayClienti[IndCliente].Firmware;
                        // The form receives ultraTabControl1 by ref but, unlike Centrale6, not the
                        // toolbars manager.
                        Talmenex_Form[IndCliente] = new Centrale5.formMain(ref ArrayClienti[IndCliente], ref DatiGlobali, ref SmartLiving_Ram[IndCenStrut], ref ultraTabControl1);
                        Talmenex_Form[IndCliente].TopLevel = false;
                        Talmenex_Form[IndCliente].FormBorderStyle = FormBorderStyle.None;
                        Application.DoEvents();
                        ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1].TabPage.Controls.Clear();
                        ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1].Appearance.Image = imageList1.Images[ArrayClienti[IndCliente].TipoCentrale];
                        tab.Controls.Clear();
                        tab.Controls.Add(Talmenex_Form[IndCliente]);
                        Application.DoEvents();
                        LockWindowUpdate(Talmenex_Form[IndCliente].Handle);
                        Talmenex_Form[IndCliente].Show();
                        tab.Refresh();
                        refreshMenu(ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1]);
                        Application.DoEvents();
                        break;
                    }
                case Tipo_Cen.SmartLiving1000: {
                        short IndCliente = SearchFreeCliente();
                        if (IndCliente == -1) return;
                        short IndCenStrut = -1;
                        // SmartLiving1000 slots come from SmartLiving1000_Ram, searched first-fit
                        // over indexes 0 to 4.
                        for (short cnt = 0; cnt < 5; cnt++) if (SmartLiving1000_Ram[cnt] == null) { IndCenStrut = cnt; break; }
                        if (IndCenStrut == -1) return;
                        DatiGlobali.InizializzaCliente(ref ArrayClienti[IndCliente], tipo, modello, Centrale7.general.Release[Firmware, 0]);
                        SmartLiving1000_Ram[IndCenStrut] = new Tag_RAM_Globale7(Convert.ToByte(ArrayClienti[IndCliente].Modello), DatiGlobali, Centrale7.general.Release[Firmware, 0]);
                        Centrale7.general MyGenericFunctions2 = new Centrale7.general(Convert.ToByte(ArrayClienti[IndCliente].Modello), DatiGlobali, Centrale7.general.Release[Firmware, 0]);
                        // This type is the only one whose RAM initialization also receives the
                        // client record, which is why InizializzaCliente must run first.
                        MyGenericFunctions2.InizializzaRam(ref SmartLiving1000_Ram[IndCenStrut], DatiGlobali, ArrayClienti[IndCliente]);

                        Infragistics.Win.UltraWinTabControl.UltraTabPageControl tab = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
                        tab.Tag = IndCliente;
                        ultraTabControl1.Controls.Add(tab);
                        // The caption always uses model name entry 0, whatever modello was passed,
                        // followed by the CodificaVersioneFW text.
                        ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1].Text = DatiGlobali.TipiCentrale[tipo].nome + " " + DatiGlobali.TipiCentrale[tipo].modello[0] + " " + myLib.general.CodificaVersioneFW(personal, ArrayClienti[IndCliente].Firmware, ArrayClienti[IndCliente].TipoCentrale);
                        ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1].Tag = IndCliente;

                        ArrayClienti[IndCliente].IndiceInTabControl = Convert.ToInt16(ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1].Tag);
                        ArrayClienti[IndCliente].IndiceInStruttura = IndCenStrut;
                        SmartLiving1000_Ram[IndCenStrut].firmware = ArrayClienti[IndCliente].Firmware;
                        Talmenex_Form[IndCliente] = new Centrale7.formMain(ref ArrayClienti[IndCliente], ref DatiGlobali, ref SmartLiving1000_Ram[IndCenStrut], ref ultraTabControl1);
                        Talmenex_Form[IndCliente].TopLevel = false;
                        Talmenex_Form[IndCliente].FormBorderStyle = FormBorderStyle.None;
                        Application.DoEvents();
                        ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1].TabPage.Controls.Clear();
                        // The icon is always image 4, whatever TipoCentrale holds.
                        ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1].Appearance.Image = imageList1.Images[4];
                        tab.Controls.Clear();
                        tab.Controls.Add(Talmenex_Form[IndCliente]);
                        Application.DoEvents();
                        LockWindowUpdate(Talmenex_Form[IndCliente].Handle);
                        Talmenex_Form[IndCliente].Show();
                        tab.Refresh();
                        refreshMenu(ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1]);
                        Application.DoEvents();
                        break;
                    }
            }
            // Reached only after a case finishes or when no case matches. It then sets TipoComm to
            // 0 in CommSettings for every index below MAX_NUM_TIPI_CENTRALE.
            for (byte cnt = 0; cnt < DatiGlobali.MAX_NUM_TIPI_CENTRALE; cnt++)
                DatiGlobali.CommSettings[cnt].TipoComm = 0;
        }
    }
}
