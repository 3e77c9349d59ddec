/*
 * Fills a side explorer bar with help-manual links, and keeps the main toolbar's enabled commands
 * in step with the selected tab. VerificaManuali reads a fresh personalSettings object and adds
 * one group per configured control-panel name. Each group holds items keyed by the manual name,
 * which comes either from nomeManuale or from an explicit helpCentrale override. refreshMenu and
 * the SelectedTabChanged handler follow the same pattern: they find the tab's client in
 * ArrayClienti through TabToCliente, set each tool's Enabled from the tab key, client type and
 * model, then apply overrides in a fixed order so later assignments win. The handler also hides
 * the previous client's floating panels, prepares Centrale5 for ETI clients and copies the
 * selected client's connection settings into DatiGlobali.CommSettings.
 */
using System;
using System.Windows.Forms;


using FirebirdSql.Data.FirebirdClient;

namespace IxraVex
{
    public partial class FormMain : System.Windows.Forms.Form
    {
        //===================================================================
        private void VerificaManuali()   // controlla manuali e li carica nela lista se ci sono
        {
            // When ultraGroupBox2 is hidden the method returns before reading any settings, so the
            // explorer bar gets no groups at all.
            if (ultraGroupBox2.Visible == false) return;

            // controlla se il dll specifico è presente
            Personal.personalSettings perSet = new Personal.personalSettings();

            // prog is scratch space for each candidate manual key. Every branch assigns it before
            // testing it, so no value carries over from one group or item to the next.
            string prog = "";

            // ------ app
            if ((perSet.isBrirolix == false) && (perSet.isBrirolix2 == false))
            {
                // The application group uses the application name as both key and caption. It is
                // added only when neither isBrirolix flag is set.
                ultraExplorerBar1.Groups.Add(perSet.nomeapplicazione, perSet.nomeapplicazione);
                // Groups[0] is this new group only if the bar held no groups before the call,
                // because nothing here clears Groups first.
                ultraExplorerBar1.Groups[0].ItemSettings.AppearancesSmall.Appearance.Image = CommonImages.Images[1];
                // Lorvivo builds list the Q-SWP manual under the application group. SIM and every
                // other build list the SmartLeague manual.
                if (perSet.isLorvivo)
                    ultraExplorerBar1.Groups[0].Items.Add(nomeManuale_SmartLeague("Q-SWP"), perSet.nomeapplicazione);
                else if (perSet.isSIM)
                    ultraExplorerBar1.Groups[0].Items.Add(nomeManuale_SmartLeague("SmartLeague"), perSet.nomeapplicazione);
                else
                    ultraExplorerBar1.Groups[0].Items.Add(nomeManuale_SmartLeague("SmartLeague"), perSet.nomeapplicazione);
                // Items[0] is the single manual item just added to the application group.
                ultraExplorerBar1.Groups[0].Items[0].Active = true;
                // Groups start collapsed, so the user sees only the group headers until one is
                // opened.
                ultraExplorerBar1.Groups[0].Expanded = false; // comprime il gruppo
            }

            // ----- Antintrusione 1 -----
            if (perSet.nomecentrale1 != "" | perSet.nomecentrale1_1 != "")
            {
                // A group is created only when its name is set and perSet.intrusione is true. With
                // the flag off, both intrusion-1 groups are skipped even if their names are filled
                // in.
                if (perSet.intrusione == true)
                {
                    if (perSet.nomecentrale1 != "")
                    {
                        // Groups[Count - 1] from here on always refers to the group added on this
                        // line, since it is the last one appended.
                        ultraExplorerBar1.Groups.Add(perSet.nomecentrale1, perSet.nomecentrale1);
                        ultraExplorerBar1.Groups[ultraExplorerBar1.Groups.Count - 1].ItemSettings.AppearancesSmall.Appearance.Image = CommonImages.Images[1];

                        // programmazione
                        if (perSet.helpCentrale1_prog == "") prog = nomeManuale(perSet.nomecentrale1, 1);
                        else prog = perSet.helpCentrale1_prog;
                        if (prog != "")
                        {
                            // The item key is the manual name in prog, and the caption is a
                            // localized string looked up by index in DatiGlobali.StringheGlobali.
                            // An empty prog means no manual was resolved, so no item is added.
                            ultraExplorerBar1.Groups[ultraExplorerBar1.Groups.Count - 1].Items.Add(prog, myLib.StringheFunct.CercaStringa(219, DatiGlobali.StringheGlobali, 0, true));
                            // The programming item is the first item of this fresh group, so index
                            // 0 is correct here.
                            ultraExplorerBar1.Groups[ultraExplorerBar1.Groups.Count - 1].Items[0].Active = true;
                        }
                        // installatore
                        if (perSet.helpCentrale1_inst == "") prog = nomeManuale(perSet.nomecentrale1, 0);
                        else prog = perSet.helpCentrale1_inst;
                        if (prog != "")
                        {
                            ultraExplorerBar1.Groups[ultraExplorerBar1.Groups.Count - 1].Items.Add(prog, myLib.StringheFunct.CercaStringa(93, DatiGlobali.StringheGlobali, 0, true));
                            // The installer item is the last one added, at index 0 or 1 depending
                            // on whether the programming item was added before it.
                            ultraExplorerBar1.Groups[ultraExplorerBar1.Groups.Count - 1].Items[ultraExplorerBar1.Groups[ultraExplorerBar1.Groups.Count - 1].Items.Count - 1].Active = true;
                        }

                        // Collapsing happens after the items are added, whether or not any item
                        // was added.
                        ultraExplorerBar1.Groups[ultraExplorerBar1.Groups.Count - 1].Expanded = false; // comprime il gruppo
                    }

                    // This second intrusion group is added whenever the outer name test and
                    // perSet.intrusione both pass, even when nomecentrale1 was empty and the block
                    // above was skipped.
                    ultraExplorerBar1.Groups.Add(perSet.nomecentrale1_1, perSet.nomecentrale1_1);
                    // The group reuses the same icon image as every other group in this method.
                    ultraExplorerBar1.Groups[ultraExplorerBar1.Groups.Count - 1].ItemSettings.AppearancesSmall.Appearance.Image = CommonImages.Images[1];

                    // installatore
                    if (perSet.helpCentrale1_inst == "") prog = nomeManuale(perSet.nomecentrale1_1, 0);
                    else prog = perSet.helpCentrale1_inst;
                    if (prog != "")
                    {
                        ultraExplorerBar1.Groups[ultraExplorerBar1.Groups.Count - 1].Items.Add(prog, myLib.StringheFunct.CercaStringa(93, DatiGlobali.StringheGlobali, 0, true));
                        // The installer manual is the only candidate item in this group, so when
                        // it is added it sits at index 0.
                        ultraExplorerBar1.Groups[ultraExplorerBar1.Groups.Count - 1].Items[0].Active = true;
                    }

                    // The group is collapsed even when it ended up with no items.
                    ultraExplorerBar1.Groups[ultraExplorerBar1.Groups.Count - 1].Expanded = false; // comprime il gruppo
                }
            }

            // ----- Antincendio 1 -----
            if (perSet.nomecentrale2 != "")
            {
                // All three fire groups depend on perSet.incendio as well as on their own name
                // being non-empty.
                if (perSet.incendio == true)
                {
                    // The group key is the panel name. The nomeManuale lookups below use the same
                    // name with a different numeric kind for each manual.
                    ultraExplorerBar1.Groups.Add(perSet.nomecentrale2, perSet.nomecentrale2);

                    ultraExplorerBar1.Groups[ultraExplorerBar1.Groups.Count - 1].ItemSettings.AppearancesSmall.Appearance.Image = CommonImages.Images[1];

                    // programmazione
                    if (perSet.helpCentrale2_prog == "") prog = nomeManuale(perSet.nomecentrale2, 1);
                    else prog = perSet.helpCentrale2_prog;
                    // The first fire group lists up to three manuals in a fixed order:
                    // programming, installer, user. Each Active below marks the last item added.
                    if (prog != "")
                    {
                        // This item's caption uses the same string index as the programming item
                        // in the intrusion group.
                        ultraExplorerBar1.Groups[ultraExplorerBar1.Groups.Count - 1].Items.Add(prog, myLib.StringheFunct.CercaStringa(219, DatiGlobali.StringheGlobali, 0, true));
                        // The programming item is tried first, so when present it is at index 0 of
                        // the new group.
                        ultraExplorerBar1.Groups[ultraExplorerBar1.Groups.Count - 1].Items[0].Active = true;
                    }

                    // installatore
                    if (perSet.helpCentrale2_inst == "") prog = nomeManuale(perSet.nomecentrale2, 0);
                    else prog = perSet.helpCentrale2_inst;
                    if (prog != "")
                    {
                        // If the programming item was skipped, this installer item becomes index
                        // 0. Count - 1 covers both cases.
                        ultraExplorerBar1.Groups[ultraExplorerBar1.Groups.Count - 1].Items.Add(prog, myLib.StringheFunct.CercaStringa(93, DatiGlobali.StringheGlobali, 0, true));
                        // Active is set on the item just added, found as the last item of the
                        // group.
                        ultraExplorerBar1.Groups[ultraExplorerBar1.Groups.Count - 1].Items[ultraExplorerBar1.Groups[ultraExplorerBar1.Groups.Count - 1].Items.Count - 1].Active = true;
                    }

                    // utente
                    if (perSet.helpCentrale2_user == "") prog = nomeManuale(perSet.nomecentrale2, 2);
                    else prog = perSet.helpCentrale2_user;
                    if (prog != "")
                    {
                        // The user manual is the third candidate. With all three present, the
                        // group order is programming, installer, user.
                        ultraExplorerBar1.Groups[ultraExplorerBar1.Groups.Count - 1].Items.Add(prog, myLib.StringheFunct.CercaStringa(236, DatiGlobali.StringheGlobali, 0, true));
                        ultraExplorerBar1.Groups[ultraExplorerBar1.Groups.Count - 1].Items[ultraExplorerBar1.Groups[ultraExplorerBar1.Groups.Count - 1].Items.Count - 1].Active = true;
                    }

                    // Collapsed like the others, whatever number of items was added.
                    ultraExplorerBar1.Groups[ultraExplorerBar1.Groups.Count - 1].Expanded = false; // comprime il gruppo
                }
            }

            // ----- Antincendio 2 -----
            if (perSet.nomecentrale3 != "")
            {
                if (perSet.incendio == true)
                {
                    // The second fire group has no programming manual. It only tries the user and
                    // installer manuals, through helpCentrale3 overrides or nomeManuale.
                    ultraExplorerBar1.Groups.Add(perSet.nomecentrale3, perSet.nomecentrale3);
                    ultraExplorerBar1.Groups[ultraExplorerBar1.Groups.Count - 1].ItemSettings.AppearancesSmall.Appearance.Image = CommonImages.Images[1];

                    // utente
                    if (perSet.helpCentrale3_user == "") prog = nomeManuale(perSet.nomecentrale3, 2);
                    else prog = perSet.helpCentrale3_user;
                    // In this group the user manual comes first, and the installer manual
                    // follows it.
                    if (prog != "")
                    {
                        ultraExplorerBar1.Groups[ultraExplorerBar1.Groups.Count - 1].Items.Add(prog, myLib.StringheFunct.CercaStringa(236, DatiGlobali.StringheGlobali, 0, true));
                        // As the first candidate, a user item that is added is always at index 0.
                        ultraExplorerBar1.Groups[ultraExplorerBar1.Groups.Count - 1].Items[0].Active = true;
                    }
                    // installatore
                    if (perSet.helpCentrale3_inst == "") prog = nomeManuale(perSet.nomecentrale3, 0);
                    else prog = perSet.helpCentrale3_inst;
                    if (prog != "")
                    {
                        // If the user manual was missing, this installer item becomes index 0.
                        // Count - 1 still targets it.
                        ultraExplorerBar1.Groups[ultraExplorerBar1.Groups.Count - 1].Items.Add(prog, myLib.StringheFunct.CercaStringa(93, DatiGlobali.StringheGlobali, 0, true));
                        ultraExplorerBar1.Groups[ultraExplorerBar1.Groups.Count - 1].Items[ultraExplorerBar1.Groups[ultraExplorerBar1.Groups.Count - 1].Items.Count - 1].Active = true;
                    }

                    // Collapsing follows the same pattern as the earlier groups.
                    ultraExplorerBar1.Groups[ultraExplorerBar1.Groups.Count - 1].Expanded = false; // comprime il gruppo
                }
            }

            // ----- Antincendio 3 -----
            if (perSet.nomecentrale4 != "")
            {
                if (perSet.incendio == true)
                {
                    // The third fire group repeats the second one's logic with the nomecentrale4
                    // and helpCentrale4 settings.
                    ultraExplorerBar1.Groups.Add(perSet.nomecentrale4, perSet.nomecentrale4);
                    ultraExplorerBar1.Groups[ultraExplorerBar1.Groups.Count - 1].ItemSettings.AppearancesSmall.Appearance.Image = CommonImages.Images[1];

                    // utente
                    if (perSet.helpCentrale4_user == "") prog = nomeManuale(perSet.nomecentrale4, 2);
                    else prog = perSet.helpCentrale4_user;
                    if (prog != "")
                    {
                        // The user manual is tried first and takes index 0 when present.
                        ultraExplorerBar1.Groups[ultraExplorerBar1.Groups.Count - 1].Items.Add(prog, myLib.StringheFunct.CercaStringa(236, DatiGlobali.StringheGlobali, 0, true));
                        ultraExplorerBar1.Groups[ultraExplorerBar1.Groups.Count - 1].Items[0].Active = true;
                    }
                    // installatore
                    if (perSet.helpCentrale4_inst == "") prog = nomeManuale(perSet.nomecentrale4, 0);
                    else prog = perSet.helpCentrale4_inst;
                    if (prog != "")
                    {
                        // The installer item is appended after the user item, or alone when the
                        // user manual was not resolved.
                        ultraExplorerBar1.Groups[ultraExplorerBar1.Groups.Count - 1].Items.Add(prog, myLib.StringheFunct.CercaStringa(93, DatiGlobali.StringheGlobali, 0, true));
                        ultraExplorerBar1.Groups[ultraExplorerBar1.Groups.Count - 1].Items[ultraExplorerBar1.Groups[ultraExplorerBar1.Groups.Count - 1].Items.Count - 1].Active = true;
                    }

                    // Collapsed after its items are in place.
                    ultraExplorerBar1.Groups[ultraExplorerBar1.Groups.Count - 1].Expanded = false; // comprime il gruppo
                }
            }

            // ----- Antintrusione 2 -----
            if (perSet.nomecentrale5 != "")
            {
                // The second intrusion group is gated by perSet.intrusione, like the first.
                if (perSet.intrusione == true)
                {
                    // It offers user and installer manuals in that order, plus at most one extra
                    // manual chosen by build flags.
                    ultraExplorerBar1.Groups.Add(perSet.nomecentrale5, perSet.nomecentrale5);
                    ultraExplorerBar1.Groups[ultraExplorerBar1.Groups.Count - 1].ItemSettings.AppearancesSmall.Appearance.Image = CommonImages.Images[1];

                    // utente
                    if (perSet.helpCentrale5_user == "") prog = nomeManuale(perSet.nomecentrale5, 2);
                    else prog = perSet.helpCentrale5_user;
                    if (prog != "")
                    {
                        // The user item takes index 0 when present.
                        ultraExplorerBar1.Groups[ultraExplorerBar1.Groups.Count - 1].Items.Add(prog, myLib.StringheFunct.CercaStringa(236, DatiGlobali.StringheGlobali, 0, true));
                        ultraExplorerBar1.Groups[ultraExplorerBar1.Groups.Count - 1].Items[0].Active = true;
                    }

                    // installatore
                    if (perSet.helpCentrale5_inst == "") prog = nomeManuale(perSet.nomecentrale5, 0);
                    else prog = perSet.helpCentrale5_inst;
                    if (prog != "")
                    {
                        // The installer item is appended after the user item, or is the only item
                        // so far.
                        ultraExplorerBar1.Groups[ultraExplorerBar1.Groups.Count - 1].Items.Add(prog, myLib.StringheFunct.CercaStringa(93, DatiGlobali.StringheGlobali, 0, true));
                        ultraExplorerBar1.Groups[ultraExplorerBar1.Groups.Count - 1].Items[ultraExplorerBar1.Groups[ultraExplorerBar1.Groups.Count - 1].Items.Count - 1].Active = true;
                    }

                    // Only one extra manual is added here, with Lorvivo checked first. These
                    // items are found again by their key, so their position does not matter.
                    if (perSet.isLorvivo)
                    {
                        // The item is found again with Items[key], so this depends on
                        // nomeManuale_SmartLeague returning the same string for the same argument
                        // on both calls.
                        ultraExplorerBar1.Groups[ultraExplorerBar1.Groups.Count - 1].Items.Add(nomeManuale_SmartLeague("Q-IPW"), myLib.StringheFunct.CercaStringa(516, DatiGlobali.StringheGlobali, 0, true));
                        ultraExplorerBar1.Groups[ultraExplorerBar1.Groups.Count - 1].Items[nomeManuale_SmartLeague("Q-IPW")].Active = true;
                    }
                    else if (perSet.isBrirolix2)
                    {
                        // This branch runs only when isLorvivo is false. Its caption reuses the
                        // string index used for programming manuals elsewhere in this method.
                        ultraExplorerBar1.Groups[ultraExplorerBar1.Groups.Count - 1].Items.Add(nomeManuale_SmartLeague("CombimaxR_prog"), myLib.StringheFunct.CercaStringa(219, DatiGlobali.StringheGlobali, 0, true));
                        ultraExplorerBar1.Groups[ultraExplorerBar1.Groups.Count - 1].Items[nomeManuale_SmartLeague("CombimaxR_prog")].Active = true;
                    }

                    // The last group is collapsed once every item for it has been added.
                    ultraExplorerBar1.Groups[ultraExplorerBar1.Groups.Count - 1].Expanded = false; // comprime il gruppo
                }
            }
        } // VerificaManuali

