using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Centrale5;
using FirebirdSql.Data.FirebirdClient;
using globaldef;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Xunit;

namespace IxraVex.Tests
{
    /// <summary>
    /// Centrale5's pages opened from formMain's tree as a user opens them, in a new solution whose RAM image and
    /// formMain are made as IxraVex's FormMain makes them, against a data folder of setup.sh (templates included);
    /// what a page edits is saved with the solution and read back when it is opened again.
    /// </summary>
    public class Centrale5PageTests : IDisposable
    {
        internal globaldatatype dati = new globaldatatype();
        internal globaldatatype.DatiAnagrafici cliente;
        private UltraTabControl tabs = new UltraTabControl();
        private readonly Form host = new Form();
        internal formMain form;
        internal general.Tag_RAM_Globale ram;
        /// <summary>The message boxes shown (closed as soon as they show) and the exceptions of the message loop.</summary>
        internal readonly List<string> messaggi = new List<string>();
        internal readonly List<Exception> errori = new List<Exception>();
        private readonly System.Windows.Forms.Timer chiudi = new System.Windows.Forms.Timer { Interval = 100 };

        public Centrale5PageTests()
        {
            dati.Inizializza_Global_Data(ref dati);
            dati.path_data = DatabaseTests.CartellaDati() + "/";
            chiudi.Tick += (s, e) =>
            {
                foreach (Form m in Application.OpenForms.Cast<Form>().Where(Centrale2PageTests.Messaggio).ToArray())
                {
                    messaggi.Add((string)m.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(m) ?? m.Text);
                    m.Close();
                }
            };
            chiudi.Start();
            Application.ThreadException += Errore;
        }

        private void Errore(object s, ThreadExceptionEventArgs e) => errori.Add(e.Exception);

        public void Dispose()
        {
            Application.ThreadException -= Errore;
            chiudi.Dispose();
            if (form != null)
                form.Dispose();
            host.Dispose();
            FbConnection.ClearAllPools();
        }

        internal void NuovaSoluzione(int release, byte modello) => form = NuovaSoluzione(dati, ref cliente, out ram, tabs, host, release, modello);

        /// <summary>A new solution of the release and model, as FormMain.nuovoCliente makes it (the RAM image and
        /// general bare, then formMain in the host's tab).</summary>
        internal static formMain NuovaSoluzione(globaldatatype dati, ref globaldatatype.DatiAnagrafici cliente, out general.Tag_RAM_Globale ram,
            UltraTabControl tabs, Form host, int release, byte modello)
        {
            new general(0, dati, "");
            dati.InizializzaCliente(ref cliente, 4, modello, general.Release[release, 0]);
            cliente.Nome = "Prova";
            ram = new general.Tag_RAM_Globale((byte)cliente.Modello, dati, cliente.Firmware);
            new general((byte)cliente.Modello, dati, cliente.Firmware);
            ram.firmware = cliente.Firmware;
            tabs.Tabs.AddRange(new[] { new UltraTab() });
            host.Controls.Add(tabs);
            formMain form = new formMain(ref cliente, ref dati, ref ram, ref tabs);
            form.TopLevel = false;
            form.FormBorderStyle = FormBorderStyle.None;
            tabs.Tabs[0].TabPage.Controls.Add(form);
            host.Show();
            form.Show();
            Application.DoEvents();
            return form;
        }

        internal static T Campo<T>(object o, string nome) =>
            (T)o.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);

        /// <summary>The node of the key selected in the tree (the page opens), the page shown.</summary>
        internal T Apri<T>(string chiave) where T : Form => Apri<T>(form, chiave);

        internal static T Apri<T>(formMain form, string chiave) where T : Form
        {
            form.ultraTree1.GetNodeByKey(chiave).Selected = true;
            Application.DoEvents();
            Panel pannello = Campo<Panel>(form, "mainPanel");
            return Assert.IsType<T>(pannello.Controls[0]);
        }

        /// <summary>Back on the tree tab (the page closes and leaves its edits in the RAM image), the solution saved
        /// as FormMain's "save" does, then opened again as FormMain's "open" does.</summary>
        internal general.Tag_RAM_Globale SalvaERiapri(bool nelTab = false)
        {
            form.tabControl1.Tabs[0].Selected = true;
            Application.DoEvents();
            new Database(form, dati.StringheGlobali).SaveProgrammazione(cliente, ref cliente.Seriale, dati.path_data + "inimdata.fdb", ram);
            Assert.NotEqual(0, cliente.Seriale);
            return Riapri(cliente.Seriale, nelTab);
        }

