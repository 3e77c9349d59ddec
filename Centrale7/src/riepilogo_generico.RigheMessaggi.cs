/*
 * Loads voice-message rows into the grid's data source for the message group picked by a numeric
 * page type, and picks the loading routine from the first three characters of the panel firmware
 * string. It converts in both directions between a flat physical terminal index and a triple of
 * device kind, device ordinal and terminal, with index ranges that depend on the panel model. A
 * double-click on the grid either plays a message or opens a modal terminal or output
 * configuration dialog. Before a dialog opens, the grid is written back into the shared `_ram`
 * structure, and after it closes the grid is rebuilt from `_ram`. When audio stops, the handler
 * looks up the message's coding in the grid, stores it in `_ram` and passes it on to
 * `esegui_speech`. Two helpers enable or disable the main toolbars while long operations run.
 */
using System;

namespace Centrale7
{
    public partial class riepilogo_generico : System.Windows.Forms.Form
    {
        /// <summary>
        /// Rebuilds `ultraDataSource1` for one message group (`tipo` 25 to 40). Each case loops
        /// over a size constant from `general` and reads `_ram.MessaggiVocali.messaggi` at `k +
        /// DeterminaOrdinaleMsg(tipo)`, so the group's slots are consecutive from that offset. For
        /// example, if the offset is 100, then k = 0 reads slot 100 and shows message number 101.
        /// Any `tipo` outside 25 to 40 leaves the source empty, because the clear runs first.
        /// </summary>
        private void CaricaRigheMessaggi_4(byte tipo)
        {
            // Clearing first keeps rows from the previously shown group out of the grid, since
            // every case only appends.
            ultraDataSource1.Rows.Clear();

            int k;
            // `dp` is the icon for the last column: null when the slot has no coding, otherwise
            // the first image in `imageList1`.
            System.Drawing.Image dp;
            switch (tipo)
            {
                // Every case follows the same pattern and differs only in the count constant it
                // loops over. `DeterminaOrdinaleMsg` is called again for every field on each pass,
                // so it must return the same offset for the same `tipo` during the whole load.
                case 25:
                    for (k = 0; k < general.MESS_LIBERI; k++)
                    {
                        // A `TipoCodifica` of 0 leaves the icon cell empty. The double-click
                        // handler ignores empty icon cells, so only coded messages can be played.
                        if (_ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TipoCodifica == 0)
                            dp = null;
                        else
                            dp = imageList1.Images[0];
                        // The row has ten cells in this order: 1-based number, a false flag, the
                        // number again, description, raw coding, `CodificaQualita` text,
                        // `DurataMessaggio` result, note, TTS and icon. The icon sits at index 9,
                        // which is the column the double-click handler tests, and cell 2 is the
                        // number it reads.
                        ultraDataSource1.Rows.Add(new object[] { k + DeterminaOrdinaleMsg(tipo) + 1, false, k + DeterminaOrdinaleMsg(tipo) + 1, _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].Descrizione, _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TipoCodifica, CodificaQualita(_ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TipoCodifica), DurataMessaggio(k + DeterminaOrdinaleMsg(tipo), _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TipoCodifica), _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].Note, _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TTS, dp });
                    }
                    break;
                case 26:
                    for (k = 0; k < general.MESS_MODIINS; k++)
                    {
                        if (_ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TipoCodifica == 0)
                            dp = null;
                        else
                            dp = imageList1.Images[0];
                        ultraDataSource1.Rows.Add(new object[] { k + DeterminaOrdinaleMsg(tipo) + 1, false, k + DeterminaOrdinaleMsg(tipo) + 1, _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].Descrizione, _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TipoCodifica, CodificaQualita(_ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TipoCodifica), DurataMessaggio(k + DeterminaOrdinaleMsg(tipo), _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TipoCodifica), _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].Note, _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TTS, dp });
                    }
                    break;
                case 27:
                    for (k = 0; k < general.MESS_MACRO; k++)
                    {
                        if (_ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TipoCodifica == 0)
                            dp = null;
                        else
                            dp = imageList1.Images[0];
                        ultraDataSource1.Rows.Add(new object[] { k + DeterminaOrdinaleMsg(tipo) + 1, false, k + DeterminaOrdinaleMsg(tipo) + 1, _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].Descrizione, _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TipoCodifica, CodificaQualita(_ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TipoCodifica), DurataMessaggio(k + DeterminaOrdinaleMsg(tipo), _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TipoCodifica), _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].Note, _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TTS, dp });
                    }
                    break;
                // Group 28 is the only case that fills the grid from two ranges: its own slots
                // first, then the slots of group 37 appended below them.
                case 28:
                    for (k = 0; k < general.MESS_BASE; k++)
                    {
                        if (_ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TipoCodifica == 0)
                            dp = null;
                        else
                            dp = imageList1.Images[0];
                        ultraDataSource1.Rows.Add(new object[] { k + DeterminaOrdinaleMsg(tipo) + 1, false, k + DeterminaOrdinaleMsg(tipo) + 1, _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].Descrizione, _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TipoCodifica, CodificaQualita(_ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TipoCodifica), DurataMessaggio(k + DeterminaOrdinaleMsg(tipo), _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TipoCodifica), _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].Note, _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TTS, dp });
                    }
                    // This second loop takes its offset from `DeterminaOrdinaleMsg(37)` rather
                    // than from `tipo`, so the appended rows show the numbers of group 37, exactly
                    // as case 37 lists them on its own.
                    for (k = 0; k < general.MESS_BASE2; k++)
                    {
                        if (_ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(37)].TipoCodifica == 0)
                            dp = null;
                        else
                            dp = imageList1.Images[0];
                        ultraDataSource1.Rows.Add(new object[] { k + DeterminaOrdinaleMsg(37) + 1, false, k + DeterminaOrdinaleMsg(37) + 1, _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(37)].Descrizione, _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(37)].TipoCodifica, CodificaQualita(_ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(37)].TipoCodifica), DurataMessaggio(k + DeterminaOrdinaleMsg(37), _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(37)].TipoCodifica), _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(37)].Note, _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(37)].TTS, dp });
                    }
                    break;
                case 29:
                    for (k = 0; k < general.MESS_CASELLAVOCALE; k++)
                    {
                        if (_ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TipoCodifica == 0)
                            dp = null;
                        else
                            dp = imageList1.Images[0];
                        ultraDataSource1.Rows.Add(new object[] { k + DeterminaOrdinaleMsg(tipo) + 1, false, k + DeterminaOrdinaleMsg(tipo) + 1, _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].Descrizione, _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TipoCodifica, CodificaQualita(_ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TipoCodifica), DurataMessaggio(k + DeterminaOrdinaleMsg(tipo), _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TipoCodifica), _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].Note, _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TTS, dp });
                    }
                    break;
                case 30:
                    for (k = 0; k < general.MESS_ZONE; k++)
                    {
                        if (_ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TipoCodifica == 0)
                            dp = null;
                        else
                            dp = imageList1.Images[0];
                        ultraDataSource1.Rows.Add(new object[] { k + DeterminaOrdinaleMsg(tipo) + 1, false, k + DeterminaOrdinaleMsg(tipo) + 1, _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].Descrizione, _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TipoCodifica, CodificaQualita(_ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TipoCodifica), DurataMessaggio(k + DeterminaOrdinaleMsg(tipo), _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TipoCodifica), _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].Note, _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TTS, dp });
                    }
                    break;
                case 31:
                    for (k = 0; k < general.MESS_PARTIZIONI; k++)
                    {
                        if (_ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TipoCodifica == 0)
                            dp = null;
                        else
                            dp = imageList1.Images[0];
                        ultraDataSource1.Rows.Add(new object[] { k + DeterminaOrdinaleMsg(tipo) + 1, false, k + DeterminaOrdinaleMsg(tipo) + 1, _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].Descrizione, _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TipoCodifica, CodificaQualita(_ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TipoCodifica), DurataMessaggio(k + DeterminaOrdinaleMsg(tipo), _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TipoCodifica), _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].Note, _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TTS, dp });
                    }
                    break;
                case 32:
                    for (k = 0; k < general.MESS_CODICI; k++)
                    {
                        if (_ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TipoCodifica == 0)
                            dp = null;
                        else
                            dp = imageList1.Images[0];
                        ultraDataSource1.Rows.Add(new object[] { k + DeterminaOrdinaleMsg(tipo) + 1, false, k + DeterminaOrdinaleMsg(tipo) + 1, _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].Descrizione, _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TipoCodifica, CodificaQualita(_ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TipoCodifica), DurataMessaggio(k + DeterminaOrdinaleMsg(tipo), _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TipoCodifica), _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].Note, _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TTS, dp });
                    }
                    break;
                case 33:
                    for (k = 0; k < general.MESS_CHIAVI; k++)
                    {
                        if (_ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TipoCodifica == 0)
                            dp = null;
                        else
                            dp = imageList1.Images[0];
                        ultraDataSource1.Rows.Add(new object[] { k + DeterminaOrdinaleMsg(tipo) + 1, false, k + DeterminaOrdinaleMsg(tipo) + 1, _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].Descrizione, _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TipoCodifica, CodificaQualita(_ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TipoCodifica), DurataMessaggio(k + DeterminaOrdinaleMsg(tipo), _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TipoCodifica), _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].Note, _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TTS, dp });
                    }
                    break;
                case 34:
                    for (k = 0; k < general.MESS_TASTIERE; k++)
                    {
                        if (_ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TipoCodifica == 0)
                            dp = null;
                        else
                            dp = imageList1.Images[0];
                        ultraDataSource1.Rows.Add(new object[] { k + DeterminaOrdinaleMsg(tipo) + 1, false, k + DeterminaOrdinaleMsg(tipo) + 1, _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].Descrizione, _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TipoCodifica, CodificaQualita(_ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TipoCodifica), DurataMessaggio(k + DeterminaOrdinaleMsg(tipo), _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TipoCodifica), _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].Note, _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TTS, dp });
                    }

                    break;
                case 35:
                    for (k = 0; k < general.MESS_PROXI; k++)
                    {
                        if (_ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TipoCodifica == 0)
                            dp = null;
                        else
                            dp = imageList1.Images[0];
                        ultraDataSource1.Rows.Add(new object[] { k + DeterminaOrdinaleMsg(tipo) + 1, false, k + DeterminaOrdinaleMsg(tipo) + 1, _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].Descrizione, _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TipoCodifica, CodificaQualita(_ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TipoCodifica), DurataMessaggio(k + DeterminaOrdinaleMsg(tipo), _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TipoCodifica), _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].Note, _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TTS, dp });
                    }
                    break;
                case 36:
                    for (k = 0; k < general.MESS_SUPERTASTI; k++)
                    {
                        if (_ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TipoCodifica == 0)
                            dp = null;
                        else
                            dp = imageList1.Images[0];
                        ultraDataSource1.Rows.Add(new object[] { k + DeterminaOrdinaleMsg(tipo) + 1, false, k + DeterminaOrdinaleMsg(tipo) + 1, _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].Descrizione, _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TipoCodifica, CodificaQualita(_ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TipoCodifica), DurataMessaggio(k + DeterminaOrdinaleMsg(tipo), _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TipoCodifica), _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].Note, _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TTS, dp });
                    }
                    break;
                // Group 37 can also be listed by itself here, with the same rows that case 28
                // appends after its own.
                case 37:
                    for (k = 0; k < general.MESS_BASE2; k++)
                    {
                        if (_ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TipoCodifica == 0)
                            dp = null;
                        else
                            dp = imageList1.Images[0];
                        ultraDataSource1.Rows.Add(new object[] { k + DeterminaOrdinaleMsg(tipo) + 1, false, k + DeterminaOrdinaleMsg(tipo) + 1, _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].Descrizione, _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TipoCodifica, CodificaQualita(_ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TipoCodifica), DurataMessaggio(k + DeterminaOrdinaleMsg(tipo), _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TipoCodifica), _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].Note, _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TTS, dp });
                    }
                    break;
                case 38:
                    for (k = 0; k < general.MESS_UTENTE; k++)
                    {
                        if (_ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TipoCodifica == 0)
                            dp = null;
                        else
                            dp = imageList1.Images[0];
                        ultraDataSource1.Rows.Add(new object[] { k + DeterminaOrdinaleMsg(tipo) + 1, false, k + DeterminaOrdinaleMsg(tipo) + 1, _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].Descrizione, _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TipoCodifica, CodificaQualita(_ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TipoCodifica), DurataMessaggio(k + DeterminaOrdinaleMsg(tipo), _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TipoCodifica), _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].Note, _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TTS, dp });
                    }
                    break;
                case 39:
                    for (k = 0; k < general.MESS_EVENTO; k++)
                    {
                        if (_ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TipoCodifica == 0)
                            dp = null;
                        else
                            dp = imageList1.Images[0];
                        ultraDataSource1.Rows.Add(new object[] { k + DeterminaOrdinaleMsg(tipo) + 1, false, k + DeterminaOrdinaleMsg(tipo) + 1, _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].Descrizione, _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TipoCodifica, CodificaQualita(_ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TipoCodifica), DurataMessaggio(k + DeterminaOrdinaleMsg(tipo), _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TipoCodifica), _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].Note, _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TTS, dp });
                    }
                    break;
                case 40:
                    // The last group, which uses the `MESS_LIBERI2` count. The row layout is the
                    // same as in every other case.
                    for (k = 0; k < general.MESS_LIBERI2; k++)
                    {
                        if (_ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TipoCodifica == 0)
                            dp = null;
                        else
                            dp = imageList1.Images[0];
                        ultraDataSource1.Rows.Add(new object[] { k + DeterminaOrdinaleMsg(tipo) + 1, false, k + DeterminaOrdinaleMsg(tipo) + 1, _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].Descrizione, _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TipoCodifica, CodificaQualita(_ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TipoCodifica), DurataMessaggio(k + DeterminaOrdinaleMsg(tipo), _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TipoCodifica), _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].Note, _ram.MessaggiVocali.messaggi[k + DeterminaOrdinaleMsg(tipo)].TTS, dp });
                    }
                    break;
            }
        }

        /// <summary>
        /// Chooses the loader from the first three characters of `_Cliente.Firmware`. For example,
        /// "5.1.2" gives "5.1" and uses `CaricaRigheMessaggi_4`. A prefix not listed here runs no
        /// loader, so the grid keeps its previous rows. A firmware string shorter than three
        /// characters makes `Substring` throw.
        /// </summary>
        private void CaricaRigheMessaggi(byte tipo)
        {
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                    CaricaRigheMessaggi_1(tipo);
                    break;
                // The 2.x and 3.0 firmware prefixes all share `CaricaRigheMessaggi_2`. Firmware
                // 4.0, 5.0, 5.1 and 6.0 share `CaricaRigheMessaggi_4`.
                case "2.0":
                case "2.1":
                    CaricaRigheMessaggi_2(tipo);
                    break;
                case "3.0":
                    CaricaRigheMessaggi_2(tipo);
                    break;
                case "4.0":
                    CaricaRigheMessaggi_4(tipo);
                    break;
                case "5.0":
                case "5.1":
                case "6.0":
                    CaricaRigheMessaggi_4(tipo);
                    break;
            }
        }

        /// <summary>
        /// Splits a flat physical index into `Device`, `OrdDevice` and `Terminale` for the model in
        /// `_Cliente.Modello`. Indices 0 to 9 are device kind 0 with the index as terminal. Next
        /// comes a block of device kind 2 units with 5 terminals each, then a block of device kind
        /// 1 units with 2 terminals each. Only the block limits change with the model. For an
        /// unlisted model, all three ref values are left as the caller passed them.
        /// </summary>
        private void TrovaDeviceCorrispondente(short Indice, ref short Device, ref short OrdDevice, ref short Terminale)
        {
            switch (_Cliente.Modello)
            {
                // Model 3 has device kind 2 at indices 10 to 29, which is 4 units, and device kind
                // 1 at indices 30 to 39, which is 5 units.
                case 3:
                    if (Indice >= 0 && Indice < 10)

                    {
                        Device = 0;
                        OrdDevice = 0;
                        Terminale = Indice;
                    }
                    else if (Indice >= 10 && Indice < 30)
                    {
                        // Subtracting the block start and dividing by 5 gives the unit, and the
                        // remainder gives the terminal. For example, in model 3, index 23 gives 13
                        // / 5 = 2 and 13 % 5 = 3.
                        Device = 2;
                        OrdDevice = (short)((Indice - 10) / 5);
                        Terminale = (short)((Indice - 10) % 5);
                    }
                    else if (Indice >= 30 && Indice < 40)
                    {
                        Device = 1;
                        OrdDevice = (short)((Indice - 30) / 2);
                        Terminale = (short)((Indice - 30) % 2);
                    }
                    else
                    {
                        // For an index outside every block, `Device` and `Terminale` become -1 but
                        // `OrdDevice` keeps the caller's value, so callers should test `Device`
                        // before using the ordinal.
                        Device = -1;
                        Terminale = -1;
                    }
                    break;
                // Model 0 has device kind 2 at indices 10 to 59, which is 10 units, and device
                // kind 1 at 60 to 69, which is 5 units. For example, index 37 gives `Device` 2,
                // `OrdDevice` 27 / 5 = 5 and `Terminale` 27 % 5 = 2.
                case 0:
                    if (Indice >= 0 && Indice < 10)
                    {
                        Device = 0;
                        OrdDevice = 0;
                        Terminale = Indice;
                    }
                    else if (Indice >= 10 && Indice < 60)
                    {
                        Device = 2;
                        OrdDevice = (short)((Indice - 10) / 5);
                        Terminale = (short)((Indice - 10) % 5);
                    }
                    else if (Indice >= 60 && Indice < 70)
                    {
                        Device = 1;
                        OrdDevice = (short)((Indice - 60) / 2);
                        Terminale = (short)((Indice - 60) % 2);
                    }
                    else
                    {
                        Device = -1;
                        Terminale = -1;
                    }
                    break;
                // Model 1 has device kind 2 at indices 10 to 109, which is 20 units, and device
                // kind 1 at 110 to 129, which is 10 units.
                case 1:
                    if (Indice >= 0 && Indice < 10)
                    {
                        Device = 0;
                        OrdDevice = 0;
                        Terminale = Indice;
                    }
                    else if (Indice >= 10 && Indice < 110)
                    {
                        Device = 2;
                        OrdDevice = (short)((Indice - 10) / 5);
                        Terminale = (short)((Indice - 10) % 5);
                    }
                    else if (Indice >= 110 && Indice < 130)
                    {
                        Device = 1;
                        OrdDevice = (short)((Indice - 110) / 2);
                        Terminale = (short)((Indice - 110) % 2);
                    }
                    else
                    {
                        Device = -1;
                        Terminale = -1;
                    }
                    break;
                // Model 2 has device kind 2 at indices 10 to 209, which is 40 units, and device
                // kind 1 at 210 to 239, which is 15 units.
                case 2:
                    if (Indice >= 0 && Indice < 10)
                    {
                        Device = 0;
                        OrdDevice = 0;
                        Terminale = Indice;
                    }
                    else if (Indice >= 10 && Indice < 210)
                    {
                        Device = 2;
                        OrdDevice = (short)((Indice - 10) / 5);
                        Terminale = (short)((Indice - 10) % 5);
                    }
                    else if (Indice >= 210 && Indice < 240)
                    {
                        Device = 1;
                        OrdDevice = (short)((Indice - 210) / 2);
                        Terminale = (short)((Indice - 210) % 2);
                    }
                    else
                    {
                        Device = -1;
                        Terminale = -1;
                    }
                    break;
            }
        }

        /// <summary>
        /// Reverses `TrovaDeviceCorrispondente`. It first maps the device into a single
        /// `suddivisore` number: 0 for device kind 0, `OrdDevice + 1` for device kind 2, and
        /// `OrdDevice` plus a model-specific base for device kind 1. It then turns that number into
        /// the flat index. For example, in model 0, device 2 with ordinal 5 and terminal 2 gives
        /// `suddivisore` 6 and index 10 + 25 + 2 = 37, the same index that splits back into that
        /// triple.
        /// </summary>
        private short TrovaIndiceCorrispondente(short Device, short OrdDevice, short Terminale)
        {
            // The result stays -1 for an unlisted model, or when `suddivisore` falls outside the
            // model's ranges.
            short Indice = -1;
            int suddivisore = 0;

            switch (_Cliente.Modello)
            {
                case 3:
                    // A `Device` value other than 0, 1 or 2 leaves `suddivisore` at 0, so the
                    // terminal number is returned as the index, just as for device kind 0.
                    // `Terminale` itself is not range-checked.
                    if (Device == 0)
                        suddivisore = 0;
                    if (Device == 1)
                        suddivisore = OrdDevice + 11;
                    if (Device == 2)
                        suddivisore = OrdDevice + 1;
                    if (suddivisore == 0)
                        Indice = Terminale;
                    if (suddivisore >= 1 && suddivisore < 11)
                        Indice = (short)(10 + ((suddivisore - 1) * 5) + Terminale);
                    // The device kind 1 block starts at 30 in model 3. For example, ordinal 2 and
                    // terminal 1 give `suddivisore` 13 and index 30 + 4 + 1 = 35.
                    if (suddivisore >= 11 && suddivisore < 16)
                        Indice = (short)(30 + ((suddivisore - 11) * 2) + Terminale);
                    break;
                case 0:
                    if (Device == 0)
                        suddivisore = 0;
                    if (Device == 1)
                        suddivisore = OrdDevice + 11;
                    if (Device == 2)
                        suddivisore = OrdDevice + 1;
                    if (suddivisore == 0)
                        Indice = Terminale;
                    if (suddivisore >= 1 && suddivisore < 11)
                        Indice = (short)(10 + ((suddivisore - 1) * 5) + Terminale);
                    // For example, in model 0, device kind 1 with ordinal 2 and terminal 1 gives
                    // `suddivisore` 13 and index 60 + 4 + 1 = 65. The forward split of 65 yields
                    // ordinal 5 / 2 = 2 and terminal 1 again.
                    if (suddivisore >= 11 && suddivisore < 16)
                        Indice = (short)(60 + ((suddivisore - 11) * 2) + Terminale);
                    break;
                case 1:
                    if (Device == 0)
                        suddivisore = 0;
                    // In model 1, device kind 1 ordinals start at base 21, because device kind 2
                    // uses `suddivisore` 1 to 20.
                    if (Device == 1)
                        suddivisore = OrdDevice + 21;
                    if (Device == 2)
                        suddivisore = OrdDevice + 1;
                    if (suddivisore == 0)
                        Indice = Terminale;
                    if (suddivisore >= 1 && suddivisore < 21)
                        Indice = (short)(10 + ((suddivisore - 1) * 5) + Terminale);
                    if (suddivisore >= 21 && suddivisore < 31)
                        Indice = (short)(110 + ((suddivisore - 21) * 2) + Terminale);
                    break;
                case 2:
                    if (Device == 0)
                        suddivisore = 0;
                    // In model 2, device kind 1 ordinals start at base 41, after the 40 device
                    // kind 2 units, and map into the block that begins at index 210.
                    if (Device == 1)
                        suddivisore = OrdDevice + 41;
                    if (Device == 2)
                        suddivisore = OrdDevice + 1;
                    if (suddivisore == 0)
                        Indice = Terminale;
                    if (suddivisore >= 1 && suddivisore < 41)
                        Indice = (short)(10 + ((suddivisore - 1) * 5) + Terminale);
                    if (suddivisore >= 41 && suddivisore < 56)
                        Indice = (short)(210 + ((suddivisore - 41) * 2) + Terminale);
                    break;
            }
            return Indice;
        }

        /// <summary>
        /// Handles a double-click according to `_pagina`. Pages 25 to 40 are the message lists,
        /// where a click on the icon column plays the message. Page 12 edits a terminal through
        /// `frmConfiguraTerminali`. Page 13 edits either an output or a terminal. Any exception in
        /// a branch is caught and dropped, so a failed action leaves no message for the user.
        /// </summary>
        private void ultraGrid1_DoubleClickCell(object sender, Infragistics.Win.UltraWinGrid.DoubleClickCellEventArgs e)
        {
            // A fresh settings object is created on each click and is read only for its
            // `isLorvivo` flag.
            Personal.personalSettings _myPersonalSetting = new Personal.personalSettings();
            if (_pagina == 25 || _pagina == 26 || _pagina == 27 || _pagina == 28 || _pagina == 29 || _pagina == 30 || _pagina == 31 || _pagina == 32 || _pagina == 33 || _pagina == 34 || _pagina == 35 || _pagina == 36 || _pagina == 37 || _pagina == 38 || _pagina == 39 || _pagina == 40)
            {
                // Column 9 is the icon cell filled by `CaricaRigheMessaggi_4`. Only rows whose
                // icon cell converts to a non-empty string react, which are the rows with a
                // non-zero coding.
                if (Convert.ToString(e.Cell.Value) != "" && e.Cell.Column.Index == 9)
                {
                    // The cursor is set here and put back to `Default` after the try block, so it
                    // is restored even when playback throws.
                    this.Cursor = System.Windows.Forms.Cursors.Arrow;

                    try
                    {
                        // Cell 2 holds the 1-based message number, so 1 is subtracted to get the
                        // slot in the buffer. When isLorvivo is set, messages 461 and 466 are
                        // never played.
                        if (!_myPersonalSetting.isLorvivo || (e.Cell.Row.Cells[2].Value.ToString() != "461" && e.Cell.Row.Cells[2].Value.ToString() != "466"))
                            play_message(_ram.MessaggiVocali.buffmsg, general.SIZE_DATA_FLASH, Convert.ToInt32(e.Cell.Row.Cells[2].Value.ToString()) - 1, _datiglob.path_msg);
                    }
                    catch (System.Exception)
                    {
                    }
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                }
            }
            else
            {
                // Page 12: the grid is first copied into `_ram` by `formToStructZone`, so the
                // dialog edits the values currently on screen rather than older ones.
                if (_pagina == 12)
                {
                    try
                    {
                        formToStructZone();

                        //mi memorizzo il numero di per posizionarmi successivamente sulla stessa riga
                        int pos = e.Cell.Row.Index;

                        //faccio la decodifica del device
                        short Device = 0;
                        // These values are filled by `TrovaDeviceCorrispondente`. If the physical
                        // index matches no block, `Device` becomes -1, and the dialog still opens
                        // with that value.
                        short OrdDevice = 0;
                        short Terminale = 0;
                        bool IsWireless = false;


                        // An `_ID` of `general.MAX_NUM_TERMINALI_LOGICI` or more is folded back
                        // into the logical range by one subtraction before the physical lookup.
                        // `Convert.ToByte` throws on values above 255, which ends in the catch.
                        byte IDTerm = Convert.ToByte(e.Cell.Row.Cells["_ID"].Value);
                        if (IDTerm >= general.MAX_NUM_TERMINALI_LOGICI)
                            IDTerm = Convert.ToByte(IDTerm - general.MAX_NUM_TERMINALI_LOGICI);

                        // `general.getFisico` turns the logical terminal id into the physical
                        // index that the device decoding expects.
                        byte IDFisico = general.getFisico(_ram, IDTerm);

                        TrovaDeviceCorrispondente(Convert.ToInt16(IDFisico), ref Device, ref OrdDevice, ref Terminale);

                        // Only device kind 2 units can be wireless. The unit counts as wireless
                        // when bit `OrdDevice` is set in the 64-bit mask
                        // `_ram.exp_wireless.abilitati`.
                        if (Device == 2)
                        {
                            if (myLib.general.IsBitSet64(_ram.exp_wireless.abilitati, Convert.ToByte(OrdDevice)) == true)
                                IsWireless = true;
                        }

                        // `_ram` and `_myMainForm` are passed by reference, so the dialog works on
                        // the same shared data that `StructToFormZone` reads back afterwards.
                        frmConfiguraTerminali form1 = new frmConfiguraTerminali(
                            ref _ram,
                            Convert.ToInt16(IDFisico),
                            _datiglob,
                            _Cliente,
                            Device,
                            OrdDevice,
                            Terminale,
                            ref _myMainForm,
                            IsWireless
                            );

                        // `ShowDialog` blocks until the user closes the dialog, so the reload
                        // below always sees the finished edits.
                        form1.ShowDialog();

                        form1.Close();
                        form1.Dispose();
                        form1 = null;
                        // After the modal dialog, the grid is rebuilt from `_ram` and the main
                        // form refreshes its zone events. The row index saved before the dialog is
                        // then made active again, which assumes the rebuild keeps the same row
                        // order.
                        StructToFormZone();
                        _myMainForm.ModificaEventiZone();

                        ((Infragistics.Win.UltraWinGrid.UltraGridBase)this.ultraGrid1).ActiveRow = ((Infragistics.Win.UltraWinGrid.UltraGridBase)this.ultraGrid1).Rows[pos];
                    }
                    catch (System.Exception)
                    {
                    }
                }
                else if (_pagina == 13)
                {
                    // Page 13 works like page 12 but with outputs: `formToStructUscite` runs
                    // before any dialog and `StructToFormUscite` after it. `ModificaEventiZone` is
                    // not called here.
                    try
                    {
                        formToStructUscite();

                        //mi memorizzo il numero di per posizionarmi successivamente sulla stessa riga
                        int pos = e.Cell.Row.Index;

                        //faccio la decodifica del device
                        short Device = 0;
                        short OrdDevice = 0;
                        short Terminale = 0;
                        bool IsWireless = false;

                        short IDTerm = Convert.ToInt16(e.Cell.Row.Cells["_ID"].Value);

                        // A negative `_ID` marks an entry that is edited through
                        // `frmConfiguraUscite`, with the absolute value as its byte id. For
                        // example, -3 opens output 3. A non-negative `_ID` follows the same
                        // terminal path as page 12.
                        if (IDTerm < 0)
                        {
                            IDTerm = Convert.ToInt16(IDTerm * -1);
                            frmConfiguraUscite form1 = new frmConfiguraUscite(ref _ram, Convert.ToByte(IDTerm), _datiglob, _Cliente);
                            form1.ShowDialog();

                            form1.Close();
                            form1.Dispose();
                            form1 = null;
                        }
                        else
                        {

                            // This performs the same fold into the logical range as on page 12.
                            // The byte result widens back into the short `IDTerm`.
                            if (IDTerm >= general.MAX_NUM_TERMINALI_LOGICI)
                                IDTerm = Convert.ToByte(IDTerm - general.MAX_NUM_TERMINALI_LOGICI);

                            byte IDFisico = general.getFisico(_ram, IDTerm);

                            TrovaDeviceCorrispondente(Convert.ToInt16(IDFisico), ref Device, ref OrdDevice, ref Terminale);

                            if (Device == 2)
                            {
                                if (myLib.general.IsBitSet64(_ram.exp_wireless.abilitati, Convert.ToByte(OrdDevice)) == true)
                                    IsWireless = true;
                            }

                            frmConfiguraTerminali form1 = new frmConfiguraTerminali(
                            ref _ram,
                            Convert.ToInt16(IDFisico),
                            _datiglob,
                            _Cliente,
                            Device,
                            OrdDevice,
                            Terminale,
                            ref _myMainForm,
                            IsWireless
                            );

                            form1.ShowDialog();

                            form1.Close();
                            form1.Dispose();
                            form1 = null;
                        }

                        // This runs after either dialog, so the grid shows the saved values
                        // whichever branch was taken.
                        StructToFormUscite();

                        ((Infragistics.Win.UltraWinGrid.UltraGridBase)this.ultraGrid1).ActiveRow = ((Infragistics.Win.UltraWinGrid.UltraGridBase)this.ultraGrid1).Rows[pos];
                    }
                    catch (System.Exception)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Scans the grid for the row whose `_Numero1` equals `IDMsg` and turns its coding into the
        /// code string that `esegui_speech` receives. Coding 1 gives "2", coding 2 gives "1", and
        /// any other value gives "0". If no row matches, the default "1" is returned.
        /// </summary>
        private string TrovaTipoCodifica(int IDMsg)
        {
            string Cod = "1";
            for (byte i = 0; i < ultraGrid1.Rows.Count; i++)
            {
                if (IDMsg == Convert.ToInt32(ultraGrid1.Rows[i].Cells["_Numero1"].Value))
                {
                    switch (Convert.ToInt32(ultraGrid1.Rows[i].Cells["_Tipo Codifica"].Value))
                    {
                        case 1:
                            Cod = "2";
                            break;
                        case 2:
                            Cod = "1";
                            break;
                        default:
                            Cod = "0";
                            break;
                    }
                    // The scan stops at the first matching row, so if message numbers repeat, only
                    // the upper row counts.
                    break;
                }
            }

            return Cod;
        }

        /// <summary>
        /// Runs when the speech control reports that audio has stopped, and works on the message in
        /// the `IDMsg` field, which is a 1-based number, so slot `IDMsg - 1` is used. For example,
        /// if the row for `IDMsg` 5 has coding 1, the code is "2", slot 4 gets `TipoCodifica` 1,
        /// and `esegui_speech` receives "2".
        /// </summary>
        private void axDirectSS1_AudioStop(int sender, int e)
        {
            string Cod = TrovaTipoCodifica(IDMsg);
            // A code of "0" means the row had neither coding 1 nor coding 2. In that case nothing
            // is stored and no speech runs.
            if (Cod != "0")
            {
                // Code "1" comes from grid coding 2, and code "2" comes from grid coding 1, so
                // these assignments copy the grid's coding into the `_ram` slot.
                if (Cod == "1")
                    _ram.MessaggiVocali.messaggi[IDMsg - 1].TipoCodifica = 2;
                else
                    _ram.MessaggiVocali.messaggi[IDMsg - 1].TipoCodifica = 1;

                esegui_speech(_ram.MessaggiVocali.buffmsg, general.SIZE_DATA_FLASH, IDMsg - 1, _datiglob.path_msg, Cod);
            }
            // Runs whether or not speech ran, so pending UI messages are handled once the stop
            // event ends.
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// With `Op` 0, this enables this form's `toolStrip1` together with the main form's
        /// `ultraTree1` and `tabControl1`. With `Op` 1, it disables all three. Any other value
        /// changes nothing but still pumps pending messages.
        /// </summary>
        private void _AbilitaDisabilitaOperazioni(byte Op)
        {
            switch (Op)
            {
                case 0: //Abilita
                    this.toolStrip1.Enabled = true;
                    this._myMainForm.ultraTree1.Enabled = true;
                    this._myMainForm.tabControl1.Enabled = true;
                    break;
                case 1: //Disabilita
                    this.toolStrip1.Enabled = false;
                    this._myMainForm.ultraTree1.Enabled = false;
                    this._myMainForm.tabControl1.Enabled = false;
                    break;
            }
            // `DoEvents` lets the enabled or disabled state repaint at once, before the caller
            // goes on with work that could keep the UI thread busy.
            System.Windows.Forms.Application.DoEvents();
        }

        // abilita tutti i controlli principali al termine dell'invio dei dati
        private void AbilitaDisabilitaOperazioni(byte Op)
        {
            // Op 0 re-enables and Op 1 disables the same three controls: this form's toolbar and
            // the main form's tree and tab control. Other values leave them as they are.
            switch (Op)
            {
                case 0://abilita            
                    this.toolStrip1.Enabled = true;
                    this._myMainForm.ultraTree1.Enabled = true;
                    this._myMainForm.tabControl1.Enabled = true;
                    break;
                case 1://disabilita
                    this.toolStrip1.Enabled = false;
                    this._myMainForm.ultraTree1.Enabled = false;
                    this._myMainForm.tabControl1.Enabled = false;
                    break;
            }
            // Pumping pending messages here makes the new enabled state visible before control
            // returns to the caller.
            System.Windows.Forms.Application.DoEvents();
        }
    }
}