        //===================================================================
        private int TipoCentraleTab(Infragistics.Win.UltraWinTabControl.UltraTab tab)
        {
            // Maps a tab to its client's TipoCentrale through TabToCliente on the tab's Tag. It
            // returns -1 when the tag matches no client, as for the start page. TabToCliente is
            // called twice, once for the test and once for the index.
            if (TabToCliente(tab.Tag) != -1) return (ArrayClienti[TabToCliente(tab.Tag)].TipoCentrale);
            else return -1;
        }

        /// <summary>
        /// Works the same way as TipoCentraleTab but returns the client's Modello, or -1 when the
        /// tab has no client.
        /// </summary>
        private int ModelloCentraleTab(Infragistics.Win.UltraWinTabControl.UltraTab tab)
        {
            if (TabToCliente(tab.Tag) != -1) return (ArrayClienti[TabToCliente(tab.Tag)].Modello);
            else return -1;
        }

        /// <summary>
        /// Recomputes every toolbar tool's Enabled state for the given tab. Assignments run top to
        /// bottom, so a later rule overrides an earlier one. For example, the ETI authorization
        /// check below can re-enable _controllo centrale after the SmartLink P text test turned it
        /// off.
        /// </summary>
        private void refreshMenu(Infragistics.Win.UltraWinTabControl.UltraTab Tab)
        {
            // Programming is available on any tab except the start page.
            ultraToolbarsManager1.Tools["_programmazione"].SharedProps.Enabled = ((Tab.Key != "_start_page"));

            // The three layout tools share one rule: the tab must be an AM8 client whose model is
            // none of Lince, Sol or Giove. On the start page, && stops at the key test, so the
            // client lookups are not made.
            ultraToolbarsManager1.Tools["_savelayout"].SharedProps.Enabled =
                ((Tab.Key != "_start_page") &&
                (TipoCentraleTab(Tab) == (int)myLib.ClientType.TCentrale_AM8) &&
                (ModelloCentraleTab(Tab) != (int)myLib.CModello.Lince) &&
                (ModelloCentraleTab(Tab) != (int)myLib.CModello.Sol) &&
                (ModelloCentraleTab(Tab) != (int)myLib.CModello.Giove)
                );

            // Uses the same condition as _savelayout.
            ultraToolbarsManager1.Tools["_laydefault"].SharedProps.Enabled =
                ((Tab.Key != "_start_page") &&
                 (TipoCentraleTab(Tab) == (int)myLib.ClientType.TCentrale_AM8) &&
                 (ModelloCentraleTab(Tab) != (int)myLib.CModello.Lince) &&
                (ModelloCentraleTab(Tab) != (int)myLib.CModello.Sol) &&
                (ModelloCentraleTab(Tab) != (int)myLib.CModello.Giove)
                );

            // Uses the same condition again, so all three layout tools are always enabled or
            // disabled together.
            ultraToolbarsManager1.Tools["_loadlayout"].SharedProps.Enabled =
                ((Tab.Key != "_start_page") &&
                (TipoCentraleTab(Tab) == (int)myLib.ClientType.TCentrale_AM8) &&
                (ModelloCentraleTab(Tab) != (int)myLib.CModello.Lince) &&
                (ModelloCentraleTab(Tab) != (int)myLib.CModello.Sol) &&
                (ModelloCentraleTab(Tab) != (int)myLib.CModello.Giove)

                );

            // Load, send and print share this base rule: they are disabled on the start page and
            // for SMART_LINK clients. The switch further down can still disable them for other
            // types.
            ultraToolbarsManager1.Tools["_carica"].SharedProps.Enabled =
                ((Tab.Key != "_start_page") &&
                (TipoCentraleTab(Tab) != (int)myLib.ClientType.SMART_LINK));

            ultraToolbarsManager1.Tools["_invia"].SharedProps.Enabled =
                ((Tab.Key != "_start_page") &&
                (TipoCentraleTab(Tab) != (int)myLib.ClientType.SMART_LINK));

            // Print is tested here first, but several client types switch it off again below.
            ultraToolbarsManager1.Tools["_stampa"].SharedProps.Enabled =
                ((Tab.Key != "_start_page") &&
                (TipoCentraleTab(Tab) != (int)myLib.ClientType.SMART_LINK));

            // Save and Save As only require the tab not to be the start page.
            ultraToolbarsManager1.Tools["_salva"].SharedProps.Enabled =
                ((Tab.Key != "_start_page"));

            ultraToolbarsManager1.Tools["_salvacome"].SharedProps.Enabled =
                ((Tab.Key != "_start_page"));

            // Panel control is enabled for AM8, ETI_Lite and ETI clients. Later steps may change
            // this result.
            ultraToolbarsManager1.Tools["_controllo centrale"].SharedProps.Enabled =
                ((Tab.Key != "_start_page")) && ((TipoCentraleTab(Tab) == (int)myLib.ClientType.TCentrale_AM8) ||
                (TipoCentraleTab(Tab) == (int)myLib.ClientType.TCentrale_ETI_Lite) ||
                (TipoCentraleTab(Tab) == (int)myLib.ClientType.TCentrale_ETI));

            // A caption containing "SmartLink P" forces panel control off, whatever the client
            // type.
            if (Tab.Text.Contains("SmartLink P"))
            {
                ultraToolbarsManager1.Tools["_controllo centrale"].SharedProps.Enabled = false;
            }

            // For ETI clients the authorization bit alone decides panel control. It overrides both
            // the type rule and the caption test above.
            if (TipoCentraleTab(Tab) == (int)myLib.ClientType.TCentrale_ETI) // 4
            {
                // The GestioneRSSI bit of the current group's Autorizzazioni is checked through
                // myLib.general.IsAuth.
                if (myLib.general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, (byte)myLib.Autorizzazioni.GestioneRSSI))
                    ultraToolbarsManager1.Tools["_controllo centrale"].SharedProps.Enabled = true;
                else
                    ultraToolbarsManager1.Tools["_controllo centrale"].SharedProps.Enabled = false;
            }

