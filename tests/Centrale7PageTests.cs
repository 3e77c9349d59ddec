using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Centrale7;
using FirebirdSql.Data.FirebirdClient;
using globaldef;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Xunit;

namespace IxraVex.Tests
{
    /// <summary>
    /// The pages of Centrale7's formMain (panel type 7), each opened from the navigation tree of a new solution in
    /// IxraVex's tab, edited, closed by going back to the tree tab, saved in the database and opened again.
    /// </summary>
    public class Centrale7PageTests : IDisposable, IClassFixture<Centrale7PageTests.Archivio>
    {
        /// <summary>The data folder of the class (setup.sh + UpdateDatabase, once): each test saves its own solution there.</summary>
        public class Archivio : IDisposable
        {
            public readonly string cartella = Path.Combine(Path.GetTempPath(), "c7pg" + Guid.NewGuid().ToString("N"));

            public Archivio()
            {
                string radice = Path.GetDirectoryName(typeof(Centrale7PageTests).Assembly.Location);
                while (!File.Exists(Path.Combine(radice, "IxraVex.csproj")))
                    radice = Path.GetDirectoryName(radice.TrimEnd('/'));
                Process.Start(new ProcessStartInfo("sh", radice + "/IxraVex/db/setup.sh " + cartella) { UseShellExecute = false, RedirectStandardOutput = true }).WaitForExit();
                globaldatatype dati = new globaldatatype();
                dati.Inizializza_Global_Data(ref dati);
                dati.path_data = cartella + "\\";
                new UpdateDatabase(dati).VerificaDatabase(229);
            }

            public void Dispose()
            {
                FbConnection.ClearAllPools();
                Directory.Delete(cartella, true);
            }
        }

        internal globaldatatype dati = new globaldatatype();
        private readonly string cartella;
        private readonly Form host = new Form();
        internal UltraTabControl schede = new UltraTabControl();
        internal globaldatatype.DatiAnagrafici cliente = new globaldatatype.DatiAnagrafici();
        internal general.Tag_RAM_Globale ram;
        internal formMain frm;
        /// <summary>Texts of the message boxes the pages showed (each closed as it shows).</summary>
        internal readonly List<string> messaggi = new List<string>();
        private readonly Timer chiudiMessaggi = new Timer { Interval = 100 };

        public Centrale7PageTests(Archivio archivio)
        {
            cartella = archivio.cartella;
            dati.Inizializza_Global_Data(ref dati);
            dati.path_data = cartella + "\\";
            chiudiMessaggi.Tick += (s, e) =>
            {
                foreach (Form x in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    FieldInfo testo = x.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    messaggi.Add(testo != null ? Convert.ToString(testo.GetValue(x)) : x.Text);
                    x.Close();
                }
            };
            chiudiMessaggi.Start();
        }

        public void Dispose()
        {
            chiudiMessaggi.Dispose();
            host.Dispose();
        }

        internal void NuovaSoluzione(int release) => frm = NuovaSoluzione(dati, ref cliente, out ram, schede, host, release);

        /// <summary>A new solution of the firmware release given (general.Release row), in IxraVex's tab.</summary>
        internal static formMain NuovaSoluzione(globaldatatype dati, ref globaldatatype.DatiAnagrafici cliente, out general.Tag_RAM_Globale ram,
            UltraTabControl schede, Form host, int release)
        {
            // As FormMain.nuovoCliente creates a panel type 7 solution in its tab; keypad 1 and siren 1 on the bus.
            schede.Tabs.AddRange(new UltraTab[] { new UltraTab() });
            host.Controls.Add(schede);
            new general(0, dati, "");
            dati.InizializzaCliente(ref cliente, 7, (byte)CTIPO.CTIPO_IPZERO1280, general.Release[release, 0]);
            byte modello = (byte)cliente.Modello;
            ram = new general.Tag_RAM_Globale(modello, dati, cliente.Firmware);
            new general(modello, dati, cliente.Firmware).InizializzaRam(ref ram, dati, cliente);
            ram.firmware = cliente.Firmware;
            ram.DevPresenti.Sirene = 1;
            ram.DevPresenti.Tastiere = 1;
            formMain frm = new formMain(ref cliente, ref dati, ref ram, ref schede);
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            schede.Tabs[0].TabPage.Controls.Add(frm);
            host.Show();
            frm.Show();
            Application.DoEvents();
            return frm;
        }

