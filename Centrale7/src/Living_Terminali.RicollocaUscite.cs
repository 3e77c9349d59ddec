/*
 * Rewrites the output references stored in the configuration held in _ram after the physical
 * terminals have been renumbered. The renumbering comes as two parallel byte arrays: an old
 * terminal number found at some index of the first array is replaced by the number at the same
 * index of the second. RicollocaUscite and _RicollocaUscite walk events, keypads, proximity
 * readers, keys, insertion modes, codes and the OutAddrOn/OutAddrOff tables, skip empty or kept
 * values, and pass each remaining reference to one of three lookup helpers. A helper accepts a new
 * position only when _ram.Terminali marks it DOUBLEBALANCED or OPENDRAIN; any other position
 * clears the reference. Values are overwritten in place, so calling a pass twice would remap
 * already-remapped values.
 */
using System;
using System.Windows.Forms;


namespace Centrale7
{
    public partial class Living_Terminali : System.Windows.Forms.Form
    {
        /// <summary>
        /// Maps a 0-based old terminal index to a 1-based new one. The first match in
        /// VettAppTermFisiciP picks, by its index, the new position from VettAppTermFisiciD, so
        /// VettAppTermFisiciD must be at least as long as VettAppTermFisiciP. Example: uscitaEvento
        /// 4, P[2] = 4, D[2] = 7 and Terminali[7] OPENDRAIN gives 8. A value missing from P gives
        /// 0, and so does a found terminal of another type. Callers treat 0 as "no output".
        /// </summary>
        private byte RicollocaUscitaEvento(byte uscitaEvento,byte[] VettAppTermFisiciP,byte[] VettAppTermFisiciD)
        {
            // New 0-based position taken from VettAppTermFisiciD; its value only counts once
            // uscitaPres has been set.
            byte PosEvento = 0;
            bool uscitaPres=false;
            // Linear scan over the old numbers. With an empty array the body never runs and the
            // method returns 0.
            for (int t = 0; t < VettAppTermFisiciP.Length; t++)
            {
                if (uscitaEvento == VettAppTermFisiciP[t])
                {
                    PosEvento = VettAppTermFisiciD[t];
                    uscitaPres = true;
                    // Stop at the first match, so a duplicate value later in P is never used.
                    break;
                }
            }
            if (uscitaPres)
            {
                // The +1 restores the 1-based form used by event outputs. If D holds 255,
                // PosEvento + 1 is 256, which does not fit a byte, so Convert.ToByte throws
                // OverflowException.
                if(_ram.Terminali[PosEvento].tipo_term == (byte)myLib.TIPOTERM.DOUBLEBALANCED || _ram.Terminali[PosEvento].tipo_term == (byte)myLib.TIPOTERM.OPENDRAIN)
                    return Convert.ToByte(PosEvento + 1);
                else
                    return 0;
            }
            else
            {
                // The old index is not in the renumbering table, so the reference is cleared to 0.
                return 0;
            }

        }

