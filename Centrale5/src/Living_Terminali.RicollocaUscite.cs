/*
 * Remaps every output number stored in _ram after physical terminals have been moved, passing the
 * vectors VettAppTermFisiciS and VettAppTermFisiciD on to the RicollocaUscitaEvento,
 * RicollocaUscitaMacro and RicollocaUscitaAusiliaria helpers. Both methods walk the same tables in
 * turn: event outputs, keypad function keys, the four mod_ins macros of each proxi entry, key
 * macros, arming-mode outputs, per-code keys with the out_enable bitmask, and the auxiliary on and
 * off outputs. RicollocaUscite also covers smart-link macros. Fields holding 1-based outputs are
 * lowered by one before the helper call, while macro parameters and bitmask positions go to it as
 * stored. Special codes are skipped everywhere. No section reads a field that another section
 * writes, so the sections do not depend on each other's order.
 */
using FirebirdSql.Data.FirebirdClient;
using globaldef;
using static globaldef.globaldatatype;
using Infragistics.Win.UltraWinGrid;
using Talmenex.Display;
using myLib;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Security;
using System.Windows.Forms;

namespace Centrale5
{
    public partial class Living_Terminali : Form
    {
        /// <summary>
        /// Rewrites every stored output reference in _ram so that it follows the moved physical
        /// terminals. Each field is overwritten in place, so calling this twice with the same
        /// vectors applies the move twice. The source and destination vectors are only passed on to
        /// the RicollocaUsciteEvento, Macro and Ausiliaria helpers.
        /// </summary>
        private void RicollocaUscite(Byte[] VettAppTermFisiciS, Byte[] VettAppTermFisiciD)
        {
            // Substring(0, 3) throws if Firmware is shorter than three characters. These four
            // firmware prefixes keep events in evento4; all others use eventi.
            if ((_cliente.Firmware.Substring(0, 3) == "4.0") || (_cliente.Firmware.Substring(0, 3) == "5.0") ||
                (_cliente.Firmware.Substring(0, 3) == "5.1") || (_cliente.Firmware.Substring(0, 3) == "6.0"))
            {
                // The bound comes from eventi.Length even though evento4 is indexed, so evento4
                // must hold at least as many entries as eventi.
                for (int i = 0; i < _ram.eventi.Length; i++)
                {
                    // Event outputs are 1-based, and 0 means no output. MAX_NUM_ZONE+1 to +3 are
                    // special codes that are left untouched. Values at or above
                    // MAX_NUM_TERMINALI_FISICI are left as they are.
                    if ((_ram.evento4[i].uscita_on != 0) &&
                        (_ram.evento4[i].uscita_on != general.MAX_NUM_ZONE + 1) &&
                        (_ram.evento4[i].uscita_on != general.MAX_NUM_ZONE + 2) &&
                        (_ram.evento4[i].uscita_on != general.MAX_NUM_ZONE + 3) &&
                        (_ram.evento4[i].uscita_on < general.MAX_NUM_TERMINALI_FISICI))
                    {
                        // The value is made 0-based before the call. The helper's result is stored
                        // as returned, with no further adjustment.
                        _ram.evento4[i].uscita_on = RicollocaUscitaEvento(Convert.ToByte(_ram.evento4[i].uscita_on - 1), VettAppTermFisiciS, VettAppTermFisiciD);
                    }

                    // uscita_off is filtered and converted like uscita_on but separately from it,
                    // so one event can have its on output remapped while its off output stays 0 or
                    // a special code.
                    if ((_ram.evento4[i].uscita_off != 0) &&
                        (_ram.evento4[i].uscita_off != general.MAX_NUM_ZONE + 1) &&
                        (_ram.evento4[i].uscita_off != general.MAX_NUM_ZONE + 2) &&
                        (_ram.evento4[i].uscita_off != general.MAX_NUM_ZONE + 3) &&
                        (_ram.evento4[i].uscita_off < general.MAX_NUM_TERMINALI_FISICI))
                    {
                        // Example: a stored uscita_off of 5 reaches RicollocaUscitaEvento as 4.
                        // Convert.ToByte never sees a negative value here, because 0 was excluded
                        // by the test above.
                        _ram.evento4[i].uscita_off = RicollocaUscitaEvento(Convert.ToByte(_ram.evento4[i].uscita_off - 1), VettAppTermFisiciS, VettAppTermFisiciD);
                    }
                }
            }
            else
            {
                // Any firmware prefix other than the four above takes this branch, including one
                // that shares only the first digit, such as "5.2", because the full three
                // characters are compared. In this branch evento4 is neither read nor written.
                for (int i = 0; i < _ram.eventi.Length; i++)
                {
                    // The five conditions are the same as for evento4: a value is remapped only if
                    // it is nonzero, is not one of the three codes above MAX_NUM_ZONE, and is
                    // strictly below MAX_NUM_TERMINALI_FISICI.
                    if ((_ram.eventi[i].uscita_on != 0) &&
                        (_ram.eventi[i].uscita_on != general.MAX_NUM_ZONE + 1) &&
                        (_ram.eventi[i].uscita_on != general.MAX_NUM_ZONE + 2) &&
                        (_ram.eventi[i].uscita_on != general.MAX_NUM_ZONE + 3) &&
                        (_ram.eventi[i].uscita_on < general.MAX_NUM_TERMINALI_FISICI))
                    {
                        // For example, a stored 1 reaches the helper as 0, the lowest 0-based
                        // output.
                        _ram.eventi[i].uscita_on = RicollocaUscitaEvento(Convert.ToByte(_ram.eventi[i].uscita_on - 1), VettAppTermFisiciS, VettAppTermFisiciD);
                    }

                    // This is the off output of the eventi layout, remapped under the same
                    // conditions as its on output but tested on its own value.
                    if ((_ram.eventi[i].uscita_off != 0) &&
                        (_ram.eventi[i].uscita_off != general.MAX_NUM_ZONE + 1) &&
                        (_ram.eventi[i].uscita_off != general.MAX_NUM_ZONE + 2) &&
                        (_ram.eventi[i].uscita_off != general.MAX_NUM_ZONE + 3) &&
                        (_ram.eventi[i].uscita_off < general.MAX_NUM_TERMINALI_FISICI))
                    {
                        // The subtraction is safe for the same reason as in the evento4 branch: 0
                        // never passes the filter.
                        _ram.eventi[i].uscita_off = RicollocaUscitaEvento(Convert.ToByte(_ram.eventi[i].uscita_off - 1), VettAppTermFisiciS, VettAppTermFisiciD);
                    }
                }
            }

            // The inner bound is read from each keypad's own tasti_funzione array, so keypads
            // whose arrays differ in length are all covered completely.
            for (int t = 0; t < _ram.tastiere.Length; t++)
            {
                // Every function key is visited, but only those whose tipo marks an output macro
                // are changed. All other entries keep both tipo and parametro untouched.
                for (int i = 0; i < _ram.tastiere[t].tasti_funzione.Length; i++)
                {
                    // Only macro types 5 and 6 carry an output number in parametro. Other types
                    // hold unrelated parameters and must not be remapped.
                    if (_ram.tastiere[t].tasti_funzione[i].tipo == 5 ||
                        _ram.tastiere[t].tasti_funzione[i].tipo == 6)
                    {
                        // Macro parameters are 0-based and go to the helper without subtracting 1,
                        // unlike event outputs. The values 255, MAX_NUM_ZONE and MAX_NUM_ZONE+1
                        // and +2 are special codes and are kept.
                        if (_ram.tastiere[t].tasti_funzione[i].parametro != 255 &&
                            _ram.tastiere[t].tasti_funzione[i].parametro != general.MAX_NUM_ZONE &&
                            _ram.tastiere[t].tasti_funzione[i].parametro != general.MAX_NUM_ZONE + 1 &&
                            _ram.tastiere[t].tasti_funzione[i].parametro != general.MAX_NUM_ZONE + 2)
                            _ram.tastiere[t].tasti_funzione[i].parametro = RicollocaUscitaMacro(_ram.tastiere[t].tasti_funzione[i].parametro, VettAppTermFisiciS, VettAppTermFisiciD);
                    }
                }
            }

            // Each proxi entry holds four separate macros: mod_ins_rosso, mod_ins_giallo,
            // mod_ins_verde and mod_ins_blu. Each one is tested and remapped on its own, with the
            // macro rules and no shift by one.
            for (int t = 0; t < _ram.proxi.Length; t++)
            {
                // The type gate comes first, so a macro of any other type keeps its parametro even
                // when that value looks like an output number.
                if (_ram.proxi[t].mod_ins_rosso.tipo == 5 ||
                    _ram.proxi[t].mod_ins_rosso.tipo == 6)
                {
                    // Example: a type 5 macro with parametro 3 passes 3 unchanged to
                    // RicollocaUscitaMacro and takes its result. A parametro of 255 or
                    // MAX_NUM_ZONE is kept as stored.
                    if (_ram.proxi[t].mod_ins_rosso.parametro != 255 &&
                        _ram.proxi[t].mod_ins_rosso.parametro != general.MAX_NUM_ZONE &&
                        _ram.proxi[t].mod_ins_rosso.parametro != general.MAX_NUM_ZONE + 1 &&
                        _ram.proxi[t].mod_ins_rosso.parametro != general.MAX_NUM_ZONE + 2)
                        _ram.proxi[t].mod_ins_rosso.parametro = RicollocaUscitaMacro(_ram.proxi[t].mod_ins_rosso.parametro, VettAppTermFisiciS, VettAppTermFisiciD);
                }

                // The test is the same as for mod_ins_rosso, applied to the giallo macro of the
                // same entry.
                if (_ram.proxi[t].mod_ins_giallo.tipo == 5 ||
                    _ram.proxi[t].mod_ins_giallo.tipo == 6)
                {
                    if (_ram.proxi[t].mod_ins_giallo.parametro != 255 &&
                        _ram.proxi[t].mod_ins_giallo.parametro != general.MAX_NUM_ZONE &&
                        _ram.proxi[t].mod_ins_giallo.parametro != general.MAX_NUM_ZONE + 1 &&
                        _ram.proxi[t].mod_ins_giallo.parametro != general.MAX_NUM_ZONE + 2)
                        _ram.proxi[t].mod_ins_giallo.parametro = RicollocaUscitaMacro(_ram.proxi[t].mod_ins_giallo.parametro, VettAppTermFisiciS, VettAppTermFisiciD);
                }

                // The test is the same, applied to the verde macro.
                if (_ram.proxi[t].mod_ins_verde.tipo == 5 ||
                    _ram.proxi[t].mod_ins_verde.tipo == 6)
                {
                    if (_ram.proxi[t].mod_ins_verde.parametro != 255 &&
                        _ram.proxi[t].mod_ins_verde.parametro != general.MAX_NUM_ZONE &&
                        _ram.proxi[t].mod_ins_verde.parametro != general.MAX_NUM_ZONE + 1 &&
                        _ram.proxi[t].mod_ins_verde.parametro != general.MAX_NUM_ZONE + 2)
                        _ram.proxi[t].mod_ins_verde.parametro = RicollocaUscitaMacro(_ram.proxi[t].mod_ins_verde.parametro, VettAppTermFisiciS, VettAppTermFisiciD);
                }

                // The test is the same, applied to the blu macro, which is the last of the four
                // per proxi entry.
                if (_ram.proxi[t].mod_ins_blu.tipo == 5 ||
                    _ram.proxi[t].mod_ins_blu.tipo == 6)
                {
                    if (_ram.proxi[t].mod_ins_blu.parametro != 255 &&
                        _ram.proxi[t].mod_ins_blu.parametro != general.MAX_NUM_ZONE &&
                        _ram.proxi[t].mod_ins_blu.parametro != general.MAX_NUM_ZONE + 1 &&
                        _ram.proxi[t].mod_ins_blu.parametro != general.MAX_NUM_ZONE + 2)
                        _ram.proxi[t].mod_ins_blu.parametro = RicollocaUscitaMacro(_ram.proxi[t].mod_ins_blu.parametro, VettAppTermFisiciS, VettAppTermFisiciD);
                }
            }

            // Each entry in Chiavi carries four macros, macro_chiave through macro_chiave3. They
            // are handled one after another with the same type 5/6 gate and special-code filter.
            for (int t = 0; t < _ram.Chiavi.Length; t++)
            {
                if (_ram.Chiavi[t].macro_chiave.tipo == 5 ||
                    _ram.Chiavi[t].macro_chiave.tipo == 6)
                {
                    // parametro is compared and passed as stored, with no 1 subtracted. A stored 0
                    // is therefore an ordinary output here and is remapped, unlike in the 1-based
                    // event fields, where 0 means no output.
                    if (_ram.Chiavi[t].macro_chiave.parametro != 255 &&
                        _ram.Chiavi[t].macro_chiave.parametro != general.MAX_NUM_ZONE &&
                        _ram.Chiavi[t].macro_chiave.parametro != general.MAX_NUM_ZONE + 1 &&
                        _ram.Chiavi[t].macro_chiave.parametro != general.MAX_NUM_ZONE + 2)
                        _ram.Chiavi[t].macro_chiave.parametro = RicollocaUscitaMacro(_ram.Chiavi[t].macro_chiave.parametro, VettAppTermFisiciS, VettAppTermFisiciD);
                }

                // The second key macro is checked independently of the first, so their types can
                // differ.
                if (_ram.Chiavi[t].macro_chiave1.tipo == 5 ||
                    _ram.Chiavi[t].macro_chiave1.tipo == 6)
                {
                    if (_ram.Chiavi[t].macro_chiave1.parametro != 255 &&
                        _ram.Chiavi[t].macro_chiave1.parametro != general.MAX_NUM_ZONE &&
                        _ram.Chiavi[t].macro_chiave1.parametro != general.MAX_NUM_ZONE + 1 &&
                        _ram.Chiavi[t].macro_chiave1.parametro != general.MAX_NUM_ZONE + 2)
                        _ram.Chiavi[t].macro_chiave1.parametro = RicollocaUscitaMacro(_ram.Chiavi[t].macro_chiave1.parametro, VettAppTermFisiciS, VettAppTermFisiciD);
                }

                // The third key macro follows the same rules.
                if (_ram.Chiavi[t].macro_chiave2.tipo == 5 ||
                    _ram.Chiavi[t].macro_chiave2.tipo == 6)
                {
                    if (_ram.Chiavi[t].macro_chiave2.parametro != 255 &&
                        _ram.Chiavi[t].macro_chiave2.parametro != general.MAX_NUM_ZONE &&
                        _ram.Chiavi[t].macro_chiave2.parametro != general.MAX_NUM_ZONE + 1 &&
                        _ram.Chiavi[t].macro_chiave2.parametro != general.MAX_NUM_ZONE + 2)
                        _ram.Chiavi[t].macro_chiave2.parametro = RicollocaUscitaMacro(_ram.Chiavi[t].macro_chiave2.parametro, VettAppTermFisiciS, VettAppTermFisiciD);
                }

                // The fourth key macro follows the same rules and ends the Chiavi entry.
                if (_ram.Chiavi[t].macro_chiave3.tipo == 5 ||
                    _ram.Chiavi[t].macro_chiave3.tipo == 6)
                {
                    if (_ram.Chiavi[t].macro_chiave3.parametro != 255 &&
                        _ram.Chiavi[t].macro_chiave3.parametro != general.MAX_NUM_ZONE &&
                        _ram.Chiavi[t].macro_chiave3.parametro != general.MAX_NUM_ZONE + 1 &&
                        _ram.Chiavi[t].macro_chiave3.parametro != general.MAX_NUM_ZONE + 2)
                        _ram.Chiavi[t].macro_chiave3.parametro = RicollocaUscitaMacro(_ram.Chiavi[t].macro_chiave3.parametro, VettAppTermFisiciS, VettAppTermFisiciD);
                }
            }

            // Arming-mode outputs follow the same 1-based rules as event outputs, including the
            // upper bound.
            for (int i = 0; i < _ram.ModoIns.Length; i++)
            {
                // Example: an uscita of MAX_NUM_ZONE + 2 fails this test and is kept. An uscita of
                // 1 passes and reaches RicollocaUscitaEvento as 0.
                if ((_ram.ModoIns[i].uscita != 0) && 
                    (_ram.ModoIns[i].uscita != general.MAX_NUM_ZONE + 1) && 
                    (_ram.ModoIns[i].uscita != general.MAX_NUM_ZONE + 2) && 
                    (_ram.ModoIns[i].uscita != general.MAX_NUM_ZONE + 3) &&
                    (_ram.ModoIns[i].uscita < general.MAX_NUM_TERMINALI_FISICI))
                {
                    // The value is shifted to 0-based before the call, as for events.
                    _ram.ModoIns[i].uscita = RicollocaUscitaEvento(Convert.ToByte(_ram.ModoIns[i].uscita - 1), VettAppTermFisiciS, VettAppTermFisiciD);
                }
            }

            // For each code, the function keys, the generic keys and the out_enable bitmask are
            // remapped in that order. They touch separate fields, so the order does not change the
            // result.
            for (int i = 0; i < _ram.Codici.Length; i++)
            {
                // Per-code function keys follow the same macro rules as the keypad function keys
                // above.
                for (int j = 0; j < _ram.Codici[i].tasti_funzione.Length; j++)
                {
                    if (_ram.Codici[i].tasti_funzione[j].tipo == 5 ||
                        _ram.Codici[i].tasti_funzione[j].tipo == 6)
                    {
                        if (_ram.Codici[i].tasti_funzione[j].parametro != 255 &&
                            _ram.Codici[i].tasti_funzione[j].parametro != general.MAX_NUM_ZONE &&
                            _ram.Codici[i].tasti_funzione[j].parametro != general.MAX_NUM_ZONE + 1 &&
                            _ram.Codici[i].tasti_funzione[j].parametro != general.MAX_NUM_ZONE + 2)
                            _ram.Codici[i].tasti_funzione[j].parametro = RicollocaUscitaMacro(_ram.Codici[i].tasti_funzione[j].parametro, VettAppTermFisiciS, VettAppTermFisiciD);
                    }
                }

                // Generic keys of a code are treated like its function keys, and only types 5 and
                // 6 are touched.
                for (int j = 0; j < _ram.Codici[i].tasti_generici.Length; j++)
                {
                    // The type gate stops the generic-key parameters of other macro types from
                    // being read as outputs.
                    if (_ram.Codici[i].tasti_generici[j].tipo == 5 ||
                        _ram.Codici[i].tasti_generici[j].tipo == 6)
                    {
                        if (_ram.Codici[i].tasti_generici[j].parametro != 255 &&
                            _ram.Codici[i].tasti_generici[j].parametro != general.MAX_NUM_ZONE &&
                            _ram.Codici[i].tasti_generici[j].parametro != general.MAX_NUM_ZONE + 1 &&
                            _ram.Codici[i].tasti_generici[j].parametro != general.MAX_NUM_ZONE + 2)
                            _ram.Codici[i].tasti_generici[j].parametro = RicollocaUscitaMacro(_ram.Codici[i].tasti_generici[j].parametro, VettAppTermFisiciS, VettAppTermFisiciD);
                    }
                }

                // The new bitmask is built in a fresh zeroed buffer rather than in place. Setting
                // a destination bit in place could land on a source bit not yet read, and that bit
                // would be moved a second time.
                Byte[] _t = new Byte[_ram.Codici[i].out_enable.Length];

                // Byte 0 of out_enable is not part of the terminal bitmap and is carried over
                // unchanged.
                _t[0] = _ram.Codici[i].out_enable[0];

                // Terminal i sits at byte i/8 + 1, bit i%8, because of the header byte. For
                // example, terminal 13 is byte 2, bit 5.
                for (Byte _i = 0; _i < general.MAX_NUM_TERMINALI_LOGICI; _i++)
                {
                    // _k is the data-byte index before the header offset. out_enable therefore
                    // needs more than (MAX_NUM_TERMINALI_LOGICI - 1) / 8 + 1 bytes for the last
                    // terminal to be read.
                    Byte _k = Convert.ToByte(_i / 8);
                    // _j is the bit within that byte. Terminal 7 is bit 7 of data byte 0 and
                    // terminal 8 is bit 0 of data byte 1.
                    Byte _j = Convert.ToByte(_i % 8);
                    // Only set bits are moved. A cleared bit needs no work because _t starts at
                    // zero, so a disabled terminal stays disabled wherever it would map.
                    if (myLib.general.IsBitSet(_ram.Codici[i].out_enable[_k + 1], _j))
                    {
                        // The bit position itself is passed as a 0-based output, without the
                        // special-code filter used for macro parameters, so every set bit is
                        // offered to the helper.
                        Byte _l = RicollocaUscitaMacro(_i, VettAppTermFisiciS, VettAppTermFisiciD);
                        // A result of MAX_NUM_ZONE means the terminal has no destination. Its bit
                        // stays cleared, so the code loses access to that output.
                        if (_l != general.MAX_NUM_ZONE)
                        {
                            // Example: if terminal 3 (byte 1, bit 3) maps to 10, then _p is 1 and
                            // _n is 2, so byte 2, bit 2 of _t is set. _l must fall inside _t after
                            // the header byte.
                            Byte _p = Convert.ToByte(_l / 8);
                            Byte _n = Convert.ToByte(_l % 8);
                            // Bits are only ever set, never cleared. If two source terminals map
                            // to one destination, that destination bit is set once and the two
                            // enables merge.
                            _t[_p + 1] = myLib.general.SetBit(_t[_p + 1], _n, true);
                        }
                    }
                }

                // Copying from index 0 overwrites the whole array, header included, which is why
                // byte 0 was copied into _t first. The lengths match because _t was sized from
                // out_enable.
                _t.CopyTo(_ram.Codici[i].out_enable, 0);
            }

            // Only the first byte of each smart-link parameter array is treated as an output
            // number. Any further bytes are left as they are.
            for (int i = 0; i < _ram.MacroSmartLink.Length; i++)
            {
                // Whenever tipo_macro is 5 or 6, parametro must hold at least one element, because
                // element 0 is read with no length check.
                if (_ram.MacroSmartLink[i].tipo_macro == 5 ||
                    _ram.MacroSmartLink[i].tipo_macro == 6)
                {
                    // Example: a parametro[0] of 2 reaches RicollocaUscitaMacro as 2, and only
                    // element 0 is replaced.
                    if (_ram.MacroSmartLink[i].parametro[0] != 255 &&
                        _ram.MacroSmartLink[i].parametro[0] != general.MAX_NUM_ZONE &&
                        _ram.MacroSmartLink[i].parametro[0] != general.MAX_NUM_ZONE + 1 &&
                        _ram.MacroSmartLink[i].parametro[0] != general.MAX_NUM_ZONE + 2)
                        _ram.MacroSmartLink[i].parametro[0] = RicollocaUscitaMacro(_ram.MacroSmartLink[i].parametro[0], VettAppTermFisiciS, VettAppTermFisiciD);
                }

                // The second macro uses its own type, tipo_macro2, and its own parameter array,
                // paramtro2, which are checked separately from the first.
                if (_ram.MacroSmartLink[i].tipo_macro2 == 5 ||
                    _ram.MacroSmartLink[i].tipo_macro2 == 6)
                {
                    // Like parametro, paramtro2 must hold at least one element when tipo_macro2 is
                    // 5 or 6.
                    if (_ram.MacroSmartLink[i].paramtro2[0] != 255 &&
                        _ram.MacroSmartLink[i].paramtro2[0] != general.MAX_NUM_ZONE &&
                        _ram.MacroSmartLink[i].paramtro2[0] != general.MAX_NUM_ZONE + 1 &&
                        _ram.MacroSmartLink[i].paramtro2[0] != general.MAX_NUM_ZONE + 2)
                        _ram.MacroSmartLink[i].paramtro2[0] = RicollocaUscitaMacro(_ram.MacroSmartLink[i].paramtro2[0], VettAppTermFisiciS, VettAppTermFisiciD);
                }
            }

            // Auxiliary outputs are 1-based, like event outputs, but are remapped through
            // RicollocaUscitaAusiliaria.
            for (int i = 0; i < _ram.OutAddrOn.Length; i++)
            {
                // OutAddrOn holds bare values rather than structures. They are excluded on the
                // same terms as event outputs: 0, the three codes above MAX_NUM_ZONE, and anything
                // at or above MAX_NUM_TERMINALI_FISICI.
                if ((_ram.OutAddrOn[i] != 0) && 
                    (_ram.OutAddrOn[i] != general.MAX_NUM_ZONE + 1) && 
                    (_ram.OutAddrOn[i] != general.MAX_NUM_ZONE + 2) &&
                    (_ram.OutAddrOn[i] != general.MAX_NUM_ZONE + 3) &&
                    (_ram.OutAddrOn[i] < general.MAX_NUM_TERMINALI_FISICI))
                {
                    // Example: an OutAddrOn[i] of 4 reaches RicollocaUscitaAusiliaria as 3, and
                    // the helper's return value is written back with no further adjustment.
                    _ram.OutAddrOn[i] = RicollocaUscitaAusiliaria(Convert.ToByte(_ram.OutAddrOn[i] - 1), VettAppTermFisiciS, VettAppTermFisiciD);
                }

                // OutAddrOff is read only for the first 8 indices, so it needs at least 8 entries,
                // and OutAddrOn must have at least 8.
                if (i < 8)
                {
                    // This check sits inside the OutAddrOn loop, so only the first min(8,
                    // OutAddrOn.Length) entries of OutAddrOff are ever visited.
                    if ((_ram.OutAddrOff[i] != 0) && 
                        (_ram.OutAddrOff[i] != general.MAX_NUM_ZONE + 1) && 
                        (_ram.OutAddrOff[i] != general.MAX_NUM_ZONE + 2) &&
                        (_ram.OutAddrOff[i] != general.MAX_NUM_ZONE + 3) &&
                        (_ram.OutAddrOff[i] < general.MAX_NUM_TERMINALI_FISICI))
                    {
                        // The off address uses the same auxiliary helper and the same shift by one
                        // as the on address.
                        _ram.OutAddrOff[i] = RicollocaUscitaAusiliaria(Convert.ToByte(_ram.OutAddrOff[i] - 1), VettAppTermFisiciS, VettAppTermFisiciD);
                    }
                }
            }
        }
        /// <summary>
        /// This follows the same remapping rules as RicollocaUscite but always uses the eventi
        /// layout, whatever the firmware. It also leaves smart-link macros unchanged.
        /// </summary>
        private void _RicollocaUscite(Byte[] VettAppTermFisiciS, Byte[] VettAppTermFisiciD)
        {
            // Only eventi is walked, with no firmware test, so evento4 is never read or written by
            // this method.
            for (int i = 0; i < _ram.eventi.Length; i++)
            {
                // Here event outputs are remapped at any value except 0 and the three special
                // codes. There is no MAX_NUM_TERMINALI_FISICI bound, so every nonzero value up to
                // 255 other than those codes reaches the helper.
                if ((_ram.eventi[i].uscita_on != 0) &&
                    (_ram.eventi[i].uscita_on != general.MAX_NUM_ZONE + 1) &&
                    (_ram.eventi[i].uscita_on != general.MAX_NUM_ZONE + 2) &&
                    (_ram.eventi[i].uscita_on != general.MAX_NUM_ZONE + 3))
                {
                    // The value is shifted to 0-based before the call. It is nonzero at this
                    // point, so subtracting 1 cannot go negative.
                    _ram.eventi[i].uscita_on = RicollocaUscitaEvento(Convert.ToByte(_ram.eventi[i].uscita_on - 1), VettAppTermFisiciS, VettAppTermFisiciD);
                }

                // The off output uses the same filter as the on output here, with no upper bound.
                if ((_ram.eventi[i].uscita_off != 0) &&
                    (_ram.eventi[i].uscita_off != general.MAX_NUM_ZONE + 1) &&
                    (_ram.eventi[i].uscita_off != general.MAX_NUM_ZONE + 2) &&
                    (_ram.eventi[i].uscita_off != general.MAX_NUM_ZONE + 3))
                {
                    // Every value from 1 to 255 other than the three codes is shifted, so the
                    // helper can receive anything from 0 up to 254 here.
                    _ram.eventi[i].uscita_off = RicollocaUscitaEvento(Convert.ToByte(_ram.eventi[i].uscita_off - 1), VettAppTermFisiciS, VettAppTermFisiciD);
                }
            }

            // From here up to the out_enable rebuild, keypad, proxi, key and per-code macros are
            // handled exactly as in RicollocaUscite.
            for (int t = 0; t < _ram.tastiere.Length; t++)
            {
                for (int i = 0; i < _ram.tastiere[t].tasti_funzione.Length; i++)
                {
                    if (_ram.tastiere[t].tasti_funzione[i].tipo == 5 ||
                        _ram.tastiere[t].tasti_funzione[i].tipo == 6)
                    {
                        if (_ram.tastiere[t].tasti_funzione[i].parametro != 255 &&
                            _ram.tastiere[t].tasti_funzione[i].parametro != general.MAX_NUM_ZONE &&
                            _ram.tastiere[t].tasti_funzione[i].parametro != general.MAX_NUM_ZONE + 1 &&
                            _ram.tastiere[t].tasti_funzione[i].parametro != general.MAX_NUM_ZONE + 2)
                            _ram.tastiere[t].tasti_funzione[i].parametro = RicollocaUscitaMacro(_ram.tastiere[t].tasti_funzione[i].parametro, VettAppTermFisiciS, VettAppTermFisiciD);
                    }
                }
            }

            // The four mod_ins macros of each proxi entry are gated and filtered one by one, as
            // before.
            for (int t = 0; t < _ram.proxi.Length; t++)
            {
                if (_ram.proxi[t].mod_ins_rosso.tipo == 5 ||
                    _ram.proxi[t].mod_ins_rosso.tipo == 6)
                {
                    if (_ram.proxi[t].mod_ins_rosso.parametro != 255 &&
                        _ram.proxi[t].mod_ins_rosso.parametro != general.MAX_NUM_ZONE &&
                        _ram.proxi[t].mod_ins_rosso.parametro != general.MAX_NUM_ZONE + 1 &&
                        _ram.proxi[t].mod_ins_rosso.parametro != general.MAX_NUM_ZONE + 2)
                        _ram.proxi[t].mod_ins_rosso.parametro = RicollocaUscitaMacro(_ram.proxi[t].mod_ins_rosso.parametro, VettAppTermFisiciS, VettAppTermFisiciD);
                }

                // This is the giallo macro, with the same test as rosso.
                if (_ram.proxi[t].mod_ins_giallo.tipo == 5 ||
                    _ram.proxi[t].mod_ins_giallo.tipo == 6)
                {
                    if (_ram.proxi[t].mod_ins_giallo.parametro != 255 &&
                        _ram.proxi[t].mod_ins_giallo.parametro != general.MAX_NUM_ZONE &&
                        _ram.proxi[t].mod_ins_giallo.parametro != general.MAX_NUM_ZONE + 1 &&
                        _ram.proxi[t].mod_ins_giallo.parametro != general.MAX_NUM_ZONE + 2)
                        _ram.proxi[t].mod_ins_giallo.parametro = RicollocaUscitaMacro(_ram.proxi[t].mod_ins_giallo.parametro, VettAppTermFisiciS, VettAppTermFisiciD);
                }

                if (_ram.proxi[t].mod_ins_verde.tipo == 5 ||
                    _ram.proxi[t].mod_ins_verde.tipo == 6)
                {
                    if (_ram.proxi[t].mod_ins_verde.parametro != 255 &&
                        _ram.proxi[t].mod_ins_verde.parametro != general.MAX_NUM_ZONE &&
                        _ram.proxi[t].mod_ins_verde.parametro != general.MAX_NUM_ZONE + 1 &&
                        _ram.proxi[t].mod_ins_verde.parametro != general.MAX_NUM_ZONE + 2)
                        _ram.proxi[t].mod_ins_verde.parametro = RicollocaUscitaMacro(_ram.proxi[t].mod_ins_verde.parametro, VettAppTermFisiciS, VettAppTermFisiciD);
                }

                if (_ram.proxi[t].mod_ins_blu.tipo == 5 ||
                    _ram.proxi[t].mod_ins_blu.tipo == 6)
                {
                    if (_ram.proxi[t].mod_ins_blu.parametro != 255 &&
                        _ram.proxi[t].mod_ins_blu.parametro != general.MAX_NUM_ZONE &&
                        _ram.proxi[t].mod_ins_blu.parametro != general.MAX_NUM_ZONE + 1 &&
                        _ram.proxi[t].mod_ins_blu.parametro != general.MAX_NUM_ZONE + 2)
                        _ram.proxi[t].mod_ins_blu.parametro = RicollocaUscitaMacro(_ram.proxi[t].mod_ins_blu.parametro, VettAppTermFisiciS, VettAppTermFisiciD);
                }
            }

            // Each Chiavi entry's four macros are remapped under the same type and special-code
            // rules.
            for (int t = 0; t < _ram.Chiavi.Length; t++)
            {
                if (_ram.Chiavi[t].macro_chiave.tipo == 5 ||
                    _ram.Chiavi[t].macro_chiave.tipo == 6)
                {
                    if (_ram.Chiavi[t].macro_chiave.parametro != 255 &&
                        _ram.Chiavi[t].macro_chiave.parametro != general.MAX_NUM_ZONE &&
                        _ram.Chiavi[t].macro_chiave.parametro != general.MAX_NUM_ZONE + 1 &&
                        _ram.Chiavi[t].macro_chiave.parametro != general.MAX_NUM_ZONE + 2)
                        _ram.Chiavi[t].macro_chiave.parametro = RicollocaUscitaMacro(_ram.Chiavi[t].macro_chiave.parametro, VettAppTermFisiciS, VettAppTermFisiciD);
                }

                // The second key macro has its own type check.
                if (_ram.Chiavi[t].macro_chiave1.tipo == 5 ||
                    _ram.Chiavi[t].macro_chiave1.tipo == 6)
                {
                    if (_ram.Chiavi[t].macro_chiave1.parametro != 255 &&
                        _ram.Chiavi[t].macro_chiave1.parametro != general.MAX_NUM_ZONE &&
                        _ram.Chiavi[t].macro_chiave1.parametro != general.MAX_NUM_ZONE + 1 &&
                        _ram.Chiavi[t].macro_chiave1.parametro != general.MAX_NUM_ZONE + 2)
                        _ram.Chiavi[t].macro_chiave1.parametro = RicollocaUscitaMacro(_ram.Chiavi[t].macro_chiave1.parametro, VettAppTermFisiciS, VettAppTermFisiciD);
                }

                if (_ram.Chiavi[t].macro_chiave2.tipo == 5 ||
                    _ram.Chiavi[t].macro_chiave2.tipo == 6)
                {
                    if (_ram.Chiavi[t].macro_chiave2.parametro != 255 &&
                        _ram.Chiavi[t].macro_chiave2.parametro != general.MAX_NUM_ZONE &&
                        _ram.Chiavi[t].macro_chiave2.parametro != general.MAX_NUM_ZONE + 1 &&
                        _ram.Chiavi[t].macro_chiave2.parametro != general.MAX_NUM_ZONE + 2)
                        _ram.Chiavi[t].macro_chiave2.parametro = RicollocaUscitaMacro(_ram.Chiavi[t].macro_chiave2.parametro, VettAppTermFisiciS, VettAppTermFisiciD);
                }

                if (_ram.Chiavi[t].macro_chiave3.tipo == 5 ||
                    _ram.Chiavi[t].macro_chiave3.tipo == 6)
                {
                    if (_ram.Chiavi[t].macro_chiave3.parametro != 255 &&
                        _ram.Chiavi[t].macro_chiave3.parametro != general.MAX_NUM_ZONE &&
                        _ram.Chiavi[t].macro_chiave3.parametro != general.MAX_NUM_ZONE + 1 &&
                        _ram.Chiavi[t].macro_chiave3.parametro != general.MAX_NUM_ZONE + 2)
                        _ram.Chiavi[t].macro_chiave3.parametro = RicollocaUscitaMacro(_ram.Chiavi[t].macro_chiave3.parametro, VettAppTermFisiciS, VettAppTermFisiciD);
                }
            }

            // Arming-mode outputs are still shifted to 0-based, but values at or above
            // MAX_NUM_TERMINALI_FISICI are remapped here rather than kept.
            for (int i = 0; i < _ram.ModoIns.Length; i++)
            {
                // As with events in this method, arming-mode outputs have no upper bound check.
                if ((_ram.ModoIns[i].uscita != 0) && 
                    (_ram.ModoIns[i].uscita != general.MAX_NUM_ZONE + 1) && 
                    (_ram.ModoIns[i].uscita != general.MAX_NUM_ZONE + 2) && 
                    (_ram.ModoIns[i].uscita != general.MAX_NUM_ZONE + 3))
                {
                    // Example: an uscita of 200, if it is not one of the three codes, reaches
                    // RicollocaUscitaEvento as 199, whatever MAX_NUM_TERMINALI_FISICI is.
                    _ram.ModoIns[i].uscita = RicollocaUscitaEvento(Convert.ToByte(_ram.ModoIns[i].uscita - 1), VettAppTermFisiciS, VettAppTermFisiciD);
                }
            }

            // Per-code keys and the bitmask follow the same sequence as in RicollocaUscite.
            for (int i = 0; i < _ram.Codici.Length; i++)
            {
                for (int j = 0; j < _ram.Codici[i].tasti_funzione.Length; j++)
                {
                    // Function keys of the code are gated to types 5 and 6.
                    if (_ram.Codici[i].tasti_funzione[j].tipo == 5 ||
                        _ram.Codici[i].tasti_funzione[j].tipo == 6)
                    {
                        if (_ram.Codici[i].tasti_funzione[j].parametro != 255 &&
                            _ram.Codici[i].tasti_funzione[j].parametro != general.MAX_NUM_ZONE &&
                            _ram.Codici[i].tasti_funzione[j].parametro != general.MAX_NUM_ZONE + 1 &&
                            _ram.Codici[i].tasti_funzione[j].parametro != general.MAX_NUM_ZONE + 2)
                            _ram.Codici[i].tasti_funzione[j].parametro = RicollocaUscitaMacro(_ram.Codici[i].tasti_funzione[j].parametro, VettAppTermFisiciS, VettAppTermFisiciD);
                    }
                }

                for (int j = 0; j < _ram.Codici[i].tasti_generici.Length; j++)
                {
                    // Generic keys of the code are gated the same way.
                    if (_ram.Codici[i].tasti_generici[j].tipo == 5 ||
                        _ram.Codici[i].tasti_generici[j].tipo == 6)
                    {
                        if (_ram.Codici[i].tasti_generici[j].parametro != 255 &&
                            _ram.Codici[i].tasti_generici[j].parametro != general.MAX_NUM_ZONE &&
                            _ram.Codici[i].tasti_generici[j].parametro != general.MAX_NUM_ZONE + 1 &&
                            _ram.Codici[i].tasti_generici[j].parametro != general.MAX_NUM_ZONE + 2)
                            _ram.Codici[i].tasti_generici[j].parametro = RicollocaUscitaMacro(_ram.Codici[i].tasti_generici[j].parametro, VettAppTermFisiciS, VettAppTermFisiciD);
                    }
                }

                // The bitmask is rebuilt in a fresh zeroed buffer, for the same reason as in
                // RicollocaUscite.
                Byte[] _t = new Byte[_ram.Codici[i].out_enable.Length];

                // The header byte is preserved unchanged.
                _t[0] = _ram.Codici[i].out_enable[0];

                // Terminal i maps to byte i/8 + 1, bit i%8. For example, terminal 9 is byte 2, bit
                // 1.
                for (Byte _i = 0; _i < general.MAX_NUM_TERMINALI_LOGICI; _i++)
                {
                    // The same byte and bit split as above. out_enable must extend past byte
                    // (MAX_NUM_TERMINALI_LOGICI - 1) / 8 + 1.
                    Byte _k = Convert.ToByte(_i / 8);
                    Byte _j = Convert.ToByte(_i % 8);
                    // Only enabled terminals are considered, and cleared bits stay cleared in _t.
                    if (myLib.general.IsBitSet(_ram.Codici[i].out_enable[_k + 1], _j))
                    {
                        // Example: if terminal 9 is set and maps to 0, then _p is 0 and _n is 0,
                        // so byte 1, bit 0 of _t is set.
                        Byte _l = RicollocaUscitaMacro(_i, VettAppTermFisiciS, VettAppTermFisiciD);
                        // A result of MAX_NUM_ZONE drops the bit.
                        if (_l != general.MAX_NUM_ZONE)
                        {
                            // The destination byte is offset by one past the header, as when
                            // reading.
                            Byte _p = Convert.ToByte(_l / 8);
                            Byte _n = Convert.ToByte(_l % 8);
                            // When several sources map to one destination, a single set bit
                            // remains.
                            _t[_p + 1] = myLib.general.SetBit(_t[_p + 1], _n, true);
                        }
                    }
                }

                // The header and data bytes are overwritten together from the rebuilt buffer.
                _t.CopyTo(_ram.Codici[i].out_enable, 0);
            }

            // Unlike events, auxiliary outputs keep the MAX_NUM_TERMINALI_FISICI bound in this
            // method.
            for (int i = 0; i < _ram.OutAddrOn.Length; i++)
            {
                // A value at or above MAX_NUM_TERMINALI_FISICI is kept here, while the same value
                // in an event field of this method would be passed to RicollocaUscitaEvento.
                if ((_ram.OutAddrOn[i] != 0) && 
                    (_ram.OutAddrOn[i] != general.MAX_NUM_ZONE + 1) && 
                    (_ram.OutAddrOn[i] != general.MAX_NUM_ZONE + 2) &&
                    (_ram.OutAddrOn[i] != general.MAX_NUM_ZONE + 3) &&
                    (_ram.OutAddrOn[i] < general.MAX_NUM_TERMINALI_FISICI))
                {
                    _ram.OutAddrOn[i] = RicollocaUscitaAusiliaria(Convert.ToByte(_ram.OutAddrOn[i] - 1), VettAppTermFisiciS, VettAppTermFisiciD);
                }

                // OutAddrOff is read only for indices 0 to 7.
                if (i < 8)
                {
                    // The filter is the same as for OutAddrOn, applied to at most min(8,
                    // OutAddrOn.Length) entries.
                    if ((_ram.OutAddrOff[i] != 0) && 
                    (_ram.OutAddrOff[i] != general.MAX_NUM_ZONE + 1) && 
                    (_ram.OutAddrOff[i] != general.MAX_NUM_ZONE + 2) && 
                    (_ram.OutAddrOff[i] != general.MAX_NUM_ZONE + 3) &&
                    (_ram.OutAddrOff[i] < general.MAX_NUM_TERMINALI_FISICI))
                    {
                        // As with OutAddrOn, the value is lowered by one before
                        // RicollocaUscitaAusiliaria and its result is stored as returned.
                        _ram.OutAddrOff[i] = RicollocaUscitaAusiliaria(Convert.ToByte(_ram.OutAddrOff[i] - 1), VettAppTermFisiciS, VettAppTermFisiciD);
                    }
                }
            }
        }
    }
}
