/*
 * Turns a numeric event code into detail text, and maps an event id to a category number according
 * to the firmware string. CompilaDettaglioEventi_6 walks the group indexes in order and gets each
 * recognised group's code range from DeterminaLUBound. It adds an entity index, such as a zone,
 * partition, code, key or timer number, to the lower bound of that range. On a match it returns
 * TrovaCategoria text followed by CodificaDescrizioneEventi text in parentheses. Other group
 * indexes fall into a scan of single events counted from the upper bound of the IDX_TEST_PERIODICI
 * range. TrovaCategoriaDaEvento picks a per-firmware lookup from the firmware's first three
 * characters.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using myLib;

namespace Centrale5
{
    public partial class general
    {
        /// <summary>
        /// Returns the detail text for evento, or an empty string when no group and entity index
        /// produces that code. _ram and Modello decide, through isZona and isDouble, which zone
        /// codes exist. Firmware selects the ranges and switches some groups on or off.
        /// IDGruppoEvento is overwritten on every outer iteration. After a match it holds the group
        /// index, or "100" for a single event. After a miss it holds whatever the last iteration
        /// wrote. Firmware needs at least three characters once a firmware-tested group index is
        /// reached, because Substring(0, 3) throws on shorter strings.
        /// </summary>
        public static string CompilaDettaglioEventi_6(globaldef.globaldatatype _DatiGlobali,
                                                      string Firmware,
                                                      general.Tag_RAM_Globale _ram,
                                                      byte Modello,
                                                      int evento,
                                                      ref string IDGruppoEvento)
        {


            // Candidate event code, rebuilt before every comparison with evento: st plus the
            // entity index in the group branches, or p plus the single-event counter in the final
            // branch. It is an int, so adding a byte index to a short bound cannot wrap.
            int coeff;

            // Set through ref by DeterminaLUBound for the group being scanned. It is the code
            // given to entity index 0 of that group, and every group branch adds j to it.
            short st = 0;   //LBound
            // Filled alongside st but read only in the single-event branch. That branch requests
            // the bounds of IDX_TEST_PERIODICI and counts its codes from this value.
            short p = 0;    //UBound

            // Groups are tried from index 0 upward, and the first group and entity whose code
            // equals evento wins. The order of this loop therefore decides the answer whenever two
            // computed codes coincide. Each branch below handles one group index, and an index
            // claimed by none of them ends in the single-event scan.
            for (int i = 0; i < general.MAX_NUM_INT_EVENTI; i++)
            {
                // Written before the branch tests, so a return from inside this iteration tells
                // the caller which group index produced the code, for example "7" when i is 7. The
                // single-event branch replaces it with "100".
                IDGruppoEvento = i.ToString();
                // In the IDX_ALLARME_ZONA group the loop covers the whole zone-plus-doubling index
                // space, but the j < MAX_NUM_ZONE test admits only base zones. A doubled companion
                // is never reached by its own j. It is reached through the isDouble offset of its
                // base zone.
                if (i == general.IDX_ALLARME_ZONA)
                {
                    // j is a byte and serves both as the offset added to st and as the entity
                    // index handed to CodificaDescrizioneEventi.
                    for (byte j = 0; j < general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING; j++)
                    {
                        // isZona decides from the panel data and Modello whether zone j is
                        // present. An absent zone gets no code here, so an evento that would fall
                        // on its slot is not answered by this group.
                        if (isZona(_ram, Modello, j) && (j < general.MAX_NUM_ZONE))
                        {
                            // Fills st and p for group i under this firmware. st is then the code
                            // of zone 0 in this group.
                            DeterminaLUBound(Firmware.ToString(), i, ref st, ref p);
                            // For example, if st comes back as 40 and j is 3, the base zone code
                            // is 43.
                            coeff = st + j;

                            if (coeff == evento)
                            {
                                // On a match the result is the category text of IDX_ALLARME_ZONA
                                // followed by the description of zone j in parentheses. The
                                // description is built from the same group index i and entity j
                                // that produced the code.
                                return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_ALLARME_ZONA) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, j) + ")";
                            }
                            else
                            {
                                // The second code is tested only after the base code missed, and
                                // only when isDouble marks zone j. A doubled zone therefore
                                // answers to two codes, while a plain zone answers to one.
                                if (isDouble(_ram, j))
                                {
                                    // The doubled code is the base code shifted by
                                    // MAX_NUM_ZONE_DOUBLING. With st 40, zone 3 and an offset of
                                    // D, the code tested is 43 + D.
                                    coeff = coeff + general.MAX_NUM_ZONE_DOUBLING;
                                    if (coeff == evento)
                                    {
                                        // The description index is shifted by the same offset.
                                        // CodificaDescrizioneEventi is therefore asked about
                                        // entity j + MAX_NUM_ZONE_DOUBLING, the doubled zone, not
                                        // about zone j.
                                        return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_ALLARME_ZONA) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, j + general.MAX_NUM_ZONE_DOUBLING) + ")";
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // IDX_SABOTAGGIO_TERMINALE differs from the zone groups: it has no j <
                    // MAX_NUM_ZONE limit and no doubling offset. Every index across the full
                    // zone-plus-doubling range that isZona accepts gets its own code, st + j.
                    if (i == general.IDX_SABOTAGGIO_TERMINALE)
                    {
                        // The bound is the sum of base and doubling zone counts, so both halves of
                        // the index space are visited directly.
                        for (byte j = 0; j < general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING; j++)
                        {
                            // Only present indexes are compared, although the loop still visits
                            // every j up to MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING - 1.
                            if (isZona(_ram, Modello, j))
                            {
                                DeterminaLUBound(Firmware.ToString(), i, ref st, ref p);
                                // With st 40, index j gives code 40 + j for base and doubled
                                // indexes alike. The description is asked for that same j.
                                coeff = st + j;

                                if (coeff == evento)
                                {
                                    // The category comes from IDX_SABOTAGGIO_TERMINALE and the
                                    // description from the unshifted index j, because no offset
                                    // was applied to reach this code.
                                    return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_SABOTAGGIO_TERMINALE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, j) + ")";
                                }
                            }
                        }
                    }
                    else
                    {
                        // From IDX_ALLARME_PARTIZIONE_INS_TOTALE on, most groups number their
                        // entities by partition. Codes run from st to st + MAX_NUM_PARTIZIONI - 1
                        // with no presence test, so every partition index is compared whether or
                        // not the panel uses it.
                        if (i == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
                        {
                            for (byte j = 0; j < general.MAX_NUM_PARTIZIONI; j++)
                            {
                                // Range lookup for this group, called again on each partition
                                // index with the same firmware and group arguments.
                                DeterminaLUBound(Firmware.ToString(), i, ref st, ref p);
                                // For example, with st 120, partition index 0 maps to 120 and
                                // index 2 maps to 122.
                                coeff = st + j;

                                if (coeff == evento)
                                {
                                    // The description is requested for partition index j under
                                    // group i, and the category comes from the same group constant
                                    // as the test above.
                                    return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_ALLARME_PARTIZIONE_INS_TOTALE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, j) + ")";
                                }
                            }
                        }
                        else
                        {
                            // IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE repeats the partition pattern
                            // with the range DeterminaLUBound gives for this index. The same
                            // partition index is told apart from the previous group only through
                            // st.
                            if (i == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
                            {
                                for (byte j = 0; j < general.MAX_NUM_PARTIZIONI; j++)
                                {
                                    DeterminaLUBound(Firmware.ToString(), i, ref st, ref p);
                                    // With st 150, partition index 1 maps to 151 here, whatever
                                    // code that partition had in the previous group.
                                    coeff = st + j;

                                    if (coeff == evento)
                                    {
                                        return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, j) + ")";
                                    }
                                }
                            }
                            else
                            {
                                // IDX_SABOTAGGIO_PARTIZIONE gives one code per partition index, st
                                // + j, with no presence test.
                                if (i == general.IDX_SABOTAGGIO_PARTIZIONE)
                                {
                                    for (byte j = 0; j < general.MAX_NUM_PARTIZIONI; j++)
                                    {
                                        DeterminaLUBound(Firmware.ToString(), i, ref st, ref p);
                                        // Code for partition j in this group. An evento outside st
                                        // .. st + MAX_NUM_PARTIZIONI - 1 never matches and is left
                                        // for later groups.
                                        coeff = st + j;

                                        if (coeff == evento)
                                        {
                                            return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_SABOTAGGIO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, j) + ")";
                                        }
                                    }
                                }
                                else
                                {
                                    // IDX_ESCLUSIONE_ZONA uses the same zone rules as
                                    // IDX_ALLARME_ZONA: base zones accepted by isZona below
                                    // MAX_NUM_ZONE, plus a second code for each doubled zone
                                    // shifted by MAX_NUM_ZONE_DOUBLING. Only this group's st
                                    // changes the numbers.
                                    if (i == general.IDX_ESCLUSIONE_ZONA)
                                    {
                                        for (byte j = 0; j < general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING; j++)
                                        {
                                            // Zones at or above MAX_NUM_ZONE are skipped here even
                                            // when isZona accepts them, because they are reached
                                            // as doubled companions below.
                                            if (isZona(_ram, Modello, j) && (j < general.MAX_NUM_ZONE))
                                            {
                                                DeterminaLUBound(Firmware.ToString(), i, ref st, ref p);
                                                // Base code for zone j. For example, st 200 and zone
                                                // 1 give 201.
                                                coeff = st + j;

                                                if (coeff == evento)
                                                {
                                                    // Category of IDX_ESCLUSIONE_ZONA with the base
                                                    // zone's description, since this code carries no
                                                    // doubling offset.
                                                    return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_ESCLUSIONE_ZONA) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, j) + ")";
                                                }
                                                else
                                                {
                                                    // A doubled zone is tested only after its base code
                                                    // missed, in the same order as in the
                                                    // IDX_ALLARME_ZONA branch.
                                                    if (isDouble(_ram, j))
                                                    {
                                                        coeff = coeff + general.MAX_NUM_ZONE_DOUBLING;
                                                        if (coeff == evento)
                                                        {
                                                            // Both the code and the description index carry the
                                                            // doubling offset. For example, zone 1 with offset D
                                                            // gives code 201 + D and description entity 1 + D.
                                                            return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_ESCLUSIONE_ZONA) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, j + general.MAX_NUM_ZONE_DOUBLING) + ")";
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }

                                    else
                                    {

                                        // IDX_TEMPOREALE_ZONE is searched only when the firmware
                                        // prefix is none of "1.0", "2.0" or "2.1". For those
                                        // prefixes the test is false and control moves on to the
                                        // later comparisons for this i. Because of &&,
                                        // Substring(0, 3) runs only once i already equals this
                                        // group index. A short firmware string therefore matters
                                        // only here and in the other firmware-tested branches.
                                        if (i == general.IDX_TEMPOREALE_ZONE && (Firmware.Substring(0, 3).ToString() != "1.0" && Firmware.Substring(0, 3).ToString() != "2.0" && Firmware.Substring(0, 3).ToString() != "2.1"))
                                        {
                                            for (byte j = 0; j < general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING; j++)
                                            {
                                                // Same zone rules as IDX_ALLARME_ZONA: only base
                                                // zones in the loop, with doubled zones reached
                                                // through the offset.
                                                if (isZona(_ram, Modello, j) && (j < general.MAX_NUM_ZONE))
                                                {
                                                    DeterminaLUBound(Firmware.ToString(), i, ref st, ref p);
                                                    // Base code, e.g. st 260 and zone 2 give 262.
                                                    coeff = st + j;

                                                    if (coeff == evento)
                                                    {
                                                        // Category of IDX_TEMPOREALE_ZONE with the base zone
                                                        // description.
                                                        return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_TEMPOREALE_ZONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, j) + ")";
                                                    }
                                                    else
                                                    {
                                                        // A doubled zone's second code is tested after the
                                                        // base code. It is 260 + j + MAX_NUM_ZONE_DOUBLING
                                                        // when st is 260.
                                                        if (isDouble(_ram, j))
                                                        {
                                                            coeff = coeff + general.MAX_NUM_ZONE_DOUBLING;
                                                            if (coeff == evento)
                                                            {
                                                                // The description index is shifted along with the
                                                                // code, so the doubled zone's own text is used.
                                                                return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_TEMPOREALE_ZONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, j + general.MAX_NUM_ZONE_DOUBLING) + ")";
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // IDX_PARTIZIONE_NON_PRONTA_INS uses codes st .. st +
                                            // MAX_NUM_PARTIZIONI - 1, one per partition index,
                                            // each returned with that partition's description.
                                            if (i == general.IDX_PARTIZIONE_NON_PRONTA_INS)
                                            {
                                                for (byte j = 0; j < general.MAX_NUM_PARTIZIONI; j++)
                                                {
                                                    DeterminaLUBound(Firmware.ToString(), i, ref st, ref p);
                                                    // For example, with st 320 the last partition gets
                                                    // 320 + MAX_NUM_PARTIZIONI - 1.
                                                    coeff = st + j;

                                                    if (coeff == evento)
                                                    {
                                                        return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_PARTIZIONE_NON_PRONTA_INS) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, j) + ")";
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // IDX_RICHIESTA_INS_PARTIZIONE uses the same
                                                // per-partition numbering. An evento below st or
                                                // past the last partition code is left for the later
                                                // groups.
                                                if (i == general.IDX_RICHIESTA_INS_PARTIZIONE)
                                                {
                                                    for (byte j = 0; j < general.MAX_NUM_PARTIZIONI; j++)
                                                    {
                                                        DeterminaLUBound(Firmware.ToString(), i, ref st, ref p);
                                                        coeff = st + j;

                                                        if (coeff == evento)
                                                        {
                                                            return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_RICHIESTA_INS_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, j) + ")";
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // IDX_RICHIESTA_INS_PARTIZIONE_STAY takes its own
                                                    // range from DeterminaLUBound. Where that range
                                                    // differs from the previous group's, the same
                                                    // partition index gives a distinct code in each.
                                                    if (i == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
                                                    {
                                                        for (byte j = 0; j < general.MAX_NUM_PARTIZIONI; j++)
                                                        {
                                                            DeterminaLUBound(Firmware.ToString(), i, ref st, ref p);
                                                            coeff = st + j;

                                                            if (coeff == evento)
                                                            {
                                                                return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_RICHIESTA_INS_PARTIZIONE_STAY) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, j) + ")";
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // IDX_INSERIMENTO_EFF_PART uses per-partition codes
                                                        // st + j. The first matching partition index returns
                                                        // at once, so later partitions are not examined.
                                                        if (i == general.IDX_INSERIMENTO_EFF_PART)
                                                        {
                                                            for (byte j = 0; j < general.MAX_NUM_PARTIZIONI; j++)
                                                            {
                                                                DeterminaLUBound(Firmware.ToString(), i, ref st, ref p);
                                                                coeff = st + j;

                                                                if (coeff == evento)
                                                                {
                                                                    return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_INSERIMENTO_EFF_PART) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, j) + ")";
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // IDX_INSERIMENTO_EFF_PART_STAY uses the same
                                                            // per-partition scheme with this group's own st.
                                                            if (i == general.IDX_INSERIMENTO_EFF_PART_STAY)
                                                            {
                                                                for (byte j = 0; j < general.MAX_NUM_PARTIZIONI; j++)
                                                                {
                                                                    DeterminaLUBound(Firmware.ToString(), i, ref st, ref p);
                                                                    coeff = st + j;

                                                                    if (coeff == evento)
                                                                    {
                                                                        return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_INSERIMENTO_EFF_PART_STAY) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, j) + ")";
                                                                    }
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // IDX_DISARM_AREA uses per-partition codes. With st
                                                                // 300, partition index 4 maps to 304.
                                                                if (i == general.IDX_DISARM_AREA)
                                                                {
                                                                    for (byte j = 0; j < general.MAX_NUM_PARTIZIONI; j++)
                                                                    {
                                                                        DeterminaLUBound(Firmware.ToString(), i, ref st, ref p);
                                                                        coeff = st + j;

                                                                        if (coeff == evento)
                                                                        {
                                                                            return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_DISARM_AREA) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, j) + ")";
                                                                        }
                                                                    }
                                                                }
                                                               
                                                                else
                                                                {
                                                                    // IDX_RESET_PARTIZIONE uses per-partition codes with
                                                                    // no presence test, so a code for a partition the
                                                                    // panel does not use still gets a description.
                                                                    if (i == general.IDX_RESET_PARTIZIONE)
                                                                    {
                                                                        for (byte j = 0; j < general.MAX_NUM_PARTIZIONI; j++)
                                                                        {
                                                                            DeterminaLUBound(Firmware.ToString(), i, ref st, ref p);
                                                                            coeff = st + j;

                                                                            if (coeff == evento)
                                                                            {
                                                                                return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_RESET_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, j) + ")";
                                                                            }
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        // IDX_TEMPO_DI_USCITA_PARTIZIONE uses per-partition
                                                                        // codes st + j, with the partition index passed as
                                                                        // the description entity.
                                                                        if (i == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
                                                                        {
                                                                            for (byte j = 0; j < general.MAX_NUM_PARTIZIONI; j++)
                                                                            {
                                                                                DeterminaLUBound(Firmware.ToString(), i, ref st, ref p);
                                                                                coeff = st + j;

                                                                                if (coeff == evento)
                                                                                {
                                                                                    return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_TEMPO_DI_USCITA_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, j) + ")";
                                                                                }
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            // IDX_TEMPO_DI_INGRESSO_PARTIZIONE uses
                                                                            // per-partition codes st + j, with the partition
                                                                            // index passed as the description entity.
                                                                            if (i == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
                                                                            {
                                                                                for (byte j = 0; j < general.MAX_NUM_PARTIZIONI; j++)
                                                                                {
                                                                                    DeterminaLUBound(Firmware.ToString(), i, ref st, ref p);
                                                                                    coeff = st + j;

                                                                                    if (coeff == evento)
                                                                                    {
                                                                                        return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, j) + ")";
                                                                                    }
                                                                                }
                                                                            }
                                                                            else
                                                                            {
                                                                                // IDX_TEMPO_DI_PREAVVISO_PARTIZIONE uses
                                                                                // per-partition codes st + j, with the partition
                                                                                // index passed as the description entity.
                                                                                if (i == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
                                                                                {
                                                                                    for (byte j = 0; j < general.MAX_NUM_PARTIZIONI; j++)
                                                                                    {
                                                                                        DeterminaLUBound(Firmware.ToString(), i, ref st, ref p);
                                                                                        coeff = st + j;

                                                                                        if (coeff == evento)
                                                                                        {
                                                                                            return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, j) + ")";
                                                                                        }
                                                                                    }
                                                                                }
                                                                                else
                                                                                {
                                                                                    // IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE uses
                                                                                    // per-partition codes st + j, with the partition
                                                                                    // index passed as the description entity.
                                                                                    if (i == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
                                                                                    {
                                                                                        for (byte j = 0; j < general.MAX_NUM_PARTIZIONI; j++)
                                                                                        {
                                                                                            DeterminaLUBound(Firmware.ToString(), i, ref st, ref p);
                                                                                            coeff = st + j;

                                                                                            if (coeff == evento)
                                                                                            {
                                                                                                return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, j) + ")";
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                    else
                                                                                    {

                                                                                        // IDX_CAMPANELLO_PARTIZIONE uses per-partition codes
                                                                                        // st + j. It is the last partition group before the
                                                                                        // firmware-tested ones.
                                                                                        if (i == general.IDX_CAMPANELLO_PARTIZIONE)
                                                                                        {
                                                                                            for (byte j = 0; j < general.MAX_NUM_PARTIZIONI; j++)
                                                                                            {
                                                                                                DeterminaLUBound(Firmware.ToString(), i, ref st, ref p);
                                                                                                coeff = st + j;

                                                                                                if (coeff == evento)
                                                                                                {
                                                                                                    return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_CAMPANELLO_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, j) + ")";
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            // IDX_FORZINS_PARTIZIONE is searched only when the
                                                                                            // firmware prefix is none of "1.0", "2.0" or "2.1".
                                                                                            // Otherwise control goes on to the
                                                                                            // IDX_MANCATO_INS_AREA test and beyond.
                                                                                            if (i == general.IDX_FORZINS_PARTIZIONE && (Firmware.Substring(0, 3).ToString() != "1.0" && Firmware.Substring(0, 3).ToString() != "2.0" && Firmware.Substring(0, 3).ToString() != "2.1"))
                                                                                            {
                                                                                                for (byte j = 0; j < general.MAX_NUM_PARTIZIONI; j++)
                                                                                                {
                                                                                                    DeterminaLUBound(Firmware.ToString(), i, ref st, ref p);
                                                                                                    coeff = st + j;

                                                                                                    if (coeff == evento)
                                                                                                    {
                                                                                                        return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_FORZINS_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, j) + ")";
                                                                                                    }
                                                                                                }
                                                                                            }

                                                                                            else if (i == general.IDX_MANCATO_INS_AREA && (Firmware.Substring(0, 3).ToString() != "1.0" && Firmware.Substring(0, 3).ToString() != "2.0" && Firmware.Substring(0, 3).ToString() != "2.1" && Firmware.Substring(0, 3).ToString() != "3.0"))
                                                                                            {
                                                                                                // IDX_MANCATO_INS_AREA, reached here, needs a
                                                                                                // firmware prefix other than "1.0", "2.0", "2.1" and
                                                                                                // "3.0". That is one more exclusion than the other
                                                                                                // firmware-tested groups have. Its codes are st + j
                                                                                                // per partition index.
                                                                                                for (byte j = 0; j < general.MAX_NUM_PARTIZIONI; j++)
                                                                                                {
                                                                                                    DeterminaLUBound(Firmware.ToString(), i, ref st, ref p);
                                                                                                    coeff = st + j;

                                                                                                    if (coeff == evento)
                                                                                                    {
                                                                                                        return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_MANCATO_INS_AREA) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, j) + ")";
                                                                                                    }
                                                                                                }

                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                // IDX_RICONOSCIMENTO_CODICE_UTENTE numbers by user
                                                                                                // code, with codes st .. st + MAX_NUM_CODICI - 1. j
                                                                                                // is passed on as the code index for the
                                                                                                // description.
                                                                                                if (i == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
                                                                                                {
                                                                                                    for (byte j = 0; j < general.MAX_NUM_CODICI; j++)
                                                                                                    {
                                                                                                        DeterminaLUBound(Firmware.ToString(), i, ref st, ref p);
                                                                                                        // For example, with st 400 the fifth code, index 4,
                                                                                                        // maps to 404.
                                                                                                        coeff = st + j;

                                                                                                        if (coeff == evento)
                                                                                                        {
                                                                                                            return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_RICONOSCIMENTO_CODICE_UTENTE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, j) + ")";
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                                else
                                                                                                {
                                                                                                    // IDX_RICONOSCIMENTO_CHIAVE_VALIDA numbers by key,
                                                                                                    // with MAX_NUM_CHIAVI entries from st.
                                                                                                    if (i == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
                                                                                                    {
                                                                                                        for (byte j = 0; j < general.MAX_NUM_CHIAVI; j++)
                                                                                                        {
                                                                                                            DeterminaLUBound(Firmware.ToString(), i, ref st, ref p);
                                                                                                            coeff = st + j;

                                                                                                            if (coeff == evento)
                                                                                                            {
                                                                                                                return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, j) + ")";
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                    else
                                                                                                    {
                                                                                                        // IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA numbers by
                                                                                                        // keypad, with MAX_NUM_TASTIERE entries. With st
                                                                                                        // 500, keypad index 1 maps to 501.
                                                                                                        if (i == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
                                                                                                        {
                                                                                                            for (byte j = 0; j < general.MAX_NUM_TASTIERE; j++)
                                                                                                            {
                                                                                                                DeterminaLUBound(Firmware.ToString(), i, ref st, ref p);
                                                                                                                coeff = st + j;

                                                                                                                if (coeff == evento)
                                                                                                                {
                                                                                                                    return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, j) + ")";
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                        else
                                                                                                        {
                                                                                                            // IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE numbers by
                                                                                                            // reader, with MAX_NUM_PROXI entries from st.
                                                                                                            if (i == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
                                                                                                            {
                                                                                                                for (byte j = 0; j < general.MAX_NUM_PROXI; j++)
                                                                                                                {
                                                                                                                    DeterminaLUBound(Firmware.ToString(), i, ref st, ref p);
                                                                                                                    coeff = st + j;

                                                                                                                    if (coeff == evento)
                                                                                                                    {
                                                                                                                        return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, j) + ")";
                                                                                                                    }
                                                                                                                }
                                                                                                            }
                                                                                                            else
                                                                                                            {
                                                                                                                // IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE goes back
                                                                                                                // to partition numbering, with MAX_NUM_PARTIZIONI
                                                                                                                // entries from st.
                                                                                                                if (i == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
                                                                                                                {
                                                                                                                    for (byte j = 0; j < general.MAX_NUM_PARTIZIONI; j++)
                                                                                                                    {
                                                                                                                        DeterminaLUBound(Firmware.ToString(), i, ref st, ref p);
                                                                                                                        coeff = st + j;

                                                                                                                        if (coeff == evento)
                                                                                                                        {
                                                                                                                            return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, j) + ")";
                                                                                                                        }
                                                                                                                    }
                                                                                                                }
                                                                                                                else
                                                                                                                {
                                                                                                                    // IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE also uses
                                                                                                                    // partition numbering and differs from the previous
                                                                                                                    // group only by its range.
                                                                                                                    if (i == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
                                                                                                                    {
                                                                                                                        for (byte j = 0; j < general.MAX_NUM_PARTIZIONI; j++)
                                                                                                                        {
                                                                                                                            DeterminaLUBound(Firmware.ToString(), i, ref st, ref p);
                                                                                                                            coeff = st + j;

                                                                                                                            if (coeff == evento)
                                                                                                                            {
                                                                                                                                return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, j) + ")";
                                                                                                                            }
                                                                                                                        }
                                                                                                                    }
                                                                                                                    else
                                                                                                                    {
                                                                                                                        // IDX_TELEFONATA_FALLITA numbers by phone entry,
                                                                                                                        // with MAX_NUM_TELEFONO codes from st.
                                                                                                                        if (i == general.IDX_TELEFONATA_FALLITA)
                                                                                                                        {
                                                                                                                            for (byte j = 0; j < general.MAX_NUM_TELEFONO; j++)
                                                                                                                            {
                                                                                                                                DeterminaLUBound(Firmware.ToString(), i, ref st, ref p);
                                                                                                                                coeff = st + j;

                                                                                                                                if (coeff == evento)
                                                                                                                                {
                                                                                                                                    return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_TELEFONATA_FALLITA) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, j) + ")";
                                                                                                                                }
                                                                                                                            }
                                                                                                                        }
                                                                                                                        else
                                                                                                                        {
                                                                                                                            // IDX_TIMER numbers by timer, with MAX_NUM_TIMERS
                                                                                                                            // codes from st. Timer j is described through
                                                                                                                            // CodificaDescrizioneEventi with this group index.
                                                                                                                            if (i == general.IDX_TIMER)
                                                                                                                            {
                                                                                                                                for (byte j = 0; j < general.MAX_NUM_TIMERS; j++)
                                                                                                                                {
                                                                                                                                    DeterminaLUBound(Firmware.ToString(), i, ref st, ref p);
                                                                                                                                    coeff = st + j;

                                                                                                                                    if (coeff == evento)
                                                                                                                                    {
                                                                                                                                        return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_TIMER) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, j) + ")";
                                                                                                                                    }
                                                                                                                                }
                                                                                                                            }
                                                                                                                            else
                                                                                                                            {
                                                                                                                                // IDX_TERMOSTATO_TASTIERA is searched only when the
                                                                                                                                // firmware prefix is none of "1.0", "2.0" or "2.1".
                                                                                                                                // It then numbers by keypad, like
                                                                                                                                // IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA, but with
                                                                                                                                // its own range.
                                                                                                                                if (i == general.IDX_TERMOSTATO_TASTIERA && (Firmware.Substring(0, 3).ToString() != "1.0" && Firmware.Substring(0, 3).ToString() != "2.0" && Firmware.Substring(0, 3).ToString() != "2.1"))
                                                                                                                                {
                                                                                                                                    for (byte j = 0; j < general.MAX_NUM_TASTIERE; j++)
                                                                                                                                    {
                                                                                                                                        DeterminaLUBound(Firmware.ToString(), i, ref st, ref p);
                                                                                                                                        coeff = st + j;

                                                                                                                                        if (coeff == evento)
                                                                                                                                        {
                                                                                                                                            return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_TERMOSTATO_TASTIERA) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, j) + ")";
                                                                                                                                        }
                                                                                                                                    }
                                                                                                                                }
                                                                                                                                else
                                                                                                                                {
                                                                                                                                    // IDX_SCENARIO is firmware-tested the same way and
                                                                                                                                    // has MAX_NUM_MODI_INS entries. The single-statement
                                                                                                                                    // if returns on the first match.
                                                                                                                                    if (i == general.IDX_SCENARIO && (Firmware.Substring(0, 3).ToString() != "1.0" && Firmware.Substring(0, 3).ToString() != "2.0" && Firmware.Substring(0, 3).ToString() != "2.1"))
                                                                                                                                    {
                                                                                                                                        for (byte j = 0; j < general.MAX_NUM_MODI_INS; j++)
                                                                                                                                        {
                                                                                                                                            DeterminaLUBound(Firmware.ToString(), i, ref st, ref p);
                                                                                                                                            coeff = st + j;

                                                                                                                                            if (coeff == evento)
                                                                                                                                                return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_SCENARIO) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, j) + ")";
                                                                                                                                        }
                                                                                                                                    }
                                                                                                                                    else
                                                                                                                                    {
                                                                                                                                       
                                                                                                                                        // IDX_PROGRAMMABILE has MAX_NUM_PROGRAMMABILE
                                                                                                                                        // entries. The blank line before the return does not
                                                                                                                                        // detach it from its if.
                                                                                                                                        if (i == general.IDX_PROGRAMMABILE)
                                                                                                                                        {
                                                                                                                                            for (byte j = 0; j < general.MAX_NUM_PROGRAMMABILE; j++)
                                                                                                                                            {
                                                                                                                                                DeterminaLUBound(Firmware.ToString(), i, ref st, ref p);
                                                                                                                                                coeff = st + j;

                                                                                                                                                if (coeff == evento)

                                                                                                                                                    return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_PROGRAMMABILE) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, j) + ")";
                                                                                                                                            }
                                                                                                                                        }
                                                                                                                                        else
                                                                                                                                        {
                                                                                                                                            // IDX_SUPERTASTO has a fixed count of three entries,
                                                                                                                                            // so only st, st + 1 and st + 2 are answered by this
                                                                                                                                            // group.
                                                                                                                                            if (i == general.IDX_SUPERTASTO)
                                                                                                                                            {
                                                                                                                                                for (byte j = 0; j < 3; j++)
                                                                                                                                                {
                                                                                                                                                    DeterminaLUBound(Firmware.ToString(), i, ref st, ref p);

                                                                                                                                                    coeff = st + j;

                                                                                                                                                    if (coeff == evento)
                                                                                                                                                        return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_SUPERTASTO) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, j) + ")";
                                                                                                                                                }
                                                                                                                                            }
                                                                                                                                            else
                                                                                                                                            {
                                                                                                                                                // IDX_PANICO has a fixed count of 15 entries, with
                                                                                                                                                // codes st through st + 14.
                                                                                                                                                if (i == general.IDX_PANICO)
                                                                                                                                                {
                                                                                                                                                    for (byte j = 0; j < 15; j++)
                                                                                                                                                    {
                                                                                                                                                        DeterminaLUBound(Firmware.ToString(), i, ref st, ref p);
                                                                                                                                                        coeff = st + j;

                                                                                                                                                        if (coeff == evento)
                                                                                                                                                            return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_PANICO) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, j) + ")";
                                                                                                                                                    }
                                                                                                                                                }
                                                                                                                                                else
                                                                                                                                                {
                                                                                                                                                    // IDX_TEST_PERIODICI has a fixed count of four
                                                                                                                                                    // entries, with codes st through st + 3. The
                                                                                                                                                    // single-event branch below reuses this group's
                                                                                                                                                    // bounds.
                                                                                                                                                    if (i == general.IDX_TEST_PERIODICI)
                                                                                                                                                    {
                                                                                                                                                        for (byte j = 0; j < 4; j++)
                                                                                                                                                        {
                                                                                                                                                            DeterminaLUBound(Firmware.ToString(), i, ref st, ref p);
                                                                                                                                                            coeff = st + j;

                                                                                                                                                            if (coeff == evento)
                                                                                                                                                                return TrovaCategoria(_DatiGlobali, Firmware, general.IDX_TEST_PERIODICI) + "(" + CodificaDescrizioneEventi(_ram, _DatiGlobali, Firmware, i, j) + ")";
                                                                                                                                                        }
                                                                                                                                                    }
                                                                                                                                                    else
                                                                                                                                                    {
                                                                                                                                                        // Every iteration that no branch above claims lands
                                                                                                                                                        // here. That includes an iteration whose firmware
                                                                                                                                                        // test failed and whose index no later test matches.
                                                                                                                                                        // j counts the single events from 0 and restarts at
                                                                                                                                                        // 0 on each such iteration.
                                                                                                                                                        byte j = 0;
                                                                                                                                                        // Set before any comparison, so a single-event match
                                                                                                                                                        // reports "100". On a miss, the next outer iteration
                                                                                                                                                        // overwrites it with its own index.
                                                                                                                                                        IDGruppoEvento = "100";
                                                                                                                                                        // The single events are the group constants from
                                                                                                                                                        // IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA to
                                                                                                                                                        // IDX_CONN_GPRS_PERSA inclusive. n walks them while
                                                                                                                                                        // j gives the position within this run.
                                                                                                                                                        for (int n = general.IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA; n <= general.IDX_CONN_GPRS_PERSA; n++)
                                                                                                                                                        {
                                                                                                                                                            // The bounds asked for are those of
                                                                                                                                                            // IDX_TEST_PERIODICI, not of i, with the same
                                                                                                                                                            // arguments every time. This scan therefore compares
                                                                                                                                                            // the same codes whichever unclaimed index triggered
                                                                                                                                                            // it, and a single-event code is found on the first
                                                                                                                                                            // such iteration.
                                                                                                                                                            DeterminaLUBound(Firmware.ToString(), general.IDX_TEST_PERIODICI, ref st, ref p);
                                                                                                                                                            // Codes count from the upper bound p: the first
                                                                                                                                                            // single event gets p, the second p + 1, and so on.
                                                                                                                                                            // For example, with p 700 the third n maps to 702.
                                                                                                                                                            coeff = p + j;

                                                                                                                                                            // Unlike the group branches, a single event returns
                                                                                                                                                            // only the global string that CercaStringa finds at
                                                                                                                                                            // index 500 + n, with no category prefix and no
                                                                                                                                                            // parentheses.
                                                                                                                                                            if (coeff == evento)
                                                                                                                                                                return myLib.StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + n, true);

                                                                                                                                                            // j advances in step with n. The byte cast is needed
                                                                                                                                                            // because byte plus int yields int in C#.
                                                                                                                                                            j = (byte)(j + 1);
                                                                                                                                                        }
                                                                                                                                                    }
                                                                                                                                                }
                                                                                                                                            }
                                                                                                                                        }
                                                                                                                                    }


                                                                                                                                }
                                                                                                                            }
                                                                                                                        }
                                                                                                                    }
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Reached only when no group entity or single event produced evento. IDGruppoEvento
            // then keeps the value written by the last outer iteration.
            return "";
        }

        //Restituisce la categoria dell'evento
        public static int TrovaCategoriaDaEvento(UInt16 IDEvento, string Firmware)
        {
            // The caller receives -1 for LEGGI_TUTTI because the switch below is skipped. Every
            // other id gets the result of one of the per-firmware lookups.
            int Categoria = -1;     //Se IDEvento == general.LEGGI_TUTTI

            // The firmware is examined only inside this test, so a LEGGI_TUTTI request never calls
            // Substring and accepts a firmware string shorter than three characters.
            if (IDEvento != general.LEGGI_TUTTI)
            {
                // The first three characters select the table. For example, "5.1.2" gives "5.1"
                // and goes to TrovaCategoriaDaEvento51. A string shorter than three characters
                // makes Substring throw.
                switch (Firmware.Substring(0, 3))
                {
                    // Prefixes "1.0", "2.0" and "2.1" fall through to a single shared lookup.
                    case "1.0":
                    case "2.0":
                    case "2.1":
                        Categoria = TrovaCategoriaDaEvento10_21(IDEvento);
                        break;
                    // "3.0" has a lookup of its own, separate from both the older and the newer
                    // prefixes.
                    case "3.0":
                        Categoria = TrovaCategoriaDaEvento30(IDEvento);
                        break;
                    // "4.0" and "5.0" share one lookup, while "5.1" below has a separate one.
                    case "4.0":
                    case "5.0":
                        Categoria = TrovaCategoriaDaEvento40_50(IDEvento);
                        break;
                    case "5.1":
                        Categoria = TrovaCategoriaDaEvento51(IDEvento);
                        break;
                    // "6.0" is listed explicitly even though the default case calls the same
                    // method.
                    case "6.0":
                        Categoria = TrovaCategoriaDaEvento60(IDEvento);
                        break;
                    // Any other prefix falls back to TrovaCategoriaDaEvento60, so an unlisted
                    // firmware string is classified by the same method as "6.0" instead of
                    // returning -1.
                    default:
                        Categoria = TrovaCategoriaDaEvento60(IDEvento);
                        break;
                }
            }
            // -1 for LEGGI_TUTTI, otherwise the result of the chosen lookup.
            return Categoria;
        }
    }
}