        /// <summary>The CLIENTI row of a stored solution, as frmApriSoluzione lists it.</summary>
        private DataRow Cliente(long seriale) => Cliente(dati, seriale);

        internal static DataRow Cliente(globaldatatype dati, long seriale)
        {
            DataTable t = new DataTable();
            using (FbConnection c = new FbConnection("DataSource=localhost;Database=" + dati.path_data + "INIMDATA.FDB;User=SYSDBA;Password=masterkey;Charset=NONE"))
            {
                FbCommand cmd = new FbCommand("SELECT * FROM CLIENTI WHERE NUMEROSERIE = @s", c);
                cmd.Parameters.AddWithValue("@s", seriale);
                new FbDataAdapter(cmd).Fill(t);
            }
            return t.Rows[0];
        }

        /// <summary>A stored solution opened as FormMain's "open" does (FormMain.ApriSoluzione.cs: its RAM image, formMain, the load).</summary>
        private general.Tag_RAM_Globale Riapri(long seriale, bool nelTab = false)
        {
            formMain f2 = Riapri(dati, tabs, seriale, out globaldatatype.DatiAnagrafici letto, out general.Tag_RAM_Globale letta);
            if (!nelTab)
            {
                f2.Dispose();
                return letta;
            }
            // the opened solution in the tab, in place of the new one
            form.Dispose();
            form = f2;
            ram = letta;
            cliente = letto;
            form.TopLevel = false;
            form.FormBorderStyle = FormBorderStyle.None;
            tabs.Tabs[0].TabPage.Controls.Add(form);
            form.Show();
            Application.DoEvents();
            return letta;
        }

        internal static formMain Riapri(globaldatatype dati, UltraTabControl tabs, long seriale, out globaldatatype.DatiAnagrafici letto, out general.Tag_RAM_Globale letta)
        {
            DataRow riga = Cliente(dati, seriale);
            letto = new globaldatatype.DatiAnagrafici();
            myLib.general.LoadCliente(ref letto, riga, dati.CommSettings, dati);
            letta = new general.Tag_RAM_Globale((byte)letto.Modello, dati, letto.Firmware);
            letta.firmware = letto.Firmware;
            new general((byte)letto.Modello, dati, letto.Firmware).InizializzaRam(ref letta, dati, letto);
            formMain f2 = new formMain(ref letto, ref dati, ref letta, ref tabs);
            new Database(f2, dati.StringheGlobali).LoadProgrammazione(ref letto, dati, dati.path_data + "INIMDATA.FDB", ref letta, riga);
            return f2;
        }

        /// <summary>
        /// Restore of the factory values: a new solution takes its panel record from the firmware's template
        /// (DEFAULT_4.FDB, the model's product code), is saved without a message (the LAN board's maps included)
        /// and keeps the value when opened again.
        /// </summary>
        [Fact]
        public void SoluzioneNuova_ValoriDiFabbricaDalModello_SalvataSenzaMessaggi()
        {
            using (FbConnection c = new FbConnection("DataSource=localhost;Database=" + dati.path_data + "DEFAULT_4.FDB;User=SYSDBA;Password=masterkey;Charset=NONE"))
            {
                c.Open();
                FbCommand cmd = new FbCommand("UPDATE LIVING_CENTRALE SET VOLUMETELEFONO = @v WHERE NUMEROSERIE = @s", c);
                cmd.Parameters.AddWithValue("@v", 17);
                cmd.Parameters.AddWithValue("@s", 2);
                Assert.Equal(1, cmd.ExecuteNonQuery());
            }
            NuovaSoluzione(4, 1);
            Assert.Equal(17, ram.Centrale.VolumeTelefono);
            general.Tag_RAM_Globale letta = SalvaERiapri();
            Assert.Empty(messaggi);
            Assert.Equal(17, letta.Centrale.VolumeTelefono);
        }

