using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace IxraVex.Tests
{
    /// <summary>
    /// Centrale2 loop pages: the loop node's menu in SP_Main2 (points added, devices programmed together, emergency
    /// settings), the loop device grid's menu (logical address, wiring picture), the output mask editors, pick lists.
    /// </summary>
    public class Centrale2DeviceTests
    {
        /// <summary>
        /// xUnit makes a new class instance for each test, so each test gets its own helper and no
        /// test sees another's helper state.
        /// </summary>
        private readonly Centrale2Tests t = new Centrale2Tests();

        /// <summary>SP_Main2 with loop 1 of panel 0 selected in the tree.</summary>
        private Centrale2.SP_Main2 NodoLoop()
        {
            Centrale2.SP_Main2 f = t.NuovaSoluzione();
            f.tvSmartLoop.SelectedNode = Centrale2Tests.Nodo(f, "_SP_BASE_LOOP&0$1");
            return f;
        }

        /// <summary>Acts on the next modal form of type T as soon as it shows.</summary>
        private static void AlDialogo<T>(Action<T> azione) where T : Form
        {
            // h starts as null so the lambda can name itself to unsubscribe. It is removed before
            // azione runs, so the action runs once even if it opens further dialogs whose modal
            // loops raise Idle again. Idle events before the form shows find nothing and keep
            // waiting.
            EventHandler h = null;
            h = (s, e) =>
            {
                T d = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (d == null) return;
                Application.Idle -= h;
                azione(d);
            };
            Application.Idle += h;
        }

        /// <summary>Answers Yes to the next question box.</summary>
        internal static void RispondiSi() => Rispondi("Yes");

        /// <summary>Presses the button with this text of the next question box.</summary>
        internal static void Rispondi(string testo)
        {
            EventHandler h = null;
            h = (s, e) =>
            {
                // Looks through every control of every open form for a button whose text, with the
                // '&' mnemonic marks removed, matches: "&Yes" matches "Yes". The first match is
                // clicked, and only once.
                Button risposta = Application.OpenForms.Cast<Form>().SelectMany(Centrale2Tests.Tutti).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == testo);
                if (risposta == null) return;
                Application.Idle -= h;
                risposta.PerformClick();
            };
            Application.Idle += h;
        }

        private static void Voce(Centrale2.SP_Main2 f, string nome) => f.tvSmartLoop.ContextMenuStrip.Items[nome].PerformClick();

        /// <summary>
        /// First throws when no control has that name, so a renamed control fails the test here.
        /// </summary>
        private static Control Controllo(Control f, string nome) => Centrale2Tests.Tutti(f).First(c => c.Name == nome);

        [Fact]
        public void PointsAdded_ToLoop_WithPhysicalAddresses()
        {
            Centrale2.SP_Main2 f = NodoLoop();
            // Point 2 is already taken before the three points are added.
            t.ram.Loops[0].Loop[1].Device[2].Status.Enrolled = true;
            AlDialogo<Centrale2.FormAggiungiPunti>(d =>
            {
                Controllo(d, "txtNumPunti").Text = "3";
                DataGridView dg = (DataGridView)Controllo(d, "dgAdress");
                dg[0, 0].Value = "1A";
                dg[0, 2].Value = "2b";
                ((Button)Controllo(d, "btOk")).PerformClick();
            });
            Voce(f, "tsmAggiungiPunti");
            // Points 1 to 3 end up enrolled, point 2 among them. Grid row 0 gives point 1 its
            // address and row 2 gives point 3, with lowercase "2b" read as hex 0x2B.
            Assert.Equal(new[] { 1, 2, 3 }, Enumerable.Range(0, 241).Where(i => t.ram.Loops[0].Loop[1].Device[i].Status.Enrolled));
            Assert.Equal(0x1AU, t.ram.Loops[0].Loop[1].Device[1].PhyAddress);
            Assert.Equal(0x2BU, t.ram.Loops[0].Loop[1].Device[3].PhyAddress);
            Assert.Equal(3, t.ram.Loops[0].Loop[1].Device[3].PointTrigger);
            Assert.True(t.ram.Loops[0].Loop[1].Status.Enrolled);
            // The page must be enabled again once the dialog has closed.
            Assert.True(f.Enabled);
            Assert.Empty(t.errori);
            f.Dispose();
        }
        [Fact]
        public void MultiProgramming_AppliedToLoopDevices()
        {
            Centrale2.SP_Main2 f = NodoLoop();
            t.ram.Loops[0].Loop[1].Device[2].Status.Enrolled = true;
            t.ram.Loops[0].Loop[1].Device[5].Status.Enrolled = true;
            AlDialogo<Centrale2.FormMultiProg>(d =>
            {
                Centrale2Tests.Casella(d, "checkBox2").Checked = true;
                Centrale2Tests.Casella(d, "ckWarning").Checked = true;
                ((Button)Controllo(d, "btOk")).PerformClick();
            });
            // Registered before the menu click, so the confirmation that follows the dialog is
            // answered Yes.
            RispondiSi();
            Voce(f, "tsmMultiProg");
            Assert.True(myLib.general.IsBitSet16(t.ram.Loops[0].Loop[1].Device[2].MaskPanel, 7));
            Assert.True(myLib.general.IsBitSet16(t.ram.Loops[0].Loop[1].Device[5].MaskPanel, 7));
            // Point 3 is not enrolled, so only enrolled points 2 and 5 get bit 7.
            Assert.False(myLib.general.IsBitSet16(t.ram.Loops[0].Loop[1].Device[3].MaskPanel, 7));
            Assert.Empty(t.errori);
            f.Dispose();
        }
        [Fact]
        public void EmergencySettings_Saved_WrittenToPanel_ReadBack()
        {
            Stubs.SimulatoreCentrale centrale = t.AvviaCentrale();
            Centrale2.SP_Main2 f = NodoLoop();
            t.ram.Loops[0].Loop[1].Status.Enrolled = true;
            t.ram.Loops[0].Loop[1].Device[4].Status.Enrolled = true;
            t.ram.Loops[0].Loop[1].Device[4].sw_type = 38;
            t.ram.Loops[0].Loop[1].Device[9].Status.Enrolled = true;
            AlDialogo<Centrale2.FormEmergenza>(d =>
            {
                DataGridView dg = (DataGridView)Controllo(d, "dgLoop");
                dg[2, 0].Value = true;
                dg[3, 0].Value = true;
                ((Button)Controllo(d, "btok")).PerformClick();
            });
            Voce(f, "tsmEmergenza");
            // Row 0 of the grid is point 4: its two ticked boxes add 0x03 to 0x80, giving 0x83.
            // Point 9, left untouched, holds 0x80.
            Assert.Equal(0x83, t.ram.Loops[0].Loop[1].EmergencyConfig[4]);
            Assert.Equal(0x80, t.ram.Loops[0].Loop[1].EmergencyConfig[9]);
            Assert.Equal(1, t.ram.Loops[0].Loop[1].EmergencyConfig[0]);

            Assert.Equal(0, f.LeggiScriviCentrale(0, true));
            t.ram.Loops[0].Loop[1].EmergencyConfig[4] = 0;
            Assert.Equal(0, f.LeggiScriviCentrale(0, false));
            Assert.Equal(0x83, t.ram.Loops[0].Loop[1].EmergencyConfig[4]);
            Assert.Empty(t.errori);
            f.Dispose();
            centrale.Ferma();
        }
        [Fact]
        public void OutputMasks_BitOrderAndPattern()
        {
            // the 16 signal names of the mask lists (text 15007, entries 36..51): Mono's CheckedListBox
            // keeps one check state for equal items, so they must differ as in a language file
            string lingua = System.IO.Path.GetTempFileName();
            System.IO.File.WriteAllLines(lingua, Enumerable.Range(36, 16).Select(m => "Segnale " + m + ";;;15007;" + m + ";;;;"), System.Text.Encoding.Unicode);
            myLib.StringheFunct.LoadStringheInd(lingua, 15007, 15007, ref t.dg.StringheGlobali);
            System.IO.File.Delete(lingua);
            Centrale2.SP_Main2 f = t.NuovaSoluzione();
            f.tvSmartLoop.SelectedNode = f.tvSmartLoop.Nodes[0].Nodes[0];
            // signals followed: only the labelled bits 3..6 come back
            t.ram.Nacs[0].Nac[0].FollowSignal = 0x09;
            bool usabile = false;
            // the panel page's first sounder output (FormOut, modal)
            Centrale2PageTests.Quando<Centrale2.FormOut>(uscita =>
            {
                // activation "other mask" (255, the last entry) as the user picks it
                ComboBox attivazione = (ComboBox)Controllo(uscita, "cmbOutActivate");
                attivazione.SelectedIndex = attivazione.Items.Count - 1;
                // Registered inside the output form's action, before btMask is clicked, because
                // that click blocks in the mask dialog's modal loop.
                AlDialogo<Centrale2.FormMask>(d =>
                {
                    // Items map to bits in reverse: item 0 is bit 15 (0x8000) and item 9 is bit 6
                    // (0x40), so the mask becomes 0x8040.
                    CheckedListBox centrale = (CheckedListBox)Controllo(d, "ckbMaskCentrale");
                    centrale.SetItemChecked(0, true);
                    centrale.SetItemChecked(9, true);
                    ((ComboBox)Controllo(d, "cmbPattern1")).SelectedIndex = 2;
                    ((ComboBox)Controllo(d, "cmbPattern16")).SelectedIndex = 3;
                    ((Button)Controllo(d, "btOkCause")).PerformClick();
                });
                ((Button)Controllo(uscita, "btMask")).PerformClick();
                // Read after the mask dialog has returned: the output form must be usable again.
                usabile = uscita.Enabled;
                AlDialogo<Centrale2.FormByteMask>(d =>
                {
                    Centrale2Tests.Casella(d, "ckb5").Checked = true;
                    ((Button)Controllo(d, "btOkCause")).PerformClick();
                });
                ((Button)Controllo(uscita, "btnOutSignal")).PerformClick();
                // Setting DialogResult closes the modal output form, so the OnClick call below can
                // return.
                uscita.DialogResult = DialogResult.Cancel;
            });
            // OnClick is protected, so reflection raises the label's Click, which opens the output
            // form.
            typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(Controllo(f, "lblNac1"), new object[] { EventArgs.Empty });
            Assert.True(usabile);
            Assert.Equal(0x8040, t.ram.Nacs[0].Nac[0].OutMaskPanel);
            // Two bits per pattern, with pattern 1 highest. Pattern 1's index 2 lands in bits
            // 30-31 as 0x80000000, and pattern 16's index 3 lands in bits 0-1 as 3.
            Assert.Equal(0x80000003U, t.ram.Nacs[0].Nac[0].MaskPattern);
            Assert.Equal(0x28, t.ram.Nacs[0].Nac[0].FollowSignal);
            Assert.Empty(t.errori);
            f.Dispose();
        }
        [Fact]
        public void GroupCause_PickedFromZoneList()
        {
            Centrale2.SP_Main2 f = t.NuovaSoluzione();
            f.tvSmartLoop.SelectedNode = Centrale2Tests.Nodo(f, "_SP_GRUPPI&0");
            AlDialogo<Centrale2.FormElenco>(d =>
            {
                DataGridView dg = (DataGridView)Controllo(d, "dgZone");
                dg[0, 2].Value = true;
                    ((Button)Controllo(d, "btOkCause")).PerformClick();
            });
            // the causes list is double-clicked
            typeof(Control).GetMethod("OnMouseDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(Controllo(f, "listCause"), new object[] { new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0) });
            // Zone 2, ticked in row 2, gets group 0, which shows in the output mask as bit 15
            // (0x8000). Zone 3, left unticked, still holds 255.
            Assert.Equal(0U, t.ram.Zone[0].Zona[2].Group1);
            Assert.Equal(0x8000, t.ram.Zone[0].Zona[2].OutGroupMask1);
            Assert.Equal(255U, t.ram.Zone[0].Zona[3].Group1);
            Assert.True(Controllo(f, "btEffetti").Enabled);
            Assert.True(f.Enabled);
            Assert.Empty(t.errori);
            f.Dispose();
        }
        [Fact]
        public void DeviceMoved_ToFreeLogicalAddress()
        {
            Centrale2.SP_Main2 f = t.NuovaSoluzione();
            Centrale2.general.T_LoopDevPrg[] punti = t.ram.Loops[0].Loop[1].Device;
            t.ram.Loops[0].Loop[1].Status.Enrolled = true;
            punti[5].Status.Enrolled = true;
            punti[5].Descrizione = "SIRENA SCALE";
            punti[9].Status.Enrolled = true;
            punti[9].Father = 5;
            f.tvSmartLoop.SelectedNode = Centrale2Tests.Nodo(f, "_SP_BASE_LOOP&0$1");
            DataGridView dg = (DataGridView)Controllo(f, "dgZoneLoop");
            // Row labels are three-digit, zero-padded point numbers: point 5 is "005".
            dg.CurrentCell = dg[1, dg.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == "005").Index];
            AlDialogo<Centrale2.FormLogico>(d =>
            {
                ComboBox logico = (ComboBox)Controllo(d, "cmbLogico");
                logico.SelectedValue = 20;
                // Setting SelectedValue in code does not raise SelectionChangeCommitted, so it is
                // raised here as a user's pick would raise it.
                typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(logico, new object[] { EventArgs.Empty });
                ((Button)Controllo(d, "btOk")).PerformClick();
            });
            ((ContextMenuStrip)dg.ContextMenuStrip).Items["toolStripIndirizzo"].PerformClick();
            Assert.False(punti[5].Status.Enrolled);
            Assert.True(punti[20].Status.Enrolled);
            Assert.Equal("SIRENA SCALE", punti[20].Descrizione);
            Assert.Equal(20, punti[20].PointTrigger);
            // Point 9's Father follows its parent from 5 to 20.
            Assert.Equal(20, punti[9].Father);
            Assert.Contains(dg.Rows.Cast<DataGridViewRow>(), r => (string)r.Cells[0].Value == "020");
            Assert.True(f.Enabled);
            Assert.Empty(t.errori);
            f.Dispose();
        }
        [Fact]
        public void WiringPicture_ChosenByLoopProtocolAndDeviceType()
        {
            Centrale2.SP_Main2 f = t.NuovaSoluzione();
            t.dg.path_img = "/img";
            t.ram.Loops[0].Loop[1].Status.Enrolled = true;
            // The picture is chosen from the loop's Type (2) and the point's sw_type (90).
            t.ram.Loops[0].Loop[1].Type = 2;
            t.ram.Loops[0].Loop[1].Device[6].Status.Enrolled = true;
            t.ram.Loops[0].Loop[1].Device[6].sw_type = 90;
            f.tvSmartLoop.SelectedNode = Centrale2Tests.Nodo(f, "_SP_BASE_LOOP&0$1");
            DataGridView dg = (DataGridView)Controllo(f, "dgZoneLoop");
            dg.CurrentCell = dg[1, 0];
            string immagine = null;
            AlDialogo<Centrale2.FrmCablaggi>(d =>
            {
                immagine = ((PictureBox)Controllo(d, "pbCablaggio")).ImageLocation;
                // Closing the dialog ends its modal loop so the menu click returns.
                d.Close();
            });
            ((ContextMenuStrip)dg.ContextMenuStrip).Items["toolStripCablaggio"].PerformClick();
            // The folder and the file name are joined with a backslash, even on a "/" path.
            Assert.Equal(@"/img\XP95 CALL POINT.JPG", immagine);
            Assert.True(f.Enabled);
            Assert.Empty(t.errori);
            f.Dispose();
        }
    }
}
