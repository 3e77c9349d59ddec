using System;
using System.Linq;
using System.Windows.Forms;
using Centrale5;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static IxraVex.Tests.Centrale5PageTests;

namespace IxraVex.Tests
{
    /// <summary>
    /// Centrale5 (panel type 4): the events page, the voice message functions, the siren summary and the summary
    /// grids' copy/paste, opened from formMain's tree of a new solution as Centrale5PageTests opens them.
    /// </summary>
    public class Centrale5EventiTests : IDisposable
    {
        private readonly Centrale5PageTests c5 = new Centrale5PageTests();

        public void Dispose() => c5.Dispose();

        /// <summary>
        /// An event's page of firmware 3.0 (the third event of the user code group, from the tree): its event code
        /// and periodic option are saved and read back at the event's place in the panel's event table; its group
        /// lists as many events as the table holds.
        /// </summary>
        [Fact]
        public void PaginaEvento30_CodiceEPeriodico_SalvatiERiletti()
        {
            c5.NuovaSoluzione(3, 1);
            short lb = 0, ub = 0;
            general.DeterminaLUBound(c5.cliente.Firmware, general.IDX_RICONOSCIMENTO_CODICE_UTENTE, ref lb, ref ub);
            string chiave = c5.form.chiavi[9] + "$" + general.IDX_RICONOSCIMENTO_CODICE_UTENTE + "$2";
            Assert.Equal(ub - lb, c5.form.ultraTree1.GetNodeByKey(chiave).Parent.Nodes.Count);
            Living_eventi pagina = c5.Apri<Living_eventi>(chiave);
            Campo<UltraTextEditor>(pagina, "ultraTextEditor2").Text = "3A";
            Campo<UltraCheckEditor>(pagina, "ckEvPer").Checked = true;
            general.Tag_RAM_Globale letta = c5.SalvaERiapri();
            Assert.Equal(0x3A, letta.eventi[lb + 2].event_code_att);
            Assert.True(myLib.general.IsBitSet16(letta.eventi[lb + 2].numtelOff_loggable, general.EVENTO_OPT_EVENTO_PERIODICO));
            Assert.Empty(c5.messaggi);
            Assert.Empty(c5.errori);
        }

        /// <summary>
        /// A new solution of firmware 3.0, model 2: its template holds fewer event rows (1084) than the model has
        /// events (1356), and the events load from it with no error.
        /// </summary>
        [Fact]
        public void NuovaSoluzione30Modello2_EventiCaricatiSenzaErrore()
        {
            c5.NuovaSoluzione(3, 2);
            Assert.Equal(1356, general.MAX_NUM_EVENTI);
            Assert.Empty(c5.messaggi);
            Assert.Empty(c5.errori);
        }

        /// <summary>
        /// Firmware 6.0: the reset-area events sit where the event pages and the group reads look for them (the
        /// group's bounds), after one disarm event per area; the first of them is named after the first area.
        /// </summary>
        [Fact]
        public void Eventi60_ResetAree_DopoUnDisinserimentoPerArea()
        {
            c5.NuovaSoluzione(7, 1);
            short lb = 0, ub = 0;
            general.DeterminaLUBound(c5.cliente.Firmware, general.IDX_RESET_PARTIZIONE, ref lb, ref ub);
            Assert.Equal(general.RESET_PARTIZIONE, lb);
            Assert.Equal(c5.ram.Descrizioni.aree[0].descrizione, c5.ram.eventi[lb].descrizione);
        }