        /// <summary>
        /// The guided conversion to another firmware as the open-solution dialog starts it (frmApriSoluzione): a
        /// firmware 4.0 solution converted to 5.0 on the wizard's pages (load, conversion, the destination's RAM image
        /// built on the 5.0 template, save) is stored without a message as a new solution of 5.0 for the same
        /// customer, which opens. (The programming's layout between versions is the link library's, whose stand-in
        /// copies it: values at addresses that move between versions are not compared.)
        /// </summary>
        [Fact]
        public void ConversioneGuidata_Da40A50_NuovaSoluzioneSalvata()
        {
            NuovaSoluzione(4, 1);
            SalvaERiapri();
            long origine = cliente.Seriale;
            using (frmConversioneGuidataVersione conv = new frmConversioneGuidataVersione(dati, Cliente(origine)))
            {
                conv.Show();
                Application.DoEvents();
                Campo<RadioButton>(conv, "rbVDest5").Checked = true;
                Campo<Button>(conv, "btnNext").PerformClick();
                Application.DoEvents();
                Assert.True(Campo<Button>(conv, "btnNext").Enabled);
                Campo<Button>(conv, "btnNext").PerformClick();
                Assert.True(Campo<Button>(conv, "btnFine").Visible);
                conv.Close();
            }
            long convertita;
            using (FbConnection c = new FbConnection("DataSource=localhost;Database=" + dati.path_data + "INIMDATA.FDB;User=SYSDBA;Password=masterkey;Charset=NONE"))
            {
                c.Open();
                FbCommand cmd = new FbCommand("SELECT MAX(NUMEROSERIE) FROM CLIENTI WHERE NUMEROSERIE <> @s", c);
                cmd.Parameters.AddWithValue("@s", origine);
                convertita = Convert.ToInt64(cmd.ExecuteScalar());
            }
            Assert.StartsWith("5.0", Convert.ToString(Cliente(convertita)["FIRMWARE"]));
            Assert.Equal("Prova (FW5.0x)", Convert.ToString(Cliente(convertita)["NOME"]));
            Assert.NotNull(Riapri(convertita));
            Assert.Empty(messaggi);
            Assert.Empty(errori);
        }

        /// <summary>
        /// A firmware 6.0 solution, whose wizard offers only the 6.0x target, converted with Next and no choice made:
        /// it is stored as a 6.0 solution of the other model.
        /// </summary>
        [Fact]
        public void ConversioneGuidata_Da60SenzaScelta_VersoIl60()
        {
            NuovaSoluzione(7, 1);
            SalvaERiapri();
            long origine = cliente.Seriale;
            using (frmConversioneGuidataVersione conv = new frmConversioneGuidataVersione(dati, Cliente(origine)))
            {
                conv.Show();
                Application.DoEvents();
                Campo<Button>(conv, "btnNext").PerformClick();
                Application.DoEvents();
                Campo<Button>(conv, "btnNext").PerformClick();
                Assert.True(Campo<Button>(conv, "btnFine").Visible);
                conv.Close();
            }
            long convertita;
            using (FbConnection c = new FbConnection("DataSource=localhost;Database=" + dati.path_data + "INIMDATA.FDB;User=SYSDBA;Password=masterkey;Charset=NONE"))
            {
                c.Open();
                FbCommand cmd = new FbCommand("SELECT MAX(NUMEROSERIE) FROM CLIENTI WHERE NUMEROSERIE <> @s", c);
                cmd.Parameters.AddWithValue("@s", origine);
                convertita = Convert.ToInt64(cmd.ExecuteScalar());
            }
            Assert.StartsWith("6.0", Convert.ToString(Cliente(convertita)["FIRMWARE"]));
            Assert.Empty(errori);
        }

        /// <summary>
        /// The installation: the terminals page of a model 1 panel (the 10-zone board) opens from the tree and draws
        /// its board, expansions and keypads (after the wireless notice); the panel page's mains delay and the keypad
        /// parameters' local message time are saved and read back.
        /// </summary>
        [Fact]
        public void PagineImpianto_TerminaliModello1EPannello_SalvatiERiletti()
        {
            NuovaSoluzione(4, 1);
            Living_Terminali terminali = Apri<Living_Terminali>(form.chiavi[2]);
            Campo<Panel>(terminali, "pnlDrawing").Refresh();
            Application.DoEvents();
            Assert.Empty(errori);
            Assert.Single(messaggi);

            Living_Centrale centrale = Apri<Living_Centrale>(form.chiavi[1]);
            Campo<NumericUpDown>(centrale, "nudRitRete").Value = 9;
            frmParametriTastiere parametri = Apri<frmParametriTastiere>(form.chiavi[25]);
            Campo<NumericUpDown>(parametri, "nudTMessLoc").Value = 7;
            general.Tag_RAM_Globale letta = SalvaERiapri();
            Assert.Equal(9, ram.Centrale.ritardo_rete_OFF);
            Assert.Equal(9, letta.Centrale.ritardo_rete_OFF);
            Assert.Equal(7, letta.Centrale.t_mess_locale);
            Assert.Empty(errori);
        }

