/*
 * Fills the captions of the camera-settings form from the global string table, then loads the area
 * and event lists that depend on the connected unit. Each caption is the result of
 * StringheFunct.CercaStringa, called with a group number and an index into
 * _DatiGlobali.StringheGlobali. The ten event pages share one index range and differ only in their
 * tab titles. Next, _Cliente.Modello decides how many area checkboxes take a name from
 * _ram.Descrizioni and how many are hidden. Last, each event slot goes through
 * general.CompilaDettaglioEventi, the named ones are added to ueeventi, and the category and
 * terminal combos are loaded.
 */
using System;
using System.Windows.Forms;

using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinTabControl;

using myLib;

namespace Centrale7
{

    public partial class Living_SensoriVideo : Form
    {
        /// <summary>
        /// The steps run in a fixed order: static captions first, then the area checkboxes, then
        /// the event rows, and the two combo loaders last, after ueeventi has received all its
        /// rows. The method reads _DatiGlobali, _Cliente and _ram, so all three must be set before
        /// it is called. It changes control texts, control visibility and the rows of ueeventi, and
        /// returns nothing.
        /// </summary>
        private void ImpostaLingua()
        {
            // Holds the name returned for the current event slot. The check inside the loop treats
            // an empty string as a slot with no event.
            string strNomeEvento = "";
            // Passed by ref to general.CompilaDettaglioEventi, which can write the category of
            // each event into it. It is set to empty only once, here. In any iteration where the
            // call leaves it untouched, it still carries the previous slot's category into the row
            // key.
            string strCategoria = "";

            //ToolBar
            toolStripButton1.ToolTipText = StringheFunct.CercaStringa(9326, _DatiGlobali.StringheGlobali, 100, true);
            // The two toolbar tips use group 9326 with indices 100 and 101. Every other caption
            // below uses group 9865, and the last argument is true in every call in this method.
            toolStripButton2.ToolTipText = StringheFunct.CercaStringa(9326, _DatiGlobali.StringheGlobali, 101, true);

            //pagina Aree V1
            lblDescrizione.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 104, true);      //descrizione
            // Captions of the general video page take the consecutive indices 104 to 123 of group
            // 9865, one per control. A new control here needs its own index, because reusing one
            // of these would show the same text on two controls.
            GrpAreeD1.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 105, true);       //area
            // The test button's caption is index 106 of the same table as the labels, so its
            // wording changes with the string table and not in code.
            btnProva.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 106, true);          //Prova
            grpVideoGen.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 107, true);       //Opzioni
            // lblExposure, lblBrightness, lblContrast and lblSaturation take 108, 109, 111 and
            // 112. Index 110, between them, belongs to lblLightFrequency.
            lblExposure.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 108, true);       //esposizione
            lblBrightness.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 109, true);        //luminosità
            lblLightFrequency.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 110, true);         //freq luce
            lblContrast.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 111, true);       //contrasto
            lblSaturation.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 112, true);         //saturazione
            // This checkbox and uceFlip, uceMirror and grpPreTrigger below have no trailing note.
            // Their texts are still the entries at the indices given: 113, 115, 116 and 117.
            uceDayNightAuto.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 113, true);
            // The frequency checkbox and its label read different entries, 114 and 110, so each
            // can be worded on its own.
            uceLightFrequency.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 114, true);         //50/60
            uceFlip.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 115, true);
            uceMirror.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 116, true);
            // Index 117 captions the general pre-trigger group. Each event page instead captions
            // its own group with 131.
            grpPreTrigger.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 117, true);
            lblNFrames.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 118, true);        //Numero frames
            // Indices 118 to 123 are the general recording settings. The same six labels exist on
            // every event page, at indices 14 higher.
            lblRisoluzione.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 119, true);            //Risoluzione
            lblFrameRate.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 120, true);      //frame rate
            lblQualita.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 121, true);     //Qualità compressione
            lblZoom.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 122, true);       //Zoom
            // Index 123 closes the general page block. The event page block starts at 124, so the
            // two ranges meet without overlapping.
            lblAudio.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 123, true);      //Registra audio

            //pagina Evento1
            tpEvento1.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 138, true);
            // Event page 1 starts here, and its tab title on the line above is index 138. Every
            // event page uses the same fourteen indices, 124 to 137, in the same order, so
            // changing one of those entries in the string table changes all ten pages at once.
            // Only the tab titles differ: page n takes 137 + n, so page 1 gets 138 and page 10
            // gets 147.
            lblCatEventi_E1.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 124, true);    //Categoria dell'evento
            lblEventi_E1.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 125, true);      //Evento selezionato
            uceBiancoNero_E1.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 126, true);      //Usa video in bianco e nero
            // The pre-trigger and post-trigger checkboxes read two separate entries, 127 and 129,
            // and grpPreTrigger_E1 reads a third one, 131.
            ucePreTrigger_E1.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 127, true);      //Usa frame pre\post trigger
            uceIlluminatore_E1.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 128, true);   //Attiva illuminatore
            ucePostTrigger_E1.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 129, true);     //Attiva Post trigger
            // Index 130 labels the illuminator intensity on this page, while the matching checkbox
            // above takes 128.
            lblIntensitaIlluminatore_E1.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 130, true);  //Intensità illuminatore
            grpPreTrigger_E1.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 131, true);      //Pre/Post trigger
            // Indices 132 to 137 label the per-event recording settings in the same order that the
            // general page uses 118 to 123. Each event label therefore sits 14 above its general
            // counterpart: 118 + 14 = 132 for the frames label, 123 + 14 = 137 for the audio
            // label.
            lblNFrames_E1.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 132, true);     //Frame per secondo
            lblRisoluzione_E1.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 133, true);     //risoluzione (definizione)
            lblFrameRate_E1.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 134, true);     //Frame rate
            // Index 135 serves the compression quality label on every event page, while the
            // general page uses 121.
            lblQualita_E1.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 135, true);     //Qualità compressione video
            lblZoom_E1.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 136, true);     //Zoom
            // This is the last of the fourteen page-1 captions; page 2 below starts again from
            // 124.
            lblAudio_E1.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 137, true);       //registrazione audio

            //pagina Evento2
            tpEvento2.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 139, true);
            // Page 2 repeats page 1's fourteen indices on the _E2 controls, and its tab title
            // above is 139 = 137 + 2.
            lblCatEventi_E2.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 124, true);    //Categoria dell'evento
            lblEventi_E2.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 125, true);      //Evento selezionato
            uceBiancoNero_E2.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 126, true);      //Usa video in bianco e nero
            ucePreTrigger_E2.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 127, true);      //Usa frame pre\post trigger
            uceIlluminatore_E2.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 128, true);   //Attiva illuminatore
            ucePostTrigger_E2.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 129, true);     //Attiva Post trigger
            lblIntensitaIlluminatore_E2.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 130, true);  //Intensità illuminatore
            grpPreTrigger_E2.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 131, true);      //Pre/Post trigger
            // Page 2 uses the same frames-label index as page 1, 132. Pages differ only in which
            // controls are written.
            lblNFrames_E2.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 132, true);     //Frame per secondo
            lblRisoluzione_E2.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 133, true);     //risoluzione (definizione)
            lblFrameRate_E2.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 134, true);     //Frame rate
            lblQualita_E2.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 135, true);     //Qualità compressione video
            lblZoom_E2.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 136, true);     //Zoom
            lblAudio_E2.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 137, true);       //registrazione audio

            //pagina Evento3
            tpEvento3.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 140, true);
            // Page 3 applies the same block to the _E3 controls, and its tab title above is 140.
            lblCatEventi_E3.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 124, true);    //Categoria dell'evento
            lblEventi_E3.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 125, true);      //Evento selezionato
            uceBiancoNero_E3.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 126, true);      //Usa video in bianco e nero
            ucePreTrigger_E3.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 127, true);      //Usa frame pre\post trigger
            uceIlluminatore_E3.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 128, true);   //Attiva illuminatore
            ucePostTrigger_E3.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 129, true);     //Attiva Post trigger
            lblIntensitaIlluminatore_E3.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 130, true);  //Intensità illuminatore
            grpPreTrigger_E3.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 131, true);      //Pre/Post trigger
            lblNFrames_E3.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 132, true);     //Frame per secondo
            lblRisoluzione_E3.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 133, true);     //risoluzione (definizione)
            lblFrameRate_E3.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 134, true);     //Frame rate
            lblQualita_E3.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 135, true);     //Qualità compressione video
            lblZoom_E3.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 136, true);     //Zoom
            lblAudio_E3.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 137, true);       //registrazione audio

            //pagina Evento4
            tpEvento4.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 141, true);
            // Page 4's tab title is 141. The control suffix must match the page number, because
            // each page has its own set of controls with the same roles.
            lblCatEventi_E4.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 124, true);    //Categoria dell'evento
            lblEventi_E4.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 125, true);      //Evento selezionato
            uceBiancoNero_E4.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 126, true);      //Usa video in bianco e nero
            ucePreTrigger_E4.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 127, true);      //Usa frame pre\post trigger
            uceIlluminatore_E4.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 128, true);   //Attiva illuminatore
            ucePostTrigger_E4.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 129, true);     //Attiva Post trigger
            lblIntensitaIlluminatore_E4.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 130, true);  //Intensità illuminatore
            grpPreTrigger_E4.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 131, true);      //Pre/Post trigger
            lblNFrames_E4.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 132, true);     //Frame per secondo
            lblRisoluzione_E4.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 133, true);     //risoluzione (definizione)
            lblFrameRate_E4.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 134, true);     //Frame rate
            lblQualita_E4.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 135, true);     //Qualità compressione video
            lblZoom_E4.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 136, true);     //Zoom
            lblAudio_E4.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 137, true);       //registrazione audio

            //pagina Evento5
            tpEvento5.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 142, true);
            // Page 5 applies the same fourteen indices to the _E5 controls, and its tab title is
            // 142.
            lblCatEventi_E5.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 124, true);    //Categoria dell'evento
            lblEventi_E5.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 125, true);      //Evento selezionato
            uceBiancoNero_E5.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 126, true);      //Usa video in bianco e nero
            ucePreTrigger_E5.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 127, true);      //Usa frame pre\post trigger
            uceIlluminatore_E5.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 128, true);   //Attiva illuminatore
            ucePostTrigger_E5.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 129, true);     //Attiva Post trigger
            lblIntensitaIlluminatore_E5.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 130, true);  //Intensità illuminatore
            grpPreTrigger_E5.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 131, true);      //Pre/Post trigger
            lblNFrames_E5.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 132, true);     //Frame per secondo
            lblRisoluzione_E5.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 133, true);     //risoluzione (definizione)
            lblFrameRate_E5.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 134, true);     //Frame rate
            lblQualita_E5.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 135, true);     //Qualità compressione video
            lblZoom_E5.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 136, true);     //Zoom
            lblAudio_E5.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 137, true);       //registrazione audio

            //pagina Evento6
            tpEvento6.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 143, true);
            // Page 6 follows the same pattern, and its tab title is 143.
            lblCatEventi_E6.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 124, true);    //Categoria dell'evento
            lblEventi_E6.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 125, true);      //Evento selezionato
            uceBiancoNero_E6.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 126, true);      //Usa video in bianco e nero
            ucePreTrigger_E6.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 127, true);      //Usa frame pre\post trigger
            uceIlluminatore_E6.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 128, true);   //Attiva illuminatore
            ucePostTrigger_E6.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 129, true);     //Attiva Post trigger
            lblIntensitaIlluminatore_E6.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 130, true);  //Intensità illuminatore
            grpPreTrigger_E6.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 131, true);      //Pre/Post trigger
            lblNFrames_E6.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 132, true);     //Frame per secondo
            lblRisoluzione_E6.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 133, true);     //risoluzione (definizione)
            lblFrameRate_E6.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 134, true);     //Frame rate
            lblQualita_E6.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 135, true);     //Qualità compressione video
            lblZoom_E6.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 136, true);     //Zoom
            lblAudio_E6.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 137, true);       //registrazione audio

            //pagina Evento7
            tpEvento7.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 144, true);
            // Page 7 follows the same pattern, and its tab title is 144.
            lblCatEventi_E7.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 124, true);    //Categoria dell'evento
            lblEventi_E7.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 125, true);      //Evento selezionato
            uceBiancoNero_E7.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 126, true);      //Usa video in bianco e nero
            ucePreTrigger_E7.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 127, true);      //Usa frame pre\post trigger
            uceIlluminatore_E7.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 128, true);   //Attiva illuminatore
            ucePostTrigger_E7.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 129, true);     //Attiva Post trigger
            lblIntensitaIlluminatore_E7.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 130, true);  //Intensità illuminatore
            grpPreTrigger_E7.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 131, true);      //Pre/Post trigger
            lblNFrames_E7.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 132, true);     //Frame per secondo
            lblRisoluzione_E7.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 133, true);     //risoluzione (definizione)
            lblFrameRate_E7.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 134, true);     //Frame rate
            lblQualita_E7.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 135, true);     //Qualità compressione video
            lblZoom_E7.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 136, true);     //Zoom
            lblAudio_E7.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 137, true);       //registrazione audio

            //pagina Evento8
            tpEvento8.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 145, true);
            // Page 8 follows the same pattern, and its tab title is 145.
            lblCatEventi_E8.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 124, true);    //Categoria dell'evento
            lblEventi_E8.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 125, true);      //Evento selezionato
            uceBiancoNero_E8.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 126, true);      //Usa video in bianco e nero
            ucePreTrigger_E8.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 127, true);      //Usa frame pre\post trigger
            uceIlluminatore_E8.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 128, true);   //Attiva illuminatore
            ucePostTrigger_E8.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 129, true);     //Attiva Post trigger
            lblIntensitaIlluminatore_E8.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 130, true);  //Intensità illuminatore
            grpPreTrigger_E8.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 131, true);      //Pre/Post trigger
            lblNFrames_E8.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 132, true);     //Frame per secondo
            lblRisoluzione_E8.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 133, true);     //risoluzione (definizione)
            lblFrameRate_E8.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 134, true);     //Frame rate
            lblQualita_E8.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 135, true);     //Qualità compressione video
            lblZoom_E8.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 136, true);     //Zoom
            lblAudio_E8.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 137, true);       //registrazione audio

            //pagina Evento9
            tpEvento9.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 146, true);
            // Page 9 follows the same pattern, and its tab title is 146.
            lblCatEventi_E9.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 124, true);    //Categoria dell'evento
            lblEventi_E9.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 125, true);      //Evento selezionato
            uceBiancoNero_E9.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 126, true);      //Usa video in bianco e nero
            ucePreTrigger_E9.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 127, true);      //Usa frame pre\post trigger
            uceIlluminatore_E9.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 128, true);   //Attiva illuminatore
            ucePostTrigger_E9.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 129, true);     //Attiva Post trigger
            lblIntensitaIlluminatore_E9.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 130, true);  //Intensità illuminatore
            grpPreTrigger_E9.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 131, true);      //Pre/Post trigger
            lblNFrames_E9.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 132, true);     //Frame per secondo
            lblRisoluzione_E9.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 133, true);     //risoluzione (definizione)
            lblFrameRate_E9.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 134, true);     //Frame rate
            lblQualita_E9.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 135, true);     //Qualità compressione video
            lblZoom_E9.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 136, true);     //Zoom
            lblAudio_E9.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 137, true);       //registrazione audio

            //pagina Evento10
            tpEvento10.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 147, true);
            // Page 10's tab title is 147, the last of the consecutive tab-title range 138 to 147.
            // An eleventh page would follow the same pattern with 148 and its own _E11 controls.
            lblCatEventi_E10.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 124, true);    //Categoria dell'evento
            lblEventi_E10.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 125, true);      //Evento selezionato
            uceBiancoNero_E10.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 126, true);      //Usa video in bianco e nero
            ucePreTrigger_E10.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 127, true);      //Usa frame pre\post trigger
            uceIlluminatore_E10.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 128, true);   //Attiva illuminatore
            ucePostTrigger_E10.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 129, true);     //Attiva Post trigger
            lblIntensitaIlluminatore_E10.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 130, true);  //Intensità illuminatore
            grpPreTrigger_E10.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 131, true);      //Pre/Post trigger
            lblNFrames_E10.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 132, true);     //Frame per secondo
            lblRisoluzione_E10.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 133, true);     //risoluzione (definizione)
            lblFrameRate_E10.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 134, true);     //Frame rate
            lblQualita_E10.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 135, true);     //Qualità compressione video
            lblZoom_E10.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 136, true);     //Zoom
            // Index 137 on page 10 ends the caption part. From here on, texts come from the unit's
            // data in _ram and from general.CompilaDettaglioEventi, not from the string table.
            lblAudio_E10.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 137, true);       //registrazione audio

            //************************
            //AREE
            switch (_Cliente.Modello)
            {
                // Model 3 shows five areas: checkboxes 1 to 5 take the descriptions of aree[0] to
                // aree[4], and 6 to 15 are hidden. The checkbox number is always one more than the
                // array index. For any model value with no case here, no area checkbox is touched,
                // so each keeps whatever text and visibility it already had.
                case 3:
                    uceD1_1.Text = _ram.Descrizioni.aree[0].descrizione;
                    uceD1_2.Text = _ram.Descrizioni.aree[1].descrizione;
                    uceD1_3.Text = _ram.Descrizioni.aree[2].descrizione;
                    uceD1_4.Text = _ram.Descrizioni.aree[3].descrizione;
                    uceD1_5.Text = _ram.Descrizioni.aree[4].descrizione;
                    // Hidden checkboxes keep whatever text they had, since only Visible is
                    // changed. Nothing in this method sets Visible back to true, so a box hidden
                    // here stays hidden unless other code shows it again.
                    uceD1_6.Visible = false;
                    uceD1_7.Visible = false;
                    uceD1_8.Visible = false;
                    uceD1_9.Visible = false;
                    uceD1_10.Visible = false;
                    uceD1_11.Visible = false;
                    uceD1_12.Visible = false;
                    uceD1_13.Visible = false;
                    uceD1_14.Visible = false;
                    uceD1_15.Visible = false;
                    break;
                // Model 0 is handled exactly like model 3: five areas are named and ten boxes are
                // hidden.
                case 0:
                    uceD1_1.Text = _ram.Descrizioni.aree[0].descrizione;
                    uceD1_2.Text = _ram.Descrizioni.aree[1].descrizione;
                    uceD1_3.Text = _ram.Descrizioni.aree[2].descrizione;
                    uceD1_4.Text = _ram.Descrizioni.aree[3].descrizione;
                    uceD1_5.Text = _ram.Descrizioni.aree[4].descrizione;
                    uceD1_6.Visible = false;
                    uceD1_7.Visible = false;
                    uceD1_8.Visible = false;
                    uceD1_9.Visible = false;
                    uceD1_10.Visible = false;
                    uceD1_11.Visible = false;
                    uceD1_12.Visible = false;
                    uceD1_13.Visible = false;
                    uceD1_14.Visible = false;
                    uceD1_15.Visible = false;
                    break;
                // Model 1 shows ten areas, aree[0] to aree[9], and hides boxes 11 to 15.
                // _ram.Descrizioni.aree must therefore hold at least ten entries, or the read of
                // aree[9] throws an out-of-range exception.
                case 1:
                    uceD1_1.Text = _ram.Descrizioni.aree[0].descrizione;
                    uceD1_2.Text = _ram.Descrizioni.aree[1].descrizione;
                    uceD1_3.Text = _ram.Descrizioni.aree[2].descrizione;
                    uceD1_4.Text = _ram.Descrizioni.aree[3].descrizione;
                    uceD1_5.Text = _ram.Descrizioni.aree[4].descrizione;
                    // Models 1 and 2 share the first ten assignments. The boxes named from here on
                    // are the ones that models 0 and 3 hide.
                    uceD1_6.Text = _ram.Descrizioni.aree[5].descrizione;
                    uceD1_7.Text = _ram.Descrizioni.aree[6].descrizione;
                    uceD1_8.Text = _ram.Descrizioni.aree[7].descrizione;
                    uceD1_9.Text = _ram.Descrizioni.aree[8].descrizione;
                    uceD1_10.Text = _ram.Descrizioni.aree[9].descrizione;
                    uceD1_11.Visible = false;
                    uceD1_12.Visible = false;
                    uceD1_13.Visible = false;
                    uceD1_14.Visible = false;
                    uceD1_15.Visible = false;
                    break;
                // Model 2 fills all fifteen checkboxes from aree[0] to aree[14] and hides none, so
                // it needs fifteen entries in aree.
                case 2:
                    uceD1_1.Text = _ram.Descrizioni.aree[0].descrizione;
                    uceD1_2.Text = _ram.Descrizioni.aree[1].descrizione;
                    uceD1_3.Text = _ram.Descrizioni.aree[2].descrizione;
                    uceD1_4.Text = _ram.Descrizioni.aree[3].descrizione;
                    uceD1_5.Text = _ram.Descrizioni.aree[4].descrizione;
                    uceD1_6.Text = _ram.Descrizioni.aree[5].descrizione;
                    uceD1_7.Text = _ram.Descrizioni.aree[6].descrizione;
                    uceD1_8.Text = _ram.Descrizioni.aree[7].descrizione;
                    uceD1_9.Text = _ram.Descrizioni.aree[8].descrizione;
                    uceD1_10.Text = _ram.Descrizioni.aree[9].descrizione;
                    // Only model 2 reads past aree[9]. These five boxes are named only in this
                    // case.
                    uceD1_11.Text = _ram.Descrizioni.aree[10].descrizione;
                    uceD1_12.Text = _ram.Descrizioni.aree[11].descrizione;
                    uceD1_13.Text = _ram.Descrizioni.aree[12].descrizione;
                    uceD1_14.Text = _ram.Descrizioni.aree[13].descrizione;
                    uceD1_15.Text = _ram.Descrizioni.aree[14].descrizione;
                    break;

            }

            //EVENTI
            for (int i = 0; i < general.MAX_NUM_EVENTI; i++)
            {
                strNomeEvento = "";

                // The model is narrowed with Convert.ToByte, which throws OverflowException for a
                // value outside 0 to 255. It is passed along with the slot number i and the
                // firmware. The call returns the event name for slot i and may write that event's
                // category into strCategoria.
                strNomeEvento = general.CompilaDettaglioEventi(_ram, _DatiGlobali, Convert.ToByte(_Cliente.Modello), i, ref strCategoria, _Cliente.Firmware);

                // Slots that come back with an empty name get no row, so a row's position in
                // ueeventi is not its slot number; the slot survives only in the key. For example,
                // strCategoria "2" and slot 7 give the key "2-7", and the second column holds the
                // returned name. Rows are appended to whatever ueeventi already contains, since
                // nothing here clears it first, so a second call adds them again.
                if (strNomeEvento != "")
                    ueeventi.Rows.Add(new object[] { strCategoria + "-" + i.ToString(), strNomeEvento });
            }
            //compila la combo delle categorie (carico la combo delle categorie eventi)
            //riaggiorno la combo categorie in base ai dati della centrale
            CaricaComboCategoriaEvento();

            //carico la combo dei terminali
            CaricaComboTerminali();
        }
    }
}
