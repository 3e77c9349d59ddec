/*
 * Moves the ALIEN map configuration between the in-memory keypad model
 * `_RamGlobale.tastiere[_Tastiera]` and the device reached through `_LivingTastiere`. Both
 * directions use the `Path_Save_Info` folder as a staging area and empty it at the start. Sending
 * copies the form into the model, builds `maps.bin` and `maps4Me.bin`, exports resized backgrounds
 * and state images, converts them with `TrasformaFile`, then transfers the folder with numeric
 * command codes chosen by the device's version answer. Receiving reads `maps4Me.bin`, rebuilds the
 * model through `AcquisisciFileMaps`, fetches each image and refreshes the form. The toolbar
 * handlers insert new objects by type code.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing;
using System.Threading;

#region Using directives

using myLib;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTabControl;


#endregion

namespace Centrale7
{
	/// <summary>
	/// Descrizione per ucConfMaps.
	/// </summary>
	public partial class ucConfMaps_ALIEN : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Reads `maps4Me.bin` from the device, drops its first 304 bytes, stores a copy in the
        /// staging folder, and rebuilds the maps only when the board type in the header matches
        /// `MyPers.isLorvivo`. It returns false on a mismatch or on any exception. On false the
        /// existing map structures are left as they were, because they are cleared only after the
        /// header check passes.
        /// </summary>
        private bool AcquisisciFileMaps()
        {
            string Header = "";
            string sTipoScheda = "";
            string[] vectHead = null;
            bool ret = false;

            // The full buffer is 304 bytes longer than `byteFile`, so that after the 304-byte
            // prefix is skipped exactly `MAX_BUFF_LEN_FILEMAPS` bytes remain for parsing.
            byte[] byteFullFile = new byte[MAX_BUFF_LEN_FILEMAPS + 304];
            byte[] byteFile = new byte[MAX_BUFF_LEN_FILEMAPS];
            byte[] rispe = new byte[512];

            try
            {
                _LivingTastiere.LeggiFile_ME("maps\\maps4Me.bin", ref this.toolStripProgressBar1, ref byteFullFile);

                // This shifts the data past the prefix. For example, `byteFile[0]` receives
                // `byteFullFile[304]`, and the last slot receives
                // `byteFullFile[MAX_BUFF_LEN_FILEMAPS + 303]`.
                for (int i = 0; i < byteFile.Length; i++) byteFile[i] = byteFullFile[i + 304];

                // The header is the first `HEAD_LEN` bytes of the shifted data. NUL padding is
                // removed so that it can't end up inside the dash-separated field compared below.
                Header = Encoding.ASCII.GetString(byteFile, 0, HEAD_LEN).Replace("\0", "");
                ASCIIEncoding encAscii = new ASCIIEncoding();
                // The staging copy is written from the decoded text, while the structures below
                // are filled from the in-memory `byteFile`.
                StreamWriter writerMappe = new StreamWriter(this.Path_Save_Info + "\\maps4Me.bin");
                writerMappe.Write(encAscii.GetString(byteFile));
                writerMappe.Flush();
                writerMappe.Close();
                writerMappe = null;

                if (this.MyPers.isLorvivo) sTipoScheda = "LORVIVO";
                else sTipoScheda = "KORVEL";

                // Only the third dash-separated part, trimmed, is compared with the board type. A
                // header with fewer than two dashes makes `vectHead[2]` throw, and the catch then
                // returns false.
                vectHead = Header.Split('-');

                if (vectHead[2].Trim() == sTipoScheda)
                {
                    // The current keypad's map structure is emptied before refilling, so entries
                    // from an earlier configuration don't survive into the new one.
                    PulisciStrutturaMappe(ref _RamGlobale.tastiere[_Tastiera]);
                    for (int i = 0; i < _RamGlobale.tastiere[_Tastiera].MapAlien.Length; i++)
                    {
                        // `ConvertiArrayInMappa` is called once for every `MapAlien` slot, each
                        // time with the slot index and the whole shifted buffer.
                        ConvertiArrayInMappa(i, byteFile);
                    }
                    ret = true;
                }
                else ret = false;
            }
            catch
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Converts one staged image to its `.bin` form with the converter for `TipoTastiera` (3
        /// uses `convert_to_bin_S`, 4 uses `convert_to_bin_G`). It then requires the output file to
        /// exist with exactly the length for that type. It returns 0 when those checks pass and 1
        /// after showing a message. For any other `TipoTastiera` no converter runs and the expected
        /// length stays 0.
        /// </summary>
        private byte TrasformaFile(string Path)
        {
            Bitmap Im = null;
            byte Ret = 0;
            byte rispe = 0;
            int MaxLenConv = 0;

            // A path with no dot splits into one element and goes straight to the error branch at
            // the end.
            string[] vPath = Path.Split('.');
            if (vPath.Length >= 2)
            {
                // The output path swaps the last dot-separated segment for "bin". For example,
                // `...\pic.gif` becomes `...\pic.bin`, next to the source image.
                string Path1 = Path.Replace(vPath[vPath.Length - 1], "bin");
                try
                {
                    if (_RamGlobale.tastiere[_Tastiera].TipoTastiera == 3) rispe = convert_to_bin_S(Path);
                    else if (_RamGlobale.tastiere[_Tastiera].TipoTastiera == 4) rispe = convert_to_bin_G(Path);

                    // Each code from 1 to 7 shows its own entry, 145 to 151, from string table
                    // 9869. Code 0 and other values show nothing. This switch leaves `Ret` alone;
                    // the result comes from the catch and the file checks below.
                    switch (rispe)
                    {
                        case 0: break;
                        case 1: MessageBox.Show(StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 145, true)); break;
                        case 2: MessageBox.Show(StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 146, true)); break;
                        case 3: MessageBox.Show(StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 147, true)); break;
                        case 4: MessageBox.Show(StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 148, true)); break;
                        case 5: MessageBox.Show(StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 149, true)); break;
                        case 6: MessageBox.Show(StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 150, true)); break;
                        case 7: MessageBox.Show(StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 151, true)); break;
                    }
                }
                catch (Exception ex)
                {

                    // After an exception the file checks below still run, so more than one message
                    // can appear for the same image.
                    MessageBox.Show(StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 152, true) + " (" + Path + ")");
                    Ret = 1;
                }

                // The pause of `MAX_EVENTS` milliseconds runs on the UI thread before the output
                // file is looked for. The window does not respond while it lasts.
                Thread.Sleep(MAX_EVENTS);

                if (!File.Exists(Path1))
                {
                    MessageBox.Show(StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 152, true) + " (" + Path + ")");
                    Ret = 1;
                }
                else
                {
                    FileInfo FP = new FileInfo(Path1);
                    if (_RamGlobale.tastiere[_Tastiera].TipoTastiera == 3) MaxLenConv = MAX_ALIENS_BIN_FILE_LENGHT;
                    else if (_RamGlobale.tastiere[_Tastiera].TipoTastiera == 4) MaxLenConv = MAX_ALIENG_BIN_FILE_LENGHT;
                    // The length must match exactly. For `TipoTastiera` 3 the file must be
                    // `MAX_ALIENS_BIN_FILE_LENGHT` bytes and for 4 `MAX_ALIENG_BIN_FILE_LENGHT`
                    // bytes; any other size counts as a failure.
                    if (FP.Length != MaxLenConv)
                    {
                        MessageBox.Show(StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 152, true) + " (" + Path + ")");
                        Ret = 1;
                    }
                }
            }
            else
            {
                MessageBox.Show(StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 152, true) + " (" + Path + ")");
                Ret = 1;
            }
            return Ret;
        }

        /// <summary>
        /// Sends the whole map configuration. It copies the form into the model, stages every file
        /// to send in `Path_Save_Info`, and transfers that folder with the sequence of command
        /// codes chosen by `isVersione500`. Any exception hides the progress bar and shows its
        /// message.
        /// </summary>
        private void tsInvia_Click(object sender, System.EventArgs e)
        {
            toolStrip1.Focus();

            byte[] maps = null;
            byte[] maps4Me = null;
            string[] Ext = null;
            string NOM = "";
            int iVers = 0;
            byte ris = 0;
            Image Im = null;

            bool vAtt = false;

            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            try
            {
                // The form is copied into the model first, so every step below works on the user's
                // latest edits.
                FormToStructAll();

                // The folder is emptied because the send loops below take every file found in it.
                // A leftover file from an earlier run would be uploaded too.
                if (!Directory.Exists(this.Path_Save_Info)) Directory.CreateDirectory(this.Path_Save_Info);

                string[] files = System.IO.Directory.GetFiles(this.Path_Save_Info);
                foreach (string file in files)
                    File.Delete(file);

                // This loop gets objects ready for export. Type "1" gets `par_0` set to 0. For
                // type "5", a `Link` of -1 becomes 0; otherwise `Link` becomes `par_0` as an int,
                // so `par_0` = 3 gives `Link` = 3. The receive handler turns type "1" back to -1
                // and rebuilds type "5" links from `par_0`.
                for (int i = 0; i < _RamGlobale.tastiere[_Tastiera].MapObjectAlien.Length; i++)
                {
                    if (_RamGlobale.tastiere[_Tastiera].MapObjectAlien[i].Type == "1") _RamGlobale.tastiere[_Tastiera].MapObjectAlien[i].Par.par_0 = 0;
                    else if (_RamGlobale.tastiere[_Tastiera].MapObjectAlien[i].Type == "5")
                    {
                        if (_RamGlobale.tastiere[_Tastiera].MapObjectAlien[i].Link == -1) _RamGlobale.tastiere[_Tastiera].MapObjectAlien[i].Link = 0;
                        else _RamGlobale.tastiere[_Tastiera].MapObjectAlien[i].Link = Convert.ToInt32(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[i].Par.par_0);
                    }

                    // For every state that has image bytes, the fit-to-box scale and centring
                    // offset are computed and written straight into that state's fields through
                    // the `ref` arguments.
                    for (byte j = 0; j < _RamGlobale.tastiere[_Tastiera].MapObjectAlien[i].stati.Length; j++)
                    {
                        if (_RamGlobale.tastiere[_Tastiera].MapObjectAlien[i].stati[j].File != null)
                        {
                            Im = general.byteArrayToImage(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[i].stati[j].File);
                            CalcolaNumDenom(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[i], Im, ref _RamGlobale.tastiere[_Tastiera].MapObjectAlien[i].stati[j].numeratore, ref _RamGlobale.tastiere[_Tastiera].MapObjectAlien[i].stati[j].denominatore, ref _RamGlobale.tastiere[_Tastiera].MapObjectAlien[i].stati[j].st_x, ref _RamGlobale.tastiere[_Tastiera].MapObjectAlien[i].stati[j].st_y);
                        }
                    }
                }

                bool Result1, Result2;
                // Both buffers must build. If either fails, neither `maps.bin` nor `maps4Me.bin`
                // is written, yet image export and sending still go ahead with the rest of the
                // folder.
                Result1 = GeneralFileMaps(ref maps);
                Result2 = GeneralFileMaps4Me(ref maps4Me);

                if (Result1 && Result2)
                {
                    // `File.Create` overwrites any existing file, and the using block closes the
                    // stream before the folder is read again for sending.
                    using (Stream fileStream = File.Create(Path_Save_Info + "\\" + "maps.bin"))
                    {
                        fileStream.Write(maps, 0, maps.Length);
                    }

                    using (Stream fileStream = File.Create(Path_Save_Info + "\\" + "maps4Me.bin"))
                    {
                        fileStream.Write(maps4Me, 0, maps4Me.Length);
                    }
                }

                Bitmap New_Res = null;

                Im = null;

                // Each present map that has a background file is decoded, resized to the fixed
                // screen size for the keypad type, and saved under its own file name in the format
                // given by its extension.
                for (int i = 0; i < _RamGlobale.tastiere[_Tastiera].MapAlien.Length; i++)
                {
                    if (_RamGlobale.tastiere[_Tastiera].MapAlien[i].Presente)
                    {
                        if (_RamGlobale.tastiere[_Tastiera].MapAlien[i].FileName != "")
                        {
                            // `NOM` is the last dot-separated part of the upper-cased name. For
                            // example, `Plan.Floor.jpeg` gives "JPEG", which takes the JPEG case.
                            Ext = _RamGlobale.tastiere[_Tastiera].MapAlien[i].FileName.ToUpper().Split('.');
                            if (Ext.Length != 0)
                                NOM = Ext[Ext.Length - 1];

                            Im = general.byteArrayToImage(_RamGlobale.tastiere[_Tastiera].MapAlien[i].File);

                            if (_RamGlobale.tastiere[_Tastiera].TipoTastiera == 3) New_Res = new Bitmap(Im, new Size(XSIZE_S, YSIZE_S));
                            else if (_RamGlobale.tastiere[_Tastiera].TipoTastiera == 4) New_Res = new Bitmap(Im, new Size(XSIZE_G, YSIZE_G));

                            // An unrecognised extension is encoded as BMP but keeps its original
                            // file name. The converter therefore receives BMP data under that
                            // name.
                            switch (NOM)
                            {
                                case "GIF":
                                    New_Res.Save(System.IO.Path.Combine(this.Path_Save_Info, _RamGlobale.tastiere[_Tastiera].MapAlien[i].FileName), System.Drawing.Imaging.ImageFormat.Gif);
                                    break;

                                case "BMP":
                                    New_Res.Save(System.IO.Path.Combine(this.Path_Save_Info, _RamGlobale.tastiere[_Tastiera].MapAlien[i].FileName), System.Drawing.Imaging.ImageFormat.Bmp);
                                    break;

                                case "EMF":
                                    New_Res.Save(System.IO.Path.Combine(this.Path_Save_Info, _RamGlobale.tastiere[_Tastiera].MapAlien[i].FileName), System.Drawing.Imaging.ImageFormat.Emf);
                                    break;

                                case "ICO":
                                    New_Res.Save(System.IO.Path.Combine(this.Path_Save_Info, _RamGlobale.tastiere[_Tastiera].MapAlien[i].FileName), System.Drawing.Imaging.ImageFormat.Icon);
                                    break;

                                case "JPG":
                                case "JPEG":
                                    New_Res.Save(System.IO.Path.Combine(this.Path_Save_Info, _RamGlobale.tastiere[_Tastiera].MapAlien[i].FileName), System.Drawing.Imaging.ImageFormat.Jpeg);
                                    break;

                                case "PNG":
                                    New_Res.Save(System.IO.Path.Combine(this.Path_Save_Info, _RamGlobale.tastiere[_Tastiera].MapAlien[i].FileName), System.Drawing.Imaging.ImageFormat.Png);
                                    break;

                                case "TIF":
                                case "TIFF":
                                    New_Res.Save(System.IO.Path.Combine(this.Path_Save_Info, _RamGlobale.tastiere[_Tastiera].MapAlien[i].FileName), System.Drawing.Imaging.ImageFormat.Tiff);
                                    break;

                                case "WMF":
                                    New_Res.Save(System.IO.Path.Combine(this.Path_Save_Info, _RamGlobale.tastiere[_Tastiera].MapAlien[i].FileName), System.Drawing.Imaging.ImageFormat.Wmf);
                                    break;

                                default:
                                    New_Res.Save(System.IO.Path.Combine(this.Path_Save_Info, _RamGlobale.tastiere[_Tastiera].MapAlien[i].FileName), System.Drawing.Imaging.ImageFormat.Bmp);
                                    break;
                            }

                            New_Res = null;
                            Im = null;

                            // The converter works on the resized copy just saved in the staging
                            // folder, not on the original bytes held in the model.
                            ris = TrasformaFile(this.Path_Save_Info + "\\" + _RamGlobale.tastiere[_Tastiera].MapAlien[i].FileName);

                            // The first failed conversion stops the upload, and nothing is sent
                            // to the keypad.
                            if (ris > 0)
                            {
                                // The cursor is reset here because this return skips the reset at
                                // the end of the try block.
                                this.Cursor = System.Windows.Forms.Cursors.Default;
                                return;
                            }
                        }
                    }
                }

                // State images are written from `FileToExp` rather than `File`, for present
                // objects and only for states that have a file name. The receive handler fills
                // `FileToExp` as a copy of what it read.
                for (int i = 0; i < _RamGlobale.tastiere[_Tastiera].MapObjectAlien.Length; i++)
                {
					if (_RamGlobale.tastiere[_Tastiera].MapObjectAlien[i].Presente)
					{
						for (int j = 0; j < _RamGlobale.tastiere[_Tastiera].MapObjectAlien[i].stati.Length; j++)
						{
							if (_RamGlobale.tastiere[_Tastiera].MapObjectAlien[i].stati[j].FileName != "")
							{
								Ext = _RamGlobale.tastiere[_Tastiera].MapObjectAlien[i].stati[j].FileName.ToUpper().Split('.');
								if (Ext.Length != 0)
									NOM = Ext[Ext.Length - 1];

								// `FileMode.Create` replaces a file of the same name, so two
								// states sharing a name leave only the last one written.
								FileStream s = new FileStream(this.Path_Save_Info + "\\" + _RamGlobale.tastiere[_Tastiera].MapObjectAlien[i].stati[j].FileName, FileMode.Create);
								s.Write(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[i].stati[j].FileToExp, 0, _RamGlobale.tastiere[_Tastiera].MapObjectAlien[i].stati[j].FileToExp.Length);
								s.Close();
								s = null;
							}
						}
					}
                }

                // `Pos` is an all-zero 512-byte payload used for the calls that carry only a
                // command code (64, 56 and 74).
                byte[] Pos = new byte[512];
                byte[] campoNome = null;
                byte[] bytesNome = null;
                byte[] contenutoFile = null;
                byte[] pacchetto = null;
                byte[] buffRisposta = null;

                string[] fileMappe = null;
                ASCIIEncoding MyEnc = new ASCIIEncoding();
                bool isVers500 = false;

                // `isVersione500` returns whether the device answers as version 500 and sets
                // `vAtt` by reference. There are three paths: not version 500 (message only),
                // version 500 with `vAtt`, and version 500 without it.
                isVers500 = _LivingTastiere.isVersione500(ref vAtt);

                if (isVers500)
                {
                    if (vAtt)
                    {
                        if (Directory.Exists(this.Path_Save_Info))
                        {
                            // With `vAtt`, the `maps*.bin` files go first: `maps.bin` with code
                            // 70, `maps4Me.bin` with 71, and any other match of the pattern with
                            // 65.
                            fileMappe = System.IO.Directory.GetFiles(this.Path_Save_Info, "maps*.bin");
                            // A pause of 1.5 seconds on the UI thread comes before each batch of
                            // transfers.
                            Thread.Sleep(1500);
                            foreach (string pathFile in fileMappe)
                            {
                                if (pathFile.Contains("maps.bin")) iVers = 70;
                                else if (pathFile.Contains("maps4Me.bin")) iVers = 71;
                                else iVers = 65;

                                // Each packet is a name field of exactly `MAX_FILE_NAME_LENGHT`
                                // zero-padded bytes followed by the raw file bytes. A name longer
                                // than the field makes `CopyTo` throw, which the outer catch
                                // reports.
                                campoNome = new byte[MAX_FILE_NAME_LENGHT];
                                // The folder prefix is removed and backslashes are turned into
                                // slashes, then "maps" is put in front. For example,
                                // `<Path_Save_Info>\maps.bin` becomes `maps/maps.bin`.
                                bytesNome = MyEnc.GetBytes("maps" + pathFile.Replace(this.Path_Save_Info, "").Replace("\\", "/"));
                                bytesNome.CopyTo(campoNome, 0);
                                contenutoFile = System.IO.File.ReadAllBytes(pathFile);
                                pacchetto = new byte[campoNome.Length + contenutoFile.Length];
                                campoNome.CopyTo(pacchetto, 0);
                                // The content starts right at the end of the name field, since
                                // `campoNome` is exactly `MAX_FILE_NAME_LENGHT` bytes long.
                                contenutoFile.CopyTo(pacchetto, MAX_FILE_NAME_LENGHT);

                                // A refused file shows message 153 and ends this loop, but the
                                // command 64 below is still attempted.
                                if (!_LivingTastiere.InviaFile(iVers, pacchetto, ref this.toolStripProgressBar1, false, ref buffRisposta))
                                {
                                    MessageBox.Show(StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 153, true));
                                    break;
                                }
                            }

                            // Only when command 64 is accepted are the other staged files (images
                            // and converted `.bin` files) sent, each with code 65.
                            if (_LivingTastiere.InviaFile(64, Pos, ref this.toolStripProgressBar1, false, ref buffRisposta))
                            {
                                fileMappe = System.IO.Directory.GetFiles(this.Path_Save_Info);
                                Thread.Sleep(1500);
                                foreach (string pathFile in fileMappe)
                                {
                                    // The two maps files already sent in the first loop are
                                    // skipped here.
                                    if ((!pathFile.Contains("maps.bin")) && (!pathFile.Contains("maps4Me.bin")))
                                    {
                                        iVers = 65;
                                        campoNome = new byte[MAX_FILE_NAME_LENGHT];
                                        bytesNome = MyEnc.GetBytes("maps" + pathFile.Replace(this.Path_Save_Info, "").Replace("\\", "/"));
                                        bytesNome.CopyTo(campoNome, 0);
                                        contenutoFile = System.IO.File.ReadAllBytes(pathFile);
                                        pacchetto = new byte[campoNome.Length + contenutoFile.Length];
                                        campoNome.CopyTo(pacchetto, 0);
                                        contenutoFile.CopyTo(pacchetto, MAX_FILE_NAME_LENGHT);

                                        if (!_LivingTastiere.InviaFile(iVers, pacchetto, ref this.toolStripProgressBar1, false, ref buffRisposta))
                                        {
                                            MessageBox.Show(StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 153, true));
                                            break;
                                        }
                                    }
                                }
                            }
                            // Command 56 is sent whether or not command 64 was accepted, as long
                            // as the staging folder exists.
                            _LivingTastiere.InviaFile(56, Pos, ref this.toolStripProgressBar1, false, ref buffRisposta);
                        }
                    }
                    else
                    {
                        // Without `vAtt`, command 74 is sent first and its result is ignored.
                        // Command 64 then decides whether any file is sent at all.
                        _LivingTastiere.InviaFile(74, Pos, ref this.toolStripProgressBar1, false, ref buffRisposta);
                        if (_LivingTastiere.InviaFile(64, Pos, ref this.toolStripProgressBar1, false, ref buffRisposta))
                        {
                            if (Directory.Exists(this.Path_Save_Info))
                            {
                                fileMappe = System.IO.Directory.GetFiles(this.Path_Save_Info);
                                Thread.Sleep(1500);
                                foreach (string pathFile in fileMappe)
                                {
                                    // In this branch `vAtt` is false, so every file, `maps.bin`
                                    // and `maps4Me.bin` included, goes with code 65.
                                    if (vAtt)
                                    {
                                        if (pathFile.Contains("maps.bin")) iVers = 70;
                                        else if (pathFile.Contains("maps4Me.bin")) iVers = 71;
                                        else iVers = 65;
                                    }
                                    else iVers = 65;

                                    campoNome = new byte[MAX_FILE_NAME_LENGHT];
                                    bytesNome = MyEnc.GetBytes("maps" + pathFile.Replace(this.Path_Save_Info, "").Replace("\\", "/"));
                                    bytesNome.CopyTo(campoNome, 0);
                                    contenutoFile = System.IO.File.ReadAllBytes(pathFile);
                                    pacchetto = new byte[campoNome.Length + contenutoFile.Length];
                                    campoNome.CopyTo(pacchetto, 0);
                                    contenutoFile.CopyTo(pacchetto, MAX_FILE_NAME_LENGHT);

                                    if (!_LivingTastiere.InviaFile(iVers, pacchetto, ref this.toolStripProgressBar1, false, ref buffRisposta))
                                    {
                                        MessageBox.Show(StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 153, true));
                                        break;
                                    }
                                }
                            }
                            _LivingTastiere.InviaFile(56, Pos, ref this.toolStripProgressBar1, false, ref buffRisposta);
                        }
                        else
                        {
                            // When command 64 is refused, message 154 is shown and neither the
                            // files nor command 56 are sent.
                            MessageBox.Show(StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 154, true));
                        }
                    }
                }
                else
                {
                    // A device that doesn't answer as version 500 gets only a message from string
                    // table 9327, and nothing is transferred.
                    MessageBox.Show(StringheFunct.CercaStringa(9327, _DatiGlobali.StringheGlobali, 0, true));
                }

                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception ex)
            {
                // The progress bar is hidden here because an exception can leave it shown in the
                // middle of a transfer.
                this.toolStripProgressBar1.Visible = false;
                this.Cursor = System.Windows.Forms.Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Loads the map configuration from the device, only when it answers as version 500 with
        /// `vatt` set. `maps4Me.bin` is fetched and parsed first, then object links are rebuilt,
        /// then every background and state image is read. The form and tree are refreshed even if
        /// some of the image reads failed.
        /// </summary>
        private void tsRicevi_Click(object sender, System.EventArgs e)
        {
            byte[] Pos = new byte[512];
            byte[] buffRisposta = null;
            bool vatt = false;

            toolStrip1.Focus();

            bool isVers500 = _LivingTastiere.isVersione500(ref vatt);
            if (isVers500)
            {
                if (vatt)
                {
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                    try
                    {

                        // The staging folder is emptied so that the copy saved by
                        // `AcquisisciFileMaps` is the only file in it.
                        if (!Directory.Exists(this.Path_Save_Info)) Directory.CreateDirectory(this.Path_Save_Info);

                        string[] files = System.IO.Directory.GetFiles(this.Path_Save_Info);
                        foreach (string file in files)
                            File.Delete(file);

                        // A false result covers both a board-type mismatch and a failed read. Both
                        // show message 622 and leave the model untouched.
                        if (AcquisisciFileMaps())
                        {
                            try
                            {
                                // These steps undo the send-time preparation: type "1" objects get
                                // `Link` -1 again, and type "5" links are rebuilt from `par_0`.
                                // The try inside the loop lets a `par_0` that can't be converted
                                // leave that one `Link` unchanged and move on.
                                for (int i = 0; i < _RamGlobale.tastiere[_Tastiera].MapObjectAlien.Length; i++)
                                {
                                    try
                                    {
                                        if (_RamGlobale.tastiere[_Tastiera].MapObjectAlien[i].Type == "1") _RamGlobale.tastiere[_Tastiera].MapObjectAlien[i].Link = -1;
                                        else if (_RamGlobale.tastiere[_Tastiera].MapObjectAlien[i].Type == "5")
                                        {
                                            _RamGlobale.tastiere[_Tastiera].MapObjectAlien[i].Link = Convert.ToInt32(_RamGlobale.tastiere[_Tastiera].MapObjectAlien[i].Par.par_0);
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }

                                // Command 64 must be accepted before any image is requested. If it
                                // is refused, the form is still refreshed with the parsed maps but
                                // without new image data.
                                if (_LivingTastiere.InviaFile(64, Pos, ref this.toolStripProgressBar1, false, ref buffRisposta))
                                {
                                    for (int i = 0; i < _RamGlobale.tastiere[_Tastiera].MapAlien.Length; i++)
                                    {
                                        if (_RamGlobale.tastiere[_Tastiera].MapAlien[i].Presente)
                                        {
                                            // Each background is read from the device path `maps\`
                                            // plus its stored file name, straight into the map's
                                            // `File` bytes.
                                            _LivingTastiere.LeggiFile("maps\\" + _RamGlobale.tastiere[_Tastiera].MapAlien[i].FileName, ref this.toolStripProgressBar1, ref _RamGlobale.tastiere[_Tastiera].MapAlien[i].File);
                                        }
                                    }

                                    for (int i = 0; i < _RamGlobale.tastiere[_Tastiera].MapObjectAlien.Length; i++)
                                    {
                                        if (_RamGlobale.tastiere[_Tastiera].MapObjectAlien[i].Presente)
                                        {
                                            for (int j = 0; j < _RamGlobale.tastiere[_Tastiera].MapObjectAlien[i].stati.Length; j++)
                                            {
                                                if (_RamGlobale.tastiere[_Tastiera].MapObjectAlien[i].stati[j].FileName != "")
                                                {
                                                    _LivingTastiere.LeggiFile("maps\\" + _RamGlobale.tastiere[_Tastiera].MapObjectAlien[i].stati[j].FileName, ref this.toolStripProgressBar1, ref _RamGlobale.tastiere[_Tastiera].MapObjectAlien[i].stati[j].File);
                                                    // `FileToExp` gets its own copy of the bytes read,
                                                    // which the send handler writes out unchanged. If
                                                    // `File` is still null here, `Clone` throws and the
                                                    // outer catch ends the remaining reads without a
                                                    // message.
                                                    _RamGlobale.tastiere[_Tastiera].MapObjectAlien[i].stati[j].FileToExp = (byte[])_RamGlobale.tastiere[_Tastiera].MapObjectAlien[i].stati[j].File.Clone();
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            catch
                            {
                            }

                            // `StructToForm` runs even after a partial failure, so the form shows
                            // whatever was loaded. The tree is rebuilt only while it is visible.
                            StructToForm();
                            if (treeMaps.Visible) creaTree();
                            this.Cursor = System.Windows.Forms.Cursors.Default;
                        }
                        else
                        {
                            MessageBox.Show(StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 622, true));
                            this.Cursor = System.Windows.Forms.Cursors.Default;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Unlike the send handler, an exception here shows no message; only the
                        // cursor and progress bar are reset.
                        this.toolStripProgressBar1.Visible = false;
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                    }
                }
                else
                {
                    MessageBox.Show(StringheFunct.CercaStringa(9869, _DatiGlobali.StringheGlobali, 623, true));
                }
            }
            else
            {
                MessageBox.Show(StringheFunct.CercaStringa(9327, _DatiGlobali.StringheGlobali, 0, true));
            }
        }

        /// <summary>
        /// Fits an image inside the object's `SizeW` × `SizeH` box, keeping its aspect ratio. The
        /// scale is stored as `iNum`/`iDenom` (box side over image side on the tighter axis), and
        /// the other axis is centred through `st_x` or `st_y`. For example, a 200×100 image in a
        /// 100×100 box gives ratios 2 and 1, so `iNum` = 100 and `iDenom` = 200. The scaled height
        /// is 50, so `st_y` = (100 − 50) / 2 = 25 and `st_x` = 0.
        /// </summary>
        private void CalcolaNumDenom(general.t_mapobject_ALIEN Mappa, System.Drawing.Image MyImg, ref uint iNum, ref uint iDenom, ref uint st_x, ref uint st_y)
        {
            int mp_xsize = 0;
            int mp_ysize = 0;

            double MaxXVal = 0;
            double MaxYVal = 0;

            uint width_d = Convert.ToUInt32(MyImg.Width);
            uint height_d = Convert.ToUInt32(MyImg.Height);
            uint mp_width = Mappa.SizeW;
            uint mp_height = Mappa.SizeH;

            if (_RamGlobale.tastiere[_Tastiera].TipoTastiera == 3)
            {
                mp_ysize = YSIZE_S;
                mp_xsize = XSIZE_S;
            }
            else if (_RamGlobale.tastiere[_Tastiera].TipoTastiera == 4)
            {
                mp_ysize = YSIZE_G;
                mp_xsize = XSIZE_G;
            }

            // Each ratio says how many times larger the image is than the box on that axis. The
            // larger ratio marks the axis that limits the scale.
            MaxXVal = Convert.ToDouble(Convert.ToDouble(width_d) / Convert.ToDouble(mp_width));
            MaxYVal = Convert.ToDouble(Convert.ToDouble(height_d) / Convert.ToDouble(mp_height));

            st_x = 0;
            st_y = 0;

            // On equal ratios the else branch is taken and `st_x` comes out 0, since the image
            // then fills the box on both axes.
            if (MaxXVal > MaxYVal)
            {
                iNum = mp_width;
                iDenom = width_d;

                // On the non-limiting axis the scaled size never exceeds the box side, so the
                // value passed to `ToUInt32` is not negative. The result is rounded to the nearest
                // whole pixel.
                st_y = Convert.ToUInt32((Convert.ToDouble(mp_height) - Convert.ToDouble(height_d) * Convert.ToDouble(mp_width) / Convert.ToDouble(iDenom)) / 2);
            }
            else
            {
                iNum = mp_height;
                iDenom = height_d;

                st_x = Convert.ToUInt32((Convert.ToDouble(mp_width) - Convert.ToDouble(width_d) * Convert.ToDouble(mp_height) / Convert.ToDouble(iDenom)) / 2);
            }
        }

        /// <summary>
        /// Each toolbar handler passes a fixed object type code to `InserisciOggetto` as a decimal
        /// string. The codes used are 1 to 5 and 7 to 15.
        /// </summary>
        private void tsMenu_Click(object sender, System.EventArgs e)
        {
            byte myTipo = 1;
            InserisciOggetto(myTipo.ToString());
        }

        private void tsArea_Click(object sender, System.EventArgs e)
        {
            byte myTipo = 2;
            InserisciOggetto(myTipo.ToString());
        }

        private void tsZona_Click(object sender, System.EventArgs e)
        {
            byte myTipo = 3;
            InserisciOggetto(myTipo.ToString());
        }

        private void tsOut_Click(object sender, System.EventArgs e)
        {
            byte myTipo = 4;
            InserisciOggetto(myTipo.ToString());
        }

        /// <summary>
        /// Type "5" objects are the ones whose `Link` is rebuilt from `par_0` by the send and
        /// receive handlers.
        /// </summary>
        private void tsMappa_Click(object sender, System.EventArgs e)
        {
            byte myTipo = 5;
            InserisciOggetto(myTipo.ToString());
        }

        private void tsScenario_Click(object sender, System.EventArgs e)
        {
            byte myTipo = 7;
            InserisciOggetto(myTipo.ToString());
        }

        private void tsListaGuasti_Click(object sender, System.EventArgs e)
        {
            byte myTipo = 8;
            InserisciOggetto(myTipo.ToString());
        }

        private void tsClima_Click(object sender, System.EventArgs e)
        {
            byte myTipo = 9;
            InserisciOggetto(myTipo.ToString());
        }

        private void tsResetAree_Click(object sender, System.EventArgs e)
        {
            byte myTipo = 10;
            InserisciOggetto(myTipo.ToString());
        }

        private void tsCancTelefonate_Click(object sender, System.EventArgs e)
        {
            byte myTipo = 11;
            InserisciOggetto(myTipo.ToString());
        }

        private void tsStopAllarmi_Click(object sender, System.EventArgs e)
        {
            byte myTipo = 12;
            InserisciOggetto(myTipo.ToString());
        }

        private void tsListaLogger_Click(object sender, System.EventArgs e)
        {
            byte myTipo = 13;
            InserisciOggetto(myTipo.ToString());
        }

        private void tsDataOra_Click(object sender, System.EventArgs e)
        {
            byte myTipo = 14;
            InserisciOggetto(myTipo.ToString());
        }

        private void tsBuzzer_Click(object sender, System.EventArgs e)
        {
            byte myTipo = 15;
            InserisciOggetto(myTipo.ToString());
        }

        /// <summary>
        /// The designer's component container is disposed only on an explicit dispose (`disposing`
        /// true), then the base control releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
	}
}
