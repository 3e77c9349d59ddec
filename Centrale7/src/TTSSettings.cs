/*
 * Lets the user choose a text-to-speech voice from either the SAPI 4 engines of the DirectSS
 * control or the SAPI 5.1 voices, try it on sample text, and save the choice. On load, the stored
 * engine kind in _DatiGlobali decides which radio button is ticked. Ticking a button runs the
 * shared CheckedChanged handler, which refills the combo; the stored voice name is then turned
 * into a list index by getIndexVoice and selected. OK writes the kind (1 or 2) and the voice name
 * back into _DatiGlobali and into a registry subkey picked from the personal settings, then
 * closes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using globaldef;
using myLib;
using SpeechLib;


namespace Centrale7
{
    public partial class TTSSettings : Form
    {
        /// <summary>
        /// Supplies the language strings and the stored voice kind and name read on load;
        /// btnOK_Click overwrites the kind and name.
        /// </summary>
        globaldatatype _DatiGlobali;
        globaldatatype.DatiAnagrafici _Cliente;


        public TTSSettings(globaldatatype DatiGlobali, globaldatatype.DatiAnagrafici Cliente)
        {
            InitializeComponent();
            
            
            _DatiGlobali = DatiGlobali;
            _Cliente = Cliente;
        }

        private void TTSSettings_Load(object sender, EventArgs e)
        {
            // carico le stringhe nella lingua corretta
            CaricaLingua();

            // Setting Checked fires rbSAPI4_CheckedChanged, which fills the combo before
            // ImpostaEngineSelezionata4 or ImpostaEngineSelezionata51 picks an index, so the list
            // is never empty when they select into it.
            switch (_DatiGlobali.selected_voice_sapi)
            {   case 1:
                    rbSAPI4.Checked = true;
                    ImpostaEngineSelezionata4();
                break;
                case 2:
                    rbSAPI5.Checked = true;
                    ImpostaEngineSelezionata51();
                    break;
                // For any stored value other than 1 or 2, the SAPI 4 radio button is ticked, and its
                // handler fills the list with the SAPI 4 engines.
                default: 
                    rbSAPI4.Checked = true;
                break;
            }
        }

        /// <summary>
        /// Only the title and the three buttons are translated by string id; the radio buttons keep
        /// their designer text.
        /// </summary>
        private void CaricaLingua()
        {
            this.Text = StringheFunct.CercaStringa(9107, _DatiGlobali.StringheGlobali, 0, true);
            btnOK.Text = StringheFunct.CercaStringa(9111, _DatiGlobali.StringheGlobali, 0, true);
            btnCancel.Text = StringheFunct.CercaStringa(9112, _DatiGlobali.StringheGlobali, 0, true);
            btnSpeak.Text = StringheFunct.CercaStringa(9113, _DatiGlobali.StringheGlobali, 0, true);
        }

        /// <summary>
        /// SAPI 4 engines are numbered from 1 to CountEngines, so combo item i-1 is engine i; with
        /// no engines, OK and Speak are disabled.
        /// </summary>
        private void CaricaComboVociSAPI4()
        {
            cmbEngine.Items.Clear();

            for (int i = 1; i <= axDirectSS1.CountEngines; i++)
                cmbEngine.Items.Add(axDirectSS1.ModeName(i));

            if(cmbEngine.Items.Count>0)
            {
                btnOK.Enabled = true;
                btnSpeak.Enabled = true;
            }
            else
            {
                btnOK.Enabled= false;
                btnSpeak.Enabled = false;
            }
        }

        /// <summary>
        /// rbSAPI5 is re-enabled on each call, because a previous failure in the catch below
        /// disables it.
        /// </summary>
        private void CaricaComboVociSAPI51()
        {
            rbSAPI5.Enabled = true;
            try
            {
                SpVoice voce = new SpVoice();

                cmbEngine.Items.Clear();

                // Empty filters ask for every voice; description 0 is the text shown here and
                // later matched by getIndexVoice.
                foreach (ISpeechObjectToken speechToken in voce.GetVoices("", ""))
                    cmbEngine.Items.Add(speechToken.GetDescription(0));

                if (cmbEngine.Items.Count > 0)
                {
                    btnOK.Enabled = true;
                    btnSpeak.Enabled = true;
                }
                else
                {
                    btnOK.Enabled = false;
                    btnSpeak.Enabled = false;
                }

                voce = null;
            }
            catch
            {
                // Ticking rbSAPI4 re-enters the shared handler, which now loads the SAPI 4 list
                // instead.
                rbSAPI4.Checked = true; 
                rbSAPI5.Enabled = false;
            }
        }

        private void CaricaVociSAPI()
        {
            switch (_DatiGlobali.selected_voice_sapi)
            {
                case 1:
                    rbSAPI4.Checked = true;
                    break;
                case 2:
                    rbSAPI5.Checked = true; ;
                    break;
            }
        }

        /// <summary>
        /// An unknown stored name gives index 0, so the first engine is chosen; a name matching
        /// ModeName(3) gives index 2, engine 3 and combo item 2.
        /// </summary>
        private void ImpostaEngineSelezionata4()
        {
            int index_voice;

            index_voice = 0;
            int selected_voice = getIndexVoice(_DatiGlobali.selected_voice_tts,1);
            try
            {
                axDirectSS1.Select(selected_voice + 1);
            }
            catch
            { }

            // The guard avoids setting SelectedIndex on an empty list.
            if (axDirectSS1.CountEngines > 0)
                cmbEngine.SelectedIndex =selected_voice;


        }
        /// <summary>
        /// Works like the SAPI 4 version but with 0-based voice numbers; any failure, even creating
        /// SpVoice, is swallowed and leaves no selection.
        /// </summary>
        private void ImpostaEngineSelezionata51()
        {
            SpVoice voice;
            ISpeechObjectToken speechToken;

            try
            {
                voice = new SpVoice();
                int selected_voice;
                selected_voice = getIndexVoice(_DatiGlobali.selected_voice_tts,2);
                try
                { voice.Voice = voice.GetVoices("", "").Item(selected_voice); }
                catch {};

                if (voice.GetVoices("", "").Count>0)
                    cmbEngine.SelectedIndex = selected_voice;

                voice = null;
                }
            catch { }
        }


        /// <summary>
        /// The +1 turns the 0-based combo position back into the 1-based engine number.
        /// </summary>
        private void ImpostaVoceSelezionata4()
        {
            int index_voice;
            index_voice = 0;
            try
            {
                index_voice = getIndexVoice(cmbEngine.Text, 1);
                axDirectSS1.Select(index_voice + 1);
            }
            catch (Exception e)
            { }
        }

        /// <summary>
        /// Sets voce.Voice to the token whose description matches the combo text; on any error voce
        /// keeps its default voice.
        /// </summary>
        private void ImpostaVoceSelezionata51(ref SpVoice voce)
        {
            try
            {
                int index_voice;
                index_voice = 0;
                try
                {
                    index_voice = getIndexVoice(cmbEngine.Text, 2);
                    voce.Voice = voce.GetVoices("", "").Item(index_voice);
                }
                catch (Exception e) { }
        }
            catch 
            {  }
            }



        /// <summary>
        /// Any error while speaking is swallowed, so a failing engine just stays silent.
        /// </summary>
        private void btnSpeak_Click(object sender, EventArgs e)
        {
            try
            {
                SpVoice voce = null;
                if (rbSAPI4.Checked)
                {
                    ImpostaVoceSelezionata4();
                    axDirectSS1.Speak(txtTest.Text);
                }
                else
                { 
                    voce = new SpVoice();
                    ImpostaVoceSelezionata51(ref voce);
                    voce.AudioOutputStream = null;
                    // SVSFDefault speaks synchronously, so the dialog waits until the text is
                    // spoken.
                    voce.Speak(txtTest.Text, SpeechVoiceSpeakFlags.SVSFDefault);
                }

                voce = null;
            }
            catch
            {}
        }

        /// <summary>
        /// Any state other than SAPI 4 ticked is saved as kind 2; the voice is saved by name, and
        /// getIndexVoice maps it back to an index on the next load.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            Personal.personalSettings PersSettings = new Personal.personalSettings();
            if (rbSAPI4.Checked)
                _DatiGlobali.selected_voice_sapi = 1;
            else
                _DatiGlobali.selected_voice_sapi = 2;
            _DatiGlobali.selected_voice_tts = cmbEngine.Text;

            MyRegistry myRegistry = new MyRegistry();

            // The first flag that is true, in this order, picks the subkey; when none is set the
            // last subkey is used.
            if (PersSettings.isLorvivo)
                myRegistry.SubKey = "SOFTWARE\\LorvivoSoftware";
            else if (PersSettings.isNess)
                myRegistry.SubKey = "SOFTWARE\\NessSoftware";
            else if (PersSettings.isBrirolix)
                myRegistry.SubKey = "SOFTWARE\\Ralvalix";
            else if (PersSettings.isBrirolix2)
                myRegistry.SubKey = "SOFTWARE\\RalvalixRadio";
            else if (PersSettings.isValrotra)
                myRegistry.SubKey = "SOFTWARE\\ValrotraSoftware";
            else
                myRegistry.SubKey = "SOFTWARE\\TalmenexSoftware";

            myRegistry.Write("selected_voice_tts", _DatiGlobali.selected_voice_tts.ToString());
            myRegistry.Write("selected_voice_sapi", _DatiGlobali.selected_voice_sapi.ToString());

            Close();
        }

        private void cmbEngine_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Both radio buttons raise this handler, so a switch may run it once for each button; each
        /// loader clears the list first, so it does not fill up with duplicates.
        /// </summary>
        private void rbSAPI4_CheckedChanged(object sender, EventArgs e)
        {

            if (rbSAPI4.Checked)
                CaricaComboVociSAPI4();
            else
                CaricaComboVociSAPI51();
        }


        /// <summary>
        /// Returns the 0-based list position of sVoice for kind 1 (engines numbered from 1, hence
        /// i-1) or kind 2 (voices from 0). A miss, an unknown kind or a SAPI 5 error all return 0,
        /// the same as a match on the first voice; for voices "A","B","C", "C" gives 2.
        /// </summary>
        private int getIndexVoice(string sVoice, int sapi)
        {
            ISpeechObjectToken speechToken;
            switch (sapi)
            {
                case 1:
                    for (int i = 1; i <= axDirectSS1.CountEngines; i++)
                    {
                        if (axDirectSS1.ModeName(i) == sVoice)
                            return (i - 1);
                    }                        

                    break;
                case 2:
                    try
                    {
                        SpVoice voce = new SpVoice();

                        // GetVoices is enumerated again on each pass and for each item, so the
                        // order must stay stable between calls for the index to match the combo.
                        for (int i = 0; i < voce.GetVoices("", "").Count; i++)
                        {
                            speechToken = (ISpeechObjectToken)voce.GetVoices("", "").Item(i);
                            if (speechToken.GetDescription(0) == sVoice)
                                return i;
                        }
                        voce = null;
                    }
                    catch { return 0; }

                    break;

            }

            return 0;
        }
    }
}