        /// <summary>
        /// The programming branch: a code's description, a phone number and a timer's description edited on their
        /// pages (nodes of the code, the number and the timer) are saved and read back.
        /// </summary>
        [Fact]
        public void PagineCodiceTelefonoTimer_SalvateERilette()
        {
            NuovaSoluzione(4, 1);
            Living_Codici codice = Apri<Living_Codici>(form.chiavi[5] + "$1");
            Campo<Infragistics.Win.UltraWinEditors.UltraTextEditor>(codice, "tbDescr").Text = "PORTINAIO";
            Living_Telefono telefono = Apri<Living_Telefono>(form.chiavi[8] + "$2");
            Campo<Infragistics.Win.UltraWinEditors.UltraTextEditor>(telefono, "tbNumero").Text = "0612345678";
            Living_Timers timer = Apri<Living_Timers>(form.chiavi[7] + "$3");
            Campo<Infragistics.Win.UltraWinEditors.UltraTextEditor>(timer, "tbDescr").Text = "NOTTE";
            general.Tag_RAM_Globale letta = SalvaERiapri();
            Assert.Equal("PORTINAIO", letta.Descrizioni.codici[1].descrizione.Trim());
            Assert.Equal("0612345678", letta.NumeriTel[2].numero.Trim());
            Assert.Equal("NOTTE", letta.Descrizioni.timers[3].descrizione.Trim());
            Assert.Empty(messaggi);
            Assert.Empty(errori);
        }

        /// <summary>
        /// The summary grids: the areas' summary (the areas' branch node) edited in its grid's cells, an area's
        /// description and entry time, saved and read back.
        /// </summary>
        [Fact]
        public void RiepilogoAree_CelleSalvateERilette()
        {
            NuovaSoluzione(4, 1);
            riepilogo_generico pagina = Apri<riepilogo_generico>(form.chiavi[3]);
            Infragistics.Win.UltraWinGrid.UltraGrid griglia = Campo<Infragistics.Win.UltraWinGrid.UltraGrid>(pagina, "ultraGrid1");
            griglia.Rows[2].Cells[0].Value = "MAGAZZINO";
            griglia.Rows[2].Cells[3].Value = 30;
            general.Tag_RAM_Globale letta = SalvaERiapri();
            Assert.Equal("MAGAZZINO", letta.Descrizioni.aree[2].descrizione.Trim());
            Assert.Equal(30, letta.Aree[2].tempo_ingresso & 0x7F);
            Assert.Empty(messaggi);
            Assert.Empty(errori);
        }

        /// <summary>
        /// The timers' summary (the timers' branch node) of a new solution, whose times are not set: a timer's
        /// description and Sunday's start edited in the grid, saved and read back.
        /// </summary>
        [Fact]
        public void RiepilogoTimer_CelleSalvateERilette()
        {
            NuovaSoluzione(4, 1);
            riepilogo_generico pagina = Apri<riepilogo_generico>(form.chiavi[7]);
            Infragistics.Win.UltraWinGrid.UltraGrid griglia = Campo<Infragistics.Win.UltraWinGrid.UltraGrid>(pagina, "ultraGrid1");
            griglia.Rows[3].Cells[0].Value = "NOTTE";
            griglia.Rows[3].Cells[1].Value = "07:30";
            general.Tag_RAM_Globale letta = SalvaERiapri();
            Assert.Equal("NOTTE", letta.Descrizioni.timers[3].descrizione.Trim());
            Assert.Equal(7, letta.Timers[3].week_days[0].h_on);
            Assert.Equal(30, letta.Timers[3].week_days[0].min_on);
            Assert.Empty(messaggi);
            Assert.Empty(errori);
        }

        /// <summary>
        /// The phone numbers' summary (the phone branch node): a number and its ambient listening option edited in
        /// the grid, saved and read back.
        /// </summary>
        [Fact]
        public void RiepilogoTelefono_CelleSalvateERilette()
        {
            NuovaSoluzione(4, 1);
            riepilogo_generico pagina = Apri<riepilogo_generico>(form.chiavi[8]);
            Infragistics.Win.UltraWinGrid.UltraGrid griglia = Campo<Infragistics.Win.UltraWinGrid.UltraGrid>(pagina, "ultraGrid1");
            griglia.Rows[2].Cells[1].Value = "0612345678";
            griglia.Rows[2].Cells[3].Value = true;
            general.Tag_RAM_Globale letta = SalvaERiapri();
            Assert.Equal("0612345678", letta.NumeriTel[2].numero.Trim());
            Assert.Equal(1, letta.NumeriTel[2].data.opzioni.ascolto);
            Assert.Empty(messaggi);
            Assert.Empty(errori);
        }

