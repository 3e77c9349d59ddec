using System;
using System.Reflection;
using System.Windows.Forms;
using Centrale5;
using globaldef;
using Infragistics.Win.UltraWinTabControl;
using onvif.services;
using Xunit;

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
        private readonly Stubs.TelecameraOnvif telecamera = new Stubs.TelecameraOnvif("127.0.0.1", 8099);

        public Centrale5CameraTests()
        {
            telecamera.Profili.Add(new Profile { token = "prof1", name = "Principale", videoEncoderConfiguration = new VideoEncoderConfiguration { encoding = VideoEncoding.H264, resolution = new VideoResolution { width = 1280, height = 720 } } });
            telecamera.Profili.Add(new Profile { token = "prof2", name = "Secondario" });
            telecamera.PTZ = true;
            telecamera.Preset["prof1"] = new System.Collections.Generic.List<PTZPreset> { new PTZPreset { token = "1", name = "Ingresso" }, new PTZPreset { token = "2", name = "" } };
            telecamera.Avvia();
        }

        public void Dispose()
        {
            telecamera.Ferma();
            if (form != null)
                form.Dispose();
            tabs.Dispose();
        }

        /// <summary>A new solution, as FormMain.nuovoCliente builds its RAM image and its formMain.</summary>
        private void NuovaSoluzione(int release)
        {
            dati.Inizializza_Global_Data(ref dati);
            new general(0, dati, "");
            dati.InizializzaCliente(ref cliente, 4, 1, general.Release[release, 0]);
            ram = new general.Tag_RAM_Globale((byte)cliente.Modello, dati, cliente.Firmware);
            ram.firmware = cliente.Firmware;
            new general((byte)cliente.Modello, dati, cliente.Firmware).InizializzaRam(ref ram, dati, cliente);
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

        /// <summary>The LAN board page's camera tab (the control its Load puts there; the page's own Load stops
        /// earlier, at its time zone list): a new camera at the stand-in's address; its profiles and its PTZ presets
        /// read from the camera go into the camera's record of the RAM image.</summary>
        [Fact]
        public void TelecameraOnvifProfiliEPresetLettiDallaTelecamera()
        {
            NuovaSoluzione(4);
            Infragistics.Win.UltraWinProgressBar.UltraProgressBar pb = form.ProgressBar0;
            Living_SmartLAN pagina = new Living_SmartLAN(ref ram, ref dati, ref cliente, ref pb, form);
            ucConfOnvif onvif = new ucConfOnvif(ref ram, dati, cliente, pagina);
            Form finestra = new Form();
            onvif.Dock = DockStyle.Fill;
            finestra.Controls.Add(onvif);
            finestra.Show();
            Application.DoEvents();
            Campo<ToolStripButton>(onvif, "tsNewCamera").PerformClick();
            Campo<TextBox>(onvif, "txtIP").Text = "127.0.0.1";
            Campo<NumericUpDown>(onvif, "nudPorta").Value = telecamera.Porta;
            Campo<TextBox>(onvif, "txtNomeUtente").Text = "admin";
            Campo<TextBox>(onvif, "txtNomePassword").Text = "segreta";
            Campo<Button>(onvif, "btnLeggiProfili").PerformClick();
            Campo<Button>(onvif, "btnLeggiPreset").PerformClick();
            Assert.Equal(2, Campo<ListBox>(onvif, "lbPreset").Items.Count);
            onvif.FormToStructAll();
            finestra.Dispose();
            pagina.Dispose();

            Assert.Single(ram.TelecamereOnvif);
            Assert.Equal("127.0.0.1", ram.TelecamereOnvif[0].ip);
            Assert.Equal("prof1", ram.TelecamereOnvif[0].profile_token);
            Assert.Equal("1", ram.TelecamereOnvif[0].ptz);
            Assert.Equal(new[] { "1###Ingresso", "2###_Token 2" }, ram.TelecamereOnvif[0].ListaPreset);
            Assert.Contains("prof2", ram.TelecamereOnvif[0].sProfiliLetti);
        }

        /// <summary>The first page of voice messages, from formMain's tree: a message given a coding and a text is
        /// made into speech (SAPI 5 path) and put into the panel's message buffer with its length; cleared, it is
        /// empty again.</summary>
        [Fact]
        public void MessaggioVocaleDaTestoNelBufferEPoiCancellato()
        {
            NuovaSoluzione(4);
            string cartella = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "c5msg" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(cartella);
            dati.path_msg = cartella;
            dati.selected_voice_sapi = 2;
            try
            {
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
                Assert.NotEqual("", Convert.ToString(griglia.Rows[0].Cells["_Durata"].Value));

                // clear the ticked message, confirming the question
                griglia.Rows[0].Cells[1].Value = true;
                Timer conferma = new Timer { Interval = 100 };
                conferma.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                        if (f.GetType().Name == "MessageBoxForm" && f.Visible)
                            foreach (Control b in f.Controls)
                                if (b is Button && b.Text.Replace("&", "") == "OK")
                                {
                                    conferma.Stop();
                                    ((Button)b).PerformClick();
                                    return;
                                }
                };
                conferma.Start();
                Campo<ToolStripButton>(pagina, "toolStripButton6").PerformClick();
                conferma.Dispose();
                Assert.Equal(0, ram.MessaggiVocali.messaggi[0].TipoCodifica);
            }
            finally
            {
                System.IO.Directory.Delete(cartella, true);
            }
        }
    }
}