        /// <summary>
        /// Uses the same lookup as RicollocaUscitaEvento but in 0-based form. The new position is
        /// returned unchanged. A failed lookup returns general.MAX_NUM_ZONE, not 0, which is one of
        /// the values the macro filters in the passes skip. Example: uscitaMacro 4, P[2] = 4, D[2]
        /// = 7 and Terminali[7] DOUBLEBALANCED gives 7. This helper also serves the out_enable
        /// bitmaps, where bit positions are 0-based.
        /// </summary>
        private byte RicollocaUscitaMacro(byte uscitaMacro, byte[] VettAppTermFisiciP, byte[] VettAppTermFisiciD)
        {
            byte PosEvento = 0;
            bool uscitaPres = false;
            // The first equal entry decides. Entries after it are ignored.
            for (int t = 0; t < VettAppTermFisiciP.Length; t++)
            {
                if (uscitaMacro == VettAppTermFisiciP[t])
                {
                    PosEvento = VettAppTermFisiciD[t];
                    uscitaPres = true;
                    break;
                }
            }
            if (uscitaPres)
            {
                // No +1 here, because macro parameters and bitmap positions stay 0-based.
                if(_ram.Terminali[PosEvento].tipo_term == (byte)myLib.TIPOTERM.DOUBLEBALANCED || _ram.Terminali[PosEvento].tipo_term == (byte)myLib.TIPOTERM.OPENDRAIN)
                    return Convert.ToByte(PosEvento);
                else
                    return general.MAX_NUM_ZONE;
            }
            else
            {
                // The value is absent from P, so the parameter becomes the MAX_NUM_ZONE empty
                // marker.
                return general.MAX_NUM_ZONE;
            }


        }
        /// <summary>
        /// Has the same logic as RicollocaUscitaEvento and is used for the OutAddrOn and OutAddrOff
        /// tables. It returns a 1-based result, or 0 when the index is missing from P or the target
        /// terminal is neither DOUBLEBALANCED nor OPENDRAIN. Keeping it separate leaves the
        /// auxiliary tables free to diverge from event outputs.
        /// </summary>
        private byte RicollocaUscitaAusiliaria(byte uscitaAux, byte[] VettAppTermFisiciP, byte[] VettAppTermFisiciD)
        {
            byte PosEvento = 0;
            bool uscitaPres = false;
            // Stops at the first match, so the first occurrence in P wins.
            for (int t = 0; t < VettAppTermFisiciP.Length; t++)
            {
                if (uscitaAux == VettAppTermFisiciP[t])
                {
                    PosEvento = VettAppTermFisiciD[t];
                    uscitaPres = true;
                    break;
                }
            }
            if (uscitaPres)
            {
                // Converted back to 1-based. A D entry of 255 makes Convert.ToByte throw, as in
                // the event helper.
                if(_ram.Terminali[PosEvento].tipo_term == (byte)myLib.TIPOTERM.DOUBLEBALANCED || _ram.Terminali[PosEvento].tipo_term == (byte)myLib.TIPOTERM.OPENDRAIN)
                    return Convert.ToByte(PosEvento + 1);
                else
                    return 0;
            }
            else
            {
                // Unknown old index: the auxiliary output is cleared to 0.
                return 0;
            }

        }
        /// <summary>
        /// Remaps every output reference in _ram in place. The caller's VettAppTermFisiciS is
        /// passed to the helpers as the old-number array and VettAppTermFisiciD as the new-number
        /// array. The sections run one after another without sharing intermediate state. Within a
        /// call each field is read and written once, so no value is remapped twice.
        /// </summary>
        private void RicollocaUscite(byte[] VettAppTermFisiciS, byte[] VettAppTermFisiciD)
        {

            int t;
            // Firmware must have at least three characters, since Substring(0, 3) throws
            // otherwise. For the four listed prefixes the event outputs live in _ram.evento4. For
            // any other firmware they live in _ram.eventi.
            if (_cliente.Firmware.Substring(0, 3) == "4.0" || _cliente.Firmware.Substring(0, 3) == "5.0" 
                || _cliente.Firmware.Substring(0, 3) == "5.1" || _cliente.Firmware.Substring(0, 3) == "6.0")
            {
                // The loop bound is _ram.eventi.Length while the body indexes _ram.evento4, so
                // evento4 needs at least as many entries as eventi.
                for (t = 0; t < _ram.eventi.Length; t++)
                {
                    // Event outputs are 1-based. 0 means empty, and MAX_NUM_ZONE+1, +2 and +3 are
                    // kept as they are. Values not below MAX_NUM_TERMINALI_FISICI are also left
                    // alone. Only the remaining values are made 0-based and looked up.
                    if (_ram.evento4[t].uscita_on != 0 &&
                         _ram.evento4[t].uscita_on != general.MAX_NUM_ZONE + 1 &&
                         _ram.evento4[t].uscita_on != general.MAX_NUM_ZONE + 2 &&
                         _ram.evento4[t].uscita_on != general.MAX_NUM_ZONE + 3 &&
                         _ram.evento4[t].uscita_on < general.MAX_NUM_TERMINALI_FISICI)
                    {
                        // Example: uscita_on 5 looks up 4. If that maps to terminal 7 of a
                        // suitable type, 8 is stored. Otherwise 0 is stored.
                        _ram.evento4[t].uscita_on = RicollocaUscitaEvento((byte)(_ram.evento4[t].uscita_on - 1), VettAppTermFisiciS, VettAppTermFisiciD);
                    }
                    // uscita_off is filtered and remapped on its own, independent of what happened
                    // to uscita_on.
                    if (_ram.evento4[t].uscita_off != 0 &&
                         _ram.evento4[t].uscita_off != general.MAX_NUM_ZONE + 1 &&
                         _ram.evento4[t].uscita_off != general.MAX_NUM_ZONE + 2 &&
                         _ram.evento4[t].uscita_off != general.MAX_NUM_ZONE + 3 &&
                         _ram.evento4[t].uscita_off < general.MAX_NUM_TERMINALI_FISICI)
                    {
                        _ram.evento4[t].uscita_off = RicollocaUscitaEvento((byte)(_ram.evento4[t].uscita_off - 1), VettAppTermFisiciS, VettAppTermFisiciD);
                    }
                }


            }
            else
            {
                // Same filter and mapping as the branch above, applied to _ram.eventi for other
                // firmware prefixes.
                for (t = 0; t < _ram.eventi.Length; t++)
                {
                    if (_ram.eventi[t].uscita_on != 0 &&
                         _ram.eventi[t].uscita_on != general.MAX_NUM_ZONE + 1 &&
                         _ram.eventi[t].uscita_on != general.MAX_NUM_ZONE + 2 &&
                         _ram.eventi[t].uscita_on != general.MAX_NUM_ZONE + 3 &&
                         _ram.eventi[t].uscita_on < general.MAX_NUM_TERMINALI_FISICI)
                    {
                        // The result is 1-based again, or 0 when the old terminal has no usable
                        // new position.
                        _ram.eventi[t].uscita_on = RicollocaUscitaEvento((byte)(_ram.eventi[t].uscita_on - 1), VettAppTermFisiciS, VettAppTermFisiciD);
                    }
                    if (_ram.eventi[t].uscita_off != 0 &&
                         _ram.eventi[t].uscita_off != general.MAX_NUM_ZONE + 1 &&
                         _ram.eventi[t].uscita_off != general.MAX_NUM_ZONE + 2 &&
                         _ram.eventi[t].uscita_off != general.MAX_NUM_ZONE + 3 &&
                         _ram.eventi[t].uscita_off < general.MAX_NUM_TERMINALI_FISICI)
                    {
                        // The off output follows the same rule as the on output of the same event.
                        _ram.eventi[t].uscita_off = RicollocaUscitaEvento((byte)(_ram.eventi[t].uscita_off - 1), VettAppTermFisiciS, VettAppTermFisiciD);
                    }
                }

            }



            // k indexes the inner arrays of keypads and, further down, of codes.
            int k;
            // Keypad function keys are handled here. Only the macro types TF_MACR_SV and
            // TF_MACR_SR carry an output number in parametro. Keys of any other type are left
            // untouched.
            for (t = 0; t < _ram.tastiere.Length; t++)
            {
                for (k = 0; k < _ram.tastiere[t].tasti_funzione.Length; k++)
                {
                    if (_ram.tastiere[t].tasti_funzione[k].tipo == (byte)general.t_funz.TF_MACR_SV ||
                         _ram.tastiere[t].tasti_funzione[k].tipo == (byte)general.t_funz.TF_MACR_SR)
                    {
                        // Macro parameters are 0-based. 255, MAX_NUM_ZONE, MAX_NUM_ZONE+1 and
                        // MAX_NUM_ZONE+2 are kept as they are. There is no upper-bound check here,
                        // unlike for event outputs, so every other value is looked up. It comes
                        // back as a new index or as MAX_NUM_ZONE.
                        if (_ram.tastiere[t].tasti_funzione[k].parametro != 255 &&
                                  _ram.tastiere[t].tasti_funzione[k].parametro != general.MAX_NUM_ZONE &&
                                  _ram.tastiere[t].tasti_funzione[k].parametro != general.MAX_NUM_ZONE + 1 &&
                                  _ram.tastiere[t].tasti_funzione[k].parametro != general.MAX_NUM_ZONE + 2)
                            _ram.tastiere[t].tasti_funzione[k].parametro = RicollocaUscitaMacro(_ram.tastiere[t].tasti_funzione[k].parametro, VettAppTermFisiciS, VettAppTermFisiciD);
                    }
                }
            }
            // Each proximity reader holds four macro slots, rosso, giallo, verde and blu. Each
            // slot is filtered and remapped like a keypad function key, independently of the
            // others.
            for (t = 0; t < _ram.proxi.Length; t++)
            {
                if (_ram.proxi[t].mod_ins_rosso.tipo == (byte)general.t_funz.TF_MACR_SV ||
                     _ram.proxi[t].mod_ins_rosso.tipo == (byte)general.t_funz.TF_MACR_SR)
                {
                    if (_ram.proxi[t].mod_ins_rosso.parametro != 255 &&
                          _ram.proxi[t].mod_ins_rosso.parametro != general.MAX_NUM_ZONE &&
                          _ram.proxi[t].mod_ins_rosso.parametro != general.MAX_NUM_ZONE + 1 &&
                          _ram.proxi[t].mod_ins_rosso.parametro != general.MAX_NUM_ZONE + 2)
                        _ram.proxi[t].mod_ins_rosso.parametro = RicollocaUscitaMacro(_ram.proxi[t].mod_ins_rosso.parametro, VettAppTermFisiciS, VettAppTermFisiciD);
                }
                // The yellow slot has the same type check and kept values as the red one.
                if (_ram.proxi[t].mod_ins_giallo.tipo == (byte)general.t_funz.TF_MACR_SV ||
                     _ram.proxi[t].mod_ins_giallo.tipo == (byte)general.t_funz.TF_MACR_SR)
                {
                    if (_ram.proxi[t].mod_ins_giallo.parametro != 255 &&
                          _ram.proxi[t].mod_ins_giallo.parametro != general.MAX_NUM_ZONE &&
                          _ram.proxi[t].mod_ins_giallo.parametro != general.MAX_NUM_ZONE + 1 &&
                          _ram.proxi[t].mod_ins_giallo.parametro != general.MAX_NUM_ZONE + 2)
                        _ram.proxi[t].mod_ins_giallo.parametro = RicollocaUscitaMacro(_ram.proxi[t].mod_ins_giallo.parametro, VettAppTermFisiciS, VettAppTermFisiciD);
                }
                // The green slot is handled the same way. A failed lookup leaves MAX_NUM_ZONE,
                // which later passes skip.
                if (_ram.proxi[t].mod_ins_verde.tipo == (byte)general.t_funz.TF_MACR_SV ||
                     _ram.proxi[t].mod_ins_verde.tipo == (byte)general.t_funz.TF_MACR_SR)
                {
                    if (_ram.proxi[t].mod_ins_verde.parametro != 255 &&
                          _ram.proxi[t].mod_ins_verde.parametro != general.MAX_NUM_ZONE &&
                          _ram.proxi[t].mod_ins_verde.parametro != general.MAX_NUM_ZONE + 1 &&
                          _ram.proxi[t].mod_ins_verde.parametro != general.MAX_NUM_ZONE + 2)

                        _ram.proxi[t].mod_ins_verde.parametro = RicollocaUscitaMacro(_ram.proxi[t].mod_ins_verde.parametro, VettAppTermFisiciS, VettAppTermFisiciD);

                }
                // The blue slot is the last macro slot of the reader.
                if (_ram.proxi[t].mod_ins_blu.tipo == (byte)general.t_funz.TF_MACR_SV ||
                     _ram.proxi[t].mod_ins_blu.tipo == (byte)general.t_funz.TF_MACR_SR)
                {
                    if (_ram.proxi[t].mod_ins_blu.parametro != 255 &&
                          _ram.proxi[t].mod_ins_blu.parametro != general.MAX_NUM_ZONE &&
                          _ram.proxi[t].mod_ins_blu.parametro != general.MAX_NUM_ZONE + 1 &&
                          _ram.proxi[t].mod_ins_blu.parametro != general.MAX_NUM_ZONE + 2)

                        _ram.proxi[t].mod_ins_blu.parametro = RicollocaUscitaMacro(_ram.proxi[t].mod_ins_blu.parametro, VettAppTermFisiciS, VettAppTermFisiciD);
                }

            }

            // Each key holds four macro slots, macro_chiave through macro_chiave3, handled like
            // the proximity slots.
            for (t = 0; t < _ram.Chiavi.Length; t++)
            {
                if (_ram.Chiavi[t].macro_chiave.tipo == (byte)general.t_funz.TF_MACR_SV ||
                     _ram.Chiavi[t].macro_chiave.tipo == (byte)general.t_funz.TF_MACR_SR)
                {
                    if (_ram.Chiavi[t].macro_chiave.parametro != 255 &&
                          _ram.Chiavi[t].macro_chiave.parametro != general.MAX_NUM_ZONE &&
                          _ram.Chiavi[t].macro_chiave.parametro != general.MAX_NUM_ZONE + 1 &&
                          _ram.Chiavi[t].macro_chiave.parametro != general.MAX_NUM_ZONE + 2)

                        _ram.Chiavi[t].macro_chiave.parametro = RicollocaUscitaMacro(_ram.Chiavi[t].macro_chiave.parametro, VettAppTermFisiciS, VettAppTermFisiciD);

                }
                // The second key macro is checked on its own tipo, so a key can mix macro and
                // non-macro slots.
                if (_ram.Chiavi[t].macro_chiave1.tipo == (byte)general.t_funz.TF_MACR_SV ||
                     _ram.Chiavi[t].macro_chiave1.tipo == (byte)general.t_funz.TF_MACR_SR)
                {
                    if (_ram.Chiavi[t].macro_chiave1.parametro != 255 &&
                          _ram.Chiavi[t].macro_chiave1.parametro != general.MAX_NUM_ZONE &&
                          _ram.Chiavi[t].macro_chiave1.parametro != general.MAX_NUM_ZONE + 1 &&
                          _ram.Chiavi[t].macro_chiave1.parametro != general.MAX_NUM_ZONE + 2)

                        _ram.Chiavi[t].macro_chiave1.parametro = RicollocaUscitaMacro(_ram.Chiavi[t].macro_chiave1.parametro, VettAppTermFisiciS, VettAppTermFisiciD);

                }
                // The third key macro follows the same 0-based macro rule.
                if (_ram.Chiavi[t].macro_chiave2.tipo == (byte)general.t_funz.TF_MACR_SV ||
                     _ram.Chiavi[t].macro_chiave2.tipo == (byte)general.t_funz.TF_MACR_SR)
                {
                    if (_ram.Chiavi[t].macro_chiave2.parametro != 255 &&
                          _ram.Chiavi[t].macro_chiave2.parametro != general.MAX_NUM_ZONE &&
                          _ram.Chiavi[t].macro_chiave2.parametro != general.MAX_NUM_ZONE + 1 &&
                          _ram.Chiavi[t].macro_chiave2.parametro != general.MAX_NUM_ZONE + 2)

                        _ram.Chiavi[t].macro_chiave2.parametro = RicollocaUscitaMacro(_ram.Chiavi[t].macro_chiave2.parametro, VettAppTermFisiciS, VettAppTermFisiciD);

                }
                // The fourth key macro is the last slot of the key.
                if (_ram.Chiavi[t].macro_chiave3.tipo == (byte)general.t_funz.TF_MACR_SV ||
                     _ram.Chiavi[t].macro_chiave3.tipo == (byte)general.t_funz.TF_MACR_SR)
                {
                    if (_ram.Chiavi[t].macro_chiave3.parametro != 255 &&
                          _ram.Chiavi[t].macro_chiave3.parametro != general.MAX_NUM_ZONE &&
                          _ram.Chiavi[t].macro_chiave3.parametro != general.MAX_NUM_ZONE + 1 &&
                          _ram.Chiavi[t].macro_chiave3.parametro != general.MAX_NUM_ZONE + 2)

                        _ram.Chiavi[t].macro_chiave3.parametro = RicollocaUscitaMacro(_ram.Chiavi[t].macro_chiave3.parametro, VettAppTermFisiciS, VettAppTermFisiciD);
                }
            }

            // Insertion-mode outputs use the 1-based event encoding, including the
            // MAX_NUM_TERMINALI_FISICI bound, and go through the event lookup.
            for (t = 0; t < _ram.ModoIns.Length; t++)
            {


                if (_ram.ModoIns[t].uscita != 0 &&
                     _ram.ModoIns[t].uscita != general.MAX_NUM_ZONE + 1 &&
                     _ram.ModoIns[t].uscita != general.MAX_NUM_ZONE + 2 &&
                     _ram.ModoIns[t].uscita != general.MAX_NUM_ZONE + 3 &&
                     _ram.ModoIns[t].uscita < general.MAX_NUM_TERMINALI_FISICI)
                {
                    // The stored value becomes the new 1-based position, or 0 when the terminal is
                    // missing or unsuitable.
                    _ram.ModoIns[t].uscita = RicollocaUscitaEvento((byte)(_ram.ModoIns[t].uscita - 1), VettAppTermFisiciS, VettAppTermFisiciD);
                }
            }
            // Each code carries function keys and generic keys with macro parameters, plus an
            // out_enable bitmap of enabled outputs.
            for (t = 0; t < _ram.Codici.Length; t++)
            {
                for (k = 0; k < _ram.Codici[t].tasti_funzione.Length; k++)
                {
                    if (_ram.Codici[t].tasti_funzione[k].tipo == (byte)general.t_funz.TF_MACR_SV ||
                         _ram.Codici[t].tasti_funzione[k].tipo == (byte)general.t_funz.TF_MACR_SR)
                    {
                        if (_ram.Codici[t].tasti_funzione[k].parametro != 255 &&
                              _ram.Codici[t].tasti_funzione[k].parametro != general.MAX_NUM_ZONE &&
                              _ram.Codici[t].tasti_funzione[k].parametro != general.MAX_NUM_ZONE + 1 &&
                              _ram.Codici[t].tasti_funzione[k].parametro != general.MAX_NUM_ZONE + 2)
                            _ram.Codici[t].tasti_funzione[k].parametro = RicollocaUscitaMacro(_ram.Codici[t].tasti_funzione[k].parametro, VettAppTermFisiciS, VettAppTermFisiciD);
                    }
                }
                // Generic keys of a code follow the same macro rule as its function keys.
                for (k = 0; k < _ram.Codici[t].tasti_generici.Length; k++)
                {
                    if (_ram.Codici[t].tasti_generici[k].tipo == (byte)general.t_funz.TF_MACR_SV ||
                         _ram.Codici[t].tasti_generici[k].tipo == (byte)general.t_funz.TF_MACR_SR)
                    {
                        if (_ram.Codici[t].tasti_generici[k].parametro != 255 &&
                              _ram.Codici[t].tasti_generici[k].parametro != general.MAX_NUM_ZONE &&
                              _ram.Codici[t].tasti_generici[k].parametro != general.MAX_NUM_ZONE + 1 &&
                              _ram.Codici[t].tasti_generici[k].parametro != general.MAX_NUM_ZONE + 2)
                            _ram.Codici[t].tasti_generici[k].parametro = RicollocaUscitaMacro(_ram.Codici[t].tasti_generici[k].parametro, VettAppTermFisiciS, VettAppTermFisiciD);
                    }
                }
                // A fresh zero-filled array receives the remapped bits. Writing into out_enable
                // directly could let a bit moved to a higher position be found again later in the
                // same scan and be moved a second time.
                byte[] vettApp = new byte[_ram.Codici[t].out_enable.Length];
                
                // Byte 0 is not part of the output bitmap and is copied unchanged. The bitmap
                // starts at byte 1.
                vettApp[0] = _ram.Codici[t].out_enable[0];

                // The bit for logical terminal pt sits in byte pt/8 + 1, bit pt%8. For example, pt
                // 10 sits in byte 2, bit 2. out_enable must therefore hold at least 1 +
                // ceil(MAX_NUM_TERMINALI_LOGICI/8) bytes.
                for (byte pt = 0; pt < general.MAX_NUM_TERMINALI_LOGICI; pt++)
                {
                    byte indApp1 = System.Convert.ToByte(pt / 8);
                    byte indApp2 = System.Convert.ToByte(pt % 8);
                    if (myLib.general.IsBitSet(_ram.Codici[t].out_enable[indApp1 + 1], indApp2))
                    {
                        // Bit positions are 0-based, so the macro lookup applies. Example: the bit
                        // for pt 10 mapped to 3 ends up in byte 1, bit 3.
                        byte appapp3 = RicollocaUscitaMacro(pt, VettAppTermFisiciS, VettAppTermFisiciD);
                        // Bits with no usable new position are dropped, because vettApp started at
                        // zero. Several old bits that map to the same new position merge into one
                        // bit.
                        if (appapp3 != general.MAX_NUM_ZONE)
                        {
                            byte inda1 = System.Convert.ToByte(appapp3 / 8);
                            byte inda2 = System.Convert.ToByte(appapp3 % 8);
                            vettApp[inda1 + 1] = myLib.general.SetBit(vettApp[inda1 + 1], inda2, true);
                        }
                    }
                }
                // CopyTo writes into the existing out_enable array from index 0 instead of
                // replacing the reference. Anything else holding that array therefore sees the new
                // bits.
                vettApp.CopyTo(_ram.Codici[t].out_enable, 0);
            }
            // Auxiliary outputs use the same 1-based encoding and filter as event outputs, through
            // the auxiliary lookup.
            for (t = 0; t < _ram.OutAddrOn.Length; t++)
            {
                if (_ram.OutAddrOn[t] != 0 &&
                     _ram.OutAddrOn[t] != general.MAX_NUM_ZONE + 1 &&
                     _ram.OutAddrOn[t] != general.MAX_NUM_ZONE + 2 &&
                     _ram.OutAddrOn[t] != general.MAX_NUM_ZONE + 3 &&
                     _ram.OutAddrOn[t] < general.MAX_NUM_TERMINALI_FISICI)
                {
                    _ram.OutAddrOn[t] = RicollocaUscitaAusiliaria((byte)(_ram.OutAddrOn[t] - 1), VettAppTermFisiciS, VettAppTermFisiciD);
                }
                // OutAddrOff is handled inside the OutAddrOn loop, and only for t below 8. Its
                // entries are therefore read only at indices below the smaller of 8 and
                // OutAddrOn.Length.
                if (t < 8)
                {

                    if (_ram.OutAddrOff[t] != 0 &&
                         _ram.OutAddrOff[t] != general.MAX_NUM_ZONE + 1 &&
                         _ram.OutAddrOff[t] != general.MAX_NUM_ZONE + 2 &&
                         _ram.OutAddrOff[t] != general.MAX_NUM_ZONE + 3 &&
                         _ram.OutAddrOff[t] < general.MAX_NUM_TERMINALI_FISICI)
                    {
                        // The off address is remapped independently of the on address at the same
                        // index.
                        _ram.OutAddrOff[t] = RicollocaUscitaAusiliaria((byte)(_ram.OutAddrOff[t] - 1), VettAppTermFisiciS, VettAppTermFisiciD);
                    }
                }
            }

        }