        /// <summary>
        /// The phone numbers' summary of firmware 4.0, 5.0 and 6.0 (address and port in columns 8-9, 9-10): a row
        /// switched to type 11 (IP) in the grid is saved as its address and port, one switched from type 11 as its
        /// typed number.
        /// </summary>
        [Fact]
        public void RiepilogoTelefono_TipoCambiato_NumeroSalvato()
        {
            foreach (int release in new[] { 4, 5, 7 })
            {
                NuovaSoluzione(release, 1);
                int ip = release == 4 ? 8 : 9;
                ram.NumeriTel[1].data.tipo = 11;
                ram.NumeriTel[1].numero = "192168001010,5000";
                riepilogo_generico pagina = Apri<riepilogo_generico>(form.chiavi[8]);
                Infragistics.Win.UltraWinGrid.UltraGrid griglia = Campo<Infragistics.Win.UltraWinGrid.UltraGrid>(pagina, "ultraGrid1");
                griglia.Rows[0].Cells[2].Value = 11;
                griglia.Rows[0].Cells[ip].Value = "10.0.0.7";
                griglia.Rows[0].Cells[ip + 1].Value = "5004";
                griglia.Rows[1].Cells[2].Value = 1;
                griglia.Rows[1].Cells[1].Value = "0123456789";
                general.Tag_RAM_Globale letta = SalvaERiapri();
                Assert.Equal("010000000007,5004", letta.NumeriTel[0].numero.Trim());
                Assert.Equal("0123456789", letta.NumeriTel[1].numero.Trim());
                form.Dispose();
            }
            Assert.Empty(messaggi);
            Assert.Empty(errori);
        }

        /// <summary>
        /// The phone numbers' summary: a phone's list of events that holds one assignment, emptied with "delete all"
        /// (answered Yes), leaves the phone on no event; "delete all" on the empty list (its placeholder row) asks
        /// nothing.
        /// </summary>
        [Fact]
        public void RiepilogoTelefono_EliminaTuttiUnaSolaAssegnazione_Cancellata()
        {
            NuovaSoluzione(4, 1);
            riepilogo_generico pagina = Apri<riepilogo_generico>(form.chiavi[8]);
            Infragistics.Win.UltraWinGrid.UltraGrid lista = Campo<Infragistics.Win.UltraWinGrid.UltraGrid>(pagina, "GridListaOggetti");
            Infragistics.Win.UltraWinGrid.UltraGrid telefoni = Campo<Infragistics.Win.UltraWinGrid.UltraGrid>(pagina, "ultraGrid1");
            MethodInfo eliminaTutti = typeof(riepilogo_generico).GetMethod("lntEliminaTutti_LinkClicked", BindingFlags.NonPublic | BindingFlags.Instance);
            // phone 2 on every event, then on the first one its list shows only
            for (int k = 0; k < ram.evento4.Length; k++)
                ram.evento4[k].numtel_off.num = myLib.general.SetBit16(ram.evento4[k].numtel_off.num, 2, false);
            for (int k = 0; k < ram.evento4.Length; k++)
                ram.evento4[k].numtel_on.num = myLib.general.SetBit16(ram.evento4[k].numtel_on.num, 2, true);
            SchedaLanTests.Premi(telefoni, telefoni.Rows[2].Cells[7]);
            int evento = Convert.ToInt32(lista.Rows[0].Cells[3].Value);
            for (int k = 0; k < ram.evento4.Length; k++)
                ram.evento4[k].numtel_on.num = myLib.general.SetBit16(ram.evento4[k].numtel_on.num, 2, k == evento);
            SchedaLanTests.Premi(telefoni, telefoni.Rows[2].Cells[7]);
            Assert.Equal(1, lista.Rows.Count);
            Assert.True(lista.Visible && Campo<LinkLabel>(pagina, "lntEliminaTutti").Visible);
            chiudi.Stop();
            Centrale2DeviceTests.RispondiSi();
            eliminaTutti.Invoke(pagina, new object[] { null, null });
            chiudi.Start();
            Assert.False(myLib.general.IsBitSet16(ram.evento4[evento].numtel_on.num, 2));
            Assert.Equal("", Convert.ToString(lista.Rows[0].Cells[5].Value));
            eliminaTutti.Invoke(pagina, new object[] { null, null });
            Application.DoEvents();
            Assert.Empty(messaggi);
            Assert.Empty(errori);
        }