            // The per-type switch runs last, so its disables win over every earlier rule.
            if (Tab != null)
            {
                int i = TabToCliente(Tab.Tag);
                if (i != -1)
                {
                    // AM8_Lite and SMART_LINK_P lose print, load and send. ETI and ETI_Lite lose
                    // only print.
                    switch (ArrayClienti[i].TipoCentrale)
                    {
                        case (int)myLib.ClientType.TCentrale_AM8_Lite:
                            ultraToolbarsManager1.Tools["_stampa"].SharedProps.Enabled = false;
                            ultraToolbarsManager1.Tools["_carica"].SharedProps.Enabled = false;
                            ultraToolbarsManager1.Tools["_invia"].SharedProps.Enabled = false;
                            break;
                        
                        case (int)myLib.ClientType.TCentrale_ETI:
                        case (int)myLib.ClientType.TCentrale_ETI_Lite:
                            ultraToolbarsManager1.Tools["_stampa"].SharedProps.Enabled = false;
                            break;

                        case (int)myLib.ClientType.SMART_LINK_P:
                            ultraToolbarsManager1.Tools["_stampa"].SharedProps.Enabled = false;
                            ultraToolbarsManager1.Tools["_carica"].SharedProps.Enabled = false;
                            ultraToolbarsManager1.Tools["_invia"].SharedProps.Enabled = false;
                            break;
                    }
                }
            }
            // Pumps pending window messages so the new tool states are painted right away. Any
            // queued events also run at this point, before the method returns.
            Application.DoEvents();
        }