        /// <summary>
        /// A second pass with the same sections as RicollocaUscite, with two differences. Events
        /// are always read from _ram.eventi, with no firmware check. The event and insertion-mode
        /// filters have no MAX_NUM_TERMINALI_FISICI bound. Code bitmaps and the
        /// OutAddrOn/OutAddrOff tables are handled exactly as in RicollocaUscite.
        /// </summary>
        private void _RicollocaUscite(byte[] VettAppTermFisiciS, byte[] VettAppTermFisiciD)
        {
            int t;
            for (t = 0; t < _ram.eventi.Length; t++)
            {
                // Any non-zero value other than MAX_NUM_ZONE+1 to +3 is looked up here, including
                // values at or above MAX_NUM_TERMINALI_FISICI. If such a value is not in the
                // old-number array, it becomes 0.
                if (_ram.eventi[t].uscita_on != 0 &&
                     _ram.eventi[t].uscita_on != general.MAX_NUM_ZONE + 1 &&
                     _ram.eventi[t].uscita_on != general.MAX_NUM_ZONE + 2 &&
                     _ram.eventi[t].uscita_on != general.MAX_NUM_ZONE + 3)
                {
                    _ram.eventi[t].uscita_on = RicollocaUscitaEvento((byte)(_ram.eventi[t].uscita_on - 1), VettAppTermFisiciS, VettAppTermFisiciD);
                }
                if (_ram.eventi[t].uscita_off != 0 &&
                     _ram.eventi[t].uscita_off != general.MAX_NUM_ZONE + 1 &&
                     _ram.eventi[t].uscita_off != general.MAX_NUM_ZONE + 2 &&
                     _ram.eventi[t].uscita_off != general.MAX_NUM_ZONE + 3)
                {
                    // The off output gets the same unbounded filter as the on output.
                    _ram.eventi[t].uscita_off = RicollocaUscitaEvento((byte)(_ram.eventi[t].uscita_off - 1), VettAppTermFisiciS, VettAppTermFisiciD);
                }
            }
            int k;
            // Keypad macros are handled as in RicollocaUscite: only TF_MACR_SV and TF_MACR_SR keys
            // with a parameter outside the kept values.
            for (t = 0; t < _ram.tastiere.Length; t++)
            {
                for (k = 0; k < _ram.tastiere[t].tasti_funzione.Length; k++)
                {
                    if (_ram.tastiere[t].tasti_funzione[k].tipo == (byte)general.t_funz.TF_MACR_SV ||
                         _ram.tastiere[t].tasti_funzione[k].tipo == (byte)general.t_funz.TF_MACR_SR)
                    {
                        if (_ram.tastiere[t].tasti_funzione[k].parametro != 255 &&
                                  _ram.tastiere[t].tasti_funzione[k].parametro != general.MAX_NUM_ZONE &&
                                  _ram.tastiere[t].tasti_funzione[k].parametro != general.MAX_NUM_ZONE + 1 &&
                                  _ram.tastiere[t].tasti_funzione[k].parametro != general.MAX_NUM_ZONE + 2)
                            _ram.tastiere[t].tasti_funzione[k].parametro = RicollocaUscitaMacro(_ram.tastiere[t].tasti_funzione[k].parametro, VettAppTermFisiciS, VettAppTermFisiciD);
                    }
                }
            }
            // The four proximity macro slots are remapped with the 0-based macro lookup. A failed
            // lookup stores MAX_NUM_ZONE.
            for (t = 0; t < _ram.proxi.Length; t++)
            {
                if (_ram.proxi[t].mod_ins_rosso.tipo == (byte)general.t_funz.TF_MACR_SV ||
                     _ram.proxi[t].mod_ins_rosso.tipo == (byte)general.t_funz.TF_MACR_SR)
                {
                    if (_ram.proxi[t].mod_ins_rosso.parametro != 255 &&
                          _ram.proxi[t].mod_ins_rosso.parametro != general.MAX_NUM_ZONE &&
                          _ram.proxi[t].mod_ins_rosso.parametro != general.MAX_NUM_ZONE + 1 &&
                          _ram.proxi[t].mod_ins_rosso.parametro != general.MAX_NUM_ZONE + 2)
                        _ram.proxi[t].mod_ins_rosso.parametro = RicollocaUscitaMacro(_ram.proxi[t].mod_ins_rosso.parametro, VettAppTermFisiciS, VettAppTermFisiciD);
                }
                if (_ram.proxi[t].mod_ins_giallo.tipo == (byte)general.t_funz.TF_MACR_SV ||
                     _ram.proxi[t].mod_ins_giallo.tipo == (byte)general.t_funz.TF_MACR_SR)
                {
                    if (_ram.proxi[t].mod_ins_giallo.parametro != 255 &&
                          _ram.proxi[t].mod_ins_giallo.parametro != general.MAX_NUM_ZONE &&
                          _ram.proxi[t].mod_ins_giallo.parametro != general.MAX_NUM_ZONE + 1 &&
                          _ram.proxi[t].mod_ins_giallo.parametro != general.MAX_NUM_ZONE + 2)
                        _ram.proxi[t].mod_ins_giallo.parametro = RicollocaUscitaMacro(_ram.proxi[t].mod_ins_giallo.parametro, VettAppTermFisiciS, VettAppTermFisiciD);
                }
                if (_ram.proxi[t].mod_ins_verde.tipo == (byte)general.t_funz.TF_MACR_SV ||
                     _ram.proxi[t].mod_ins_verde.tipo == (byte)general.t_funz.TF_MACR_SR)
                {
                    if (_ram.proxi[t].mod_ins_verde.parametro != 255 &&
                          _ram.proxi[t].mod_ins_verde.parametro != general.MAX_NUM_ZONE &&
                          _ram.proxi[t].mod_ins_verde.parametro != general.MAX_NUM_ZONE + 1 &&
                          _ram.proxi[t].mod_ins_verde.parametro != general.MAX_NUM_ZONE + 2)

                        _ram.proxi[t].mod_ins_verde.parametro = RicollocaUscitaMacro(_ram.proxi[t].mod_ins_verde.parametro, VettAppTermFisiciS, VettAppTermFisiciD);

                }
                if (_ram.proxi[t].mod_ins_blu.tipo == (byte)general.t_funz.TF_MACR_SV ||
                     _ram.proxi[t].mod_ins_blu.tipo == (byte)general.t_funz.TF_MACR_SR)
                {
                    if (_ram.proxi[t].mod_ins_blu.parametro != 255 &&
                          _ram.proxi[t].mod_ins_blu.parametro != general.MAX_NUM_ZONE &&
                          _ram.proxi[t].mod_ins_blu.parametro != general.MAX_NUM_ZONE + 1 &&
                          _ram.proxi[t].mod_ins_blu.parametro != general.MAX_NUM_ZONE + 2)

                        _ram.proxi[t].mod_ins_blu.parametro = RicollocaUscitaMacro(_ram.proxi[t].mod_ins_blu.parametro, VettAppTermFisiciS, VettAppTermFisiciD);
                }

            }

            // The four key macro slots are handled the same way as in the other pass.
            for (t = 0; t < _ram.Chiavi.Length; t++)
            {
                if (_ram.Chiavi[t].macro_chiave.tipo == (byte)general.t_funz.TF_MACR_SV ||
                     _ram.Chiavi[t].macro_chiave.tipo == (byte)general.t_funz.TF_MACR_SR)
                {
                    if (_ram.Chiavi[t].macro_chiave.parametro != 255 &&
                          _ram.Chiavi[t].macro_chiave.parametro != general.MAX_NUM_ZONE &&
                          _ram.Chiavi[t].macro_chiave.parametro != general.MAX_NUM_ZONE + 1 &&
                          _ram.Chiavi[t].macro_chiave.parametro != general.MAX_NUM_ZONE + 2)

                        _ram.Chiavi[t].macro_chiave.parametro = RicollocaUscitaMacro(_ram.Chiavi[t].macro_chiave.parametro, VettAppTermFisiciS, VettAppTermFisiciD);

                }
                if (_ram.Chiavi[t].macro_chiave1.tipo == (byte)general.t_funz.TF_MACR_SV ||
                     _ram.Chiavi[t].macro_chiave1.tipo == (byte)general.t_funz.TF_MACR_SR)
                {
                    if (_ram.Chiavi[t].macro_chiave1.parametro != 255 &&
                          _ram.Chiavi[t].macro_chiave1.parametro != general.MAX_NUM_ZONE &&
                          _ram.Chiavi[t].macro_chiave1.parametro != general.MAX_NUM_ZONE + 1 &&
                          _ram.Chiavi[t].macro_chiave1.parametro != general.MAX_NUM_ZONE + 2)

                        _ram.Chiavi[t].macro_chiave1.parametro = RicollocaUscitaMacro(_ram.Chiavi[t].macro_chiave1.parametro, VettAppTermFisiciS, VettAppTermFisiciD);

                }
                if (_ram.Chiavi[t].macro_chiave2.tipo == (byte)general.t_funz.TF_MACR_SV ||
                     _ram.Chiavi[t].macro_chiave2.tipo == (byte)general.t_funz.TF_MACR_SR)
                {
                    if (_ram.Chiavi[t].macro_chiave2.parametro != 255 &&
                          _ram.Chiavi[t].macro_chiave2.parametro != general.MAX_NUM_ZONE &&
                          _ram.Chiavi[t].macro_chiave2.parametro != general.MAX_NUM_ZONE + 1 &&
                          _ram.Chiavi[t].macro_chiave2.parametro != general.MAX_NUM_ZONE + 2)

                        _ram.Chiavi[t].macro_chiave2.parametro = RicollocaUscitaMacro(_ram.Chiavi[t].macro_chiave2.parametro, VettAppTermFisiciS, VettAppTermFisiciD);

                }
                if (_ram.Chiavi[t].macro_chiave3.tipo == (byte)general.t_funz.TF_MACR_SV ||
                     _ram.Chiavi[t].macro_chiave3.tipo == (byte)general.t_funz.TF_MACR_SR)
                {
                    if (_ram.Chiavi[t].macro_chiave3.parametro != 255 &&
                          _ram.Chiavi[t].macro_chiave3.parametro != general.MAX_NUM_ZONE &&
                          _ram.Chiavi[t].macro_chiave3.parametro != general.MAX_NUM_ZONE + 1 &&
                          _ram.Chiavi[t].macro_chiave3.parametro != general.MAX_NUM_ZONE + 2)

                        _ram.Chiavi[t].macro_chiave3.parametro = RicollocaUscitaMacro(_ram.Chiavi[t].macro_chiave3.parametro, VettAppTermFisiciS, VettAppTermFisiciD);
                }
            }

            for (t = 0; t < _ram.ModoIns.Length; t++)
            {


                // This filter also has no upper bound, so a large stored value is still
                // decremented and looked up.
                if (_ram.ModoIns[t].uscita != 0 &&
                     _ram.ModoIns[t].uscita != general.MAX_NUM_ZONE + 1 &&
                     _ram.ModoIns[t].uscita != general.MAX_NUM_ZONE + 2 &&
                     _ram.ModoIns[t].uscita != general.MAX_NUM_ZONE + 3)
                {
                    _ram.ModoIns[t].uscita = RicollocaUscitaEvento((byte)(_ram.ModoIns[t].uscita - 1), VettAppTermFisiciS, VettAppTermFisiciD);
                }
            }
            // Macro keys of codes follow the same rules as in RicollocaUscite.
            for (t = 0; t < _ram.Codici.Length; t++)
            {
                for (k = 0; k < _ram.Codici[t].tasti_funzione.Length; k++)
                {
                    if (_ram.Codici[t].tasti_funzione[k].tipo == (byte)general.t_funz.TF_MACR_SV ||
                         _ram.Codici[t].tasti_funzione[k].tipo == (byte)general.t_funz.TF_MACR_SR)
                    {
                        if (_ram.Codici[t].tasti_funzione[k].parametro != 255 &&
                              _ram.Codici[t].tasti_funzione[k].parametro != general.MAX_NUM_ZONE &&
                              _ram.Codici[t].tasti_funzione[k].parametro != general.MAX_NUM_ZONE + 1 &&
                              _ram.Codici[t].tasti_funzione[k].parametro != general.MAX_NUM_ZONE + 2)
                            _ram.Codici[t].tasti_funzione[k].parametro = RicollocaUscitaMacro(_ram.Codici[t].tasti_funzione[k].parametro, VettAppTermFisiciS, VettAppTermFisiciD);
                    }
                }
                for (k = 0; k < _ram.Codici[t].tasti_generici.Length; k++)
                {
                    if (_ram.Codici[t].tasti_generici[k].tipo == (byte)general.t_funz.TF_MACR_SV ||
                         _ram.Codici[t].tasti_generici[k].tipo == (byte)general.t_funz.TF_MACR_SR)
                    {
                        if (_ram.Codici[t].tasti_generici[k].parametro != 255 &&
                              _ram.Codici[t].tasti_generici[k].parametro != general.MAX_NUM_ZONE &&
                              _ram.Codici[t].tasti_generici[k].parametro != general.MAX_NUM_ZONE + 1 &&
                              _ram.Codici[t].tasti_generici[k].parametro != general.MAX_NUM_ZONE + 2)
                            _ram.Codici[t].tasti_generici[k].parametro = RicollocaUscitaMacro(_ram.Codici[t].tasti_generici[k].parametro, VettAppTermFisiciS, VettAppTermFisiciD);
                    }
                }
                // The bitmap is rebuilt in a separate zeroed buffer, so a bit already moved is not
                // read again.
                byte[] vettApp = new byte[_ram.Codici[t].out_enable.Length];

                // The leading non-bitmap byte is preserved.
                vettApp[0] = _ram.Codici[t].out_enable[0];

                // The same bit addressing is used: byte pt/8 + 1, bit pt%8.
                for (byte pt = 0; pt < general.MAX_NUM_TERMINALI_LOGICI; pt++)
                {
                    byte indApp1 = System.Convert.ToByte(pt / 8);
                    byte indApp2 = System.Convert.ToByte(pt % 8);
                    if (myLib.general.IsBitSet(_ram.Codici[t].out_enable[indApp1 + 1], indApp2))
                    {
                        byte appapp3 = RicollocaUscitaMacro(pt, VettAppTermFisiciS, VettAppTermFisiciD);
                        // Bits whose terminal has no usable new position are left cleared.
                        if (appapp3 != general.MAX_NUM_ZONE)
                        {
                            byte inda1 = System.Convert.ToByte(appapp3 / 8);
                            byte inda2 = System.Convert.ToByte(appapp3 % 8);
                            vettApp[inda1 + 1] = myLib.general.SetBit(vettApp[inda1 + 1], inda2, true);
                        }
                    }
                }
                // The rebuilt bitmap overwrites the original array in place.
                vettApp.CopyTo(_ram.Codici[t].out_enable, 0);
            }
            // The auxiliary tables keep the MAX_NUM_TERMINALI_FISICI bound even in this pass.
            for (t = 0; t < _ram.OutAddrOn.Length; t++)
            {
                if (_ram.OutAddrOn[t] != 0 &&
                     _ram.OutAddrOn[t] != general.MAX_NUM_ZONE + 1 &&
                     _ram.OutAddrOn[t] != general.MAX_NUM_ZONE + 2 &&
                     _ram.OutAddrOn[t] != general.MAX_NUM_ZONE + 3 &&
                     _ram.OutAddrOn[t] < general.MAX_NUM_TERMINALI_FISICI)
                {
                    _ram.OutAddrOn[t] = RicollocaUscitaAusiliaria((byte)(_ram.OutAddrOn[t] - 1), VettAppTermFisiciS, VettAppTermFisiciD);
                }
                // As above, only the first eight OutAddrOff entries are touched, and only within
                // the length of OutAddrOn.
                if (t < 8)
                {

                    if (_ram.OutAddrOff[t] != 0 &&
                         _ram.OutAddrOff[t] != general.MAX_NUM_ZONE + 1 &&
                         _ram.OutAddrOff[t] != general.MAX_NUM_ZONE + 2 &&
                         _ram.OutAddrOff[t] != general.MAX_NUM_ZONE + 3 &&
                         _ram.OutAddrOff[t] < general.MAX_NUM_TERMINALI_FISICI)
                    {
                        _ram.OutAddrOff[t] = RicollocaUscitaAusiliaria((byte)(_ram.OutAddrOff[t] - 1), VettAppTermFisiciS, VettAppTermFisiciD);
                    }
                }
            }

        }

    }


}