        /// <summary>
        /// The programmable events: the equation written on the page (node of the programmable events) is saved
        /// and read back; the events of counter 1 and timer 1, shown in the page's combos, are kept.
        /// </summary>
        [Fact]
        public void PaginaEventiProgrammabili_EquazioneSalvataERiletta()
        {
            NuovaSoluzione(4, 1);
            frmEventoProgrammabile pagina = Apri<frmEventoProgrammabile>(form.chiavi[28]);
            Campo<TextBox>(pagina, "txtEquazione").Text = "Z0001 AND A0002 ";
            general.Tag_RAM_Globale letta = SalvaERiapri();
            Assert.Equal("Z0001 AND A0002", letta.eventoprogr[0].evprog.Trim());
            // the counters' and timers' events shown on the page (none: 0x3FFF) come back from it as they were
            Assert.Equal(0x3FFF, ram.contatori[0].evento_reset[0].evento_fronte);
            Assert.Equal(0x3FFF, letta.temporizzatori[0].evento_di_start[0].evento_fronte);
            Assert.Empty(messaggi);
            Assert.Empty(errori);
        }

        /// <summary>
        /// The bus devices: a solution with an expansion present (as after a read from the panel), saved and opened
        /// again in the tab, has its node in the expansions' group; the description edited on its page is saved and
        /// read back.
        /// </summary>
        [Fact]
        public void PaginaEspansione_SoluzioneRiaperta_SalvataERiletta()
        {
            NuovaSoluzione(4, 1);
            ram.expander.presenti = 2;
            SalvaERiapri(true);
            Living_espansioni espansione = Apri<Living_espansioni>(form.chiavi[form.idEXPANDER] + "$1");
            Campo<Infragistics.Win.UltraWinEditors.UltraTextEditor>(espansione, "tbDescr").Text = "GARAGE";
            general.Tag_RAM_Globale letta = SalvaERiapri();
            Assert.Equal("GARAGE", letta.Descrizioni.expander[1].descrizione.Trim());
            Assert.Equal(2UL, letta.expander.presenti);
            Assert.Empty(messaggi);
            Assert.Empty(errori);
        }

        /// <summary>
        /// The siren page (a siren present, the solution opened again in the tab): its description and the event of
        /// its first red LED, chosen in the LED's combo, are saved and read back.
        /// </summary>
        [Fact]
        public void PaginaSirena_DescrizioneELed_SalvatiERiletti()
        {
            NuovaSoluzione(4, 1);
            ram.DevPresenti.Sirene = 2;
            SalvaERiapri(true);
            Living_Sirene sirena = Apri<Living_Sirene>(form.chiavi[form.idSIRENE] + "$1");
            Campo<Infragistics.Win.UltraWinEditors.UltraTextEditor>(sirena, "tbDescr").Text = "CORTILE";
            ComboBox led = Campo<ComboBox>(sirena, Campo<CheckBox>(sirena, "chkViaRadio").Checked ? "cbRosso1VR" : "cbRosso1");
            led.SelectedIndex = 2;
            ushort evento = (ushort)led.SelectedValue;
            general.Tag_RAM_Globale letta = SalvaERiapri();
            Assert.Equal("CORTILE", letta.Descrizioni.sirene[1].descrizione.Trim());
            Assert.Equal(evento, letta.sirenaled[1].led_rosso[0].evento_polarita & 0x7FFF);
            Assert.Empty(messaggi);
            Assert.Empty(errori);
        }

        /// <summary>
        /// The LAN board page (its node under the installation): the time zones listed, the time server chosen on
        /// the page saved and read back.
        /// </summary>
        [Fact]
        public void PaginaSchedaLan_ServerOrario_SalvatoERiletto()
        {
            NuovaSoluzione(4, 1);
            Living_SmartLAN lan = Apri<Living_SmartLAN>(form.chiavi[21]);
            Assert.NotEqual(0, Campo<Infragistics.Win.UltraWinEditors.UltraComboEditor>(lan, "cmbTimeZone").Items.Count);
            Campo<CheckBox>(lan, "chkServerNTP").Checked = true;
            Campo<TextBox>(lan, "txtNtpServer").Text = "ntp.prova.local";
            general.Tag_RAM_Globale letta = SalvaERiapri();
            Assert.Equal("ntp.prova.local", letta.SmartLan.ServerNTP.Trim());
            Assert.Empty(messaggi);
            Assert.Empty(errori);
        }

