/*
 * Converts a stored panel solution from versions 2.0 through 6.0 into the 6.0 format and saves it.
 * Each EseguiConversioneSoluzione method follows the same three steps. It copies the source
 * programming into the working buffer with the copy routine for its version, then calls
 * TrasformaBuffer with the source and target version strings. Finally it fills BuffMsgDEST, either
 * by chaining the message converters (each stage writes a new buffer that the next stage reads) or
 * by a plain byte copy. EseguiSalvataggioSoluzione then writes BuffPrgDEST and BuffMsgDEST to the
 * chosen file, so it must run after a conversion. The rest covers closing the wizard, disposal and
 * the designer layout, which stacks three white panels at the same spot.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using myLib;

namespace Centrale5
{
    public partial class frmConversioneGuidata2Prime : Form
    {
        /// <summary>
        /// Converts 2.0 voice messages by chaining 2→3, 3→4 and 4→5, each stage's output buffer
        /// feeding the next, so the final stage lands in BuffMsgDEST. The ris values are
        /// overwritten and the method always returns 0.
        /// </summary>
        byte EseguiConversioneSoluzione_20to60()
        {
            // Used only to turn each padded path into the byte array that a converter takes.
            System.Text.Encoding ascii;
            byte ris = 0;

            // The programming must be copied into the working buffer before TrasformaBuffer
            // reshapes it from 2.0 to 6.0.
            CopiaProgrammazioneSuBuffer10_30();

            // The version strings pass as text and name the source and target formats of the
            // programming buffer.
            TrasformaBuffer("2.0", "6.0");

            // The variables are numbered after the message format that each file serves, so
            // NomePathFile_3 is read by the stage that produces format 3.
            String NomePathFile_3;
            String NomePathFile_4;
            String NomePathFile_5;
            String NomePathFile_6;
            // ToUpper makes the language match case-insensitive. Any language not listed falls
            // back to the English message files.
            switch (_DatiGlobali.LinguaCorrente.ToUpper())
            {
                // The labels are written in capitals because they are compared against the
                // upper-cased language.
                case "ITALIANO":
                    NomePathFile_3 = _DatiGlobali.path_msg + "messaggiIT_3.dat";
                    NomePathFile_4 = _DatiGlobali.path_msg + "messaggiIT_4.dat";
                    NomePathFile_5 = _DatiGlobali.path_msg + "messaggiIT_5.dat";
                    NomePathFile_6 = _DatiGlobali.path_msg + "messaggiIT_6.dat";
                    break;

                case "ENGLISH":
                    NomePathFile_3 = _DatiGlobali.path_msg + "messaggiEN_3.dat";
                    NomePathFile_4 = _DatiGlobali.path_msg + "messaggiEN_4.dat";
                    NomePathFile_5 = _DatiGlobali.path_msg + "messaggiEN_5.dat";
                    NomePathFile_6 = _DatiGlobali.path_msg + "messaggiEN_6.dat";
                    break;

                // Spanish has its own files for stages 3 to 5 but uses the English file for stage
                // 6.
                case "ESPANOL":
                    NomePathFile_3 = _DatiGlobali.path_msg + "messaggiES_3.dat";
                    NomePathFile_4 = _DatiGlobali.path_msg + "messaggiES_4.dat";
                    NomePathFile_5 = _DatiGlobali.path_msg + "messaggiES_5.dat";
                    NomePathFile_6 = _DatiGlobali.path_msg + "messaggiEN_6.dat";
                    break;

                // Portuguese files use the lowercase "por" tag, and stage 6 also falls back to
                // English.
                case "PORTUGUES":
                    NomePathFile_3 = _DatiGlobali.path_msg + "messaggipor_3.dat";
                    NomePathFile_4 = _DatiGlobali.path_msg + "messaggipor_4.dat";
                    NomePathFile_5 = _DatiGlobali.path_msg + "messaggipor_5.dat";
                    NomePathFile_6 = _DatiGlobali.path_msg + "messaggiEN_6.dat";
                    break;

                // Any other language, including an empty one, takes the English files, so every
                // path is assigned before it is used.
                default:
                    NomePathFile_3 = _DatiGlobali.path_msg + "messaggiEN_3.dat";
                    NomePathFile_4 = _DatiGlobali.path_msg + "messaggiEN_4.dat";
                    NomePathFile_5 = _DatiGlobali.path_msg + "messaggiEN_5.dat";
                    NomePathFile_6 = _DatiGlobali.path_msg + "messaggiEN_6.dat";
                    break;
            }

            // Each intermediate stage gets its own flash-sized buffer so no stage writes over its
            // own input.
            byte[] BuffMsg3 = new byte[general.SIZE_DATA_FLASH];
            // Every stage buffer has the same length as BuffMsgDEST's source,
            // general.SIZE_DATA_FLASH, so a stage can fill all of it.
            byte[] BuffMsg4 = new byte[general.SIZE_DATA_FLASH];
            byte[] BuffMsg5 = new byte[general.SIZE_DATA_FLASH];

            // ASCIIEncoding gives one byte per character, and any non-ASCII character in the path
            // becomes '?'.
            ascii = new ASCIIEncoding();
            // Each path is padded with NUL characters to 250 so the converter gets a fixed-size,
            // zero-terminated name. Doubled backslashes in the joined path are collapsed to one.
            NomePathFile_3 = NomePathFile_3.PadRight(250, '\0').Replace(@"\\", @"\");
            // Replace runs after PadRight, so each collapsed pair shortens the string below 250.
            // For example, one doubled backslash leaves 249 characters, and GetBytes then yields
            // 249 bytes, still NUL-terminated.
            NomePathFile_4 = NomePathFile_4.PadRight(250, '\0').Replace(@"\\", @"\");
            NomePathFile_5 = NomePathFile_5.PadRight(250, '\0').Replace(@"\\", @"\");

            // The message converters take the path as bytes, not as a string.
            ris = transfer_message_fm_2_to_3(_RamGlobaleSOURCE.MessaggiVocali.buffmsg, BuffMsg3, ascii.GetBytes(NomePathFile_3));

            // The second stage reads BuffMsg3, which the first stage has just filled, so the order
            // of the three calls cannot change.
            ris = transfer_message_fm_3_to_4(BuffMsg3, BuffMsg4, ascii.GetBytes(NomePathFile_4));

            // Only this last stage writes the shared BuffMsgDEST that the save step stores.
            ris = transfer_message_fm_4_to_5(BuffMsg4, BuffMsgDEST, ascii.GetBytes(NomePathFile_5));

            return 0;
        }

        /// <summary>
        /// Converts from 2.1 and runs the same three message stages as the 2.0 path.
        /// </summary>
        byte EseguiConversioneSoluzione_21to60()
        {
            System.Text.Encoding ascii;
            byte ris = 0;

            // Versions 2.0 and 2.1 share the same programming copy routine, and only the version
            // string given to TrasformaBuffer differs.
            CopiaProgrammazioneSuBuffer10_30();

            // From here on, the 2.1 path matches the 2.0 one except that the stage-3 file path is
            // derived from the stage-4 one.
            TrasformaBuffer("2.1", "6.0");

            String NomePathFile_4;
            String NomePathFile_5;
            String NomePathFile_6;
            switch (_DatiGlobali.LinguaCorrente.ToUpper())
            {
                case "ITALIANO":
                    NomePathFile_4 = _DatiGlobali.path_msg + "messaggiIT_4.dat";
                    NomePathFile_5 = _DatiGlobali.path_msg + "messaggiIT_5.dat";
                    NomePathFile_6 = _DatiGlobali.path_msg + "messaggiIT_6.dat";
                    break;

                case "ENGLISH":
                    NomePathFile_4 = _DatiGlobali.path_msg + "messaggiEN_4.dat";
                    NomePathFile_5 = _DatiGlobali.path_msg + "messaggiEN_5.dat";
                    NomePathFile_6 = _DatiGlobali.path_msg + "messaggiEN_6.dat";
                    break;

                case "ESPANOL":
                    NomePathFile_4 = _DatiGlobali.path_msg + "messaggiES_4.dat";
                    NomePathFile_5 = _DatiGlobali.path_msg + "messaggiES_5.dat";
                    NomePathFile_6 = _DatiGlobali.path_msg + "messaggiEN_6.dat"; ;
                    break;

                case "PORTUGUES":
                    NomePathFile_4 = _DatiGlobali.path_msg + "messaggipor_4.dat";
                    NomePathFile_5 = _DatiGlobali.path_msg + "messaggipor_5.dat";
                    NomePathFile_6 = _DatiGlobali.path_msg + "messaggiEN_6.dat";
                    break;

                default:
                    NomePathFile_4 = _DatiGlobali.path_msg + "messaggiEN_4.dat";
                    NomePathFile_5 = _DatiGlobali.path_msg + "messaggiEN_5.dat";
                    NomePathFile_6 = _DatiGlobali.path_msg + "messaggiEN_6.dat";
                    break;
            }

            // Here BuffMsg2 receives the 2→3 output and BuffMsg3 the 3→4 output, so the buffer
            // names run one lower than the formats they hold.
            byte[] BuffMsg2 = new byte[general.SIZE_DATA_FLASH];
            byte[] BuffMsg3 = new byte[general.SIZE_DATA_FLASH];
            byte[] BuffMsg4 = new byte[general.SIZE_DATA_FLASH];

            ascii = new ASCIIEncoding();
            // The padding and backslash collapsing work as in the 2.0 path and give NUL-terminated
            // names of at most 250 characters.
            NomePathFile_4 = NomePathFile_4.PadRight(250, '\0').Replace(@"\\", @"\");
            NomePathFile_5 = NomePathFile_5.PadRight(250, '\0').Replace(@"\\", @"\");
            NomePathFile_6 = NomePathFile_6.PadRight(250, '\0').Replace(@"\\", @"\");

            // The stage-3 name comes from swapping the suffix. For example, messaggiIT_4.dat
            // becomes messaggiIT_3.dat, and since both suffixes have six characters, the padded
            // length does not change.
            ris = transfer_message_fm_2_to_3(_RamGlobaleSOURCE.MessaggiVocali.buffmsg, BuffMsg2, ascii.GetBytes(NomePathFile_4.Replace("_4.dat", "_3.dat")));

            // BuffMsg2 must already hold the 2→3 result, because this stage reads it as its input.
            ris = transfer_message_fm_3_to_4(BuffMsg2, BuffMsg3, ascii.GetBytes(NomePathFile_4));

            // The chain ends in BuffMsgDEST, the same target as every other conversion path.
            ris = transfer_message_fm_4_to_5(BuffMsg3, BuffMsgDEST, ascii.GetBytes(NomePathFile_5));

            return 0;
        }

        /// <summary>
        /// Converts from 3.0 by starting the message chain at the 3→4 stage.
        /// </summary>
        byte EseguiConversioneSoluzione_30to60()
        {
            System.Text.Encoding ascii;
            byte ris = 0;


            // Versions 3.0 and 4.0 both use CopiaProgrammazioneSuBuffer40.
            CopiaProgrammazioneSuBuffer40();

            // The 3.0 source skips the 2→3 message stage, since its messages are already in format
            // 3.
            TrasformaBuffer("3.0", "6.0");

            String NomePathFile_4;
            String NomePathFile_5;
            String NomePathFile_6;
            switch (_DatiGlobali.LinguaCorrente.ToUpper())
            {
                case "ITALIANO":
                    NomePathFile_4 = _DatiGlobali.path_msg + "messaggiIT_4.dat";
                    NomePathFile_5 = _DatiGlobali.path_msg + "messaggiIT_5.dat";
                    NomePathFile_6 = _DatiGlobali.path_msg + "messaggiIT_6.dat";
                    break;

                case "ENGLISH":
                    NomePathFile_4 = _DatiGlobali.path_msg + "messaggiEN_4.dat";
                    NomePathFile_5 = _DatiGlobali.path_msg + "messaggiEN_5.dat";
                    NomePathFile_6 = _DatiGlobali.path_msg + "messaggiEN_6.dat";
                    break;

                case "ESPANOL":
                    NomePathFile_4 = _DatiGlobali.path_msg + "messaggiES_4.dat";
                    NomePathFile_5 = _DatiGlobali.path_msg + "messaggiES_5.dat";
                    NomePathFile_6 = _DatiGlobali.path_msg + "messaggiEN_6.dat";
                    break;

                case "PORTUGUES":
                    NomePathFile_4 = _DatiGlobali.path_msg + "messaggipor_4.dat";
                    NomePathFile_5 = _DatiGlobali.path_msg + "messaggipor_5.dat";
                    NomePathFile_6 = _DatiGlobali.path_msg + "messaggiEN_6.dat";
                    break;

                default:
                    NomePathFile_4 = _DatiGlobali.path_msg + "messaggiEN_4.dat";
                    NomePathFile_5 = _DatiGlobali.path_msg + "messaggiEN_5.dat";
                    NomePathFile_6 = _DatiGlobali.path_msg + "messaggiEN_6.dat";
                    break;
            }


            ascii = new ASCIIEncoding();

            // Two stage buffers are enough here: BuffMsg2 holds the format 4 result, and the
            // second stage writes straight into BuffMsgDEST.
            byte[] BuffMsg2 = new byte[general.SIZE_DATA_FLASH];
            byte[] BuffMsg3 = new byte[general.SIZE_DATA_FLASH];

            NomePathFile_4 = NomePathFile_4.PadRight(250, '\0').Replace(@"\\", @"\");
            NomePathFile_5 = NomePathFile_5.PadRight(250, '\0').Replace(@"\\", @"\");
            NomePathFile_6 = NomePathFile_6.PadRight(250, '\0').Replace(@"\\", @"\");


            // The source message buffer is the input of the first stage and is never written by
            // this chain.
            ris = transfer_message_fm_3_to_4(_RamGlobaleSOURCE.MessaggiVocali.buffmsg, BuffMsg2, ascii.GetBytes(NomePathFile_4));

            // The second stage takes BuffMsg2 and writes format 5 into BuffMsgDEST.
            ris = transfer_message_fm_4_to_5(BuffMsg2, BuffMsgDEST, ascii.GetBytes(NomePathFile_5));


            return 0;
        }

        /// <summary>
        /// Converts from 4.0, where a single 4→5 message stage writes directly into BuffMsgDEST.
        /// </summary>
        byte EseguiConversioneSoluzione_40to60()
        {
            System.Text.Encoding ascii;
            byte ris = 0;

            // The 4.0 source shares the copy routine of 3.0, and only the version string passed
            // next differs.
            CopiaProgrammazioneSuBuffer40();

            TrasformaBuffer("4.0", "6.0");

            String NomePathFile_5;
            String NomePathFile_6;
            switch (_DatiGlobali.LinguaCorrente.ToUpper())
            {
                case "ITALIANO":
                    NomePathFile_5 = _DatiGlobali.path_msg + "messaggiIT_5.dat";
                    NomePathFile_6 = _DatiGlobali.path_msg + "messaggiIT_6.dat";
                    break;

                case "ENGLISH":
                    NomePathFile_5 = _DatiGlobali.path_msg + "messaggiEN_5.dat";
                    NomePathFile_6 = _DatiGlobali.path_msg + "messaggiEN_6.dat";
                    break;

                case "ESPANOL":
                    NomePathFile_5 = _DatiGlobali.path_msg + "messaggiES_5.dat";
                    NomePathFile_6 = _DatiGlobali.path_msg + "messaggiEN_6.dat";
                    break;

                case "PORTUGUES":
                    NomePathFile_5 = _DatiGlobali.path_msg + "messaggipor_5.dat";
                    NomePathFile_6 = _DatiGlobali.path_msg + "messaggiEN_6.dat";
                    break;

                default:
                    NomePathFile_5 = _DatiGlobali.path_msg + "messaggiEN_5.dat";
                    NomePathFile_6 = _DatiGlobali.path_msg + "messaggiEN_6.dat";
                    break;
            }

            ascii = new ASCIIEncoding();

            // After padding, the stage-5 name is at most 250 characters, and the NUL padding marks
            // where the name ends.
            NomePathFile_5 = NomePathFile_5.PadRight(250, '\0').Replace(@"\\", @"\");
            NomePathFile_6 = NomePathFile_5.PadRight(250, '\0').Replace(@"\\", @"\");


            byte[] BuffMsg = new byte[general.SIZE_DATA_FLASH];

            ascii = new ASCIIEncoding();
            NomePathFile_5 = NomePathFile_5.PadRight(250, '\0').Replace(@"\\", @"\");

            // With a 4.0 source, the messages are already in format 4, so the saved source buffer
            // goes straight into the single 4→5 stage.
            ris = transfer_message_fm_4_to_5(_RamGlobaleSOURCE.MessaggiVocali.buffmsg, BuffMsgDEST, ascii.GetBytes(NomePathFile_5));


            // This path returns the result of the 4→5 converter, where the other paths return a
            // fixed 0.
            return ris;
        }

        /// <summary>
        /// A 5.0 source needs no message conversion, so only the programming is transformed and the
        /// messages are copied as they are.
        /// </summary>
        byte EseguiConversioneSoluzione_50to60()
        {
            // Each source version has its own copy routine, so the buffer layout that
            // TrasformaBuffer receives matches the version string passed to it.
            CopiaProgrammazioneSuBuffer50();

            // After this call the programming is in the 6.0 format, and only the messages are left
            // to fill.
            TrasformaBuffer("5.0", "6.0");

            // The loop runs over the destination length, so the source message buffer must be at
            // least as long as BuffMsgDEST.
            for (int i = 0; i < BuffMsgDEST.Length; i++)
                BuffMsgDEST[i] = _RamGlobaleSOURCE.MessaggiVocali.buffmsg[i];

            return 0;
        }

        /// <summary>
        /// A 5.1 source, like 5.0, keeps its messages and transforms only the programming.
        /// </summary>
        byte EseguiConversioneSoluzione_51to60()
        {
            // The 5.1 source uses its own copy routine even though its messages are handled
            // exactly as for 5.0.
            CopiaProgrammazioneSuBuffer51();

            TrasformaBuffer("5.1", "6.0");

            // The source buffer must again be at least as long as BuffMsgDEST, or indexing past
            // its end throws.
            for (int i = 0; i < BuffMsgDEST.Length; i++)
                BuffMsgDEST[i] = _RamGlobaleSOURCE.MessaggiVocali.buffmsg[i];

            return 0;
        }

        /// <summary>
        /// For a source already at 6.0, the programming is copied or moved to another model, and
        /// the messages are copied unchanged.
        /// </summary>
        byte EseguiConversioneSoluzione_60to60()
        {
            // The encoder is needed only to pass the target version "6.0" to transfer_model as
            // bytes.
            ASCIIEncoding ascii = new ASCIIEncoding();

            // No TrasformaBuffer call follows, because the version stays at 6.0 and only the model
            // may differ.
            CopiaProgrammazioneSuBuffer60();


            // With the same panel model the layout matches, so a byte copy of MAX_LEN_BUFFER_PRG
            // bytes is enough. Different models go through transfer_model, targeting 6.0.
            if (_TipoCentraleSOURCE == _TipoCentraleDEST)  // se i modelli sono uguali copio la ram
            {
                // Both programming buffers must hold at least MAX_LEN_BUFFER_PRG bytes. Any bytes
                // past that limit in BuffPrgDEST are left as they were.
                for (int i = 0; i < MAX_LEN_BUFFER_PRG; i++)
                {
                    BuffPrgDEST[i] = BuffPrgSOURCE[i];
                }
            }
            else
                transfer_model(BuffPrgSOURCE, BuffPrgDEST,
                                ascii.GetBytes("6.0"), _TipoCentraleSOURCE, _TipoCentraleDEST);

            // The messages keep their format across models, so they are copied byte for byte.
            for (int i = 0; i < BuffMsgDEST.Length; i++)
                BuffMsgDEST[i] = _RamGlobaleSOURCE.MessaggiVocali.buffmsg[i];

            return 0;
        }

        /// <summary>
        /// Asks for the target file, writes the programming and message buffers, and shows a
        /// success or failure text from string table 25013.
        /// </summary>
        byte EseguiSalvataggioSoluzione()
        {
            // The name stays empty when the dialog is cancelled, and in that case nothing is
            // written.
            String filename = "";

            // The wait cursor is set before the dialog and restored after it, whether the user
            // saves or cancels.
            this.Cursor = Cursors.WaitCursor;
            // ShowDialog blocks until the user closes the dialog, and only OK leads to a write.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The dialog's filter limits the listed files to the .bin extension.
                filename = saveFileDialog1.FileName; 

                // ScriviFile returns false on failure, and text 115 is shown instead of text 114.
                if (ScriviFile(BuffPrgDEST, BuffMsgDEST, filename))
                    lblMsg_3_1.Text = StringheFunct.CercaStringa(25013, _DatiGlobali.StringheGlobali, 114, true);
                else
                    lblMsg_3_1.Text = StringheFunct.CercaStringa(25013, _DatiGlobali.StringheGlobali, 115, true);
            }
            // The cursor is restored before the global re-initialisation, so that step runs with
            // the normal cursor.
            this.Cursor = Cursors.Default;
            // The global variables are set up again for the selected panel only when a firmware
            // was chosen. With an empty firmware string the current settings stay as they are.
            if (FirmwareCentraleSelezionata != "")
               general.InizializzaVariabili(TipoCentraleSelezionata, FirmwareCentraleSelezionata);

            // The method returns 0 whether the write succeeded or not, and the outcome shows only
            // in lblMsg_3_1.
            return 0; 
        }

        /// <summary>
        /// Fine only closes the form. Any file must already have been written by
        /// EseguiSalvataggioSoluzione, because this handler saves nothing.
        /// </summary>
        private void btnFine_Click(object sender, EventArgs e)
        {
            // Closing the form here does not touch the converted buffers or the global settings.
            this.Close();
        }

        /// <summary>
        /// Keys.Escape has the value 27, the character code that KeyPress reports for the Escape
        /// key.
        /// </summary>
        private void frmConversioneGuidata2Prime_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview is true, so the form gets Escape before any focused control and closes
            // from any page of the wizard.
            if (e.KeyChar == (char)Keys.Escape)
                this.Close();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose call, not from a
            // finalizer. It is null when no designer components need disposing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call always runs, so the form's own handle and its child controls are
            // released even when components is null.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConversioneGuidata2Prime));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnPrev = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnAnnulla = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblMsg_1_4 = new System.Windows.Forms.Label();
            this.lblMsg_1_2 = new System.Windows.Forms.Label();
            this.lblMsg_1_1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pbOp3_1 = new System.Windows.Forms.PictureBox();
            this.pbOp2_1 = new System.Windows.Forms.PictureBox();
            this.pbOp1_1 = new System.Windows.Forms.PictureBox();
            this.pbOp3_0 = new System.Windows.Forms.PictureBox();
            this.pbOp2_0 = new System.Windows.Forms.PictureBox();
            this.pbOp1_0 = new System.Windows.Forms.PictureBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lblMsg_2_23 = new System.Windows.Forms.Label();
            this.lblMsg_2_22 = new System.Windows.Forms.Label();
            this.lblMsg_2_1 = new System.Windows.Forms.Label();
            this.lblMsg_2_3 = new System.Windows.Forms.Label();
            this.lblMsg_2_21 = new System.Windows.Forms.Label();
            this.progressBar2 = new System.Windows.Forms.ProgressBar();
            this.btnFine = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblMsg_3_1 = new System.Windows.Forms.Label();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp3_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp2_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp1_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp3_0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp2_0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp1_0)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(-3, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(150, 314);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // btnPrev
            // 
            this.btnPrev.Location = new System.Drawing.Point(229, 320);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(75, 23);
            this.btnPrev.TabIndex = 1;
            this.btnPrev.Text = "<< _Indietro";
            this.btnPrev.UseVisualStyleBackColor = true;
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(310, 320);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.TabIndex = 2;
            this.btnNext.Text = "_Avanti >>";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnAnnulla
            // 
            this.btnAnnulla.Location = new System.Drawing.Point(406, 320);
            this.btnAnnulla.Name = "btnAnnulla";
            this.btnAnnulla.Size = new System.Drawing.Size(75, 23);
            this.btnAnnulla.TabIndex = 3;
            this.btnAnnulla.Text = "_Annulla";
            this.btnAnnulla.UseVisualStyleBackColor = true;
            this.btnAnnulla.Click += new System.EventHandler(this.btnAnnulla_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.lblMsg_1_4);
            this.panel1.Controls.Add(this.lblMsg_1_2);
            this.panel1.Controls.Add(this.lblMsg_1_1);
            this.panel1.Location = new System.Drawing.Point(145, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(348, 314);
            this.panel1.TabIndex = 4;
            // 
            // lblMsg_1_4
            // 
            this.lblMsg_1_4.BackColor = System.Drawing.Color.Transparent;
            this.lblMsg_1_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsg_1_4.Location = new System.Drawing.Point(15, 280);
            this.lblMsg_1_4.Name = "lblMsg_1_4";
            this.lblMsg_1_4.Size = new System.Drawing.Size(322, 22);
            this.lblMsg_1_4.TabIndex = 5;
            this.lblMsg_1_4.Text = "_Cliccare su Avanti per continuare";
            // 
            // lblMsg_1_2
            // 
            this.lblMsg_1_2.BackColor = System.Drawing.Color.Transparent;
            this.lblMsg_1_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsg_1_2.Location = new System.Drawing.Point(8, 88);
            this.lblMsg_1_2.Name = "lblMsg_1_2";
            this.lblMsg_1_2.Size = new System.Drawing.Size(317, 76);
            this.lblMsg_1_2.TabIndex = 4;
            this.lblMsg_1_2.Text = "_Questo processo guiderà alla conversione della soluzione SmartLiving 1.0x in una" +
    " nuova soluzione 2.0x";
            // 
            // lblMsg_1_1
            // 
            this.lblMsg_1_1.BackColor = System.Drawing.Color.Transparent;
            this.lblMsg_1_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsg_1_1.Location = new System.Drawing.Point(4, 9);
            this.lblMsg_1_1.Name = "lblMsg_1_1";
            this.lblMsg_1_1.Size = new System.Drawing.Size(329, 79);
            this.lblMsg_1_1.TabIndex = 3;
            this.lblMsg_1_1.Text = "_Benvenuto nel Wizad di conversione di una soluzione SmartLeague";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.pbOp3_1);
            this.panel2.Controls.Add(this.pbOp2_1);
            this.panel2.Controls.Add(this.pbOp1_1);
            this.panel2.Controls.Add(this.pbOp3_0);
            this.panel2.Controls.Add(this.pbOp2_0);
            this.panel2.Controls.Add(this.pbOp1_0);
            this.panel2.Controls.Add(this.progressBar1);
            this.panel2.Controls.Add(this.lblMsg_2_23);
            this.panel2.Controls.Add(this.lblMsg_2_22);
            this.panel2.Controls.Add(this.lblMsg_2_1);
            this.panel2.Controls.Add(this.lblMsg_2_3);
            this.panel2.Controls.Add(this.lblMsg_2_21);
            this.panel2.Controls.Add(this.progressBar2);
            this.panel2.Location = new System.Drawing.Point(145, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(348, 314);
            this.panel2.TabIndex = 5;
            // 
            // pbOp3_1
            // 
            this.pbOp3_1.Image = ((System.Drawing.Image)(resources.GetObject("pbOp3_1.Image")));
            this.pbOp3_1.Location = new System.Drawing.Point(18, 139);
            this.pbOp3_1.Name = "pbOp3_1";
            this.pbOp3_1.Size = new System.Drawing.Size(20, 20);
            this.pbOp3_1.TabIndex = 15;
            this.pbOp3_1.TabStop = false;
            // 
            // pbOp2_1
            // 
            this.pbOp2_1.Image = ((System.Drawing.Image)(resources.GetObject("pbOp2_1.Image")));
            this.pbOp2_1.Location = new System.Drawing.Point(18, 113);
            this.pbOp2_1.Name = "pbOp2_1";
            this.pbOp2_1.Size = new System.Drawing.Size(20, 20);
            this.pbOp2_1.TabIndex = 14;
            this.pbOp2_1.TabStop = false;
            // 
            // pbOp1_1
            // 
            this.pbOp1_1.Image = ((System.Drawing.Image)(resources.GetObject("pbOp1_1.Image")));
            this.pbOp1_1.Location = new System.Drawing.Point(18, 88);
            this.pbOp1_1.Name = "pbOp1_1";
            this.pbOp1_1.Size = new System.Drawing.Size(20, 20);
            this.pbOp1_1.TabIndex = 13;
            this.pbOp1_1.TabStop = false;
            // 
            // pbOp3_0
            // 
            this.pbOp3_0.Image = ((System.Drawing.Image)(resources.GetObject("pbOp3_0.Image")));
            this.pbOp3_0.Location = new System.Drawing.Point(16, 138);
            this.pbOp3_0.Name = "pbOp3_0";
            this.pbOp3_0.Size = new System.Drawing.Size(20, 20);
            this.pbOp3_0.TabIndex = 12;
            this.pbOp3_0.TabStop = false;
            // 
            // pbOp2_0
            // 
            this.pbOp2_0.Image = ((System.Drawing.Image)(resources.GetObject("pbOp2_0.Image")));
            this.pbOp2_0.Location = new System.Drawing.Point(16, 114);
            this.pbOp2_0.Name = "pbOp2_0";
            this.pbOp2_0.Size = new System.Drawing.Size(20, 20);
            this.pbOp2_0.TabIndex = 11;
            this.pbOp2_0.TabStop = false;
            // 
            // pbOp1_0
            // 
            this.pbOp1_0.Image = ((System.Drawing.Image)(resources.GetObject("pbOp1_0.Image")));
            this.pbOp1_0.Location = new System.Drawing.Point(16, 88);
            this.pbOp1_0.Name = "pbOp1_0";
            this.pbOp1_0.Size = new System.Drawing.Size(20, 20);
            this.pbOp1_0.TabIndex = 10;
            this.pbOp1_0.TabStop = false;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(16, 192);
            this.progressBar1.Maximum = 3;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(309, 11);
            this.progressBar1.TabIndex = 9;
            this.progressBar1.Visible = false;
            // 
            // lblMsg_2_23
            // 
            this.lblMsg_2_23.BackColor = System.Drawing.Color.Transparent;
            this.lblMsg_2_23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsg_2_23.Location = new System.Drawing.Point(44, 138);
            this.lblMsg_2_23.Name = "lblMsg_2_23";
            this.lblMsg_2_23.Size = new System.Drawing.Size(235, 25);
            this.lblMsg_2_23.TabIndex = 8;
            this.lblMsg_2_23.Text = "_Salvataggio della soluzione";
            // 
            // lblMsg_2_22
            // 
            this.lblMsg_2_22.BackColor = System.Drawing.Color.Transparent;
            this.lblMsg_2_22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsg_2_22.Location = new System.Drawing.Point(44, 113);
            this.lblMsg_2_22.Name = "lblMsg_2_22";
            this.lblMsg_2_22.Size = new System.Drawing.Size(235, 25);
            this.lblMsg_2_22.TabIndex = 7;
            this.lblMsg_2_22.Text = "_Conversione della soluzione";
            // 
            // lblMsg_2_1
            // 
            this.lblMsg_2_1.BackColor = System.Drawing.Color.Transparent;
            this.lblMsg_2_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsg_2_1.Location = new System.Drawing.Point(3, 9);
            this.lblMsg_2_1.Name = "lblMsg_2_1";
            this.lblMsg_2_1.Size = new System.Drawing.Size(333, 60);
            this.lblMsg_2_1.TabIndex = 6;
            this.lblMsg_2_1.Text = "_Conversione di una soluzione SmartLeague";
            // 
            // lblMsg_2_3
            // 
            this.lblMsg_2_3.BackColor = System.Drawing.Color.Transparent;
            this.lblMsg_2_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsg_2_3.Location = new System.Drawing.Point(8, 248);
            this.lblMsg_2_3.Name = "lblMsg_2_3";
            this.lblMsg_2_3.Size = new System.Drawing.Size(322, 22);
            this.lblMsg_2_3.TabIndex = 5;
            this.lblMsg_2_3.Text = "_Cliccare su Avanti per continuare";
            this.lblMsg_2_3.Visible = false;
            // 
            // lblMsg_2_21
            // 
            this.lblMsg_2_21.BackColor = System.Drawing.Color.Transparent;
            this.lblMsg_2_21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsg_2_21.Location = new System.Drawing.Point(44, 88);
            this.lblMsg_2_21.Name = "lblMsg_2_21";
            this.lblMsg_2_21.Size = new System.Drawing.Size(235, 25);
            this.lblMsg_2_21.TabIndex = 4;
            this.lblMsg_2_21.Text = "_Caricamento della soluzione";
            // 
            // progressBar2
            // 
            this.progressBar2.Location = new System.Drawing.Point(16, 209);
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new System.Drawing.Size(309, 11);
            this.progressBar2.TabIndex = 0;
            this.progressBar2.Visible = false;
            // 
            // btnFine
            // 
            this.btnFine.Location = new System.Drawing.Point(405, 320);
            this.btnFine.Name = "btnFine";
            this.btnFine.Size = new System.Drawing.Size(75, 23);
            this.btnFine.TabIndex = 6;
            this.btnFine.Text = "_Fine";
            this.btnFine.UseVisualStyleBackColor = true;
            this.btnFine.Click += new System.EventHandler(this.btnFine_Click);
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.lblMsg_3_1);
            this.panel3.Location = new System.Drawing.Point(145, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(348, 314);
            this.panel3.TabIndex = 8;
            // 
            // lblMsg_3_1
            // 
            this.lblMsg_3_1.BackColor = System.Drawing.Color.Transparent;
            this.lblMsg_3_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsg_3_1.Location = new System.Drawing.Point(11, 192);
            this.lblMsg_3_1.Name = "lblMsg_3_1";
            this.lblMsg_3_1.Size = new System.Drawing.Size(322, 22);
            this.lblMsg_3_1.TabIndex = 6;
            this.lblMsg_3_1.Text = "_Conversione completata con successo";
            this.lblMsg_3_1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "File BIN|*.bin";
            // 
            // frmConversioneGuidata2Prime
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(494, 347);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnFine);
            this.Controls.Add(this.btnAnnulla);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnPrev);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "frmConversioneGuidata2Prime";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "_Conversione guidata di versioni";
            this.Load += new System.EventHandler(this.frmConversioneGuidata2Prime_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmConversioneGuidata2Prime_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbOp3_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp2_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp1_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp3_0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp2_0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp1_0)).EndInit();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
