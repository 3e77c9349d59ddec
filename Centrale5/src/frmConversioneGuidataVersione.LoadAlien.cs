/*
 * Copies keyboard settings and image data, and output scenario descriptions, from the source
 * in-memory configuration _RamGlobaleSOURCE into the destination _RamGlobaleDEST. It also fills
 * the destination with smart LAN data read from the Firebird database named by _NomeData for
 * serial number _NumeroSerie. The methods here never call each other, so each works on its own.
 * They share the two configuration objects and the progressBar2 control on the form. The two
 * database-backed methods only do their work when the connection helper reports success, and they
 * close the connection only on that path.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using globaldef;
using FirebirdSql.Data.FirebirdClient;
using myLib;

namespace Centrale5
{
    public partial class frmConversioneGuidataVersione : Form
    {
        /// <summary>
        /// Copies every keyboard in the source into the keyboard at the same index in the
        /// destination: type, skin and all fifty-four image buffers. These are nine slots in each
        /// of six image arrays. The database connection is opened and later closed, but the copy
        /// itself reads only the two in-memory configurations. If the helper returns false, nothing
        /// is copied and the progress bar is left untouched.
        /// </summary>
        private void LoadAlien()
        {
            Database _db = new Database(null, _DatiGlobali.StringheGlobali);
            FbConnection _connect = new FbConnection();
            // The helper takes the connection by ref, so _connect is the object it configured and
            // opened. The copy runs only when it returns true.
            if (myLib.general.ApriChiudiConnessione(ref _connect, "SYSDBA", "masterkey", _NomeData, true))
            {
                // Maximum is set before Value so that 0 is always inside the allowed range.
                // Nothing in the loop below advances the bar, so it stays at zero while visible
                // and is hidden once all keyboards are done.
                progressBar2.Maximum = 3;
                progressBar2.Value = 0;
                progressBar2.Visible = true;
                progressBar2.Refresh();
                // Setting Minimum to 0 after Value is 0 keeps Value within range.
                progressBar2.Minimum = 0;

                // ciclo sulle tastiere
                for (int t = 0; t < _RamGlobaleSOURCE.tastiere.Length; t++)
                {
                    // The first test repeats the loop bound. The second one means destination
                    // keyboards are written only where both arrays have that index. For example,
                    // with 4 source and 3 destination keyboards, indices 0 to 2 are copied and
                    // index 3 is skipped. With 3 source and 4 destination keyboards, destination
                    // keyboard 3 keeps its previous contents.
                    if (t < _RamGlobaleSOURCE.tastiere.Length && t < _RamGlobaleDEST.tastiere.Length)
                    {
                        // Type and skin are assigned directly. Only the image byte arrays below
                        // get fresh buffers.
                        _RamGlobaleDEST.tastiere[t].TipoTastiera = _RamGlobaleSOURCE.tastiere[t].TipoTastiera;
                        _RamGlobaleDEST.tastiere[t].skin = _RamGlobaleSOURCE.tastiere[t].skin;
                        // allarme
                        _RamGlobaleDEST.tastiere[t].img_alien_S_1[0].img = new byte[_RamGlobaleSOURCE.tastiere[t].img_alien_S_1[0].img.Length];
                        // Each image slot follows the same two steps: allocate a new array sized
                        // from the source buffer, then CopyTo from offset 0. The destination then
                        // owns its own bytes, so later edits to one configuration's image do not
                        // show up in the other. Each source img must be non-null, because .Length
                        // is read before the copy. Each of the six image arrays must have at least
                        // nine elements on both sides, or indexing throws.
                        _RamGlobaleSOURCE.tastiere[t].img_alien_S_1[0].img.CopyTo(_RamGlobaleDEST.tastiere[t].img_alien_S_1[0].img, 0);

                        // Slot 1 of the first image array, with the same allocate-then-copy
                        // pattern. The destination length always equals the source length, so
                        // CopyTo at offset 0 fits exactly.
                        _RamGlobaleDEST.tastiere[t].img_alien_S_1[1].img = new byte[_RamGlobaleSOURCE.tastiere[t].img_alien_S_1[1].img.Length];
                        _RamGlobaleSOURCE.tastiere[t].img_alien_S_1[1].img.CopyTo(_RamGlobaleDEST.tastiere[t].img_alien_S_1[1].img, 0);

                        _RamGlobaleDEST.tastiere[t].img_alien_S_1[2].img = new byte[_RamGlobaleSOURCE.tastiere[t].img_alien_S_1[2].img.Length];
                        _RamGlobaleSOURCE.tastiere[t].img_alien_S_1[2].img.CopyTo(_RamGlobaleDEST.tastiere[t].img_alien_S_1[2].img, 0);

                        // The slots are copied one at a time by explicit index 0 to 8, not in a
                        // loop. Any slots past index 8 in either array are not touched.
                        _RamGlobaleDEST.tastiere[t].img_alien_S_1[3].img = new byte[_RamGlobaleSOURCE.tastiere[t].img_alien_S_1[3].img.Length];
                        _RamGlobaleSOURCE.tastiere[t].img_alien_S_1[3].img.CopyTo(_RamGlobaleDEST.tastiere[t].img_alien_S_1[3].img, 0);

                        _RamGlobaleDEST.tastiere[t].img_alien_S_1[4].img = new byte[_RamGlobaleSOURCE.tastiere[t].img_alien_S_1[4].img.Length];
                        _RamGlobaleSOURCE.tastiere[t].img_alien_S_1[4].img.CopyTo(_RamGlobaleDEST.tastiere[t].img_alien_S_1[4].img, 0);

                        _RamGlobaleDEST.tastiere[t].img_alien_S_1[5].img = new byte[_RamGlobaleSOURCE.tastiere[t].img_alien_S_1[5].img.Length];
                        _RamGlobaleSOURCE.tastiere[t].img_alien_S_1[5].img.CopyTo(_RamGlobaleDEST.tastiere[t].img_alien_S_1[5].img, 0);

                        _RamGlobaleDEST.tastiere[t].img_alien_S_1[6].img = new byte[_RamGlobaleSOURCE.tastiere[t].img_alien_S_1[6].img.Length];
                        _RamGlobaleSOURCE.tastiere[t].img_alien_S_1[6].img.CopyTo(_RamGlobaleDEST.tastiere[t].img_alien_S_1[6].img, 0);

                        _RamGlobaleDEST.tastiere[t].img_alien_S_1[7].img = new byte[_RamGlobaleSOURCE.tastiere[t].img_alien_S_1[7].img.Length];
                        _RamGlobaleSOURCE.tastiere[t].img_alien_S_1[7].img.CopyTo(_RamGlobaleDEST.tastiere[t].img_alien_S_1[7].img, 0);

                        _RamGlobaleDEST.tastiere[t].img_alien_S_1[8].img = new byte[_RamGlobaleSOURCE.tastiere[t].img_alien_S_1[8].img.Length];
                        // Last of the nine slots for this group. Every slot of the first group has
                        // now been replaced with a new buffer.
                        _RamGlobaleSOURCE.tastiere[t].img_alien_S_1[8].img.CopyTo(_RamGlobaleDEST.tastiere[t].img_alien_S_1[8].img, 0);


                        // guasto
                        _RamGlobaleDEST.tastiere[t].img_alien_S_2[0].img = new byte[_RamGlobaleSOURCE.tastiere[t].img_alien_S_2[0].img.Length];
                        // The second image array gets the same nine-slot treatment. Its buffers
                        // are sized independently of the first group, so the arrays may differ in
                        // length per slot.
                        _RamGlobaleSOURCE.tastiere[t].img_alien_S_2[0].img.CopyTo(_RamGlobaleDEST.tastiere[t].img_alien_S_2[0].img, 0);

                        _RamGlobaleDEST.tastiere[t].img_alien_S_2[1].img = new byte[_RamGlobaleSOURCE.tastiere[t].img_alien_S_2[1].img.Length];
                        // As with every slot, an empty source buffer gives an empty destination
                        // buffer, and CopyTo copies zero bytes.
                        _RamGlobaleSOURCE.tastiere[t].img_alien_S_2[1].img.CopyTo(_RamGlobaleDEST.tastiere[t].img_alien_S_2[1].img, 0);

                        _RamGlobaleDEST.tastiere[t].img_alien_S_2[2].img = new byte[_RamGlobaleSOURCE.tastiere[t].img_alien_S_2[2].img.Length];
                        _RamGlobaleSOURCE.tastiere[t].img_alien_S_2[2].img.CopyTo(_RamGlobaleDEST.tastiere[t].img_alien_S_2[2].img, 0);

                        _RamGlobaleDEST.tastiere[t].img_alien_S_2[3].img = new byte[_RamGlobaleSOURCE.tastiere[t].img_alien_S_2[3].img.Length];
                        _RamGlobaleSOURCE.tastiere[t].img_alien_S_2[3].img.CopyTo(_RamGlobaleDEST.tastiere[t].img_alien_S_2[3].img, 0);

                        _RamGlobaleDEST.tastiere[t].img_alien_S_2[4].img = new byte[_RamGlobaleSOURCE.tastiere[t].img_alien_S_2[4].img.Length];
                        _RamGlobaleSOURCE.tastiere[t].img_alien_S_2[4].img.CopyTo(_RamGlobaleDEST.tastiere[t].img_alien_S_2[4].img, 0);

                        _RamGlobaleDEST.tastiere[t].img_alien_S_2[5].img = new byte[_RamGlobaleSOURCE.tastiere[t].img_alien_S_2[5].img.Length];
                        _RamGlobaleSOURCE.tastiere[t].img_alien_S_2[5].img.CopyTo(_RamGlobaleDEST.tastiere[t].img_alien_S_2[5].img, 0);

                        _RamGlobaleDEST.tastiere[t].img_alien_S_2[6].img = new byte[_RamGlobaleSOURCE.tastiere[t].img_alien_S_2[6].img.Length];
                        _RamGlobaleSOURCE.tastiere[t].img_alien_S_2[6].img.CopyTo(_RamGlobaleDEST.tastiere[t].img_alien_S_2[6].img, 0);

                        _RamGlobaleDEST.tastiere[t].img_alien_S_2[7].img = new byte[_RamGlobaleSOURCE.tastiere[t].img_alien_S_2[7].img.Length];
                        _RamGlobaleSOURCE.tastiere[t].img_alien_S_2[7].img.CopyTo(_RamGlobaleDEST.tastiere[t].img_alien_S_2[7].img, 0);

                        _RamGlobaleDEST.tastiere[t].img_alien_S_2[8].img = new byte[_RamGlobaleSOURCE.tastiere[t].img_alien_S_2[8].img.Length];
                        // Final slot of the second group. The third group follows with the same
                        // pattern.
                        _RamGlobaleSOURCE.tastiere[t].img_alien_S_2[8].img.CopyTo(_RamGlobaleDEST.tastiere[t].img_alien_S_2[8].img, 0);


                        // manomissione
                        _RamGlobaleDEST.tastiere[t].img_alien_S_3[0].img = new byte[_RamGlobaleSOURCE.tastiere[t].img_alien_S_3[0].img.Length];
                        // Third of the S-prefixed image arrays, again nine slots from index 0 to
                        // 8.
                        _RamGlobaleSOURCE.tastiere[t].img_alien_S_3[0].img.CopyTo(_RamGlobaleDEST.tastiere[t].img_alien_S_3[0].img, 0);

                        _RamGlobaleDEST.tastiere[t].img_alien_S_3[1].img = new byte[_RamGlobaleSOURCE.tastiere[t].img_alien_S_3[1].img.Length];
                        _RamGlobaleSOURCE.tastiere[t].img_alien_S_3[1].img.CopyTo(_RamGlobaleDEST.tastiere[t].img_alien_S_3[1].img, 0);

                        _RamGlobaleDEST.tastiere[t].img_alien_S_3[2].img = new byte[_RamGlobaleSOURCE.tastiere[t].img_alien_S_3[2].img.Length];
                        _RamGlobaleSOURCE.tastiere[t].img_alien_S_3[2].img.CopyTo(_RamGlobaleDEST.tastiere[t].img_alien_S_3[2].img, 0);

                        _RamGlobaleDEST.tastiere[t].img_alien_S_3[3].img = new byte[_RamGlobaleSOURCE.tastiere[t].img_alien_S_3[3].img.Length];
                        _RamGlobaleSOURCE.tastiere[t].img_alien_S_3[3].img.CopyTo(_RamGlobaleDEST.tastiere[t].img_alien_S_3[3].img, 0);

                        _RamGlobaleDEST.tastiere[t].img_alien_S_3[4].img = new byte[_RamGlobaleSOURCE.tastiere[t].img_alien_S_3[4].img.Length];
                        _RamGlobaleSOURCE.tastiere[t].img_alien_S_3[4].img.CopyTo(_RamGlobaleDEST.tastiere[t].img_alien_S_3[4].img, 0);

                        _RamGlobaleDEST.tastiere[t].img_alien_S_3[5].img = new byte[_RamGlobaleSOURCE.tastiere[t].img_alien_S_3[5].img.Length];
                        _RamGlobaleSOURCE.tastiere[t].img_alien_S_3[5].img.CopyTo(_RamGlobaleDEST.tastiere[t].img_alien_S_3[5].img, 0);

                        _RamGlobaleDEST.tastiere[t].img_alien_S_3[6].img = new byte[_RamGlobaleSOURCE.tastiere[t].img_alien_S_3[6].img.Length];
                        _RamGlobaleSOURCE.tastiere[t].img_alien_S_3[6].img.CopyTo(_RamGlobaleDEST.tastiere[t].img_alien_S_3[6].img, 0);

                        _RamGlobaleDEST.tastiere[t].img_alien_S_3[7].img = new byte[_RamGlobaleSOURCE.tastiere[t].img_alien_S_3[7].img.Length];
                        _RamGlobaleSOURCE.tastiere[t].img_alien_S_3[7].img.CopyTo(_RamGlobaleDEST.tastiere[t].img_alien_S_3[7].img, 0);

                        _RamGlobaleDEST.tastiere[t].img_alien_S_3[8].img = new byte[_RamGlobaleSOURCE.tastiere[t].img_alien_S_3[8].img.Length];
                        // After this line all three S-prefixed groups of this keyboard are copied.
                        // Next come the three G-prefixed groups.
                        _RamGlobaleSOURCE.tastiere[t].img_alien_S_3[8].img.CopyTo(_RamGlobaleDEST.tastiere[t].img_alien_S_3[8].img, 0);

                        // GSM
                        // allarme
                        _RamGlobaleDEST.tastiere[t].img_alien_G_1[0].img = new byte[_RamGlobaleSOURCE.tastiere[t].img_alien_G_1[0].img.Length];
                        // The G-prefixed arrays mirror the S-prefixed ones in structure: three
                        // groups of nine slots, each deep-copied the same way.
                        _RamGlobaleSOURCE.tastiere[t].img_alien_G_1[0].img.CopyTo(_RamGlobaleDEST.tastiere[t].img_alien_G_1[0].img, 0);

                        _RamGlobaleDEST.tastiere[t].img_alien_G_1[1].img = new byte[_RamGlobaleSOURCE.tastiere[t].img_alien_G_1[1].img.Length];
                        _RamGlobaleSOURCE.tastiere[t].img_alien_G_1[1].img.CopyTo(_RamGlobaleDEST.tastiere[t].img_alien_G_1[1].img, 0);

                        _RamGlobaleDEST.tastiere[t].img_alien_G_1[2].img = new byte[_RamGlobaleSOURCE.tastiere[t].img_alien_G_1[2].img.Length];
                        _RamGlobaleSOURCE.tastiere[t].img_alien_G_1[2].img.CopyTo(_RamGlobaleDEST.tastiere[t].img_alien_G_1[2].img, 0);

                        _RamGlobaleDEST.tastiere[t].img_alien_G_1[3].img = new byte[_RamGlobaleSOURCE.tastiere[t].img_alien_G_1[3].img.Length];
                        _RamGlobaleSOURCE.tastiere[t].img_alien_G_1[3].img.CopyTo(_RamGlobaleDEST.tastiere[t].img_alien_G_1[3].img, 0);

                        _RamGlobaleDEST.tastiere[t].img_alien_G_1[4].img = new byte[_RamGlobaleSOURCE.tastiere[t].img_alien_G_1[4].img.Length];
                        _RamGlobaleSOURCE.tastiere[t].img_alien_G_1[4].img.CopyTo(_RamGlobaleDEST.tastiere[t].img_alien_G_1[4].img, 0);

                        _RamGlobaleDEST.tastiere[t].img_alien_G_1[5].img = new byte[_RamGlobaleSOURCE.tastiere[t].img_alien_G_1[5].img.Length];
                        _RamGlobaleSOURCE.tastiere[t].img_alien_G_1[5].img.CopyTo(_RamGlobaleDEST.tastiere[t].img_alien_G_1[5].img, 0);

                        _RamGlobaleDEST.tastiere[t].img_alien_G_1[6].img = new byte[_RamGlobaleSOURCE.tastiere[t].img_alien_G_1[6].img.Length];
                        _RamGlobaleSOURCE.tastiere[t].img_alien_G_1[6].img.CopyTo(_RamGlobaleDEST.tastiere[t].img_alien_G_1[6].img, 0);

                        _RamGlobaleDEST.tastiere[t].img_alien_G_1[7].img = new byte[_RamGlobaleSOURCE.tastiere[t].img_alien_G_1[7].img.Length];
                        _RamGlobaleSOURCE.tastiere[t].img_alien_G_1[7].img.CopyTo(_RamGlobaleDEST.tastiere[t].img_alien_G_1[7].img, 0);

                        _RamGlobaleDEST.tastiere[t].img_alien_G_1[8].img = new byte[_RamGlobaleSOURCE.tastiere[t].img_alien_G_1[8].img.Length];
                        // End of the first G-prefixed group.
                        _RamGlobaleSOURCE.tastiere[t].img_alien_G_1[8].img.CopyTo(_RamGlobaleDEST.tastiere[t].img_alien_G_1[8].img, 0);


                        // guasto
                        _RamGlobaleDEST.tastiere[t].img_alien_G_2[0].img = new byte[_RamGlobaleSOURCE.tastiere[t].img_alien_G_2[0].img.Length];
                        // Second G-prefixed group, nine slots by explicit index.
                        _RamGlobaleSOURCE.tastiere[t].img_alien_G_2[0].img.CopyTo(_RamGlobaleDEST.tastiere[t].img_alien_G_2[0].img, 0);

                        _RamGlobaleDEST.tastiere[t].img_alien_G_2[1].img = new byte[_RamGlobaleSOURCE.tastiere[t].img_alien_G_2[1].img.Length];
                        _RamGlobaleSOURCE.tastiere[t].img_alien_G_2[1].img.CopyTo(_RamGlobaleDEST.tastiere[t].img_alien_G_2[1].img, 0);

                        _RamGlobaleDEST.tastiere[t].img_alien_G_2[2].img = new byte[_RamGlobaleSOURCE.tastiere[t].img_alien_G_2[2].img.Length];
                        _RamGlobaleSOURCE.tastiere[t].img_alien_G_2[2].img.CopyTo(_RamGlobaleDEST.tastiere[t].img_alien_G_2[2].img, 0);

                        _RamGlobaleDEST.tastiere[t].img_alien_G_2[3].img = new byte[_RamGlobaleSOURCE.tastiere[t].img_alien_G_2[3].img.Length];
                        _RamGlobaleSOURCE.tastiere[t].img_alien_G_2[3].img.CopyTo(_RamGlobaleDEST.tastiere[t].img_alien_G_2[3].img, 0);

                        _RamGlobaleDEST.tastiere[t].img_alien_G_2[4].img = new byte[_RamGlobaleSOURCE.tastiere[t].img_alien_G_2[4].img.Length];
                        _RamGlobaleSOURCE.tastiere[t].img_alien_G_2[4].img.CopyTo(_RamGlobaleDEST.tastiere[t].img_alien_G_2[4].img, 0);

                        _RamGlobaleDEST.tastiere[t].img_alien_G_2[5].img = new byte[_RamGlobaleSOURCE.tastiere[t].img_alien_G_2[5].img.Length];
                        _RamGlobaleSOURCE.tastiere[t].img_alien_G_2[5].img.CopyTo(_RamGlobaleDEST.tastiere[t].img_alien_G_2[5].img, 0);

                        _RamGlobaleDEST.tastiere[t].img_alien_G_2[6].img = new byte[_RamGlobaleSOURCE.tastiere[t].img_alien_G_2[6].img.Length];
                        _RamGlobaleSOURCE.tastiere[t].img_alien_G_2[6].img.CopyTo(_RamGlobaleDEST.tastiere[t].img_alien_G_2[6].img, 0);

                        _RamGlobaleDEST.tastiere[t].img_alien_G_2[7].img = new byte[_RamGlobaleSOURCE.tastiere[t].img_alien_G_2[7].img.Length];
                        _RamGlobaleSOURCE.tastiere[t].img_alien_G_2[7].img.CopyTo(_RamGlobaleDEST.tastiere[t].img_alien_G_2[7].img, 0);

                        _RamGlobaleDEST.tastiere[t].img_alien_G_2[8].img = new byte[_RamGlobaleSOURCE.tastiere[t].img_alien_G_2[8].img.Length];
                        // End of the second G-prefixed group.
                        _RamGlobaleSOURCE.tastiere[t].img_alien_G_2[8].img.CopyTo(_RamGlobaleDEST.tastiere[t].img_alien_G_2[8].img, 0);


                        // manomissione
                        _RamGlobaleDEST.tastiere[t].img_alien_G_3[0].img = new byte[_RamGlobaleSOURCE.tastiere[t].img_alien_G_3[0].img.Length];
                        // Third and last G-prefixed group. Once it finishes, this keyboard's
                        // destination copy is complete.
                        _RamGlobaleSOURCE.tastiere[t].img_alien_G_3[0].img.CopyTo(_RamGlobaleDEST.tastiere[t].img_alien_G_3[0].img, 0);

                        _RamGlobaleDEST.tastiere[t].img_alien_G_3[1].img = new byte[_RamGlobaleSOURCE.tastiere[t].img_alien_G_3[1].img.Length];
                        _RamGlobaleSOURCE.tastiere[t].img_alien_G_3[1].img.CopyTo(_RamGlobaleDEST.tastiere[t].img_alien_G_3[1].img, 0);

                        _RamGlobaleDEST.tastiere[t].img_alien_G_3[2].img = new byte[_RamGlobaleSOURCE.tastiere[t].img_alien_G_3[2].img.Length];
                        _RamGlobaleSOURCE.tastiere[t].img_alien_G_3[2].img.CopyTo(_RamGlobaleDEST.tastiere[t].img_alien_G_3[2].img, 0);

                        _RamGlobaleDEST.tastiere[t].img_alien_G_3[3].img = new byte[_RamGlobaleSOURCE.tastiere[t].img_alien_G_3[3].img.Length];
                        _RamGlobaleSOURCE.tastiere[t].img_alien_G_3[3].img.CopyTo(_RamGlobaleDEST.tastiere[t].img_alien_G_3[3].img, 0);

                        _RamGlobaleDEST.tastiere[t].img_alien_G_3[4].img = new byte[_RamGlobaleSOURCE.tastiere[t].img_alien_G_3[4].img.Length];
                        _RamGlobaleSOURCE.tastiere[t].img_alien_G_3[4].img.CopyTo(_RamGlobaleDEST.tastiere[t].img_alien_G_3[4].img, 0);

                        _RamGlobaleDEST.tastiere[t].img_alien_G_3[5].img = new byte[_RamGlobaleSOURCE.tastiere[t].img_alien_G_3[5].img.Length];
                        _RamGlobaleSOURCE.tastiere[t].img_alien_G_3[5].img.CopyTo(_RamGlobaleDEST.tastiere[t].img_alien_G_3[5].img, 0);

                        _RamGlobaleDEST.tastiere[t].img_alien_G_3[6].img = new byte[_RamGlobaleSOURCE.tastiere[t].img_alien_G_3[6].img.Length];
                        _RamGlobaleSOURCE.tastiere[t].img_alien_G_3[6].img.CopyTo(_RamGlobaleDEST.tastiere[t].img_alien_G_3[6].img, 0);

                        _RamGlobaleDEST.tastiere[t].img_alien_G_3[7].img = new byte[_RamGlobaleSOURCE.tastiere[t].img_alien_G_3[7].img.Length];
                        _RamGlobaleSOURCE.tastiere[t].img_alien_G_3[7].img.CopyTo(_RamGlobaleDEST.tastiere[t].img_alien_G_3[7].img, 0);

                        _RamGlobaleDEST.tastiere[t].img_alien_G_3[8].img = new byte[_RamGlobaleSOURCE.tastiere[t].img_alien_G_3[8].img.Length];
                        // Last slot of the last group. The loop then moves to the next keyboard
                        // index.
                        _RamGlobaleSOURCE.tastiere[t].img_alien_G_3[8].img.CopyTo(_RamGlobaleDEST.tastiere[t].img_alien_G_3[8].img, 0);

                    }
                }
                // The bar is hidden before closing the connection, so on success the form no
                // longer shows it after this method returns.
                progressBar2.Visible = false;
                // Closed only on the path where the helper reported an open connection.
                _connect.Close();
            }
        }

        /// <summary>
        /// Copies the Descrizione of each entry in uscite_dimmer_eventi from source to destination,
        /// index by index, with no database access. The loop is bounded only by the source length.
        /// The destination array must therefore be at least as long as the source, or indexing past
        /// its end throws. For example, 10 source entries need at least 10 destination entries, and
        /// any extra destination entries keep their descriptions.
        /// </summary>
        private void LoadDescrizioniScenariUscita()
        {
            // Descrizione is assigned by reference. If it is a string, sharing is harmless, since
            // strings cannot be modified in place. Only the description field is copied, and other
            // fields of each entry are left as they are.
            for (int d = 0; d < _RamGlobaleSOURCE.uscite_dimmer_eventi.Length; d++)
                _RamGlobaleDEST.uscite_dimmer_eventi[d].Descrizione = _RamGlobaleSOURCE.uscite_dimmer_eventi[d].Descrizione;
        }

        /// <summary>
        /// Carica i dati smart lan dal database nella dest
        /// </summary>
        private void LoadSmartLan60()
        {
            // The Database object provides the six load routines used below. Each takes the serial
            // number and the open connection, and writes into _RamGlobaleDEST passed by ref.
            Database _db = new Database(null, _DatiGlobali.StringheGlobali);
            FbConnection _connect = new FbConnection();
            // Loading runs only when the helper returns true. On false, the destination is not
            // changed and the bar stays as it was.
            if (myLib.general.ApriChiudiConnessione(ref _connect, "SYSDBA", "masterkey", _NomeData, true))
            {
                // Maximum matches the six load calls below, each followed by one increment. Value
                // therefore goes 0, 1, 2, 3, 4, 5, 6 and ends exactly at Maximum. Adding another
                // step without raising Maximum would make the seventh increment exceed it. The
                // WinForms ProgressBar rejects that with an exception.
                progressBar2.Maximum = 6;
                progressBar2.Value = 0;
                progressBar2.Visible = true;
                // Refresh forces the bar to repaint now. The loads run on the calling thread, so
                // the form would not otherwise redraw between steps.
                progressBar2.Refresh();
                progressBar2.Minimum = 0;

                // First load step, into the destination configuration. Because it is passed by
                // ref, the callee may also replace the reference stored in _RamGlobaleDEST.
                _db.LoadSmartLan(_NumeroSerie, _connect, ref _RamGlobaleDEST);
                // Each load is followed by an increment and an immediate Refresh, so the bar
                // advances visibly after every completed step.
                progressBar2.Value++;
                progressBar2.Refresh();
                // Second step: address book data for the same serial number over the same open
                // connection.
                _db.LoadSmartLanAddressBook(_NumeroSerie, _connect, ref _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                // Third step, again keyed by _NumeroSerie.
                _db.LoadSmartMail(_NumeroSerie, _connect, ref _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                // Fourth step loads map data. The next call loads map objects, so the map data is
                // already in the destination before that step runs.
                _db.LoadSmartLanMaps(_NumeroSerie, _connect, ref _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                // Fifth step, map objects.
                _db.LoadSmartLanMapObject(_NumeroSerie, _connect, ref _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                // Sixth and final step. After its increment the bar reads 6 of 6.
                _db.LoadSmartLanOnvif(_NumeroSerie, _connect, ref _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();

                // The bar is hidden once all six steps are done. The connection is then closed, on
                // the same success path that opened it.
                progressBar2.Visible = false;
                _connect.Close();
            }

        }
    }
}
