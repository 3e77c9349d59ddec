using System;
using System.Reflection;
using System.Windows.Forms;
using Centrale5;
using globaldef;
using Infragistics.Win.UltraWinTabControl;
using onvif.services;
using Xunit;
using static IxraVex.Tests.StartTests;

namespace IxraVex.Tests
{
    /// <summary>
    /// Centrale5 (panel type 4): the camera set-up of the LAN board page (ONVIF cameras, answered by the camera
    /// stand-in) and the voice messages made from text, reached from formMain's tree as IxraVex opens the part.
    /// </summary>
    public class Centrale5CameraTests : IDisposable
    {
        private globaldatatype dati = new globaldatatype();
        private globaldatatype.DatiAnagrafici cliente;
        private UltraTabControl tabs = new UltraTabControl();
        private formMain form;
        private general.Tag_RAM_Globale ram;
        private readonly Stubs.TelecameraOnvif telecamera = new Stubs.TelecameraOnvif("127.0.0.1", 0);
        /// <summary>Message boxes shown (each answered OK), so that an error message fails a test instead of
        /// waiting.</summary>
        private int messaggi;
        private readonly Timer risposte = new Timer { Interval = 100 };
        private readonly Stubs.SimulatoreCentrale centrale = new Stubs.SimulatoreCentrale(0);