        /// <summary>
        /// Runs on every tab change. It applies the same base tool rules as refreshMenu to e.Tab,
        /// then deals with the previous tab's client and the new tab's client.
        /// </summary>
        private void ultraTabControl1_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            // On the start page this disables programming, and every later tool check that begins
            // with the key test is false as well.
            ultraToolbarsManager1.Tools["_programmazione"].SharedProps.Enabled = (e.Tab.Key != "_start_page");

            // The layout tools are enabled only for AM8 clients outside the Lince, Sol and Giove
            // models, as in refreshMenu.
            ultraToolbarsManager1.Tools["_savelayout"].SharedProps.Enabled =
                ((e.Tab.Key != "_start_page") &&
                (TipoCentraleTab(e.Tab) == (int)myLib.ClientType.TCentrale_AM8) &&
                (ModelloCentraleTab(e.Tab) != (int)myLib.CModello.Lince) &&
                (ModelloCentraleTab(e.Tab) != (int)myLib.CModello.Sol) &&
                (ModelloCentraleTab(e.Tab) != (int)myLib.CModello.Giove)
                );

            ultraToolbarsManager1.Tools["_laydefault"].SharedProps.Enabled =
                ((e.Tab.Key != "_start_page") &&
                 (TipoCentraleTab(e.Tab) == (int)myLib.ClientType.TCentrale_AM8) &&
                 (ModelloCentraleTab(e.Tab) != (int)myLib.CModello.Lince) &&
                (ModelloCentraleTab(e.Tab) != (int)myLib.CModello.Sol) &&
                (ModelloCentraleTab(e.Tab) != (int)myLib.CModello.Giove)
                );