        /// <summary>
        /// The LAN board page with an address octet above 255 typed in: leaving the page still keeps the settings
        /// after the address (the subnet mask), saved and read back.
        /// </summary>
        [Fact]
        public void PaginaSchedaLan_IpFuoriScala_MascheraSalvata()
        {
            NuovaSoluzione(4, 1);
            Living_SmartLAN lan = Apri<Living_SmartLAN>(form.chiavi[21]);
            Campo<Control>(lan, "txtIP").Text = "300.168.1.10";
            Campo<Control>(lan, "txtSUBNET").Text = "255.255.0.0";
            general.Tag_RAM_Globale letta = SalvaERiapri();
            Assert.Equal("255.255.0.0", letta.SmartLan.Netmask.Trim());
            Assert.Empty(errori);
        }

        /// <summary>
        /// The LAN board's ONVIF camera: its PTZ presets come back the same however many times the solution is saved
        /// and opened again.
        /// </summary>
        [Fact]
        public void TelecameraOnvif_PresetSalvatiDueVolte_RilettiUguali()
        {
            NuovaSoluzione(4, 1);
            ram.TelecamereOnvif = new[] { new general.t_telecamere_onvif { descrizione = "INGRESSO", ip = "192.168.1.20", username = "admin",
                password = "", profile_token = "prof1", profile_name = "", snapshot_uri = "", stream_uri = "", ptz = "1", sProfiliLetti = "",
                ListaPreset = new[] { "1###Ingresso", "2###Cancello" } } };
            string[] prima = SalvaERiapri(true).TelecamereOnvif[0].ListaPreset;
            Assert.Equal(prima, SalvaERiapri().TelecamereOnvif[0].ListaPreset);
            Assert.Empty(messaggi);
        }

        /// <summary>
        /// The keypad page of firmware 5.0 (a keypad present, the solution opened again in the tab): its type, skin,
        /// description and first function key's macro, chosen in their combos, are saved and read back.
        /// </summary>
        [Fact]
        public void PaginaTastiera50_TipoSkinEMacro_SalvatiERiletti()
        {
            NuovaSoluzione(5, 1);
            ram.DevPresenti.Tastiere = 2;
            SalvaERiapri(true);
            Living_Tastiere tastiera = Apri<Living_Tastiere>(form.chiavi[form.idTASTIERE] + "$1");
            Assert.Equal(0, Convert.ToInt32(Campo<Infragistics.Win.UltraWinEditors.UltraComboEditor>(tastiera, "ucTipoTastiera").Value));
            Campo<Infragistics.Win.UltraWinEditors.UltraTextEditor>(tastiera, "tbDescr").Text = "INGRESSO";
            Campo<Infragistics.Win.UltraWinEditors.UltraComboEditor>(tastiera, "cmbSkin").Value = 2;
            Campo<Infragistics.Win.UltraWinEditors.UltraComboEditor>(tastiera, "ucmacro1").SelectedIndex = 3;
            general.Tag_RAM_Globale letta = SalvaERiapri();
            Assert.Equal("INGRESSO", letta.Descrizioni.tastiere[1].descrizione.Trim());
            Assert.Equal(2, letta.tastiere[1].skin);
            Assert.Equal(3, letta.tastiere[1].tasti_funzione[0].tipo);
            Assert.Empty(messaggi);
            Assert.Empty(errori);
        }

        /// <summary>
        /// The GSM module's page and the PIN page of a new solution (no SMS text nor PIN set yet): an SMS text and
        /// a code's PIN written in their grids' empty cells are saved and read back.
        /// </summary>
        [Fact]
        public void PagineGsmEPin_CelleVuote_SalvateERilette()
        {
            NuovaSoluzione(4, 1);
            formSmartLink gsm = Apri<formSmartLink>(form.chiavi[22]);
            Campo<Infragistics.Win.UltraWinGrid.UltraGrid>(gsm, "ugSms").Rows[1].Cells[1].Value = "ALLARME CASA";
            frmPinKey pin = Apri<frmPinKey>(form.chiavi[24]);
            Campo<Infragistics.Win.UltraWinGrid.UltraGrid>(pin, "ugpin").Rows[2].Cells[3].Value = "123456";
            general.Tag_RAM_Globale letta = SalvaERiapri();
            Assert.Equal("ALLARME CASA", letta.smsSmartLink[1].sms.Trim());
            Assert.Equal("123456", letta.Codici[2].pin);
            Assert.Empty(messaggi);
            Assert.Empty(errori);
        }