        public Centrale5CameraTests()
        {
            telecamera.Profili.Add(new Profile { token = "prof1", name = "Principale", videoEncoderConfiguration = new VideoEncoderConfiguration { encoding = VideoEncoding.H264, resolution = new VideoResolution { width = 1280, height = 720 } } });
            telecamera.Profili.Add(new Profile { token = "prof2", name = "Secondario" });
            telecamera.PTZ = true;
            telecamera.Preset["prof1"] = new System.Collections.Generic.List<PTZPreset> { new PTZPreset { token = "1", name = "Ingresso" }, new PTZPreset { token = "2", name = "" } };
            telecamera.Avvia();
            risposte.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f.GetType().Name == "MessageBoxForm" && f.Visible)
                        foreach (Control b in f.Controls)
                            if (b is Button && b.Text.Replace("&", "") == "OK")
                            {
                                messaggi++;
                                ((Button)b).PerformClick();
                                return;
                            }
            };
            risposte.Start();
        }

        public void Dispose()
        {
            telecamera.Ferma();
            risposte.Dispose();
            if (centrale.Porta != 0) centrale.Ferma();
            if (form != null)
                form.Dispose();
            tabs.Dispose();
        }

        /// <summary>A new solution, as FormMain.nuovoCliente builds its RAM image and its formMain.</summary>
        private void NuovaSoluzione(int release, ushort sensoriVideo = 0)
        {
            dati.Inizializza_Global_Data(ref dati);
            new general(0, dati, "");
            dati.InizializzaCliente(ref cliente, 4, 1, general.Release[release, 0]);
            ram = new general.Tag_RAM_Globale((byte)cliente.Modello, dati, cliente.Firmware);
            ram.firmware = cliente.Firmware;
            new general((byte)cliente.Modello, dati, cliente.Firmware).InizializzaRam(ref ram, dati, cliente);
            ram.DevPresenti.SensoriVideo = sensoriVideo;
            tabs.Tabs.AddRange(new[] { new UltraTab() });
            tabs.SelectedTab = tabs.Tabs[0];
            form = new formMain(ref cliente, ref dati, ref ram, ref tabs);
            form.TopLevel = false;
            form.FormBorderStyle = FormBorderStyle.None;
            form.Show();
            Application.DoEvents();
        }

        private static T Campo<T>(object o, string nome)
        {
            return (T)o.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        /// <summary>The camera tab of the LAN board page (its node in formMain's tree), with a new camera at the
        /// stand-in's address.</summary>
        private ucConfOnvif NuovaTelecamera()
        {
            NuovaSoluzione(4);
            form.ultraTree1.GetNodeByKey(form.chiavi[21]).Selected = true;
            Application.DoEvents();
            Living_SmartLAN pagina = Assert.IsType<Living_SmartLAN>(Campo<Panel>(form, "mainPanel").Controls[0]);
            Campo<TabControl>(pagina, "tabControl1").SelectedTab = Campo<TabPage>(pagina, "tabONVIF");
            Application.DoEvents();
            ucConfOnvif onvif = (ucConfOnvif)Campo<TabPage>(pagina, "tabONVIF").Controls[0];
            Campo<ToolStripButton>(onvif, "tsNewCamera").PerformClick();
            Campo<TextBox>(onvif, "txtIP").Text = "127.0.0.1";
            Campo<NumericUpDown>(onvif, "nudPorta").Value = telecamera.Porta;
            Campo<TextBox>(onvif, "txtNomeUtente").Text = "admin";
            Campo<TextBox>(onvif, "txtNomePassword").Text = "segreta";
            return onvif;
        }

        /// <summary>The camera's profiles and PTZ presets read from the camera go into the camera's record of the
        /// RAM image.</summary>
        [Fact]
        public void TelecameraOnvifProfiliEPresetLettiDallaTelecamera()
        {
            ucConfOnvif onvif = NuovaTelecamera();
            Campo<Button>(onvif, "btnLeggiProfili").PerformClick();
            Campo<Button>(onvif, "btnLeggiPreset").PerformClick();
            Assert.Equal(2, Campo<ListBox>(onvif, "lbPreset").Items.Count);
            onvif.FormToStructAll();

            Assert.Equal(0, messaggi);
            Assert.Single(ram.TelecamereOnvif);
            Assert.Equal("127.0.0.1", ram.TelecamereOnvif[0].ip);
            Assert.Equal("prof1", ram.TelecamereOnvif[0].profile_token);
            Assert.Equal("1", ram.TelecamereOnvif[0].ptz);
            Assert.Equal(new[] { "1###Ingresso", "2###_Token 2" }, ram.TelecamereOnvif[0].ListaPreset);
            Assert.Contains("prof2", ram.TelecamereOnvif[0].sProfiliLetti);
        }

        /// <summary>A profile and a preset the camera does not list, added by hand in their dialogs, are offered on
        /// the camera tab and kept in the camera's record.</summary>
        [Fact]
        public void TelecameraOnvifProfiloEPresetAggiuntiAMano()
        {
            ucConfOnvif onvif = NuovaTelecamera();
            Quando<frmProfiliOnvif>(d =>
            {
                Campo<TextBox>(d, "txtToken").Text = "prof9";
                Campo<TextBox>(d, "txtNome").Text = "Notturno";
                Campo<Button>(d, "btOk").PerformClick();
            });
            Campo<Button>(onvif, "btnAddProfili").PerformClick();
            Campo<CheckBox>(onvif, "chkPTZ").Checked = true;
            Quando<frmPresetOnvif>(d =>
            {
                Campo<TextBox>(d, "txtToken").Text = "7";
                Campo<TextBox>(d, "txtNome").Text = "Cancello";
                Campo<Button>(d, "btAggiungi").PerformClick();
                Campo<Button>(d, "btOk").PerformClick();
            });
            Campo<Button>(onvif, "btnAddPreset").PerformClick();
            Assert.Equal("Notturno", Campo<Infragistics.Win.UltraWinEditors.UltraComboEditor>(onvif, "cmbProfili").Items[0].DisplayText);
            Assert.Equal("Cancello", Campo<ListBox>(onvif, "lbPreset").Items[0]);
            onvif.FormToStructAll();

            Assert.Contains("prof9", ram.TelecamereOnvif[0].sProfiliLetti);
            Assert.Equal(new[] { "7###Cancello" }, ram.TelecamereOnvif[0].ListaPreset);
        }

        /// <summary>The stream address read from the camera for the profile chosen; the camera's test window (the
        /// snapshot clicked) shows that stream.</summary>
        [Fact]
        public void TelecameraOnvifFinestraDiProvaSulloStreamLetto()
        {
            ucConfOnvif onvif = NuovaTelecamera();
            Campo<Button>(onvif, "btnLeggiProfili").PerformClick();
            Campo<Button>(onvif, "btnLeggiStreamUri").PerformClick();
            Assert.Equal("rtsp://127.0.0.1:554/stream/prof1", Campo<TextBox>(onvif, "txtStreamURI").Text);
            string mostrato = null;
            Quando<frmTestCamera>(d =>
            {
                foreach (Control c in d.Controls)
                    if (c is TalmenexOnvifCTRL_2010.Camera_Ctrl_1)
                        mostrato = ((TalmenexOnvifCTRL_2010.Camera_Ctrl_1)c).StreamingURI;
                d.Close();
            });
            PictureBox snapshot = Campo<PictureBox>(onvif, "pbSnapshot");
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(snapshot, new object[] { EventArgs.Empty });
            Assert.Equal("rtsp://127.0.0.1:554/stream/prof1", mostrato);
            Assert.Equal(0, messaggi);
        }

        /// <summary>The camera and presets an e-mail event's alarm shows (the dialog the LAN board page's event grid
        /// opens): the presets offered are those kept for the camera chosen, and the choice goes into the event.</summary>
        [Fact]
        public void TelecameraEPresetDiUnEventoEMail()
        {
            ucConfOnvif onvif = NuovaTelecamera();
            Campo<TextBox>(onvif, "txtDescrizione").Text = "INGRESSO";
            Campo<Button>(onvif, "btnLeggiProfili").PerformClick();
            Campo<Button>(onvif, "btnLeggiPreset").PerformClick();
            onvif.FormToStructAll();
            using (frmConfOnvif dialogo = new frmConfOnvif(ref ram, 0, "0", 0, cliente, dati))
            {
                dialogo.Show();
                Application.DoEvents();
                Infragistics.Win.UltraWinEditors.UltraComboEditor telecamere = Campo<Infragistics.Win.UltraWinEditors.UltraComboEditor>(dialogo, "cmbTelecamera");
                Assert.Equal("INGRESSO", telecamere.Items[1].DisplayText);
                telecamere.SelectedIndex = 1;
                Infragistics.Win.UltraWinEditors.UltraComboEditor preset = Campo<Infragistics.Win.UltraWinEditors.UltraComboEditor>(dialogo, "cmbPreset1");
                Assert.Equal(3, preset.Items.Count);
                preset.Value = "1";
                Campo<Button>(dialogo, "btnAdd").PerformClick();
            }
            Assert.Equal("0", ram.SmartLan.EMailA[0].IDWebCam);
            Assert.Equal("1", ram.SmartLan.EMailA[0].Preset1);
            Assert.Equal(0, messaggi);
        }

        /// <summary>The camera of a restore event chosen in the same dialog (opened for the restore list): the alarm
        /// event of the same row keeps its camera and presets.</summary>
        [Fact]
        public void TelecameraDiUnRipristino_LasciaQuellaDellAllarme()
        {
            ucConfOnvif onvif = NuovaTelecamera();
            Campo<TextBox>(onvif, "txtDescrizione").Text = "INGRESSO";
            onvif.FormToStructAll();
            ram.SmartLan.EMailA[0].IDWebCam = "0";
            ram.SmartLan.EMailA[0].Preset1 = "1";
            using (frmConfOnvif dialogo = new frmConfOnvif(ref ram, 0, "1", 0, cliente, dati))
            {
                dialogo.Show();
                Application.DoEvents();
                Campo<Infragistics.Win.UltraWinEditors.UltraComboEditor>(dialogo, "cmbTelecamera").SelectedIndex = 1;
                Campo<Button>(dialogo, "btnAdd").PerformClick();
            }
            Assert.Equal("0", ram.SmartLan.EMailR[0].IDWebCam);
            Assert.Equal("0", ram.SmartLan.EMailA[0].IDWebCam);
            Assert.Equal("1", ram.SmartLan.EMailA[0].Preset1);
            Assert.Equal(0, messaggi);
        }

        /// <summary>The second video sensor's node (a sensor the panel has) opens its page; its description and
        /// brightness edited there are in the RAM image when the tree tab is back.</summary>
        [Fact]
        public void SensoreVideoDalNodoDellAlberoModificaLImmagineRam()
        {
            NuovaSoluzione(7, 0x0002);
            form.ultraTree1.GetNodeByKey(form.chiavi[form.idSENSORIVIDEO] + "$1").Selected = true;
            Application.DoEvents();
            Living_SensoriVideo pagina = Assert.IsType<Living_SensoriVideo>(Campo<Panel>(form, "mainPanel").Controls[0]);
            Campo<Infragistics.Win.UltraWinEditors.UltraTextEditor>(pagina, "txtDescrizione").Text = "CORTILE";
            Campo<TrackBar>(pagina, "tbLuminosita").Value = 7;
            form.tabControl1.SelectedTab = form.tabControl1.Tabs[0];
            Application.DoEvents();
            Assert.Equal("CORTILE", ram.Descrizioni.sensorivideo[1].descrizione.Trim());
            Assert.Equal(7, ram.SensoriVideo[1].video_gen.brightness);
            Assert.Equal(0, messaggi);
        }

        /// <summary>The second video sensor's page (firmware 6.0) whose first event is the first scenario event:
        /// the event's category and the event itself are the ones shown.</summary>
        [Fact]
        public void SensoreVideoEventoDiScenarioNellaSuaCategoria()
        {
            NuovaSoluzione(7, 0x0002);
            short lb = 0, ub = 0;
            general.DeterminaLUBound(cliente.Firmware, general.IDX_SCENARIO, ref lb, ref ub);
            ram.SensoriVideo[1].video_events[0].num_evento = (ushort)lb;
            form.ultraTree1.GetNodeByKey(form.chiavi[form.idSENSORIVIDEO] + "$1").Selected = true;
            Application.DoEvents();
            Living_SensoriVideo pagina = Assert.IsType<Living_SensoriVideo>(Campo<Panel>(form, "mainPanel").Controls[0]);
            Assert.Equal(general.IDX_SCENARIO, Convert.ToInt32(Campo<Infragistics.Win.UltraWinEditors.UltraComboEditor>(pagina, "cmbCatEventi_E1").Value));
            Assert.Equal((int)lb, Convert.ToInt32(Campo<Infragistics.Win.UltraWinEditors.UltraComboEditor>(pagina, "cmbEventi_E1").Value));
            Assert.Equal(0, messaggi);
        }

        /// <summary>An image as a video sensor takes it: a JPEG of several pages.</summary>
        internal static byte[] ImmagineDiProva()
        {
            using (System.Drawing.Bitmap b = new System.Drawing.Bitmap(160, 120))
            using (System.IO.MemoryStream m = new System.IO.MemoryStream())
            {
                for (int x = 0; x < b.Width; x++)
                    for (int y = 0; y < b.Height; y++)
                        b.SetPixel(x, y, System.Drawing.Color.FromArgb(x * 37 % 256, y * 53 % 256, (x * y) % 256));
                b.Save(m, System.Drawing.Imaging.ImageFormat.Jpeg);
                Assert.True(m.Length > 3 * 1024);
                return m.ToArray();
            }
        }

        /// <summary>Opens the test window of the video sensor page with its test button and gives back the image
        /// the window shows on opening.</summary>
        internal static System.Drawing.Bitmap ImmagineDellaFinestraDiProva<T>(Form pagina) where T : Form
        {
            System.Drawing.Bitmap mostrata = null;
            Quando<T>(d =>
            {
                System.Drawing.Image i = Campo<PictureBox>(d, "pbVideo").Image;
                if (i != null) mostrata = new System.Drawing.Bitmap(i);
                d.Close();
            });
            Campo<Button>(pagina, "btnProva").PerformClick();
            Assert.NotNull(mostrata);
            return mostrata;
        }

        internal static void StessaImmagine(byte[] jpeg, System.Drawing.Bitmap mostrata)
        {
            using (System.Drawing.Bitmap attesa = new System.Drawing.Bitmap(new System.IO.MemoryStream(jpeg)))
            {
                Assert.Equal(attesa.Size, mostrata.Size);
                for (int x = 0; x < attesa.Width; x++)
                    for (int y = 0; y < attesa.Height; y++)
                        Assert.Equal(attesa.GetPixel(x, y), mostrata.GetPixel(x, y));
            }
        }

        /// <summary>The test window of the second video sensor's page: the shooting options chosen there go to
        /// the sensor's settings, and the image the sensor takes, sent by the panel page by page after its JPEG
        /// header, is the one the window shows.</summary>
        [Fact]
        public void SensoreVideoImmagineDiProvaDallaCentrale()
        {
            centrale.Avvia();
            Environment.SetEnvironmentVariable("IXRAVEX_PORTA_CENTRALE", centrale.Porta.ToString());
            dati.CommSettings[4].TipoComm = 0;
            NuovaSoluzione(7, 0x0002);
            byte[] jpeg = ImmagineDiProva();
            centrale.ImmagineVideo(Stubs.SimulatoreCentrale.CENTRALE5, 1, jpeg);
            form.ultraTree1.GetNodeByKey(form.chiavi[form.idSENSORIVIDEO] + "$1").Selected = true;
            Application.DoEvents();
            Living_SensoriVideo pagina = Assert.IsType<Living_SensoriVideo>(Campo<Panel>(form, "mainPanel").Controls[0]);
            StessaImmagine(jpeg, ImmagineDellaFinestraDiProva<frmTestSensoreVideo>(pagina));
            // the window's resolution and quality (their second items), colour, in the sensor's settings
            Assert.Equal(new byte[] { 1, 1, 0, 1 }, centrale.LeggiLink(Stubs.SimulatoreCentrale.CENTRALE5, 8, 1, 0x0120, 4));
            Assert.Equal(0, messaggi);
        }

        /// <summary>The panel stand-in as a panel of the customer's type, release and model (the stand-in's own identity).</summary>
        private void CentraleComeCliente() => Stubs.IdentitaCentrale.Imposta(centrale, cliente.TipoCentrale, cliente.Modello, cliente.Firmware);

        /// <summary>The second video sensor's page written to the panel (its write button) and read back (its read
        /// button) over a RAM image changed meanwhile: description and brightness come back from the panel.</summary>
        [Fact]
        public void SensoreVideoScrittoERilettoDallaCentrale()
        {
            centrale.Avvia();
            Environment.SetEnvironmentVariable("IXRAVEX_PORTA_CENTRALE", centrale.Porta.ToString());
            dati.CommSettings[4].TipoComm = 0;
            NuovaSoluzione(7, 0x0002);
            CentraleComeCliente();
            form.ultraTree1.GetNodeByKey(form.chiavi[form.idSENSORIVIDEO] + "$1").Selected = true;
            Application.DoEvents();
            Living_SensoriVideo pagina = Assert.IsType<Living_SensoriVideo>(Campo<Panel>(form, "mainPanel").Controls[0]);
            Infragistics.Win.UltraWinEditors.UltraTextEditor descrizione = Campo<Infragistics.Win.UltraWinEditors.UltraTextEditor>(pagina, "txtDescrizione");
            TrackBar luminosita = Campo<TrackBar>(pagina, "tbLuminosita");
            descrizione.Text = "CORTILE";
            luminosita.Value = 7;
            Campo<ToolStripButton>(pagina, "toolStripButton2").PerformClick();
            ram.Descrizioni.sensorivideo[1].descrizione = "ALTRO";
            ram.SensoriVideo[1].video_gen.brightness = 3;
            Campo<ToolStripButton>(pagina, "toolStripButton1").PerformClick();
            Assert.Equal("CORTILE", descrizione.Text.Trim());
            Assert.Equal(7, luminosita.Value);
            Assert.Equal(0, messaggi);
        }

        /// <summary>The video sensor page's addressing (frmIndirizzaSensoriVideo): the panel is told to address the
        /// sensor, reports it present, and the dialog ends its addressing as done.</summary>
        [Fact]
        public void SensoreVideoIndirizzatoDallaCentrale()
        {
            centrale.Avvia();
            Environment.SetEnvironmentVariable("IXRAVEX_PORTA_CENTRALE", centrale.Porta.ToString());
            dati.CommSettings[4].TipoComm = 0;
            NuovaSoluzione(7, 0x0002);
            CentraleComeCliente();
            object mappa = Activator.CreateInstance(typeof(general).Assembly.GetType("Centrale5.Map"), cliente.Firmware, cliente.Modello);
            uint presenti = (uint)(int)mappa.GetType().GetField("eep_video_presenti").GetValue(mappa);
            // the sensor the panel finds on its bus once told to address it
            centrale.ScriviLink(Stubs.SimulatoreCentrale.CENTRALE5, 0xFF, 0, presenti, new byte[] { 0x02, 0 });
            form.ultraTree1.GetNodeByKey(form.chiavi[form.idSENSORIVIDEO] + "$1").Selected = true;
            Application.DoEvents();
            Living_SensoriVideo pagina = Assert.IsType<Living_SensoriVideo>(Campo<Panel>(form, "mainPanel").Controls[0]);
            bool? annullato = null;
            Quando<frmIndirizzaSensoriVideo>(d =>
            {
                // a sensor never reported present is given up after 10 s (the dialog's cancel), not waited for
                Timer annulla = new Timer { Interval = 10000 };
                annulla.Tick += (s, e) => { annulla.Dispose(); Campo<Button>(d, "btnAnnulla").PerformClick(); };
                annulla.Start();
                Campo<Button>(d, "btnArruola").PerformClick();
                annulla.Dispose();
                annullato = Campo<bool>(d, "annulla");
                Campo<Button>(d, "btnEsci").PerformClick();
            });
            Campo<Button>(pagina, "btnIndirizzamento").PerformClick();
            // ended by the panel's report, not given up (the done and the given-up texts are both missing here)
            Assert.False(annullato);
            // the addressing command named sensor 2 (index 1)
            Assert.Equal(1, centrale.LeggiLink(Stubs.SimulatoreCentrale.CENTRALE5, 0, 0, 0x200A, 1)[0]);
            Assert.Equal(0, messaggi);
        }

        /// <summary>The first page of voice messages, from formMain's tree: a message given a coding and a text is
        /// made into speech (the default SAPI 4 path) and put into the panel's message buffer with its length, and plays; written to the
        /// panel, cleared here (empty again) and read back from the panel, it is the same message.</summary>
        [Fact]
        public void MessaggioVocaleDaTestoScrittoCancellatoERilettoDallaCentrale()
        {
            centrale.Avvia();
            Environment.SetEnvironmentVariable("IXRAVEX_PORTA_CENTRALE", centrale.Porta.ToString());
            dati.CommSettings[4].TipoComm = 0;
            NuovaSoluzione(4);
            CentraleComeCliente();
            dati.selected_voice_sapi = 1;   // the program's default: SAPI 4 (the speech control)
            byte[] prima = (byte[])ram.MessaggiVocali.buffmsg.Clone();
            form.ultraTree1.GetNodeByKey(form.chiavi[12] + "$0").Selected = true;
            Application.DoEvents();
            Form pagina = (Form)Campo<Panel>(form, "mainPanel").Controls[0];
            Infragistics.Win.UltraWinGrid.UltraGrid griglia = Campo<Infragistics.Win.UltraWinGrid.UltraGrid>(pagina, "ultraGrid1");
            griglia.Rows[0].Cells[1].Value = true;
            griglia.Rows[0].Cells["_Tipo Codifica"].Value = 1;
            griglia.Rows[0].Cells[8].Value = "allarme in corso";
            Campo<ToolStripButton>(pagina, "toolStripButton4").PerformClick();
            Assert.Equal("allarme in corso", ram.MessaggiVocali.messaggi[0].TTS);
            Assert.Equal(1, ram.MessaggiVocali.messaggi[0].TipoCodifica);
            Assert.NotEqual(prima, ram.MessaggiVocali.buffmsg);
            string durata = Convert.ToString(griglia.Rows[0].Cells["_Durata"].Value);
            Assert.NotEqual("", durata);
            byte[] fatto = (byte[])ram.MessaggiVocali.buffmsg.Clone();

            // listened to (its icon double-clicked): played into the program's message folder
            DateTime ascolto = DateTime.UtcNow.AddSeconds(-1);
            pagina.GetType().GetMethod("ultraGrid1_DoubleClickCell", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(pagina, new object[] { griglia, new Infragistics.Win.UltraWinGrid.DoubleClickCellEventArgs(griglia.Rows[0].Cells[9]) });
            Assert.True(System.IO.File.GetLastWriteTimeUtc(dati.path_msg + "play.wav") > ascolto);

            // the ticked message written to the panel (the page's write button)
            griglia.Rows[0].Cells[1].Value = true;
            griglia.ActiveRow = griglia.Rows[0];
            Campo<ToolStripButton>(pagina, "toolStripButton2").PerformClick();
            Assert.Equal(0, messaggi);

            // cleared here, confirming the question
            griglia.Rows[0].Cells[1].Value = true;
            Campo<ToolStripButton>(pagina, "toolStripButton6").PerformClick();
            Assert.Equal(1, messaggi);
            Assert.Equal(0, ram.MessaggiVocali.messaggi[0].TipoCodifica);

            // read back from the panel (the page's read button)
            griglia.Rows[0].Cells[1].Value = true;
            griglia.ActiveRow = griglia.Rows[0];
            Campo<ToolStripButton>(pagina, "toolStripButton1").PerformClick();
            Assert.Equal(1, messaggi);
            Assert.Equal(1, ram.MessaggiVocali.messaggi[0].TipoCodifica);
            Assert.Equal(fatto, ram.MessaggiVocali.buffmsg);
            Assert.Equal(durata, Convert.ToString(griglia.Rows[0].Cells["_Durata"].Value));
        }
    }
}
