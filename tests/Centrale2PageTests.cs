/*
 * These xUnit tests drive Centrale2 pages the way a user would, using the solution, RAM image,
 * customer and error list that Centrale2Tests builds in c. Each test selects a node of SP_Main2's
 * tree, fills controls, and handles modal dialogs with Quando, which arms a timer before the click
 * that opens the dialog, because the click does not return until the dialog closes. Results are
 * checked on c.ram in one of two ways: after SalvaERiapri saves to a new database and reopens it,
 * or after a write to the panel stub with LeggiScriviCentrale(0, true) followed by a read with
 * LeggiScriviCentrale(0, false). Each test ends by asserting that c.errori is empty and disposing
 * the form.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static IxraVex.Tests.Centrale2Tests;

namespace IxraVex.Tests
{
    /// <summary>Centrale2 pages reached from SP_Main2's tree and toolbar: edited, saved, written to the panel.</summary>
    public class Centrale2PageTests : IDisposable
    {
        // SP_Main2 created as IxraVex creates it, its RAM image and customer (Centrale2Tests' helpers)
        private readonly Centrale2Tests c = new Centrale2Tests();

        /// <summary>Forms the pages left open or hidden are disposed here, on this thread: under Mono a form left
        /// to the finalizer crashes the runner.</summary>
        public void Dispose()
        {
            // The forms are first copied into a list because each Dispose removes its form from
            // Application.OpenForms, and changing that collection while enumerating it would
            // throw.
            foreach (Form x in Application.OpenForms.Cast<Form>().ToList())
                x.Dispose();
            // Forces a collection and waits for pending finalizers, so any finalizer runs during
            // this test's teardown rather than during a later test.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        [Fact]
        public void OutputNewGroup_CancelledLeavesOutput_ConfirmedAssigns()
        {
            // Every test starts from a new solution and checks only the part of c.ram its own page
            // changed.
            Centrale2.SP_Main2 f = c.NuovaSoluzione();
            // The first child of the first root node is the panel page, and it holds the lblNac1
            // label clicked below.
            f.tvSmartLoop.SelectedNode = f.tvSmartLoop.Nodes[0].Nodes[0];
            // Kept so the test can show that a cancelled group dialog leaves the output's follow
            // bits unchanged.
            byte segnaliPrima = c.ram.Nacs[0].Nac[0].FollowSignal;
            // The value -1 means "not reached". If the dialog step never runs, annullato stays -1
            // and the Equal(255) check fails.
            int annullato = -1, segnaliAnnullato = -1, confermato = -1;
            // panel page, first sounder output: a new group closed unconfirmed, then a new group with a zone cause confirmed
            Quando<Centrale2.FormOut>(uscita =>
            {
                // This timer is armed inside the output dialog's action, so it ticks in that
                // dialog's modal loop. It closes the group dialog without confirming.
                Quando<Centrale2.FormGruppi>(g => g.Close());
                ((Button)Tutti(uscita).First(x => x.Name == "btNewGruppo")).PerformClick();
                // Read right after the cancelled dialog. A value of 255 is what the test expects
                // when no group is assigned.
                annullato = c.ram.Nacs[0].Nac[0].Group1;
                segnaliAnnullato = c.ram.Nacs[0].Nac[0].FollowSignal;
                // The second group dialog nests a third modal: the cause list is opened from it
                // and confirmed before OK is pressed.
                Quando<Centrale2.FormGruppi>(g =>
                {
                    // The cause list is armed before the double click on listCause, because that
                    // double click opens it modally.
                    Quando<Centrale2.FormElenco>(d =>
                    {
                        // Ticks column 0 of row 2 of the zone grid. The final assert expects bit 2
                        // of FollowSignal to be set afterwards.
                        Griglia(d, "dgZone")[0, 2].Value = true;
                        ((Button)Tutti(d).First(x => x.Name == "btOkCause")).PerformClick();
                    });
                    // Opens the cause list. The timer armed just above acts on it, and this call
                    // returns only after the list closes.
                    DoppioClic(Tutti(g).First(x => x.Name == "listCause"), 0, 0);
                    ((Button)Tutti(g).First(x => x.Name == "btOk")).PerformClick();
                });
                ((Button)Tutti(uscita).First(x => x.Name == "btNewGruppo")).PerformClick();
                // After the confirmed dialog, Group1 must hold a real group, so it must not be
                // 255.
                confermato = c.ram.Nacs[0].Nac[0].Group1;
                // Setting DialogResult on a modal form closes it. Cancel means the output dialog
                // itself is not confirmed, so the changes being checked come from the group
                // dialogs.
                uscita.DialogResult = DialogResult.Cancel;
            });
            // The click opens the output dialog modally. Every action above runs from timers while
            // this call is blocked.
            Clic(Tutti(f).First(x => x.Name == "lblNac1"));
            Assert.Equal(255, annullato);
            Assert.Equal(segnaliPrima, segnaliAnnullato);
            Assert.NotEqual(255, confermato);
            // The cause ticked on row 2 of the zone grid shows up as bit 2 of the output's follow
            // mask.
            Assert.True(myLib.general.IsBitSet(c.ram.Nacs[0].Nac[0].FollowSignal, 2));
            Assert.Empty(c.errori);
            f.Dispose();
        }

        [Fact]
        public void PhoneBoard_DelayOver255_NoCrashOnTabChange()
        {
            Centrale2.SP_Main2 f = c.NuovaSoluzione();
            // The phone board is marked present and the tree is rebuilt, so that its node exists
            // for Nodo to find.
            c.ram.SchedaTelefonica[0].isPresente = 1;
            f.RicaricaAlbero();
            f.tvSmartLoop.SelectedNode = Nodo(f, "_SP_ACC_TEL&0");
            // The page is hosted inside SP_Main2 rather than shown as a separate window, so it is
            // looked up among f's controls.
            Centrale2.FormPSTN pagina = Tutti(f).OfType<Centrale2.FormPSTN>().Single();
            TabControl schede = (TabControl)Tutti(pagina).First(x => x.Name == "tabControl1");
            // RitardoStart is a byte, so it can hold only 0 to 255. The text 300 written below is
            // out of that range.
            byte ritardo = c.ram.SchedaTelefonica[0].OpzioniTelefoniche.RitardoStart;
            // options page: a start delay of 300 (the box takes five digits), then another page of the board
            schede.SelectedTab = (TabPage)Tutti(pagina).First(x => x.Name == "tabOption");
            // The delay box accepts five digits, so 300 gets in as text. It is checked when the
            // page's tab changes.
            Tutti(pagina).First(x => x.Name == "txtRitardo").Text = "300";
            schede.SelectedTab = (TabPage)Tutti(pagina).First(x => x.Name == "tabEmergency");
            // After the tab change the stored delay must still hold its old value, and no
            // exception may have reached c.errori.
            Assert.Equal(ritardo, c.ram.SchedaTelefonica[0].OpzioniTelefoniche.RitardoStart);
            Assert.Empty(c.errori);
            f.Dispose();
        }

        [Fact]
        public void LanCard_IpEmailSiaIp_SavedAndReopened()
        {
            Centrale2.SP_Main2 f = c.NuovaSoluzione();
            // The LAN board is marked present before the tree is rebuilt, so that its node exists.
            c.ram.SchedeEthernet[0].isPresente = 1;
            f.RicaricaAlbero();
            f.tvSmartLoop.SelectedNode = Nodo(f, "_SP_ACC_ETHERN&0");
            Tutti(f).First(x => x.Name == "txtIP").Text = "127.0.0.20";
            // action 2 sent by e-mail (option "invia", bit 5), then its recipients
            Quando<Centrale2.FormNewAction>(a =>
            {
                // Option box 5 is the "send" option, bit 5, for an action that goes out by e-mail.
                Casella(a, "ckbOption5").Checked = true;
                ((Button)Tutti(a).First(x => x.Name == "btOk")).PerformClick();
            });
            // Double-clicking row 1 opens the editor for action 2. It is saved as AzioniPrg[1] and
            // checked after reopening.
            DoppioClic(Griglia(f, "dgAction"), 1, 1);
            TabControl schede = (TabControl)Tutti(f).First(x => x.Name == "tabControl1");
            // Moves to the next tab, wrapping round at the end. For example, with 3 tabs index 2
            // becomes 0.
            schede.SelectedIndex = (schede.SelectedIndex + 1) % schede.TabCount;
            Quando<Centrale2.FormEmail>(m =>
            {
                m.dgEmail["Email", 0].Value = "guardia@example.com";
                m.btOk.PerformClick();
            });
            // Row 0, column 1 of the queued-action grid opens the e-mail dialog armed above. Its
            // first recipient is then asserted on AzioniPrg[1].
            DoppioClic(Griglia(f, "dgActionAccodate"), 1, 0);
            // receiver 1: SIA-IP on 127.0.0.1, with its account
            DataGridView ricevitori = Griglia(f, "dgIndirizzi");
            // The address and port are typed through the grid's editing control, as Cella does, so
            // the grid's own edit handling runs.
            Cella(ricevitori, "IndirizzoColumn", 0, "127.0.0.1");
            Cella(ricevitori, "PortaColumn", 0, "9000");
            // The protocol cell is set directly. After reopening, "SIA-IP" is expected to read
            // back as protocollo 2.
            ricevitori["ProtocolColumn", 0].Value = "SIA-IP";
            // The current cell moves to row 1 and back to row 0, so the edited row is left and
            // entered again before the account is typed.
            ricevitori.CurrentCell = ricevitori[0, 1];
            ricevitori.CurrentCell = ricevitori[0, 0];
            Tutti(f).First(x => x.Name == "txtAccount").Text = "1234";
            // The LAN page is left for the zone page before the save.
            f.tvSmartLoop.SelectedNode = Nodo(f, "_SP_ZONE&0");

            // Each value below is trimmed before it is compared, so padding in a stored string
            // does not fail the check.
            Centrale2.general.Tag_RAM_Globale letta = SalvaERiapri(f);
            Assert.Equal("127.0.0.20", letta.SchedeEthernet[0].IP_Address.Trim());
            Assert.Equal("guardia@example.com", letta.SchedeEthernet[0].AzioniPrg[1].emails[0].Trim());
            Assert.Equal("127.0.0.1", letta.SchedeEthernet[0].ip[0].Trim());
            Assert.Equal(9000, letta.SchedeEthernet[0].porta[0]);
            Assert.Equal(2, letta.SchedeEthernet[0].protocollo[0]);
            Assert.Equal("1234", letta.SchedeEthernet[0].SIA_IP[0].AccountCode.Trim());
            Assert.Empty(c.errori);
            f.Dispose();
        }

        [Fact]
        public void LanCard_OnSecondPanelOnly_ReopenedOnIt()
        {
            // the only LAN board is panel 2's: its row is the first SP_ETHERNET row
            Centrale2.SP_Main2 f = c.NuovaSoluzione();
            // Panel 1 must be present for its LAN board to appear. Only SchedeEthernet[1] is
            // present, so panel 0 has no board.
            c.ram.ConfigurazionePannelli[1].IsPresente = true;
            c.ram.SchedeEthernet[1].isPresente = 1;
            c.ram.SchedeEthernet[1].Protocollo = 3;
            c.ram.SchedeEthernet[1].ServerNTP = "ntp.example.com";
            f.RicaricaAlbero();
            // After reopening, the board's fields must still belong to index 1, the second panel,
            // and not to index 0.
            Centrale2.general.Tag_RAM_Globale letta = SalvaERiapri(f);
            Assert.Equal(3, letta.SchedeEthernet[1].Protocollo);
            Assert.Equal("ntp.example.com", letta.SchedeEthernet[1].ServerNTP.Trim());
            Assert.Empty(c.errori);
            f.Dispose();
        }

        [Fact]
        public void PhoneAction_CausesAndEffects_SavedAndReopened()
        {
            Centrale2.SP_Main2 f = c.NuovaSoluzione();
            c.ram.SchedaTelefonica[0].isPresente = 1;
            f.RicaricaAlbero();
            f.tvSmartLoop.SelectedNode = Nodo(f, "_SP_ACC_TEL&0");
            // Row 2 of the phone book becomes Rubrica[2] after reopening.
            Cella(Griglia(f, "dgRubrica"), "Tel", 2, "0298765");
            Cella(Griglia(f, "dgRubrica"), "Desc", 2, "VIGILI");
            // phone action 5: double click on its row opens the action editor (modal)
            Quando<Centrale2.FormNewAction>(a =>
            {
                // The name typed here is read back as sw_descrizione of AzioneTelefonica[4].
                Tutti(a).First(x => x.Name == "txtNome").Text = "CHIAMA VIGILANZA";
                // cause: on the "alarm" events of every zone (event page of the cause editor)
                Quando<Centrale2.FormActionCause>(causa =>
                {
                    ((RadioButton)Tutti(causa).First(x => x.Name == "rbEvent")).Checked = true;
                    // The event page is a form hosted inside the cause editor, so it is found
                    // among the editor's controls.
                    Centrale2.FormEventAction ev = Tutti(causa).OfType<Centrale2.FormEventAction>().Single();
                    ((ComboBox)Tutti(ev).First(x => x.Name == "cmbAzione")).SelectedValue = "20";
                    ((Button)Tutti(ev).First(x => x.Name == "btOk")).PerformClick();
                });
                // Opens the cause editor modally. The timer armed above picks the event and
                // confirms it.
                DoppioClic(Tutti(a).First(x => x.Name == "listCause"), 0, 0);
                // effect: phone book number 2 called
                Quando<Centrale2.FormActionEffetti>(eff =>
                {
                    // Ticks row 1 of the effect grid. After reopening, the action's MaskNumeri is
                    // asserted as 2.
                    Griglia(eff, "dgAzioni")[0, 1].Value = true;
                    ((Button)Tutti(eff).First(x => x.Name == "btOk")).PerformClick();
                });
                DoppioClic(Tutti(a).First(x => x.Name == "listEffetti"), 0, 0);
                // A confirmed effect dialog must add exactly one line to the action's effect list.
                Assert.Equal(1, ((ListBox)Tutti(a).First(x => x.Name == "listEffetti")).Items.Count);
                ((Button)Tutti(a).First(x => x.Name == "btOk")).PerformClick();
            });
            // Row 4 of the action grid is phone action 5, stored as AzioneTelefonica[4].
            DoppioClic(Griglia(f, "dgAction"), 1, 4);
            // Once the editor closes, column 3 of that row must show a value, which means the grid
            // was refreshed from the edited action.
            Assert.NotNull(Griglia(f, "dgAction")[3, 4].Value);
            // The phone page is left before saving.
            f.tvSmartLoop.SelectedNode = Nodo(f, "_SP_ZONE&0");

            Centrale2.general.Tag_RAM_Globale letta = SalvaERiapri(f);
            Assert.Equal("0298765", letta.SchedaTelefonica[0].Rubrica[2].Numero.Trim());
            Assert.Equal("VIGILI", letta.SchedaTelefonica[0].Rubrica[2].Descrizione.Trim());
            // Index 4 is phone action 5, the one double-clicked above.
            Centrale2.general.T_azione_telefonica_prg azione = letta.SchedaTelefonica[0].AzioneTelefonica[4];
            Assert.Equal("CHIAMA VIGILANZA", azione.sw_descrizione.Trim());
            Assert.Equal(1, azione.Trigger);
            Assert.Equal(0, azione.attivazione.xEvento.IDEventoA);
            Assert.Equal(29, azione.attivazione.xEvento.IDEventoDa);
            Assert.Equal(2u, (uint)azione.MaskNumeri);
            Assert.Empty(c.errori);
            f.Dispose();
        }

        [Fact]
        public void LoopRepair_WrongLogicalAddressRewritten()
        {
            // The repair talks to the panel stub, so the stub is started before the solution is
            // made.
            Stubs.SimulatoreCentrale centrale = c.AvviaCentrale();
            Centrale2.SP_Main2 f = c.NuovaSoluzione();
            // Devices 1 to 3 of loop 0 are enrolled at physical addresses 0x1001 to 0x1003. Byte 4
            // of each stub device's registers holds the device number.
            for (byte i = 1; i <= 3; i++)
            {
                c.ram.Loops[0].Loop[0].Device[i].Status.Enrolled = true;
                c.ram.Loops[0].Loop[0].Device[i].PhyAddress = 0x1000u + i;
                centrale.Registri(0, 0, 0x1000u + i)[4] = i;
                centrale.Registri(0, 0, 0x1000u + i)[16] = 255;
            }
            // Device 3's byte 4 is changed to 7, so its logical address no longer matches its
            // number.
            centrale.Registri(0, 0, 0x1003)[4] = 7;
            // Selecting the loop node gives the toolbar the loop that the repair will work on.
            f.tvSmartLoop.SelectedNode = Nodo(f, "_SP_BASE_LOOP&0$0");
            string esito = null;
            // the repair runs by itself, then says it has finished (message box): the page is closed
            Quando<Form>(m =>
            {
                // The message box is filtered by Messaggio. While it is open, the repair page is
                // still open and its grid holds the result.
                Centrale2.FormRepair r = Application.OpenForms.OfType<Centrale2.FormRepair>().Single();
                // Column 4 of row 2 is device 3's entry. Its text is expected to end in "3 (7)",
                // the expected address followed by the one found.
                esito = Griglia(r, "dgLoop")[4, 2].Value.ToString();
                // The first button of the message box closes it. Then the repair page is closed,
                // which lets the toolbar click return.
                Tutti(m).OfType<Button>().First().PerformClick();
                r.Close();
            }, Messaggio);
            // The click blocks while the repair runs. The message-box timer armed above ends it.
            Pulsante(f, "tsbRepair").PerformClick();
            // After the repair, device 3's byte 4 must be 3 again.
            Assert.Equal(3, centrale.Registri(0, 0, 0x1003)[4]);
            Assert.EndsWith("3 (7)", esito);
            // the loop was powered (forced drive 0 for 30 s) before the devices were addressed
            Assert.Equal(new byte[] { 30, 0 }, centrale.Leggi(0, 0, 2532058 + 2 * 4338 + 10, 2));
            // The two bytes read just above start at 2532058 + 2 × 4338 + 10 = 2540744 and must be
            // 30 and 0.
            Assert.Empty(c.errori);
            f.Dispose();
            centrale.Ferma();
        }

        [Fact]
        public void TriggerPopup_NewTriggerWrittenToPanel_ReadBack()
        {
            Stubs.SimulatoreCentrale centrale = c.AvviaCentrale();
            Centrale2.SP_Main2 f = c.NuovaSoluzione();
            bool usabile = false;
            f.tvSmartLoop.SelectedNode = f.tvSmartLoop.Nodes[0].Nodes[0];
            // panel page, first sounder output, new trigger on it; written by the main window's write button
            Quando<Centrale2.FormOut>(uscita =>
            {
                // The trigger dialog is opened from the output dialog's button, so its timer is
                // armed inside the output dialog's action.
                Quando<Centrale2.FormTrigger>(t =>
                {
                    ((ListView)Tutti(t).First(x => x.Name == "listViewOutput")).Items[0].Selected = true;
                    ((ComboBox)Tutti(t).First(x => x.Name == "cmbAzione")).SelectedValue = "30";
                    ((Button)Tutti(t).First(x => x.Name == "btOk")).PerformClick();
                });
                ((Button)Tutti(uscita).First(x => x.Name == "btNewTrigger")).PerformClick();
                // After the nested trigger dialog closes, the output dialog must be enabled again.
                usabile = uscita.Enabled;
                uscita.DialogResult = DialogResult.Cancel;
            });
            Clic(Tutti(f).First(x => x.Name == "lblNac1"));
            Assert.True(usabile);
            // Finds the first trigger slot whose start event is not 255, which is the trigger just
            // created. If no slot matched, n would be -1 and indexing with it below would throw.
            int n = Array.FindIndex(c.ram.Triggers[0].Trigger, x => x.Event_start != 255);
            // The main window's write sends the whole programming, including the new trigger, to
            // the stub.
            Pulsante(f, "tsbScrivi").PerformClick();

            // The trigger is cleared in RAM, so only a read from the panel can bring back the
            // values checked below.
            c.ram.Triggers[0].Trigger[n].Event_start = 255;
            c.ram.Triggers[0].Trigger[n].Uscita.loop = 0;
            // With false, LeggiScriviCentrale reads from the panel, and 0 is the expected result.
            Assert.Equal(0, f.LeggiScriviCentrale(0, false));
            // Start event 30 is the value chosen in cmbAzione, and the output picked in the list
            // comes back with loop 9.
            Assert.Equal(30, c.ram.Triggers[0].Trigger[n].Event_start);
            Assert.Equal(9, c.ram.Triggers[0].Trigger[n].Uscita.loop);
            Assert.Empty(c.errori);
            f.Dispose();
            centrale.Ferma();
        }

        [Fact]
        public void Write_TriggerBlockedByLoggerFilter_ShownAndCancelled()
        {
            Stubs.SimulatoreCentrale centrale = c.AvviaCentrale();
            Centrale2.SP_Main2 f = c.NuovaSoluzione();
            // Trigger 5 is given a label that can only be found in the panel's programming if the
            // write went through.
            c.ram.Triggers[0].Trigger[5].Label = "BLOCCATO";
            c.ram.Triggers[0].Trigger[5].Event_start = 30;
            c.ram.Triggers[0].Trigger[5].Event_stop = 39;
            c.ram.Triggers[0].Trigger[5].Panel = 0;
            // Panel 0's output filter is 10, which is below the trigger's end event of 39. That is
            // the case the write checks for.
            c.ram.LoggerFilters[0].LoggerOutputFilter = 10;
            string stato = null;
            // The verification dialog lists blocked triggers. Column 1 of its first row is read,
            // then the write is cancelled.
            Quando<Centrale2.FormVerifyTrigger>(v =>
            {
                stato = Griglia(v, "dgEspansioni")[1, 0].Value.ToString();
                ((Button)Tutti(v).First(x => x.Name == "btCancel")).PerformClick();
            });
            Pulsante(f, "tsbScrivi").PerformClick();
            // blocked by panel 0's output filter (10, below the trigger's end event 39)
            Assert.Equal(myLib.StringheFunct.CercaStringa(15007, c.dg.StringheGlobali, 125, true) + " " + c.ram.ConfigurazionePannelli[0].Label + " " +
                myLib.StringheFunct.CercaStringa(15007, c.dg.StringheGlobali, 126, true), stato);
            // After cancelling, the main window must be enabled again.
            Assert.True(f.Enabled);
            // cancelled: nothing reached the panel
            Assert.Equal(0, f.LeggiScriviCentrale(0, false));
            // A read from the stub after the cancel must not return the blocked trigger's label.
            Assert.NotEqual("BLOCCATO", c.ram.Triggers[0].Trigger[5].Label.Trim());
            Assert.Empty(c.errori);
            f.Dispose();
            centrale.Ferma();
        }

        [Fact]
        public void TimersAndDateTime_WrittenToPanel_ReadBack()
        {
            Stubs.SimulatoreCentrale centrale = c.AvviaCentrale();
            Centrale2.SP_Main2 f = c.NuovaSoluzione();
            // timer 1, first band 08:30 - 6:00 PM
            f.tvSmartLoop.SelectedNode = Nodo(f, "_SP_TIMERS&0");
            // An end of 06:00 with PM chosen is read back as hour 18 in OraStop.
            Tutti(f).First(x => x.Name == "txtOn1").Text = "08:30";
            Tutti(f).First(x => x.Name == "txtOff1").Text = "06:00";
            ((RadioButton)Tutti(f).First(x => x.Name == "rbPmEnd1")).Checked = true;
            // date, time picked on the clock dialog, automatic daylight saving; the page writes the time itself
            f.tvSmartLoop.SelectedNode = Nodo(f, "_SP_DATAORA&0");
            Tutti(f).First(x => x.Name == "txtData").Text = "05/05/2026";
            // The clock dialog is opened by double-clicking txtOra. Its values are 14:25, which
            // together with the date give the expected read-back time.
            Quando<Centrale2.FormSetClock>(o =>
            {
                ((NumericUpDown)Tutti(o).First(x => x.Name == "updHour")).Value = 14;
                ((NumericUpDown)Tutti(o).First(x => x.Name == "updMin")).Value = 25;
                ((Button)Tutti(o).First(x => x.Name == "btOk")).PerformClick();
            });
            DoppioClic(Tutti(f).First(x => x.Name == "txtOra"), 0, 0);
            // After the clock dialog closes, the main window must be enabled again.
            Assert.True(f.Enabled);
            ((RadioButton)Tutti(f).First(x => x.Name == "rbAutomatico")).Checked = true;
            // The date-and-time page writes the time itself and then shows a message box. This
            // timer confirms that box.
            Quando<Form>(m => Tutti(m).OfType<Button>().First().PerformClick(), Messaggio);
            ((Button)Tutti(f).First(x => x.Name == "btScriviOra")).PerformClick();
            // the rest with the main window's write
            Pulsante(f, "tsbScrivi").PerformClick();
            // These fields are cleared so the asserts below can only pass on values read from the
            // panel.
            c.ram.Sistema.DataOra.Secondidal2000 = 0;
            c.ram.Sistema.DataOra.OraLegale.oralegale = 0;
            c.ram.Timers[0].Timers[0].Fascia1.OraStop = 255;
            Assert.Equal(0, f.LeggiScriviCentrale(0, false));
            // The panel's time is stored as seconds since 2000-01-01 and is turned back into a
            // DateTime here. It must be 2026-05-05 14:25:00.
            Assert.Equal(new DateTime(2026, 5, 5, 14, 25, 0), new DateTime(2000, 1, 1).AddSeconds(c.ram.Sistema.DataOra.Secondidal2000));
            // Choosing automatic daylight saving must come back as bit 6 of oralegale.
            Assert.True(myLib.general.IsBitSet(c.ram.Sistema.DataOra.OraLegale.oralegale, 6));
            Assert.Equal(8, c.ram.Timers[0].Timers[0].Fascia1.OraStart);
            Assert.Equal(30, c.ram.Timers[0].Timers[0].Fascia1.MinStart);
            Assert.Equal(18, c.ram.Timers[0].Timers[0].Fascia1.OraStop);
            Assert.Empty(c.errori);
            f.Dispose();
            centrale.Ferma();
        }

        [Fact]
        public void NetworkNodePage_PanelAddressChanged()
        {
            Stubs.SimulatoreCentrale centrale = c.AvviaCentrale();
            Centrale2.SP_Main2 f = c.NuovaSoluzione();
            // The panel starts at network address 1. The tree is rebuilt so the network node
            // reflects that address.
            c.ram.LoggerFilters[0].nodeinfo_address = 1;
            f.RicaricaAlbero();
            // The zone label works as a marker. It is written at address 1, and later reads must
            // bring it back.
            c.ram.Zone[0].Zona[3].Label = "UFFICI";
            // Writes everything to the panel while it is still at its old address.
            Assert.Equal(0, f.LeggiScriviCentrale(0, true));
            f.tvSmartLoop.SelectedNode = Nodo(f, "_SP_ACC_HORNET&0$0");
            ((NumericUpDown)Tutti(f).First(x => x.Name == "updNetAddressCen")).Value = 5;
            // the page asks before sending the new address: confirmed
            Quando<Form>(m => Tutti(m).OfType<Button>().First(b => b.Text.Replace("&", "") == "OK").PerformClick(), Messaggio);
            ((Button)Tutti(f).First(x => x.Name == "btnScrivi")).PerformClick();
            // After the confirmed write of the new address, the solution's own address has become
            // 5.
            Assert.Equal(5, c.ram.LoggerFilters[0].nodeinfo_address);
            // the panel answers at its new address with its programming
            c.ram.Zone[0].Zona[3].Label = "";
            // Reads with the address now at 5. The marker returning shows that the panel answers
            // there with its programming.
            Assert.Equal(0, f.LeggiScriviCentrale(0, false));
            Assert.Equal("UFFICI", c.ram.Zone[0].Zona[3].Label.Trim());
            // Apply first (the new address is stored at once), then Write: the panel, still at 5, moves to 7
            ((NumericUpDown)Tutti(f).First(x => x.Name == "updNetAddressCen")).Value = 7;
            ((Button)Tutti(f).First(x => x.Name == "btnApplica")).PerformClick();
            // The confirmation for the second address change, which moves the panel from 5 to 7.
            Quando<Form>(m => Tutti(m).OfType<Button>().First(b => b.Text.Replace("&", "") == "OK").PerformClick(), Messaggio);
            ((Button)Tutti(f).First(x => x.Name == "btnScrivi")).PerformClick();
            c.ram.Zone[0].Zona[3].Label = "";
            // After Apply and Write, a read must still find the panel, now at its new address.
            Assert.Equal(0, f.LeggiScriviCentrale(0, false));
            Assert.Equal("UFFICI", c.ram.Zone[0].Zona[3].Label.Trim());
            Assert.Empty(c.errori);
            f.Dispose();
            centrale.Ferma();
        }

        [Fact]
        public void NacPage_OutputAndBlinkPattern_WrittenToPanel_ReadBack()
        {
            Stubs.SimulatoreCentrale centrale = c.AvviaCentrale();
            Centrale2.SP_Main2 f = c.NuovaSoluzione();
            f.tvSmartLoop.SelectedNode = Nodo(f, "_SP_NAC&0");
            // The inverted-output box is expected to read back as bit 0 of the NAC's OutputOption.
            Casella(f, "ckbExitInvertita").Checked = true;
            // blink pattern 3: steps 1 and 2 on, period 5
            Quando<Centrale2.FormIntermittenze>(p =>
            {
                // Row 2 of the grid is blink pattern 3. Steps P1 and P2 come back as 0xC000, which
                // is 0x8000 plus 0x4000, the two highest bits of the 16-bit value.
                p.dgPattern["P1", 2].Value = true;
                p.dgPattern["P2", 2].Value = true;
                p.dgPattern["Period", 2].Value = "5";
                // The dialog is closed with OK so the edited pattern is kept.
                p.btOk.PerformClick();
            });
            ((Button)Tutti(f).First(x => x.Name == "btIntermittenze")).PerformClick();
            // The NAC page is left before the write.
            f.tvSmartLoop.SelectedNode = Nodo(f, "_SP_ZONE&0");
            Assert.Equal(0, f.LeggiScriviCentrale(0, true));

            // These fields are cleared so the read must restore them from the panel.
            c.ram.Patterns[0].pattern[2].Activation = 0;
            c.ram.Patterns[0].pattern[2].Period = 0;
            c.ram.Nacs[0].Nac[0].OutputOption = 0;
            Assert.Equal(0, f.LeggiScriviCentrale(0, false));
            Assert.Equal(0xC000, c.ram.Patterns[0].pattern[2].Activation);
            Assert.Equal(5, c.ram.Patterns[0].pattern[2].Period);
            Assert.True(myLib.general.IsBitSet(c.ram.Nacs[0].Nac[0].OutputOption, 0));
            Assert.Empty(c.errori);
            f.Dispose();
            centrale.Ferma();
        }

        [Fact]
        public void IoCard_InputLine_WrittenToPanel_ReadBack()
        {
            Stubs.SimulatoreCentrale centrale = c.AvviaCentrale();
            Centrale2.SP_Main2 f = c.NuovaSoluzione();
            // The I/O expansion is enrolled and the tree is rebuilt, so its node exists.
            c.ram.ExpansionIO[0].Enrolled = true;
            f.RicaricaAlbero();
            f.tvSmartLoop.SelectedNode = Nodo(f, "_SP_ACC_EXP_IO&0$0");
            // line 2 made an input of zone 4, on the line dialog
            Quando<Centrale2.FormIO>(io =>
            {
                // the line's own type box (the output page hosted below has one too)
                ((ComboBox)Tutti(io).Last(x => x.Name == "cmbTipo")).SelectedIndex = 1;
                // The input page is hosted inside the line dialog. Its controls are set directly.
                Centrale2.FormInput ingresso = Tutti(io).OfType<Centrale2.FormInput>().Single();
                ingresso.txtDescrizione.Text = "PULSANTE";
                // Index 4 of the first zone box is read back as Zona_A 4.
                ingresso.cmbZona[0].SelectedIndex = 4;
                // Setting DialogResult to OK closes the modal line dialog and confirms it.
                io.DialogResult = DialogResult.OK;
            });
            Clic(Tutti(f).First(x => x.Name == "lblIO2"));
            Assert.Equal(0, f.LeggiScriviCentrale(0, true));

            // These fields are cleared so only the read from the panel can restore them.
            c.ram.ExpansionIO[0].LinePrg[1].ByInput.Descrizione = "";
            c.ram.ExpansionIO[0].LinePrg[1].ByInput.Zona_A = 255;
            Assert.Equal(0, f.LeggiScriviCentrale(0, false));
            Assert.Equal("PULSANTE", c.ram.ExpansionIO[0].LinePrg[1].ByInput.Descrizione.Trim());
            Assert.Equal(4, c.ram.ExpansionIO[0].LinePrg[1].ByInput.Zona_A);
            // Choosing index 1 of the line's type box makes the line an input, and its tipology
            // reads back as 1.
            Assert.Equal(1, c.ram.ExpansionIO[0].LinePrg[1].tipology);
            Assert.Empty(c.errori);
            f.Dispose();
            centrale.Ferma();
        }

        [Fact]
        public void IoCard_OutputLine_ExistingGroup_FollowBitSet()
        {
            Centrale2.SP_Main2 f = c.NuovaSoluzione();
            c.ram.ExpansionIO[0].Enrolled = true;
            // Group 0 is enabled and given a label, so it appears in the group lists.
            c.ram.Gruppi[0].Gruppo[0].Flags.enabled = true;
            c.ram.Gruppi[0].Gruppo[0].Label = "SIRENE";
            f.RicaricaAlbero();
            f.tvSmartLoop.SelectedNode = Nodo(f, "_SP_ACC_EXP_IO&0$0");
            // line 1 (an output): existing group "SIRENE" chosen in slots 1, 2 and 3 of the group list, confirmed
            Quando<Centrale2.FormIO>(io =>
            {
                // The group list is opened by the existing-group button inside the line dialog, so
                // its timer is armed within the line dialog's action.
                Quando<Centrale2.FormListaGruppi>(l =>
                {
                    ((ComboBox)Tutti(l).First(x => x.Name == "cmbGruppo1")).SelectedIndex = 1;
                    ((ComboBox)Tutti(l).First(x => x.Name == "cmbGruppo2")).SelectedIndex = 1;
                    ((ComboBox)Tutti(l).First(x => x.Name == "cmbGruppo3")).SelectedIndex = 1;
                    ((Button)Tutti(l).First(x => x.Name == "btOk")).PerformClick();
                });
                ((Button)Tutti(io).First(x => x.Name == "btExistGroup")).PerformClick();
                // The line dialog is confirmed after the group list closes.
                io.DialogResult = DialogResult.OK;
            });
            Clic(Tutti(f).First(x => x.Name == "lblIO1"));
            // Index 1 in the lists is group 0, so Group1 is expected to be 0.
            Assert.Equal(0, c.ram.ExpansionIO[0].LinePrg[0].ByNac.Group1);
            // Picking the group in slots 1, 2 and 3 is expected to set follow bits 2, 1 and 0.
            Assert.True(myLib.general.IsBitSet(c.ram.ExpansionIO[0].LinePrg[0].ByNac.FollowSignal, 2));
            Assert.True(myLib.general.IsBitSet(c.ram.ExpansionIO[0].LinePrg[0].ByNac.FollowSignal, 1));
            Assert.True(myLib.general.IsBitSet(c.ram.ExpansionIO[0].LinePrg[0].ByNac.FollowSignal, 0));
            Assert.Empty(c.errori);
            f.Dispose();
        }

        [Fact]
        public void Stations_TerminalOutputs_WrittenToPanel_ReadBack()
        {
            Stubs.SimulatoreCentrale centrale = c.AvviaCentrale();
            Centrale2.SP_Main2 f = c.NuovaSoluzione();
            // The extinguishing station's status is set and the tree is rebuilt, so its node
            // exists.
            c.ram.StazEsti[0].StazioneEsti[0].Status = true;
            f.RicaricaAlbero();
            // power-supply station: terminal 2; extinguishing station: terminal 1 (output dialogs)
            f.tvSmartLoop.SelectedNode = Nodo(f, "_SP_BASE_ALIM&0$0");
            // Terminal 2 of the power-supply station is stored as Nac[1].
            Quando<Centrale2.FormOut>(o => { Tutti(o).First(x => x.Name == "txtDescrizione").Text = "SIRENA ALIM"; o.DialogResult = DialogResult.OK; });
            Clic(Tutti(f).First(x => x.Name == "lblStaz2"));
            f.tvSmartLoop.SelectedNode = Nodo(f, "_SP_STAZ_EST&0$0");
            Quando<Centrale2.FormOut>(o => { Tutti(o).First(x => x.Name == "txtDescrizione").Text = "ELETTROVALVOLA"; o.DialogResult = DialogResult.OK; });
            // Terminal 1 of the extinguishing station is clicked through the protected
            // OnMouseClick, with a left-button MouseEventArgs, instead of through Clic.
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Tutti(f).First(x => x.Name == "lblStaz1"), new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) });
            // Writes both descriptions to the stub, so the read after clearing can bring them
            // back.
            Assert.Equal(0, f.LeggiScriviCentrale(0, true));

            // Both descriptions are cleared so the values checked below can only come from the
            // panel.
            c.ram.StazAlim[0].StazioneAlim[0].Nac[1].Descrizione = "";
            c.ram.StazEsti[0].StazioneEsti[0].Nac[0].Descrizione = "";
            Assert.Equal(0, f.LeggiScriviCentrale(0, false));
            Assert.Equal("SIRENA ALIM", c.ram.StazAlim[0].StazioneAlim[0].Nac[1].Descrizione.Trim());
            Assert.Equal("ELETTROVALVOLA", c.ram.StazEsti[0].StazioneEsti[0].Nac[0].Descrizione.Trim());
            Assert.Empty(c.errori);
            f.Dispose();
            centrale.Ferma();
        }

        /// <summary>A message box (Mono's MessageBox form).</summary>
        internal static bool Messaggio(Form m) => m.GetType().Name == "MessageBoxForm";

        /// <summary>
        /// Calls the protected OnClick through reflection, which raises Click with no real mouse.
        /// For a label that opens a modal dialog, this call returns only after the dialog closes.
        /// </summary>
        private static void Clic(Control x) =>
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(x, new object[] { EventArgs.Empty });

        /// <summary>The solution saved as FormMain saves it, then opened again from the database.</summary>
        private Centrale2.general.Tag_RAM_Globale SalvaERiapri(Centrale2.SP_Main2 f)
        {
            // Each save goes into a new database made by NuovoDatabase.
            string db = NuovoDatabase();
            c.cliente.Nome = "Prova";
            // Seriale is passed by ref to SaveProgrammazione, and Apri reopens the solution with
            // whatever value the save leaves in it.
            c.cliente.Seriale = -1;
            new Centrale2.database(f, 0, c.dg.StringheGlobali, c.dg.CommSettings).SaveProgrammazione(c.cliente, ref c.cliente.Seriale, db, c.ram);
            // The returned RAM image is separate from c.ram, so the asserts on it reflect only
            // what came back from the database.
            return c.Apri(db, c.cliente.Seriale);
        }

        /// <summary>
        /// First throws if no control has that name, and the cast throws if the control is not a
        /// grid.
        /// </summary>
        private static DataGridView Griglia(Control f, string nome) => (DataGridView)Tutti(f).First(x => x.Name == nome);

        /// <summary>A cell edited as a user does: selected, edited in its editing control, committed.</summary>
        internal static void Cella(DataGridView g, string colonna, int riga, string testo)
        {
            // Making the cell current first lets BeginEdit open its editing control.
            // BeginEdit(true) also selects the text that is already there.
            g.CurrentCell = g[colonna, riga];
            g.BeginEdit(true);
            // The text is put into the editing control, not into Value, so EndEdit commits it
            // through the grid's usual parsing and validation.
            g.EditingControl.Text = testo;
            g.EndEdit();
        }

        private static void DoppioClic(Control x, int colonna, int riga)
        {
            // For a grid, the current cell is set first so the double-click handler sees the
            // intended row and column.
            if (x is DataGridView) ((DataGridView)x).CurrentCell = ((DataGridView)x)[colonna, riga];
            // The protected OnMouseDoubleClick is called through reflection, with a left-button
            // event of 2 clicks at point (1,1).
            typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(x, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 1, 1, 0) });
        }

        /// <summary>Acts once on the next modal form of type T as soon as it shows.</summary>
        internal static void Quando<T>(Action<T> azione, Func<T, bool> quale = null) where T : Form
        {
            // the timer ticks once more after acting: a modal loop closed by the action wakes up and ends
            Timer t = new Timer { Interval = 100 };
            // Shared between ticks. Once it is true, the action never runs again.
            bool fatto = false;
            t.Tick += (s, e) =>
            {
                // Takes the first visible top-level form of type T that passes quale, if one was
                // given. Hidden and hosted forms are skipped.
                T d = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible && x.TopLevel && (quale == null || quale(x)));
                // Disposing on the tick after the action lets that extra tick wake a modal loop
                // that the action closed.
                if (fatto) t.Dispose();
                if (fatto || d == null) return;
                // Set before azione runs because azione may open a nested modal dialog, and this
                // timer keeps ticking inside that dialog's loop.
                fatto = true;
                azione(d);
            };
            // Started before the caller's click, because the click that opens the modal dialog
            // blocks until the dialog closes.
            t.Start();
        }
    }
}