        /// <summary>
        /// The PIN page of a solution whose codes 3 and 4 have PINs (saved, opened again; shown masked): a new PIN
        /// typed over code 3's mask is saved and read back; code 4's, left masked, keeps its PIN.
        /// </summary>
        [Fact]
        public void PaginaPin_PinScrittoSullaMaschera_SalvatoERiletto()
        {
            NuovaSoluzione(4, 1);
            ram.Codici[2].pin = "111111";
            ram.Codici[3].pin = "222222";
            SalvaERiapri(true);
            frmPinKey pin = Apri<frmPinKey>(form.chiavi[24]);
            Infragistics.Win.UltraWinGrid.UltraGrid griglia = Campo<Infragistics.Win.UltraWinGrid.UltraGrid>(pin, "ugpin");
            Assert.Equal("****", griglia.Rows[2].Cells[3].Value.ToString());
            griglia.Rows[2].Cells[3].Value = "654321";
            general.Tag_RAM_Globale letta = SalvaERiapri();
            Assert.Equal("654321", letta.Codici[2].pin);
            Assert.Equal("222222", letta.Codici[3].pin);
            Assert.Empty(messaggi);
            Assert.Empty(errori);
        }

        /// <summary>
        /// The GSM module's page of a solution whose credit check is manual with the reply SMS ticked (saved, opened
        /// again): the reply SMS unticked is saved and read back unticked.
        /// </summary>
        [Fact]
        public void PaginaGsm_RispostaSmsTolta_SalvataERiletta()
        {
            NuovaSoluzione(4, 1);
            ram.smartlinkopzioni.option_req_credit = 1;
            ram.controllocredito[0].credit_byte = 4;
            SalvaERiapri(true);
            formSmartLink gsm = Apri<formSmartLink>(form.chiavi[22]);
            CheckBox risposta = Campo<CheckBox>(gsm, "chkSMSRispo");
            Assert.True(risposta.Checked);
            risposta.Checked = false;
            general.Tag_RAM_Globale letta = SalvaERiapri();
            Assert.False(myLib.general.IsBitSet(letta.controllocredito[0].credit_byte, (byte)2));
            Assert.Empty(messaggi);
            Assert.Empty(errori);
        }

        /// <summary>
        /// The GSM module's page names a macro's event in its macro grid: a zone's exclusion (the exclusion block's
        /// base plus the zone's index) shows that zone's description.
        /// </summary>
        [Fact]
        public void PaginaGsm_MacroEsclusioneZona_DescrizioneDellaZona()
        {
            NuovaSoluzione(4, 1);
            short lb = 0, ub = 0;
            general.DeterminaLUBound(cliente.Firmware, general.IDX_ESCLUSIONE_ZONA, ref lb, ref ub);
            ram.Descrizioni.logici[2].descrizione = "PORTA";
            ram.MacroSmartLink[0].evento = (uint)(lb + 2);
            formSmartLink gsm = Apri<formSmartLink>(form.chiavi[22]);
            Assert.EndsWith("(PORTA)", Convert.ToString(Campo<Infragistics.Win.UltraWinGrid.UltraGrid>(gsm, "ugmacro").Rows[0].Cells[6].Value));
            Assert.Empty(errori);
        }

        /// <summary>
        /// The timer page of firmware 5.0 (a timer's node): its description is saved and read back.
        /// </summary>
        [Fact]
        public void PaginaTimer50_SalvataERiletta()
        {
            NuovaSoluzione(5, 1);
            Living_Timers5 timer = Apri<Living_Timers5>(form.chiavi[7] + "$3");
            Campo<Infragistics.Win.UltraWinEditors.UltraTextEditor>(timer, "tbDescr").Text = "NOTTE";
            general.Tag_RAM_Globale letta = SalvaERiapri();
            Assert.Equal("NOTTE", letta.Descrizioni.timers[3].descrizione.Trim());
            Assert.Empty(messaggi);
            Assert.Empty(errori);
        }
    }
}