        /// <summary>Selects the node with this key in the tree, as a click does, and returns the page it opened.</summary>
        internal T Apri<T>(string chiave) where T : Form
        {
            frm.ultraTree1.GetNodeByKey(chiave).Selected = true;
            Application.DoEvents();
            Panel pannello = (Panel)typeof(formMain).GetField("mainPanel", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);
            return Assert.IsType<T>(pannello.Controls.Cast<Control>().Single());
        }

        internal static F Campo<F>(object o, string nome)
        {
            return (F)o.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        /// <summary>Back on the tree tab (the page closes into the RAM image), File > Save, then the solution opened again.</summary>
        internal general.Tag_RAM_Globale SalvaERiapri()
        {
            frm.tabControl1.Tabs[0].Selected = true;
            Application.DoEvents();
            new Database(frm, dati.StringheGlobali).SaveProgrammazione(cliente, ref cliente.Seriale, dati.path_data + "inimdata.fdb", ram);
            DataTable t = new DataTable();
            using (FbConnection c = new FbConnection("DataSource=localhost;Database=" + cartella + "/INIMDATA.FDB;User=SYSDBA;Password=masterkey;Charset=NONE"))
            {
                FbCommand cmd = new FbCommand("SELECT * FROM CLIENTI WHERE NUMEROSERIE = @s", c);
                cmd.Parameters.AddWithValue("@s", cliente.Seriale);
                new FbDataAdapter(cmd).Fill(t);
            }
            globaldatatype.DatiAnagrafici letto = new globaldatatype.DatiAnagrafici();
            myLib.general.LoadCliente(ref letto, t.Rows[0], dati.CommSettings, dati);
            general.Tag_RAM_Globale ram2 = new general.Tag_RAM_Globale((byte)letto.Modello, dati, letto.Firmware);
            new general((byte)letto.Modello, dati, letto.Firmware).InizializzaRam(ref ram2, dati, letto);
            globaldatatype dati2 = dati;
            using (formMain frm2 = new formMain(ref letto, ref dati2, ref ram2, ref schede))
                new Database(frm2, dati.StringheGlobali).LoadProgrammazione(ref letto, dati, dati.path_data + "INIMDATA.FDB", ref ram2, t.Rows[0]);
            return ram2;
        }

        /// <summary>
        /// The summary grids of the programming branch (areas, user codes, phone book): each edited in its page,
        /// the next page opened from the tree closes it into the RAM image, and the saved solution reads them back.
        /// The solution is a new one of release 5.1 (1000 user codes); the codes' page opens from code 300's node.
        /// </summary>
        [Fact]
        public void RiepiloghiDaAlberoSalvatiERiletti()
        {
            NuovaSoluzione(6);
            UltraGrid aree = Campo<UltraGrid>(Apri<riepilogo_generico>(frm.chiavi[3]), "ultraGrid1");
            aree.Rows[0].Cells[0].Value = "INGRESSO";
            aree.Rows[0].Cells[3].Value = 25;
            UltraGrid codici = Campo<UltraGrid>(Apri<riepilogo_generico>(frm.chiavi[5] + "$299"), "ultraGrid1");
            codici.Rows[299].Cells[1].Value = "MARIO";
            UltraGrid telefoni = Campo<UltraGrid>(Apri<riepilogo_generico>(frm.chiavi[8]), "ultraGrid1");
            telefoni.Rows[2].Cells[0].Value = "VIGILANZA";

            general.Tag_RAM_Globale letta = SalvaERiapri();
            Assert.Equal("INGRESSO", letta.Descrizioni.aree[0].descrizione.Trim());
            Assert.Equal(25, letta.Aree[0].tempo_ingresso);
            Assert.Equal("MARIO", letta.Descrizioni.codici[299].descrizione.Trim());
            Assert.Equal("VIGILANZA", letta.Descrizioni.telefono[2].descrizione.Trim());
            Assert.Empty(messaggi);
        }

        /// <summary>
        /// The programmable event page (from its tree node): the equation and a counter's pulses edited there go
        /// into the RAM image when the page closes, and are kept through save and open.
        /// </summary>
        [Fact]
        public void EventoProgrammabileDaAlberoSalvatoERiletto()
        {
            NuovaSoluzione(4);
            frmEventoProgrammabile pagina = Apri<frmEventoProgrammabile>("_SL_EVPROG");
            Campo<TextBox>(pagina, "txtEquazione").Text = "Z1&Z2";
            Campo<UltraGrid>(pagina, "ugcontat").Rows[0].Cells[2].Value = 7;

            general.Tag_RAM_Globale letta = SalvaERiapri();
            Assert.Equal("Z1&Z2", letta.eventoprogr[0].evprog.Trim());
            Assert.Equal(7, letta.contatori[0].num_impulsi);
            Assert.Empty(messaggi);
        }

        /// <summary>
        /// The event log page (from its tree node) of a saved solution lists the log in the RAM image with the event
        /// codes of the solution's firmware: an arming request (code 8 on 4.0) names the user code that made it. Its
        /// save button keeps the log in the database, and its load button (all dates in the date dialog) reads it
        /// back into the page.
        /// </summary>
        [Fact]
        public void RegistroEventiSalvatoERicaricato()
        {
            NuovaSoluzione(4);
            ram.Descrizioni.codici[0].descrizione = "MARIO";
            ram.logger[0].logger_type.data = 0x80 | 8;
            ram.logger[0].agente = 0;
            ram.logger[0].locazione = 0;
            new Database(frm, dati.StringheGlobali).SaveProgrammazione(cliente, ref cliente.Seriale, dati.path_data + "inimdata.fdb", ram);
            frm.AggiornaCliente(cliente);
            Living_Logger pagina = Apri<Living_Logger>("_SL_LOGGER");
            UltraGrid griglia = Campo<UltraGrid>(pagina, "ultraGrid1");
            Assert.Equal(1, griglia.Rows.Count);
            Assert.Equal("MARIO", Convert.ToString(griglia.Rows[0].Cells[4].Value).Trim());

            Campo<ToolStripButton>(pagina, "tbSave").PerformClick();
            ram.logger[0].logger_type.data = 0xFF;
            Timer conferma = new Timer { Interval = 100 };
            conferma.Tick += (s, e) =>
            {
                Centrale7.FormLimitiDate date = Application.OpenForms.OfType<Centrale7.FormLimitiDate>().FirstOrDefault(f => f.Visible);
                if (date == null) return;
                conferma.Stop();
                Campo<Button>(date, "ultraButton1").PerformClick();
            };
            conferma.Start();
            Campo<ToolStripButton>(pagina, "tbLoad").PerformClick();
            conferma.Dispose();
            Assert.Equal(1, griglia.Rows.Count);
            Assert.Equal("MARIO", Convert.ToString(griglia.Rows[0].Cells[4].Value).Trim());
            Assert.Empty(messaggi);
        }

        /// <summary>
        /// The event log page's load button, after a load that found events, given a date range with no logged
        /// event: the page shows no entry, not those of the earlier load.
        /// </summary>
        [Fact]
        public void RegistroEventiIntervalloVuotoNonMostraIlCaricamentoPrecedente()
        {
            NuovaSoluzione(4);
            ram.logger[0].logger_type.data = 0x80 | 8;
            ram.logger[0].event_time = myLib.general.DateTimeToSeconds(1, new DateTime(2026, 1, 10, 12, 0, 0));
            new Database(frm, dati.StringheGlobali).SaveProgrammazione(cliente, ref cliente.Seriale, dati.path_data + "inimdata.fdb", ram);
            frm.AggiornaCliente(cliente);
            Living_Logger pagina = Apri<Living_Logger>("_SL_LOGGER");
            UltraGrid griglia = Campo<UltraGrid>(pagina, "ultraGrid1");
            Campo<ToolStripButton>(pagina, "tbSave").PerformClick();
            void Carica(DateTime? dal, DateTime? al)
            {
                Timer conferma = new Timer { Interval = 100 };
                conferma.Tick += (s, e) =>
                {
                    Centrale7.FormLimitiDate date = Application.OpenForms.OfType<Centrale7.FormLimitiDate>().FirstOrDefault(f => f.Visible);
                    if (date == null) return;
                    conferma.Stop();
                    date.ultraDateTimeEditor1.Value = dal;
                    date.ultraDateTimeEditor2.Value = al;
                    Campo<Button>(date, "ultraButton1").PerformClick();
                };
                conferma.Start();
                Campo<ToolStripButton>(pagina, "tbLoad").PerformClick();
                conferma.Dispose();
            }

            Carica(null, null);
            Assert.Equal(1, griglia.Rows.Count);
            Carica(new DateTime(2025, 3, 1), new DateTime(2025, 3, 2));
            Assert.Equal(0, griglia.Rows.Count);
            Assert.Empty(messaggi);
        }

        /// <summary>
        /// The siren page (from its device's node): the name edited there is in the RAM image when the page closes,
        /// and kept through save and open.
        /// </summary>
        [Fact]
        public void SirenaDaAlberoSalvataERiletta()
        {
            NuovaSoluzione(4);
            Living_Sirene sirena = Apri<Living_Sirene>(frm.chiavi[19] + "$0");
            Campo<Control>(sirena, "tbDescr").Text = "GIARDINO";

            general.Tag_RAM_Globale letta = SalvaERiapri();
            Assert.Equal("GIARDINO", letta.Descrizioni.sirene[0].descrizione.Trim());
            Assert.Empty(messaggi);
        }

        /// <summary>
        /// The GSM communicator page (from its node): a phone book name and an SMS text edited in its grids are in
        /// the RAM image when the page closes, and kept through save and open.
        /// </summary>
        [Fact]
        public void ComunicatoreGsmDaAlberoSalvatoERiletto()
        {
            NuovaSoluzione(4);
            formSmartLink pagina = Apri<formSmartLink>("_SL_SMARTLINK");
            Campo<UltraGrid>(pagina, "ugNumtel").Rows[0].Cells[1].Value = "CASA";
            Campo<UltraGrid>(pagina, "ugSms").Rows[1].Cells[1].Value = "ALLARME IN CORSO";

            general.Tag_RAM_Globale letta = SalvaERiapri();
            Assert.Equal("CASA", letta.NumTelSmartlink[0].nome.Trim());
            Assert.Equal("ALLARME IN CORSO", letta.smsSmartLink[1].sms.Trim());
            Assert.Empty(messaggi);
        }

        /// <summary>
        /// The GSM dialer page's macro grid names a macro's event: a zone's exclusion (the exclusion block's base plus
        /// the zone's index) shows that zone's description.
        /// </summary>
        [Fact]
        public void ComunicatoreGsmMacroEsclusioneZona()
        {
            NuovaSoluzione(4);
            short lb = 0, ub = 0;
            general.DeterminaLUBound(cliente.Firmware, general.IDX_ESCLUSIONE_ZONA, ref lb, ref ub);
            ram.Descrizioni.logici[2].descrizione = "PORTA";
            ram.MacroSmartLink[0].evento = (uint)(lb + 2);
            formSmartLink pagina = Apri<formSmartLink>("_SL_SMARTLINK");
            Assert.EndsWith("(PORTA)", Convert.ToString(Campo<UltraGrid>(pagina, "ugmacro").Rows[0].Cells[6].Value));
        }

        /// <summary>
        /// An event's page (firmware 4.0 layout, from the event's node in its group, which lists just its own events): the dialer's activation code
        /// and the log option edited there go into the RAM image when the page closes, and are kept through save
        /// and open.
        /// </summary>
        [Fact]
        public void EventoDaAlberoSalvatoERiletto()
        {
            NuovaSoluzione(4);
            short lb = 0, ub = 0;
            general.DeterminaLUBound(cliente.Firmware, 0, ref lb, ref ub);
            Assert.Equal(ub - lb, frm.ultraTree1.GetNodeByKey(frm.chiavi[30] + "$0").Nodes.Count);
            Living_eventi4 pagina = Apri<Living_eventi4>(frm.chiavi[9] + "$0$0");
            Campo<Control>(pagina, "ultraTextEditor2").Text = "2A";
            Campo<Infragistics.Win.UltraWinEditors.UltraCheckEditor>(pagina, "cklogon").Checked = true;

            general.Tag_RAM_Globale letta = SalvaERiapri();
            Assert.Equal(0x2A, letta.evento4[0].event_code_att);
            Assert.True(myLib.general.IsBitSet16(letta.evento4[0].ev_opt.opzioni, 0));
            Assert.Empty(messaggi);
        }

        /// <summary>
        /// An event's page (firmware 4.0 layout, from the event's node): its automatic dialer box ticked lists the
        /// event messages of the group after the "none" entry and selects the event's own; the box is kept through
        /// save and open.
        /// </summary>
        [Fact]
        public void EventoDialerAutomaticoDaAlberoSalvatoERiletto()
        {
            NuovaSoluzione(4);
            Living_eventi4 pagina = Apri<Living_eventi4>(frm.chiavi[9] + "$0$0");
            Campo<CheckBox>(pagina, "checkBox21").Checked = true;
            Infragistics.Win.UltraWinEditors.UltraComboEditor tipo = Campo<Infragistics.Win.UltraWinEditors.UltraComboEditor>(pagina, "ultraComboEditor3");
            Assert.Equal(general.MESS_EVENTO + 1, tipo.Items.Count);
            Assert.Equal(1, tipo.SelectedIndex);

            general.Tag_RAM_Globale letta = SalvaERiapri();
            Assert.True(myLib.general.IsBitSet16(letta.evento4[0].ev_opt.opzioni, 8));
            Assert.Empty(messaggi);
        }

        /// <summary>
        /// A timer's page (firmware 4.0 layout, from the timer's node): its name and Monday's start edited there go
        /// into the RAM image when the page closes, and are kept through save and open.
        /// </summary>
        [Fact]
        public void TimerDaAlberoSalvatoERiletto()
        {
            NuovaSoluzione(4);
            Living_Timers pagina = Apri<Living_Timers>(frm.chiavi[7] + "$0");
            Campo<Control>(pagina, "tbDescr").Text = "NOTTE";
            Campo<Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit>(pagina, "lunOn").Value = "22:30";

            general.Tag_RAM_Globale letta = SalvaERiapri();
            Assert.Equal("NOTTE", letta.Descrizioni.timers[0].descrizione.Trim());
            Assert.Equal(22, letta.Timers[0].week_days[1].h_on);
            Assert.Equal(30, letta.Timers[0].week_days[1].min_on);
            Assert.Empty(messaggi);
        }

        /// <summary>
        /// The timers' summary (the timers' branch node) of a new solution, whose times are not set: a timer's
        /// description and Monday's start edited in the grid, saved and read back.
        /// </summary>
        [Fact]
        public void RiepilogoTimerDaAlberoSalvatoERiletto()
        {
            NuovaSoluzione(4);
            UltraGrid timer = Campo<UltraGrid>(Apri<riepilogo_generico>(frm.chiavi[7]), "ultraGrid1");
            timer.Rows[1].Cells[0].Value = "GIORNO";
            timer.Rows[1].Cells[3].Value = "08:15";

            general.Tag_RAM_Globale letta = SalvaERiapri();
            Assert.Equal("GIORNO", letta.Descrizioni.timers[1].descrizione.Trim());
            Assert.Equal(8, letta.Timers[1].week_days[1].h_on);
            Assert.Equal(15, letta.Timers[1].week_days[1].min_on);
            Assert.Empty(messaggi);
        }

        /// <summary>The wireless receiver page of a new solution (no receivers: no tabs) opens from its node.</summary>
        [Fact]
        public void RicevitoreSenzaInterfacceSiApre()
        {
            NuovaSoluzione(4);
            frmRicevitoreWireless pagina = Apri<frmRicevitoreWireless>("_SL_RICEVITORE");
            Assert.Equal(0, Campo<TabControl>(pagina, "tabControl1").TabCount);
            Assert.Empty(messaggi);
        }

        /// <summary>
        /// The event functions page (from its node): an activation output chosen there goes into the RAM image on
        /// closing; its restore button reads the dialer's event defaults of the firmware (DEFAULT_4.FDB, the
        /// rows of the panel model, numbered as a new solution's defaults are read) into the events; both are kept through save and open.
        /// </summary>
        [Fact]
        public void FunzioniEventiEDefaultDaArchivio()
        {
            NuovaSoluzione(4);
            using (FbConnection c = new FbConnection("DataSource=localhost;Database=" + cartella + "/DEFAULT_4.FDB;User=SYSDBA;Password=masterkey;Charset=NONE"))
            {
                c.Open();
                FbCommand del = new FbCommand("DELETE FROM LIVING_EVENTO_4 WHERE NUMEROSERIE = 3 AND NUMEROEVENTO = 0", c);
                del.ExecuteNonQuery();
                FbCommand ins = new FbCommand("INSERT INTO LIVING_EVENTO_4 (NUMEROSERIE, NUMEROEVENTO, PROGRESSIVO, NUMTELON, NUMTELOFF, EV_DATA, EVENT_CODE_ATT, EVENT_CODE_RIP) VALUES (3, 0, 0, @on, 0, 0, @att, @rip)", c);
                ins.Parameters.AddWithValue("@on", 3);
                ins.Parameters.AddWithValue("@att", 0x31);
                ins.Parameters.AddWithValue("@rip", 0x32);
                ins.ExecuteNonQuery();
            }
            Living_FunzioniEventi pagina = Apri<Living_FunzioniEventi>("_SL_FUNZEVENTI");
            Infragistics.Win.UltraWinEditors.UltraComboEditor uscita = (Infragistics.Win.UltraWinEditors.UltraComboEditor)Campo<Control>(pagina, "ugbImpostazioniUscite").Controls.Find("uceAttivazioneUscita1", false)[0];
            uscita.Value = general.MAX_NUM_ZONE + 1;
            Campo<Button>(pagina, "btnRigenera").PerformClick();

            general.Tag_RAM_Globale letta = SalvaERiapri();
            Assert.Equal(general.MAX_NUM_ZONE + 1, letta.OutAddrOn[0]);
            Assert.Equal(0x31, letta.evento4[0].event_code_att);
            Assert.Equal(0x32, letta.evento4[0].event_code_rip);
            Assert.Equal(3, letta.evento4[0].numtel_on.num);
            Assert.Empty(messaggi);
        }

        /// <summary>
        /// The LAN board page (its node under the installation; a new solution's cells are empty): the time zones
        /// listed, a name written in the address book's grid saved and read back.
        /// </summary>
        [Fact]
        public void SchedaLanDaAlberoRubricaSalvataERiletta()
        {
            NuovaSoluzione(4);
            Living_SmartLAN lan = Apri<Living_SmartLAN>("_SL_SMARTLAN");
            Assert.NotEqual(0, Campo<Infragistics.Win.UltraWinEditors.UltraComboEditor>(lan, "cmbTimeZone").Items.Count);
            Campo<UltraGrid>(lan, "ugAddress").Rows[0].Cells[1].Value = "MARIO";

            general.Tag_RAM_Globale letta = SalvaERiapri();
            Assert.Equal("MARIO", letta.SmartLan.AddressBook[0].Nome.Trim());
            Assert.Empty(messaggi);
        }

        /// <summary>
        /// The keypad page of firmware 5.0 (a keypad present, from its node): its type shown, its description and
        /// first function key's macro, chosen in their combos, are saved and read back.
        /// </summary>
        [Fact]
        public void Tastiera50DaAlberoDescrizioneEMacroSalvatiERiletti()
        {
            NuovaSoluzione(5);
            Living_Tastiere tastiera = Apri<Living_Tastiere>(frm.chiavi[frm.idTASTIERE] + "$0");
            Assert.Equal(0, Convert.ToInt32(Campo<Infragistics.Win.UltraWinEditors.UltraComboEditor>(tastiera, "ucTipoTastiera").Value));
            Campo<Control>(tastiera, "tbDescr").Text = "INGRESSO";
            Campo<Infragistics.Win.UltraWinEditors.UltraComboEditor>(tastiera, "ucmacro1").SelectedIndex = 3;

            general.Tag_RAM_Globale letta = SalvaERiapri();
            Assert.Equal("INGRESSO", letta.Descrizioni.tastiere[0].descrizione.Trim());
            Assert.Equal(3, letta.tastiere[0].tasti_funzione[0].tipo);
            Assert.Empty(messaggi);
        }

        /// <summary>
        /// The keypad page of firmware 5.0 of a keypad stored as the green built-in touch keypad (shown as the plain
        /// keypad, index 0): the saved solution reads its type back unchanged.
        /// </summary>
        [Fact]
        public void Tastiera50TouchIntegrataSalvataERiletta()
        {
            NuovaSoluzione(5);
            ram.tastiere[0].TipoTastiera = (byte)Tastiera.TipoTastiera.touch_builtIn_verde;
            Living_Tastiere tastiera = Apri<Living_Tastiere>(frm.chiavi[frm.idTASTIERE] + "$0");
            Assert.Equal(0, Convert.ToInt32(Campo<Infragistics.Win.UltraWinEditors.UltraComboEditor>(tastiera, "ucTipoTastiera").Value));

            general.Tag_RAM_Globale letta = SalvaERiapri();
            Assert.Equal((byte)Tastiera.TipoTastiera.touch_builtIn_verde, letta.tastiere[0].TipoTastiera);
        }
    }
}