            ultraToolbarsManager1.Tools["_loadlayout"].SharedProps.Enabled =
                ((e.Tab.Key != "_start_page") &&
                (TipoCentraleTab(e.Tab) == (int)myLib.ClientType.TCentrale_AM8) &&
                (ModelloCentraleTab(e.Tab) != (int)myLib.CModello.Lince) &&
                (ModelloCentraleTab(e.Tab) != (int)myLib.CModello.Sol) &&
                (ModelloCentraleTab(e.Tab) != (int)myLib.CModello.Giove)

                );

            // Load, send and print use the same SMART_LINK exclusion as refreshMenu. The per-type
            // switch further down may disable them again.
            ultraToolbarsManager1.Tools["_carica"].SharedProps.Enabled =
                ((e.Tab.Key != "_start_page") &&
                (TipoCentraleTab(e.Tab) != (int)myLib.ClientType.SMART_LINK));

            ultraToolbarsManager1.Tools["_invia"].SharedProps.Enabled =
                ((e.Tab.Key != "_start_page") &&
                (TipoCentraleTab(e.Tab) != (int)myLib.ClientType.SMART_LINK));

            ultraToolbarsManager1.Tools["_stampa"].SharedProps.Enabled =
                ((e.Tab.Key != "_start_page") &&
                (TipoCentraleTab(e.Tab) != (int)myLib.ClientType.SMART_LINK));

