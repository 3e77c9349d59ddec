/*
 * Rebuilds, for each event slot in _ram.eventi, the per-phone bits held in numtelOn_classCode and
 * numtelOff_loggable. A single pass walks the event indexes and finds the block whose range or
 * exact index matches. For each phone index that block either copies the VerificaNumTel result
 * into both masks, writes false into both, or, for the empty blocks, leaves them untouched. The
 * masks live in the shared _ram object, so the method works only through side effects and returns
 * nothing. The outcome depends on the ordering of the general event constants, which act as range
 * bounds.
 */
using System.Windows.Forms;

namespace Centrale7
{
    public partial class Living_FunzioniEventi : Form
    {

 /// <summary>
 /// Takes no arguments and returns nothing; its effect is only the writes into _ram.eventi. Each
 /// phone bit is updated by passing the current field value, the phone index and a flag to
 /// myLib.general.SetBit16 and storing the returned value back into the same field. Any event or
 /// phone position that no block reaches keeps the value it had before the call.
 /// </summary>
 private void AssegnaNumeriTel_3()
        {
            // Holds the VerificaNumTel answer for the phone being processed. It is reassigned
            // right before every read, so no value carries over from one phone or one event to the
            // next. The blocks that force bits to false never read it.
            bool verificanum;

            // Visits each event index once, from 0 to MAX_NUM_EVENTI - 1. The tests below are
            // separate ifs, not else-if, so an index runs every block whose condition it meets.
            // Two blocks could only both match if their bounding constants overlapped or an
            // exact-match constant fell inside a range; the later block's writes would then be the
            // ones kept.
            for (int _ievento = 0; _ievento < general.MAX_NUM_EVENTI; _ievento++)
            {
                // Allarme zone
                if ((_ievento >= general.ALLARME_ZONA) && (_ievento < general.SABOTAGGIO_TERMINALE))
                {
                    // Each range block covers the half-open interval from its lower constant up
                    // to, but not including, its upper constant. The upper constant is the next
                    // category's lower bound, so the first index of that category goes to the next
                    // block. If two adjacent constants were equal, the range would be empty and
                    // the block would never run.
                    for (byte _inumtel = 0; _inumtel < general.MAX_NUM_TELEFONO; _inumtel++)
                    {
                        // VerificaNumTel receives only the phone index, not the event. The same
                        // phone is therefore checked again for every event that consults it, up to
                        // MAX_NUM_EVENTI times MAX_NUM_TELEFONO calls in one pass.
                        verificanum = VerificaNumTel(_inumtel);
                        // SetBit16 receives the current mask, the phone index as the bit position,
                        // and the flag, and its result replaces the field. For example, if
                        // VerificaNumTel(2) returns true, position 2 of this event's
                        // numtelOn_classCode is written true. If it returns false, that position
                        // is written false, whatever it held before.
                        _ram.eventi[_ievento].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[_ievento].numtelOn_classCode, _inumtel, verificanum);
                        // The same stored flag goes into numtelOff_loggable. For zone-alarm events
                        // the two masks therefore agree at every phone position below
                        // MAX_NUM_TELEFONO.
                        _ram.eventi[_ievento].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[_ievento].numtelOff_loggable, _inumtel, verificanum);
                    }
                }
                // Sabotaggi 
                if ((_ievento >= general.SABOTAGGIO_TERMINALE) && (_ievento < general.ALLARME_PARTIZIONE_INS_TOTALE))
                {
                    // Events from SABOTAGGIO_TERMINALE up to ALLARME_PARTIZIONE_INS_TOTALE are
                    // handled like zone alarms: both masks follow VerificaNumTel for each phone.
                    for (byte _inumtel = 0; _inumtel < general.MAX_NUM_TELEFONO; _inumtel++)
                    {
                        verificanum = VerificaNumTel(_inumtel);
                        _ram.eventi[_ievento].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[_ievento].numtelOn_classCode, _inumtel, verificanum);
                        _ram.eventi[_ievento].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[_ievento].numtelOff_loggable, _inumtel, verificanum);
                    }
                }
                // Allarme partizioni
                if ((_ievento >= general.ALLARME_PARTIZIONE_INS_TOTALE) && (_ievento < general.ALLARME_PARTIZIONE_INS_PERIMETRALE))
                {
                    // The range ends just before ALLARME_PARTIZIONE_INS_PERIMETRALE, so that index
                    // and the ones after it fall to the next block. Here both masks copy the
                    // VerificaNumTel answer.
                    for (byte _inumtel = 0; _inumtel < general.MAX_NUM_TELEFONO; _inumtel++)
                    {
                        verificanum = VerificaNumTel(_inumtel);
                        _ram.eventi[_ievento].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[_ievento].numtelOn_classCode, _inumtel, verificanum);
                        _ram.eventi[_ievento].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[_ievento].numtelOff_loggable, _inumtel, verificanum);
                    }
                }
                // A separate range block with the same per-phone rule as the one above. Keeping
                // the two bounds apart means either range could take a different rule without
                // moving the other's limits.
                if ((_ievento >= general.ALLARME_PARTIZIONE_INS_PERIMETRALE) && (_ievento < general.SABOTAGGIO_PARTIZIONE))
                {
                    for (byte _inumtel = 0; _inumtel < general.MAX_NUM_TELEFONO; _inumtel++)
                    {
                        verificanum = VerificaNumTel(_inumtel);
                        _ram.eventi[_ievento].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[_ievento].numtelOn_classCode, _inumtel, verificanum);
                        _ram.eventi[_ievento].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[_ievento].numtelOff_loggable, _inumtel, verificanum);
                    }
                }
                // Sabotaggio partizioni
                if ((_ievento >= general.SABOTAGGIO_PARTIZIONE) && (_ievento < general.ESCLUSIONE_ZONA))
                {
                    // Indexes from SABOTAGGIO_PARTIZIONE up to ESCLUSIONE_ZONA copy the
                    // VerificaNumTel answer into both masks, one phone position at a time.
                    for (byte _inumtel = 0; _inumtel < general.MAX_NUM_TELEFONO; _inumtel++)
                    {
                        verificanum = VerificaNumTel(_inumtel);
                        _ram.eventi[_ievento].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[_ievento].numtelOn_classCode, _inumtel, verificanum);
                        _ram.eventi[_ievento].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[_ievento].numtelOff_loggable, _inumtel, verificanum);
                    }
                }
                // Esclusione zona
                if ((_ievento >= general.ESCLUSIONE_ZONA) && (_ievento < general.TEMPOREALE_ZONA))
                {
                    // Events from ESCLUSIONE_ZONA up to TEMPOREALE_ZONA also follow VerificaNumTel
                    // in both masks. The following TEMPOREALE_ZONA range has an empty body, so its
                    // events keep their previous bits.
                    for (byte _inumtel = 0; _inumtel < general.MAX_NUM_TELEFONO; _inumtel++)
                    {
                        verificanum = VerificaNumTel(_inumtel);
                        _ram.eventi[_ievento].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[_ievento].numtelOn_classCode, _inumtel, verificanum);
                        _ram.eventi[_ievento].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[_ievento].numtelOff_loggable, _inumtel, verificanum);
                    }
                }
                // Tempo reale zona
                if ((_ievento >= general.TEMPOREALE_ZONA) && (_ievento < general.PARTIZIONE_NON_PRONTA_INS)) { }

                // Partizioni
                if ((_ievento >= general.PARTIZIONE_NON_PRONTA_INS) && (_ievento < general.RICHIESTA_INS_PARTIZIONE))
                {
                    // This range does not consult VerificaNumTel. Every phone position below
                    // MAX_NUM_TELEFONO is written false in both masks, so these events end the
                    // call with no phone bit set, even if one was set beforehand.
                    for (byte _inumtel = 0; _inumtel < general.MAX_NUM_TELEFONO; _inumtel++)
                    {
                        // Clearing goes through SetBit16 one position at a time, and only
                        // positions below MAX_NUM_TELEFONO are passed to it. The field is never
                        // assigned as a whole.
                        _ram.eventi[_ievento].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[_ievento].numtelOn_classCode, _inumtel, false);
                        _ram.eventi[_ievento].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[_ievento].numtelOff_loggable, _inumtel, false);
                    }
                }
                // Indexes from RICHIESTA_INS_PARTIZIONE up to RICHIESTA_INS_PARTIZIONE_STAY get
                // the same forced-false rule in both masks.
                if ((_ievento >= general.RICHIESTA_INS_PARTIZIONE) && (_ievento < general.RICHIESTA_INS_PARTIZIONE_STAY))
                {
                    for (byte _inumtel = 0; _inumtel < general.MAX_NUM_TELEFONO; _inumtel++)
                    {
                        _ram.eventi[_ievento].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[_ievento].numtelOn_classCode, _inumtel, false);
                        _ram.eventi[_ievento].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[_ievento].numtelOff_loggable, _inumtel, false);
                    }
                }
                // The range up to INSERIMENTO_EFF_PART is cleared in both masks. The very next
                // range switches back to following VerificaNumTel.
                if ((_ievento >= general.RICHIESTA_INS_PARTIZIONE_STAY) && (_ievento < general.INSERIMENTO_EFF_PART))
                {
                    for (byte _inumtel = 0; _inumtel < general.MAX_NUM_TELEFONO; _inumtel++)
                    {
                        _ram.eventi[_ievento].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[_ievento].numtelOn_classCode, _inumtel, false);
                        _ram.eventi[_ievento].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[_ievento].numtelOff_loggable, _inumtel, false);
                    }
                }
                // Events from INSERIMENTO_EFF_PART up to INSERIMENTO_EFF_PART_STAY copy the
                // VerificaNumTel answer into both masks for each phone.
                if ((_ievento >= general.INSERIMENTO_EFF_PART) && (_ievento < general.INSERIMENTO_EFF_PART_STAY))
                {
                    for (byte _inumtel = 0; _inumtel < general.MAX_NUM_TELEFONO; _inumtel++)
                    {
                        verificanum = VerificaNumTel(_inumtel);
                        _ram.eventi[_ievento].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[_ievento].numtelOn_classCode, _inumtel, verificanum);
                        _ram.eventi[_ievento].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[_ievento].numtelOff_loggable, _inumtel, verificanum);
                    }
                }
                // This range splits the two masks: numtelOn_classCode follows VerificaNumTel,
                // while numtelOff_loggable is cleared for every phone.
                if ((_ievento >= general.INSERIMENTO_EFF_PART_STAY) && (_ievento < general.RESET_PARTIZIONE))
                {
                    for (byte _inumtel = 0; _inumtel < general.MAX_NUM_TELEFONO; _inumtel++)
                    {
                        verificanum = VerificaNumTel(_inumtel);
                        _ram.eventi[_ievento].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[_ievento].numtelOn_classCode, _inumtel, verificanum);
                        // Unlike its neighbours, this block writes false here instead of
                        // verificanum. For example, with VerificaNumTel(1) true, position 1
                        // becomes true in numtelOn_classCode but false in numtelOff_loggable.
                        _ram.eventi[_ievento].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[_ievento].numtelOff_loggable, _inumtel, false);
                    }
                }
                // Indexes from RESET_PARTIZIONE up to TEMPO_DI_USCITA_PARTIZIONE have both masks
                // cleared for every phone.
                if ((_ievento >= general.RESET_PARTIZIONE) && (_ievento < general.TEMPO_DI_USCITA_PARTIZIONE))
                {
                    for (byte _inumtel = 0; _inumtel < general.MAX_NUM_TELEFONO; _inumtel++)
                    {
                        _ram.eventi[_ievento].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[_ievento].numtelOn_classCode, _inumtel, false);
                        _ram.eventi[_ievento].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[_ievento].numtelOff_loggable, _inumtel, false);
                    }
                }
                // The TEMPO_DI_USCITA_PARTIZIONE range is cleared in both masks, the same as the
                // RESET_PARTIZIONE range before it.
                if ((_ievento >= general.TEMPO_DI_USCITA_PARTIZIONE) && (_ievento < general.TEMPO_DI_INGRESSO_PARTIZIONE))
                {
                    for (byte _inumtel = 0; _inumtel < general.MAX_NUM_TELEFONO; _inumtel++)
                    {
                        _ram.eventi[_ievento].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[_ievento].numtelOn_classCode, _inumtel, false);
                        _ram.eventi[_ievento].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[_ievento].numtelOff_loggable, _inumtel, false);
                    }
                }
                // The TEMPO_DI_INGRESSO_PARTIZIONE range is also cleared in both masks. The
                // following TEMPO_DI_PREAVVISO_PARTIZIONE range is the first in this group to
                // consult VerificaNumTel again.
                if ((_ievento >= general.TEMPO_DI_INGRESSO_PARTIZIONE) && (_ievento < general.TEMPO_DI_PREAVVISO_PARTIZIONE))
                {
                    for (byte _inumtel = 0; _inumtel < general.MAX_NUM_TELEFONO; _inumtel++)
                    {
                        _ram.eventi[_ievento].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[_ievento].numtelOn_classCode, _inumtel, false);
                        _ram.eventi[_ievento].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[_ievento].numtelOff_loggable, _inumtel, false);
                    }
                }
                // Events from TEMPO_DI_PREAVVISO_PARTIZIONE up to
                // RICHIESTA_STRAORDINARIO_PARTIZIONE follow VerificaNumTel in both masks.
                if ((_ievento >= general.TEMPO_DI_PREAVVISO_PARTIZIONE) && (_ievento < general.RICHIESTA_STRAORDINARIO_PARTIZIONE))
                {
                    for (byte _inumtel = 0; _inumtel < general.MAX_NUM_TELEFONO; _inumtel++)
                    {
                        verificanum = VerificaNumTel(_inumtel);
                        _ram.eventi[_ievento].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[_ievento].numtelOn_classCode, _inumtel, verificanum);
                        _ram.eventi[_ievento].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[_ievento].numtelOff_loggable, _inumtel, verificanum);
                    }
                }
                // Indexes from RICHIESTA_STRAORDINARIO_PARTIZIONE up to CAMPANELLO_PARTIZIONE copy
                // the per-phone answer into both masks.
                if ((_ievento >= general.RICHIESTA_STRAORDINARIO_PARTIZIONE) && (_ievento < general.CAMPANELLO_PARTIZIONE))
                {
                    for (byte _inumtel = 0; _inumtel < general.MAX_NUM_TELEFONO; _inumtel++)
                    {
                        verificanum = VerificaNumTel(_inumtel);
                        _ram.eventi[_ievento].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[_ievento].numtelOn_classCode, _inumtel, verificanum);
                        _ram.eventi[_ievento].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[_ievento].numtelOff_loggable, _inumtel, verificanum);
                    }
                }
                // The CAMPANELLO_PARTIZIONE range has both masks written false for every phone
                // position.
                if ((_ievento >= general.CAMPANELLO_PARTIZIONE) && (_ievento < general.FORZATURA_PARTIZIONE))
                {
                    for (byte _inumtel = 0; _inumtel < general.MAX_NUM_TELEFONO; _inumtel++)
                    {
                        _ram.eventi[_ievento].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[_ievento].numtelOn_classCode, _inumtel, false);
                        _ram.eventi[_ievento].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[_ievento].numtelOff_loggable, _inumtel, false);
                    }
                }
                // Empty body: events from FORZATURA_PARTIZIONE up to RICONOSCIMENTO_CODICE_UTENTE
                // match this test but nothing is written. Both masks keep whatever they held
                // before this method ran.
                if ((_ievento >= general.FORZATURA_PARTIZIONE) && (_ievento < general.RICONOSCIMENTO_CODICE_UTENTE)) { }

                // Riconoscimento
                if ((_ievento >= general.RICONOSCIMENTO_CODICE_UTENTE) && (_ievento < general.RICONOSCIMENTO_CHIAVE_VALIDA))
                {
                    // Events from RICONOSCIMENTO_CODICE_UTENTE up to RICONOSCIMENTO_CHIAVE_VALIDA
                    // follow VerificaNumTel in both masks.
                    for (byte _inumtel = 0; _inumtel < general.MAX_NUM_TELEFONO; _inumtel++)
                    {
                        verificanum = VerificaNumTel(_inumtel);
                        _ram.eventi[_ievento].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[_ievento].numtelOn_classCode, _inumtel, verificanum);
                        _ram.eventi[_ievento].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[_ievento].numtelOff_loggable, _inumtel, verificanum);
                    }
                }
                // The RICONOSCIMENTO_CHIAVE_VALIDA range uses the same copying rule. The
                // recognition ranges after it are all cleared instead.
                if ((_ievento >= general.RICONOSCIMENTO_CHIAVE_VALIDA) && (_ievento < general.RICONOSCIMENTO_CODICE_SU_TASTIERA))
                {
                    for (byte _inumtel = 0; _inumtel < general.MAX_NUM_TELEFONO; _inumtel++)
                    {
                        verificanum = VerificaNumTel(_inumtel);
                        _ram.eventi[_ievento].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[_ievento].numtelOn_classCode, _inumtel, verificanum);
                        _ram.eventi[_ievento].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[_ievento].numtelOff_loggable, _inumtel, verificanum);
                    }
                }
                // From RICONOSCIMENTO_CODICE_SU_TASTIERA up to RICONOSCIMENTO_CHIAVE_SU_LETTORE,
                // both masks are forced to false for each phone.
                if ((_ievento >= general.RICONOSCIMENTO_CODICE_SU_TASTIERA) && (_ievento < general.RICONOSCIMENTO_CHIAVE_SU_LETTORE))
                {
                    for (byte _inumtel = 0; _inumtel < general.MAX_NUM_TELEFONO; _inumtel++)
                    {
                        _ram.eventi[_ievento].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[_ievento].numtelOn_classCode, _inumtel, false);
                        _ram.eventi[_ievento].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[_ievento].numtelOff_loggable, _inumtel, false);
                    }
                }
                // The RICONOSCIMENTO_CHIAVE_SU_LETTORE range is cleared in both masks.
                if ((_ievento >= general.RICONOSCIMENTO_CHIAVE_SU_LETTORE) && (_ievento < general.RICONOSCIMENTO_CODICE_SU_PARTIZIONE))
                {
                    for (byte _inumtel = 0; _inumtel < general.MAX_NUM_TELEFONO; _inumtel++)
                    {
                        _ram.eventi[_ievento].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[_ievento].numtelOn_classCode, _inumtel, false);
                        _ram.eventi[_ievento].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[_ievento].numtelOff_loggable, _inumtel, false);
                    }
                }
                // The RICONOSCIMENTO_CODICE_SU_PARTIZIONE range is cleared in both masks.
                if ((_ievento >= general.RICONOSCIMENTO_CODICE_SU_PARTIZIONE) && (_ievento < general.RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE))
                {
                    for (byte _inumtel = 0; _inumtel < general.MAX_NUM_TELEFONO; _inumtel++)
                    {
                        _ram.eventi[_ievento].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[_ievento].numtelOn_classCode, _inumtel, false);
                        _ram.eventi[_ievento].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[_ievento].numtelOff_loggable, _inumtel, false);
                    }
                }
                // The range from RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE up to TELEFONATA_FALLITA is
                // cleared in both masks.
                if ((_ievento >= general.RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE) && (_ievento < general.TELEFONATA_FALLITA))
                {
                    for (byte _inumtel = 0; _inumtel < general.MAX_NUM_TELEFONO; _inumtel++)
                    {
                        _ram.eventi[_ievento].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[_ievento].numtelOn_classCode, _inumtel, false);
                        _ram.eventi[_ievento].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[_ievento].numtelOff_loggable, _inumtel, false);
                    }
                }
                // Events from TELEFONATA_FALLITA up to TIMER get no phone bits in either mask.
                if ((_ievento >= general.TELEFONATA_FALLITA) && (_ievento < general.TIMER))
                {
                    for (byte _inumtel = 0; _inumtel < general.MAX_NUM_TELEFONO; _inumtel++)
                    {
                        _ram.eventi[_ievento].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[_ievento].numtelOn_classCode, _inumtel, false);
                        _ram.eventi[_ievento].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[_ievento].numtelOff_loggable, _inumtel, false);
                    }
                }
                // The TIMER range, which ends before TERMOSTATO_TASTIERA, follows VerificaNumTel
                // in both masks.
                if ((_ievento >= general.TIMER) && (_ievento < general.TERMOSTATO_TASTIERA))
                {
                    for (byte _inumtel = 0; _inumtel < general.MAX_NUM_TELEFONO; _inumtel++)
                    {
                        verificanum = VerificaNumTel(_inumtel);
                        _ram.eventi[_ievento].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[_ievento].numtelOn_classCode, _inumtel, verificanum);
                        _ram.eventi[_ievento].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[_ievento].numtelOff_loggable, _inumtel, verificanum);
                    }
                }
                // Empty body: events in the TERMOSTATO_TASTIERA range keep their previous bits in
                // both masks.
                if ((_ievento >= general.TERMOSTATO_TASTIERA) && (_ievento < general.SCENARIO)) { }
                // Empty body: the SCENARIO range, up to SUPERTASTO, is also left as it was.
                if ((_ievento >= general.SCENARIO) && (_ievento < general.SUPERTASTO)) { }

                // Events from SUPERTASTO up to SABOTAGGIO_CENTRALE_ANTIAPERTURA copy the
                // VerificaNumTel answer. The upper bound itself is excluded here and handled by
                // the exact-match block that follows.
                if ((_ievento >= general.SUPERTASTO) && (_ievento < general.SABOTAGGIO_CENTRALE_ANTIAPERTURA))
                {
                    for (byte _inumtel = 0; _inumtel < general.MAX_NUM_TELEFONO; _inumtel++)
                    {
                        verificanum = VerificaNumTel(_inumtel);
                        _ram.eventi[_ievento].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[_ievento].numtelOn_classCode, _inumtel, verificanum);
                        _ram.eventi[_ievento].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[_ievento].numtelOff_loggable, _inumtel, verificanum);
                    }
                }
                // From here on the tests compare for exact equality, so each block affects a
                // single event index. An index that equals none of these constants and lies
                // outside every range above is not written at all.
                if (_ievento == general.SABOTAGGIO_CENTRALE_ANTIAPERTURA)
                {
                    for (byte _inumtel = 0; _inumtel < general.MAX_NUM_TELEFONO; _inumtel++)
                    {
                        verificanum = VerificaNumTel(_inumtel);
                        _ram.eventi[_ievento].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[_ievento].numtelOn_classCode, _inumtel, verificanum);
                        _ram.eventi[_ievento].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[_ievento].numtelOff_loggable, _inumtel, verificanum);
                    }
                }
                // SABOTAGGIO_CENTRALE_ANTISTRAPPO has both masks set from VerificaNumTel for each
                // phone position.
                if (_ievento == general.SABOTAGGIO_CENTRALE_ANTISTRAPPO)
                {
                    for (byte _inumtel = 0; _inumtel < general.MAX_NUM_TELEFONO; _inumtel++)
                    {
                        verificanum = VerificaNumTel(_inumtel);
                        _ram.eventi[_ievento].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[_ievento].numtelOn_classCode, _inumtel, verificanum);
                        _ram.eventi[_ievento].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[_ievento].numtelOff_loggable, _inumtel, verificanum);
                    }
                }
                // GUASTO_FUSIBILE_ZONE follows the same per-phone copying rule in both masks.
                if (_ievento == general.GUASTO_FUSIBILE_ZONE)
                {
                    for (byte _inumtel = 0; _inumtel < general.MAX_NUM_TELEFONO; _inumtel++)
                    {
                        verificanum = VerificaNumTel(_inumtel);
                        _ram.eventi[_ievento].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[_ievento].numtelOn_classCode, _inumtel, verificanum);
                        _ram.eventi[_ievento].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[_ievento].numtelOff_loggable, _inumtel, verificanum);
                    }
                }
                // GUASTO_FUSIBILE_IBUS has both masks rewritten from VerificaNumTel.
                if (_ievento == general.GUASTO_FUSIBILE_IBUS)
                {
                    for (byte _inumtel = 0; _inumtel < general.MAX_NUM_TELEFONO; _inumtel++)
                    {
                        verificanum = VerificaNumTel(_inumtel);
                        _ram.eventi[_ievento].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[_ievento].numtelOn_classCode, _inumtel, verificanum);
                        _ram.eventi[_ievento].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[_ievento].numtelOff_loggable, _inumtel, verificanum);
                    }
                }
                // BATTERIA_INEFF has both masks rewritten from VerificaNumTel, one position per
                // phone.
                if (_ievento == general.BATTERIA_INEFF)
                {
                    for (byte _inumtel = 0; _inumtel < general.MAX_NUM_TELEFONO; _inumtel++)
                    {
                        verificanum = VerificaNumTel(_inumtel);
                        _ram.eventi[_ievento].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[_ievento].numtelOn_classCode, _inumtel, verificanum);
                        _ram.eventi[_ievento].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[_ievento].numtelOff_loggable, _inumtel, verificanum);
                    }
                }
                // MANCANZA_RETE copies the same per-phone answer into both masks.
                if (_ievento == general.MANCANZA_RETE)
                {
                    for (byte _inumtel = 0; _inumtel < general.MAX_NUM_TELEFONO; _inumtel++)
                    {
                        verificanum = VerificaNumTel(_inumtel);
                        _ram.eventi[_ievento].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[_ievento].numtelOn_classCode, _inumtel, verificanum);
                        _ram.eventi[_ievento].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[_ievento].numtelOff_loggable, _inumtel, verificanum);
                    }
                }
                // SABOTAGGIO_EXPANDER follows VerificaNumTel in both masks.
                if (_ievento == general.SABOTAGGIO_EXPANDER)
                {
                    for (byte _inumtel = 0; _inumtel < general.MAX_NUM_TELEFONO; _inumtel++)
                    {
                        verificanum = VerificaNumTel(_inumtel);
                        _ram.eventi[_ievento].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[_ievento].numtelOn_classCode, _inumtel, verificanum);
                        _ram.eventi[_ievento].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[_ievento].numtelOff_loggable, _inumtel, verificanum);
                    }
                }
                // SABOTAGGIO_TASTIERA follows VerificaNumTel in both masks.
                if (_ievento == general.SABOTAGGIO_TASTIERA)
                {
                    for (byte _inumtel = 0; _inumtel < general.MAX_NUM_TELEFONO; _inumtel++)
                    {
                        verificanum = VerificaNumTel(_inumtel);
                        _ram.eventi[_ievento].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[_ievento].numtelOn_classCode, _inumtel, verificanum);
                        _ram.eventi[_ievento].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[_ievento].numtelOff_loggable, _inumtel, verificanum);
                    }
                }
                // SABOTAGGIO_LETTORE follows VerificaNumTel in both masks.
                if (_ievento == general.SABOTAGGIO_LETTORE)
                {
                    for (byte _inumtel = 0; _inumtel < general.MAX_NUM_TELEFONO; _inumtel++)
                    {
                        verificanum = VerificaNumTel(_inumtel);
                        _ram.eventi[_ievento].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[_ievento].numtelOn_classCode, _inumtel, verificanum);
                        _ram.eventi[_ievento].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[_ievento].numtelOff_loggable, _inumtel, verificanum);
                    }
                }
                // Empty body: SABOTAGGIO_SIRENA is matched but not written, so its bits stay as
                // they were.
                if (_ievento == general.SABOTAGGIO_SIRENA) { }
                // SCOMPARSA_EXPANDER copies the VerificaNumTel result into both masks for each
                // phone.
                if (_ievento == general.SCOMPARSA_EXPANDER)
    {
            for ( byte _inumtel = 0;  _inumtel < general.MAX_NUM_TELEFONO ;  _inumtel++ ) 
                    {
            verificanum = VerificaNumTel (  _inumtel  ) ;
            _ram.eventi [ _ievento  ] . numtelOn_classCode = myLib.general.SetBit16 (  _ram.eventi [ _ievento  ] . numtelOn_classCode , _inumtel , verificanum  ) ;
            _ram.eventi [ _ievento  ] . numtelOff_loggable = myLib.general.SetBit16 (  _ram.eventi [ _ievento  ] . numtelOff_loggable , _inumtel , verificanum  ) ;
            }
    }
    // SCOMPARSA_TASTIERA uses the same copying rule in both masks.
    if (_ievento == general.SCOMPARSA_TASTIERA)
    {
            for ( byte _inumtel = 0;  _inumtel < general.MAX_NUM_TELEFONO ;  _inumtel++ ) 
                    {
            verificanum = VerificaNumTel (  _inumtel  ) ;
            _ram.eventi [ _ievento  ] . numtelOn_classCode = myLib.general.SetBit16 (  _ram.eventi [ _ievento  ] . numtelOn_classCode , _inumtel , verificanum  ) ;
            _ram.eventi [ _ievento  ] . numtelOff_loggable = myLib.general.SetBit16 (  _ram.eventi [ _ievento  ] . numtelOff_loggable , _inumtel , verificanum  ) ;
            }
    }
    // SCOMPARSA_LETTORE has both masks rewritten from VerificaNumTel.
    if (_ievento == general.SCOMPARSA_LETTORE)
    {
            for ( byte _inumtel = 0;  _inumtel < general.MAX_NUM_TELEFONO ;  _inumtel++ ) 
                    {
            verificanum = VerificaNumTel (  _inumtel  ) ;
            _ram.eventi [ _ievento  ] . numtelOn_classCode = myLib.general.SetBit16 (  _ram.eventi [ _ievento  ] . numtelOn_classCode , _inumtel , verificanum  ) ;
            _ram.eventi [ _ievento  ] . numtelOff_loggable = myLib.general.SetBit16 (  _ram.eventi [ _ievento  ] . numtelOff_loggable , _inumtel , verificanum  ) ;
            }
    }
    // Empty body: SCOMPARSA_SIRENA keeps its previous bits, like SABOTAGGIO_SIRENA above.
    if (_ievento == general.SCOMPARSA_SIRENA) { }
    // OSCURAMENTO_RADIO follows VerificaNumTel in both masks.
    if (_ievento == general.OSCURAMENTO_RADIO)
    {
            for ( byte _inumtel = 0;  _inumtel < general.MAX_NUM_TELEFONO ;  _inumtel++ ) 
                    {
            verificanum = VerificaNumTel (  _inumtel  ) ;
            _ram.eventi [ _ievento  ] . numtelOn_classCode = myLib.general.SetBit16 (  _ram.eventi [ _ievento  ] . numtelOn_classCode , _inumtel , verificanum  ) ;
            _ram.eventi [ _ievento  ] . numtelOff_loggable = myLib.general.SetBit16 (  _ram.eventi [ _ievento  ] . numtelOff_loggable , _inumtel , verificanum  ) ;
            }
    }
    // BATTERIA_BASSA_ZONA_WIRELESS follows VerificaNumTel in both masks.
    if (_ievento == general.BATTERIA_BASSA_ZONA_WIRELESS)
    {
            for ( byte _inumtel = 0;  _inumtel < general.MAX_NUM_TELEFONO ;  _inumtel++ ) 
                    {
            verificanum = VerificaNumTel (  _inumtel  ) ;
            _ram.eventi [ _ievento  ] . numtelOn_classCode = myLib.general.SetBit16 (  _ram.eventi [ _ievento  ] . numtelOn_classCode , _inumtel , verificanum  ) ;
            _ram.eventi [ _ievento  ] . numtelOff_loggable = myLib.general.SetBit16 (  _ram.eventi [ _ievento  ] . numtelOff_loggable , _inumtel , verificanum  ) ;
            }
    }
    // SCOMPARSA_ZONA_WIRELESS follows VerificaNumTel in both masks.
    if (_ievento == general.SCOMPARSA_ZONA_WIRELESS)
    {
            for ( byte _inumtel = 0;  _inumtel < general.MAX_NUM_TELEFONO ;  _inumtel++ ) 
                    {
            verificanum = VerificaNumTel (  _inumtel  ) ;
            _ram.eventi [ _ievento  ] . numtelOn_classCode = myLib.general.SetBit16 (  _ram.eventi [ _ievento  ] . numtelOn_classCode , _inumtel , verificanum  ) ;
            _ram.eventi [ _ievento  ] . numtelOff_loggable = myLib.general.SetBit16 (  _ram.eventi [ _ievento  ] . numtelOff_loggable , _inumtel , verificanum  ) ;
            }
    }
    // RICONOSCIMENTO, a single index separate from the RICONOSCIMENTO_ ranges above, copies the
    // per-phone answer into both masks.
    if (_ievento == general.RICONOSCIMENTO)
    {
            for ( byte _inumtel = 0;  _inumtel < general.MAX_NUM_TELEFONO ;  _inumtel++ ) 
                    {
            verificanum = VerificaNumTel (  _inumtel  ) ;
            _ram.eventi [ _ievento  ] . numtelOn_classCode = myLib.general.SetBit16 (  _ram.eventi [ _ievento  ] . numtelOn_classCode , _inumtel , verificanum  ) ;
            _ram.eventi [ _ievento  ] . numtelOff_loggable = myLib.general.SetBit16 (  _ram.eventi [ _ievento  ] . numtelOff_loggable , _inumtel , verificanum  ) ;
            }
    }
    // CODICE_FALSO has both masks set from VerificaNumTel.
    if (_ievento == general.CODICE_FALSO)
    {
            for ( byte _inumtel = 0;  _inumtel < general.MAX_NUM_TELEFONO ;  _inumtel++ ) 
                    {
            verificanum = VerificaNumTel (  _inumtel  ) ;
            _ram.eventi [ _ievento  ] . numtelOn_classCode = myLib.general.SetBit16 (  _ram.eventi [ _ievento  ] . numtelOn_classCode , _inumtel , verificanum  ) ;
            _ram.eventi [ _ievento  ] . numtelOff_loggable = myLib.general.SetBit16 (  _ram.eventi [ _ievento  ] . numtelOff_loggable , _inumtel , verificanum  ) ;
            }
    }
    // CHIAVE_FALSA has both masks set from VerificaNumTel.
    if (_ievento == general.CHIAVE_FALSA)
    {
            for ( byte _inumtel = 0;  _inumtel < general.MAX_NUM_TELEFONO ;  _inumtel++ ) 
                    {
            verificanum = VerificaNumTel (  _inumtel  ) ;
            _ram.eventi [ _ievento  ] . numtelOn_classCode = myLib.general.SetBit16 (  _ram.eventi [ _ievento  ] . numtelOn_classCode , _inumtel , verificanum  ) ;
            _ram.eventi [ _ievento  ] . numtelOff_loggable = myLib.general.SetBit16 (  _ram.eventi [ _ievento  ] . numtelOff_loggable , _inumtel , verificanum  ) ;
            }
    }
    // GUASTO_LINEA_TELEFONICA still copies the VerificaNumTel answer into both masks, like the
    // other single-index fault events.
    if (_ievento == general.GUASTO_LINEA_TELEFONICA)
    {
            for ( byte _inumtel = 0;  _inumtel < general.MAX_NUM_TELEFONO ;  _inumtel++ ) 
                    {
            verificanum = VerificaNumTel (  _inumtel  ) ;
            _ram.eventi [ _ievento  ] . numtelOn_classCode = myLib.general.SetBit16 (  _ram.eventi [ _ievento  ] . numtelOn_classCode , _inumtel , verificanum  ) ;
            _ram.eventi [ _ievento  ] . numtelOff_loggable = myLib.general.SetBit16 (  _ram.eventi [ _ievento  ] . numtelOff_loggable , _inumtel , verificanum  ) ;
            }
    }
    // EVENTO_TEST_PERIODICO follows VerificaNumTel in both masks.
    if (_ievento == general.EVENTO_TEST_PERIODICO)
    {
            for ( byte _inumtel = 0;  _inumtel < general.MAX_NUM_TELEFONO ;  _inumtel++ ) 
                    {
            verificanum = VerificaNumTel (  _inumtel  ) ;
            _ram.eventi [ _ievento  ] . numtelOn_classCode = myLib.general.SetBit16 (  _ram.eventi [ _ievento  ] . numtelOn_classCode , _inumtel , verificanum  ) ;
            _ram.eventi [ _ievento  ] . numtelOff_loggable = myLib.general.SetBit16 (  _ram.eventi [ _ievento  ] . numtelOff_loggable , _inumtel , verificanum  ) ;
            }
    }
    // PERDITA_DATARIO follows VerificaNumTel in both masks.
    if (_ievento == general.PERDITA_DATARIO)
    {
            for ( byte _inumtel = 0;  _inumtel < general.MAX_NUM_TELEFONO ;  _inumtel++ ) 
                    {
            verificanum = VerificaNumTel (  _inumtel  ) ;
            _ram.eventi [ _ievento  ] . numtelOn_classCode = myLib.general.SetBit16 (  _ram.eventi [ _ievento  ] . numtelOn_classCode , _inumtel , verificanum  ) ;
            _ram.eventi [ _ievento  ] . numtelOff_loggable = myLib.general.SetBit16 (  _ram.eventi [ _ievento  ] . numtelOff_loggable , _inumtel , verificanum  ) ;
            }
    }
    // LOGGER_70 follows VerificaNumTel in both masks.
    if (_ievento == general.LOGGER_70)
    {
            for ( byte _inumtel = 0;  _inumtel < general.MAX_NUM_TELEFONO ;  _inumtel++ ) 
                    {
            verificanum = VerificaNumTel (  _inumtel  ) ;
            _ram.eventi [ _ievento  ] . numtelOn_classCode = myLib.general.SetBit16 (  _ram.eventi [ _ievento  ] . numtelOn_classCode , _inumtel , verificanum  ) ;
            _ram.eventi [ _ievento  ] . numtelOff_loggable = myLib.general.SetBit16 (  _ram.eventi [ _ievento  ] . numtelOff_loggable , _inumtel , verificanum  ) ;
            }
    }
    // TELEFONATA_OK does not consult VerificaNumTel: every phone position is written false in both
    // masks.
    if (_ievento == general.TELEFONATA_OK)
    {
            for ( byte _inumtel = 0;  _inumtel < general.MAX_NUM_TELEFONO ;  _inumtel++ ) 
                    {
            _ram.eventi [ _ievento  ] . numtelOn_classCode = myLib.general.SetBit16 (  _ram.eventi [ _ievento  ] . numtelOn_classCode , _inumtel , false  ) ;
            _ram.eventi [ _ievento  ] . numtelOff_loggable = myLib.general.SetBit16 (  _ram.eventi [ _ievento  ] . numtelOff_loggable , _inumtel , false  ) ;
            }
    }
    // INGRESSO_IN_PROGRAMMAZIONE copies the per-phone answer into both masks.
    if (_ievento == general.INGRESSO_IN_PROGRAMMAZIONE)
    {
            for ( byte _inumtel = 0;  _inumtel < general.MAX_NUM_TELEFONO ;  _inumtel++ ) 
                    {
            verificanum = VerificaNumTel (  _inumtel  ) ;
            _ram.eventi [ _ievento  ] . numtelOn_classCode = myLib.general.SetBit16 (  _ram.eventi [ _ievento  ] . numtelOn_classCode , _inumtel , verificanum  ) ;
            _ram.eventi [ _ievento  ] . numtelOff_loggable = myLib.general.SetBit16 (  _ram.eventi [ _ievento  ] . numtelOff_loggable , _inumtel , verificanum  ) ;
            }
    }
    // TELEFONATA_IN_CORSO is cleared in both masks for each phone, like TELEFONATA_OK.
    if (_ievento == general.TELEFONATA_IN_CORSO)
    {
            for ( byte _inumtel = 0;  _inumtel < general.MAX_NUM_TELEFONO ;  _inumtel++ ) 
                    {
            _ram.eventi [ _ievento  ] . numtelOn_classCode = myLib.general.SetBit16 (  _ram.eventi [ _ievento  ] . numtelOn_classCode , _inumtel , false  ) ;
            _ram.eventi [ _ievento  ] . numtelOff_loggable = myLib.general.SetBit16 (  _ram.eventi [ _ievento  ] . numtelOff_loggable , _inumtel , false  ) ;
            }
    }
    // MALFUNZIONAMENTO_USCITA is the last test checked for each index. It follows VerificaNumTel
    // in both masks, so its bits reflect the phone checks made during this pass.
    if (_ievento == general.MALFUNZIONAMENTO_USCITA)
    {
            for ( byte _inumtel = 0;  _inumtel < general.MAX_NUM_TELEFONO ;  _inumtel++ ) 
                    {
            verificanum = VerificaNumTel (  _inumtel  ) ;
            _ram.eventi [ _ievento  ] . numtelOn_classCode = myLib.general.SetBit16 (  _ram.eventi [ _ievento  ] . numtelOn_classCode , _inumtel , verificanum  ) ;
            _ram.eventi [ _ievento  ] . numtelOff_loggable = myLib.general.SetBit16 (  _ram.eventi [ _ievento  ] . numtelOff_loggable , _inumtel , verificanum  ) ;
            }
    }

            }

        }
    }
}