        /// <summary>
        /// An event's page of firmware 3.0: message A picked from its list (the picture box gets the message's
        /// double click), then set back to none with the keyboard; a double click on the picture box opens nothing.
        /// </summary>
        [Fact]
        public void PaginaEvento30_MessaggioANessuno_DoppioClicSenzaErrore()
        {
            c5.NuovaSoluzione(3, 1);
            Living_eventi pagina = c5.Apri<Living_eventi>(c5.form.chiavi[9] + "$" + general.IDX_RICONOSCIMENTO_CODICE_UTENTE + "$2");
            UltraComboEditor messaggioA = Campo<UltraComboEditor>(pagina, "ultraComboEditor2");
            Campo<CheckBox>(pagina, "checkBox21").Checked = false;
            messaggioA.Value = 1;
            typeof(Living_eventi).GetMethod("ultraComboEditor2_AfterCloseUp", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(pagina, new object[] { messaggioA, EventArgs.Empty });
            messaggioA.Value = 0;
            typeof(Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(Campo<PictureBox>(pagina, "pbManRipMA"), new object[] { EventArgs.Empty });
            Assert.Empty(c5.errori);
        }

        /// <summary>
        /// An event of firmware 4.0 (the third of the user code group, from the tree) opens its group's summary,
        /// which holds 4.0's events: the event's first phone number ticked in its row is saved and read back.
        /// </summary>
        [Fact]
        public void Evento40_RiepilogoDelGruppo_SalvatoERiletto()
        {
            c5.NuovaSoluzione(4, 1);
            short lb = 0, ub = 0;
            general.DeterminaLUBound(c5.cliente.Firmware, general.IDX_RICONOSCIMENTO_CODICE_UTENTE, ref lb, ref ub);
            riepilogo_generico pagina = c5.Apri<riepilogo_generico>(c5.form.chiavi[9] + "$" + general.IDX_RICONOSCIMENTO_CODICE_UTENTE + "$2");
            UltraGrid griglia = Campo<UltraGrid>(pagina, "ultraGrid1");
            griglia.Rows.Cast<UltraGridRow>().First(r => Convert.ToInt32(r.Cells["_Progressivo"].Value) == 2).Cells[1].Value = true;
            general.Tag_RAM_Globale letta = c5.SalvaERiapri();
            Assert.True(myLib.general.IsBitSet16(letta.evento4[lb + 2].numtel_on.num, 0));
            Assert.False(myLib.general.IsBitSet16(letta.evento4[lb + 1].numtel_on.num, 0));
            Assert.Empty(c5.messaggi);
            Assert.Empty(c5.errori);
        }

        /// <summary>
        /// The programmable events page of firmware 4.0: the category of the panel's single events (100) lists them
        /// (from the anti-opening tamper to the output fault, the last of 4.0's categories) and shows the first.
        /// </summary>
        [Fact]
        public void PaginaEventiProgrammabili40_CategoriaEventiSingoli()
        {
            c5.NuovaSoluzione(4, 1);
            frmEventoProgrammabile pagina = c5.Apri<frmEventoProgrammabile>(c5.form.chiavi[28]);
            Campo<UltraComboEditor>(pagina, "uceCatEventi").Value = 100;
            UltraComboEditor eventi = Campo<UltraComboEditor>(pagina, "ucEventi1");
            Assert.Equal(general.IDX_MALFUNZIONAMENTO_USCITA - general.IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA + 1, eventi.Items.Count);
            Assert.Equal(0, eventi.SelectedIndex);
            Assert.Empty(c5.errori);
        }

        /// <summary>The grid's right click on a row (the row made active first), as the user opens its menu.</summary>
        private static void ClicDestro(UltraGrid griglia, int riga)
        {
            griglia.ActiveRow = griglia.Rows[riga];
            typeof(Control).GetMethod("OnMouseClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(griglia, new object[] { new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0) });
        }

        /// <summary>
        /// The summary grids' copy and paste (the events' summary of firmware 4.0, a user code group from the tree): a
        /// row's edited event copied from the grid's menu and pasted on another row is saved and read back at the
        /// second event's place.
        /// </summary>
        [Fact]
        public void RiepilogoEventi40_CopiaIncollaRiga_SalvataERiletta()
        {
            c5.NuovaSoluzione(4, 1);
            short lb = 0, ub = 0;
            general.DeterminaLUBound(c5.cliente.Firmware, general.IDX_RICONOSCIMENTO_CODICE_UTENTE, ref lb, ref ub);
            riepilogo_generico pagina = c5.Apri<riepilogo_generico>(c5.form.chiavi[30] + "$" + general.IDX_RICONOSCIMENTO_CODICE_UTENTE);
            UltraGrid griglia = Campo<UltraGrid>(pagina, "ultraGrid1");
            ContextMenuStrip menu = Campo<ContextMenuStrip>(pagina, "contextMenuStrip2");
            griglia.Rows[1].Cells[1].Value = true;
            ClicDestro(griglia, 1);
            menu.Items[0].PerformClick();
            menu.Close();
            ClicDestro(griglia, 3);
            menu.Items[1].PerformClick();
            menu.Close();
            Assert.True(Convert.ToBoolean(griglia.Rows[3].Cells[1].Value));
            general.Tag_RAM_Globale letta = c5.SalvaERiapri();
            Assert.True(myLib.general.IsBitSet16(letta.evento4[lb + 3].numtel_on.num, 0));
            Assert.False(myLib.general.IsBitSet16(letta.evento4[lb + 2].numtel_on.num, 0));
            Assert.Empty(c5.messaggi);
            Assert.Empty(c5.errori);
        }

        /// <summary>
        /// The event time window of firmware 6.0 (the events' summary of a group, its tool button): the number of
        /// events and the window chosen in the dialog are saved and read back for the group.
        /// </summary>
        [Fact]
        public void FinestraTemporaleEventi60_SalvataERiletta()
        {
            c5.NuovaSoluzione(7, 1);
            Assert.StartsWith("6.0", c5.cliente.Firmware);
            riepilogo_generico pagina = c5.Apri<riepilogo_generico>(c5.form.chiavi[30] + "$" + general.IDX_RICONOSCIMENTO_CODICE_UTENTE);
            Centrale2PageTests.Quando<frmFinestraTemporaleEventi>(d =>
            {
                Campo<NumericUpDown>(d, "nudNumeroEventi").Value = 3;
                Campo<UltraComboEditor>(d, "cmbFinestra").Value = 2;
                Campo<Button>(d, "btOk").PerformClick();
            });
            Campo<ToolStripButton>(pagina, "toolStripButton12").PerformClick();
            general.Tag_RAM_Globale letta = c5.SalvaERiapri();
            Assert.Equal(3, letta.event_lim[general.IDX_RICONOSCIMENTO_CODICE_UTENTE].count);
            Assert.Equal(2, letta.event_lim[general.IDX_RICONOSCIMENTO_CODICE_UTENTE].window);
            Assert.Empty(c5.messaggi);
            Assert.Empty(c5.errori);
        }

        /// <summary>
        /// The siren summary (its node under the installation): a pattern's sound, duration in minutes and siren
        /// option, edited before moving to another pattern, are saved and read back.
        /// </summary>
        [Fact]
        public void RiepilogoSirene_Pattern_SalvatoERiletto()
        {
            c5.NuovaSoluzione(4, 1);
            Riepilogo_Sirene pagina = c5.Apri<Riepilogo_Sirene>(c5.form.chiavi[27]);
            Campo<UltraComboEditor>(pagina, "cmbPattern").Value = 2;
            Campo<UltraComboEditor>(pagina, "cmbSuono").Value = 3;
            Campo<CheckBox>(pagina, "chkAttivaSirena").Checked = true;
            Campo<NumericUpDown>(pagina, "nudDurataSuono").Value = 5;
            Campo<UltraComboEditor>(pagina, "cmbUDMDurataSuono").Value = 1;
            Campo<UltraComboEditor>(pagina, "cmbPattern").Value = 3;
            general.Tag_RAM_Globale letta = c5.SalvaERiapri();
            Assert.Equal(3, letta.PatternSirene[1].att_sel_suono_sirena);
            Assert.Equal(0x85, letta.PatternSirene[1].att_durata_sirena);
            Assert.True(general.IsBitSet(letta.PatternSirene[1].Opzioni1, 0));
            Assert.Empty(c5.messaggi);
            Assert.Empty(c5.errori);
        }

        /// <summary>
        /// The timers' summary of firmware 5.0 and its exceptions, whose months are stored zero-based (as the timer
        /// pages and the print keep them): a stored exception shows its own month, one written in the grid as it
        /// shows them ("dd/MM/00 HH:mm:00", whatever the machine's culture) is saved and read back.
        /// </summary>
        [Fact]
        public void RiepilogoTimer50_Eccezioni_SalvateERilette()
        {
            c5.NuovaSoluzione(5, 1);
            c5.ram.Timers[3].exceptions[0].giorno_start = 25;
            c5.ram.Timers[3].exceptions[0].mese_start = 11;
            riepilogo_generico pagina = c5.Apri<riepilogo_generico>(c5.form.chiavi[7]);
            UltraGrid griglia = Campo<UltraGrid>(pagina, "ultraGrid1");
            Assert.StartsWith("25/12/00", Convert.ToString(griglia.Rows[3].Cells[15].Value));
            griglia.Rows[3].Cells[17].Value = "13/05/00 08:30:00";
            general.Tag_RAM_Globale letta = c5.SalvaERiapri();
            Assert.Equal(11, letta.Timers[3].exceptions[0].mese_start);
            Assert.Equal(13, letta.Timers[3].exceptions[1].giorno_start);
            Assert.Equal(4, letta.Timers[3].exceptions[1].mese_start);
            Assert.Equal(8, letta.Timers[3].exceptions[1].giorno.h_on);
            Assert.Empty(c5.messaggi);
            Assert.Empty(c5.errori);
        }

        /// <summary>
        /// The voice message functions (their node under the installation), against the panel stand-in: every message
        /// written to the panel's voice board, the copy here erased, every message read back from the board is the
        /// same message with its coding.
        /// </summary>
        [Fact]
        public void FunzioniMessaggi_TuttiScrittiERilettiDallaCentrale()
        {
            Stubs.SimulatoreCentrale centrale = new Stubs.SimulatoreCentrale(0);
            centrale.Avvia();
            try
            {
                Environment.SetEnvironmentVariable("IXRAVEX_PORTA_CENTRALE", centrale.Porta.ToString());
                c5.dati.CommSettings[4].TipoComm = 0;
                c5.NuovaSoluzione(4, 1);
                Stubs.IdentitaCentrale.Imposta(centrale, c5.cliente.TipoCentrale, c5.cliente.Modello, c5.cliente.Firmware);
                // message 5: an entry of the table (start, end, coding) and its body near the end of the flash
                byte[] buffer = c5.ram.MessaggiVocali.buffmsg;
                int inizio = (int)general.SIZE_DATA_FLASH - 1000;
                BitConverter.GetBytes(inizio).CopyTo(buffer, 50);
                BitConverter.GetBytes(inizio + 64).CopyTo(buffer, 54);
                buffer[58] = 1;
                buffer[59] = 0;
                for (int i = 0; i < 64; i++)
                    buffer[inizio + i] = (byte)(i + 1);
                byte[] scritto = buffer.Skip(50).Take(10).Concat(buffer.Skip(inizio).Take(64)).ToArray();
                Living_FunzioniMessaggi pagina = c5.Apri<Living_FunzioniMessaggi>(c5.form.chiavi[26]);
                Campo<Button>(pagina, "btnScrivi").PerformClick();
                for (int i = 50; i < 60; i++)
                    buffer[i] = 0xFF;
                for (int i = 0; i < 64; i++)
                    buffer[inizio + i] = 0xFF;
                // read back
                Campo<Button>(pagina, "btnLeggi").PerformClick();
                Assert.Equal(scritto, buffer.Skip(50).Take(10).Concat(buffer.Skip(inizio).Take(64)).ToArray());
                Assert.Equal(1, c5.ram.MessaggiVocali.messaggi[5].TipoCodifica);
                Assert.Empty(c5.messaggi);
                Assert.Empty(c5.errori);
            }
            finally
            {
                centrale.Ferma();
            }
        }

        /// <summary>
        /// A 4.00 voice board under firmware 5.0, formatted from the voice message functions keeping its messages: a
        /// message read from the board comes back to it converted (the native stand-in copies) and into the copy here
        /// with its coding, and the board's version becomes 5.00; formatted again (now 5.00), it keeps the message.
        /// </summary>
        [Fact]
        public void FunzioniMessaggi_FormattaSchedaVecchia_MessaggiConvertitiEVersioneAggiornata()
        {
            Stubs.SimulatoreCentrale centrale = new Stubs.SimulatoreCentrale(0);
            centrale.Avvia();
            try
            {
                Environment.SetEnvironmentVariable("IXRAVEX_PORTA_CENTRALE", centrale.Porta.ToString());
                c5.dati.CommSettings[4].TipoComm = 0;
                c5.NuovaSoluzione(5, 1);
                Stubs.IdentitaCentrale.Imposta(centrale, c5.cliente.TipoCentrale, c5.cliente.Modello, c5.cliente.Firmware);
                // on the board (device 254): message 5's entry (start, end, coding) and body, and the version 4.00
                int inizio = (int)general.SIZE_DATA_FLASH - 1000;
                byte[] messaggio = BitConverter.GetBytes(inizio).Concat(BitConverter.GetBytes(inizio + 64)).Concat(new byte[] { 1, 0 }).ToArray();
                byte[] corpo = Enumerable.Range(1, 64).Select(i => (byte)i).ToArray();
                centrale.ScriviLink(Stubs.SimulatoreCentrale.CENTRALE5, 254, 0, 50, messaggio);
                centrale.ScriviLink(Stubs.SimulatoreCentrale.CENTRALE5, 254, 0, (uint)inizio, corpo);
                centrale.ScriviLink(Stubs.SimulatoreCentrale.CENTRALE5, 254, 0, 0x41FFF0, System.Text.Encoding.ASCII.GetBytes("4.00"));
                Living_FunzioniMessaggi pagina = c5.Apri<Living_FunzioniMessaggi>(c5.form.chiavi[26]);
                Campo<Button>(pagina, "btnFormatta").PerformClick();
                Assert.StartsWith("5.00", System.Text.Encoding.ASCII.GetString(centrale.LeggiLink(Stubs.SimulatoreCentrale.CENTRALE5, 254, 0, 0x41FFF0, 16)));
                Stubs.IdentitaCentrale.Imposta(centrale, c5.cliente.TipoCentrale, c5.cliente.Modello, c5.cliente.Firmware);
                Campo<Button>(pagina, "btnFormatta").PerformClick();
                Assert.Equal(messaggio.Concat(corpo), centrale.LeggiLink(Stubs.SimulatoreCentrale.CENTRALE5, 254, 0, 50, 10).Concat(centrale.LeggiLink(Stubs.SimulatoreCentrale.CENTRALE5, 254, 0, (uint)inizio, 64)));
                Assert.Equal(corpo, c5.ram.MessaggiVocali.buffmsg.Skip(inizio).Take(64));
                Assert.Equal(1, c5.ram.MessaggiVocali.messaggi[5].TipoCodifica);
                Assert.Empty(c5.messaggi);
                Assert.Empty(c5.errori);
            }
            finally
            {
                centrale.Ferma();
            }
        }
    }
}