            ultraToolbarsManager1.Tools["_salva"].SharedProps.Enabled =
                ((e.Tab.Key != "_start_page"));

            ultraToolbarsManager1.Tools["_salvacome"].SharedProps.Enabled =
                ((e.Tab.Key != "_start_page"));

            // Here panel control is enabled for AM8 and ETI clients only. No authorization check
            // follows in this handler.
            ultraToolbarsManager1.Tools["_controllo centrale"].SharedProps.Enabled =
                ((e.Tab.Key != "_start_page")) && ((TipoCentraleTab(e.Tab) == (int)myLib.ClientType.TCentrale_AM8) ||
                (TipoCentraleTab(e.Tab) == (int)myLib.ClientType.TCentrale_ETI));

            // A tab caption containing "SmartLink P" turns panel control off after the type test.
            if (e.Tab.Text.Contains("SmartLink P"))
            {
                ultraToolbarsManager1.Tools["_controllo centrale"].SharedProps.Enabled = false;
            }

            // The previous tab is checked for null before use because it may be absent, for
            // example on the first selection.
            if (e.PreviousSelectedTab != null)
            {
                // When the previous tab belongs to a client, that client's type and model decide
                // whether its form has floating panels to hide.
                int i = TabToCliente(e.PreviousSelectedTab.Tag);
                if (i != -1)
                {
                    switch (ArrayClienti[i].TipoCentrale)
                    {
                        // Only AM8 clients of the Centrale_AM8, Centrale_AM8_V2 and Centrale_AM8_P
                        // models have their panels hidden. Other types fall through the switch
                        // without action.
                        case (int)myLib.ClientType.TCentrale_AM8:
                            if ((ArrayClienti[i].Modello == (int)myLib.CModello.Centrale_AM8) ||
                                (ArrayClienti[i].Modello == (int)myLib.CModello.Centrale_AM8_V2) ||
                                (ArrayClienti[i].Modello == (int)myLib.CModello.Centrale_AM8_P))
                            {
                                // Talmenex_Form shares its index with ArrayClienti, and it can
                                // hold null when no form was opened for that client.
                                if (Talmenex_Form[i] != null)
                                {
                                    // The model decides the cast. The _P model's form is
                                    // Cen1MainForm_p and the other two models use Cen1MainForm, so
                                    // a mismatched form type would throw InvalidCastException.
                                    if (ArrayClienti[i].Modello == (int)myLib.CModello.Centrale_AM8_P)
                                        ((Centrale1.Cen1MainForm_p)Talmenex_Form[i]).HideFloatingPanels();
                                    else
                                        ((Centrale1.Cen1MainForm)Talmenex_Form[i]).HideFloatingPanels();
                                }
                            }
                            break;
                    }
                }
            }

            // The new tab's client, if any, sets up ETI variables, adjusts tools and publishes its
            // connection settings.
            if (e.Tab != null)
            {
                if (TabToCliente(e.Tab.Tag) != -1)
                {
                    // Convert.ToByte throws OverflowException if Modello is outside 0 to 255. The
                    // client's Firmware is passed along with the model.
                    if (ArrayClienti[TabToCliente(e.Tab.Tag)].TipoCentrale == (int)myLib.ClientType.TCentrale_ETI)
                        Centrale5.general.InizializzaVariabili(System.Convert.ToByte(ArrayClienti[TabToCliente(e.Tab.Tag)].Modello), ArrayClienti[TabToCliente(e.Tab.Tag)].Firmware);
                }

                // The client index is looked up once here and reused for the switch and for the
                // settings copy below.
                int i = TabToCliente(e.Tab.Tag);
                if (i != -1)
                {
                    // This switch disables the same tools as refreshMenu for AM8_Lite and
                    // SMART_LINK_P. For ETI it disables print only, with no ETI_Lite case.
                    switch (ArrayClienti[i].TipoCentrale)
                    {
                        case (int)myLib.ClientType.TCentrale_AM8_Lite:
                            ultraToolbarsManager1.Tools["_stampa"].SharedProps.Enabled = false;
                            ultraToolbarsManager1.Tools["_carica"].SharedProps.Enabled = false;
                            ultraToolbarsManager1.Tools["_invia"].SharedProps.Enabled = false;
                            break;
                        case (int)myLib.ClientType.TCentrale_ETI:
                            ultraToolbarsManager1.Tools["_stampa"].SharedProps.Enabled = false;
                            break;
                        case (int)myLib.ClientType.SMART_LINK_P:
                            ultraToolbarsManager1.Tools["_stampa"].SharedProps.Enabled = false;
                            ultraToolbarsManager1.Tools["_carica"].SharedProps.Enabled = false;
                            ultraToolbarsManager1.Tools["_invia"].SharedProps.Enabled = false;
                            break;
                    }

                    // CommSettings has one slot per client type, indexed by TipoCentrale.
                    // Selecting a tab overwrites that slot with this client's connection data, so
                    // two open clients of the same type share it and the selected one wins.
                    DatiGlobali.CommSettings[(int)ArrayClienti[i].TipoCentrale].IPAddress = ArrayClienti[i].IPAddress;
                    DatiGlobali.CommSettings[(int)ArrayClienti[i].TipoCentrale].TipoComm = ArrayClienti[i].TipoComm;
                    DatiGlobali.CommSettings[(int)ArrayClienti[i].TipoCentrale].UserNameTCP = ArrayClienti[i].UserNameTCP;
                    DatiGlobali.CommSettings[(int)ArrayClienti[i].TipoCentrale].PasswordTCP = ArrayClienti[i].PasswordTCP;
                    DatiGlobali.CommSettings[(int)ArrayClienti[i].TipoCentrale].SecureSI = ArrayClienti[i].SecureSI;

                    // The cloud fields are copied the same way, with one assignment per field.
                    DatiGlobali.CommSettings[(int)ArrayClienti[i].TipoCentrale].HandleCloud = ArrayClienti[i].HandleCloud;
                    DatiGlobali.CommSettings[(int)ArrayClienti[i].TipoCentrale].IDCentraleCloud = ArrayClienti[i].IDCentraleCloud;
                    DatiGlobali.CommSettings[(int)ArrayClienti[i].TipoCentrale].UserNameCloud = ArrayClienti[i].UserNameCloud;
                    DatiGlobali.CommSettings[(int)ArrayClienti[i].TipoCentrale].PasswordCloud = ArrayClienti[i].PasswordCloud;
                    // Clone gives the slot a separate array object, shallow copied. When the
                    // client's list is null, the slot keeps whatever list it held before.
                    if (ArrayClienti[i].ListaCentraliCloud != null) DatiGlobali.CommSettings[(int)ArrayClienti[i].TipoCentrale].ListaCentraliCloud = (myLib.MyCloud.CentraliAssociateCloud[])ArrayClienti[i].ListaCentraliCloud.Clone();
                }
            }
        }

        /// <summary>
        /// Checks whether the click came from the right mouse button.
        /// </summary>
        private void ultraTabControl1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
            }
        }

        private void button1_Click_2(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The link's Name is replaced with the configured suggestion_link from
        /// DatiGlobali.inetSettings, whatever the link held before.
        /// </summary>
        private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The same string is then passed to Process.Start, which launches it as a process or
            // document.
            e.Link.Name = DatiGlobali.inetSettings.suggestion_link;
            System.Diagnostics.Process.Start(e.Link.Name);
        }
    }
}
