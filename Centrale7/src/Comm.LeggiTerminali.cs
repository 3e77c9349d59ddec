/*
 * Reads the terminal, zone and output configuration from a panel and loads it into the shared RAM
 * image passed in as _ram, picking one of four routines by the first three characters of the
 * client's firmware string. Each routine runs its reads in a fixed order. A read starts only if
 * every earlier read returned COMM_ERR_OK, and each read fills its own local byte buffer. Only
 * when all reads succeed are the buffers unpacked at fixed offsets into _ram; otherwise the first
 * failed step is reported through MessaggioErrore with a routine-specific code and false is
 * returned. The routines differ in how many reads they run (six, six, seven, nine), in whether
 * zone records carry an opzioni1 byte, in whether data is also mirrored into the _par fields, and,
 * for 6.x, in cloning the extra output buffers whole into _ram.
 */
using System;
using System.Text;
using System.Text;
using myLib;
using System.Windows.Forms;
using Personal;


namespace Centrale7
{
    partial class Comm
    {
        /*****************COMM 1.x - 2.x*********************/
        /***************************************** START *******************************************/
        public bool LeggiTerminali10_20(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            ASCIIEncoding asciiEncoding = new ASCIIEncoding();
            // Every result starts at 0xff and changes only when its read runs. The final test
            // requires all six to equal COMM_ERR_OK, so this starting value must differ from that
            // code for a skipped step to count as failed.
            byte nRet = 0xff;
            byte nRetLogici = 0xff;
            byte nRetDescr = 0xff;
            byte nRetZone = 0xff;
            byte nRetUscFisse = 0xff;
            byte nRetUscDescr = 0xff;
            // The counter is a byte and holds 0 to 255, so every loop bound below, including
            // MAX_NUM_TERMINALI_LOGICI * 2, must stay under 256 for the loops to end.
            byte nIndice = 0;
            // A two-byte scratch array reused for every zone. Each pass overwrites both bytes
            // before BitConverter reads them, so nothing carries over from one zone to the next.
            Byte[] UShortValue = new byte[2];
            // The buffers start null and are filled through ref by the read calls. A buffer whose
            // read never ran stays null, so none is indexed unless every read has succeeded.
            byte[] VettoreTerminaliFisici = null;
            byte[] VettoreTerminaliLogici = null;
            byte[] VettoreDescrizioniTermLog = null;
            byte[] VettoreZone = null;
            byte[] VettoreUsciteFisse = null;
            byte[] VettoreDescrizioniUscFisse=null;
          
            // The bar shows step 1 while the panel is being read and step 2 while the data is
            // copied. It is hidden again on both the success and the failure path.
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 1;

            //LETTURA TERMINALI FISICI
            nRet = LeggiTerminaliFisici(ref VettoreTerminaliFisici);

            //LETTURA TERMINALI LOGICI
            if (nRet == (byte)ERRORE.COMM_ERR_OK)
            {
                // Each read fills its own local buffer. _ram is left untouched until every read
                // has succeeded, so a failure partway leaves the previous configuration in place.
                nRetLogici = LeggiTerminaliLogici(ref VettoreTerminaliLogici);
            }

            //LETTURA DESCRIZIONE TERMINALI LOGICI
            if ((nRet == (byte)ERRORE.COMM_ERR_OK) & (nRetLogici == (byte)ERRORE.COMM_ERR_OK))
            {
                // Runs only when the two earlier reads succeeded. The & operator evaluates both
                // comparisons, which has no side effects here and gives the same result as &&.
                nRetDescr = LeggiTerminaliDescr(ref VettoreDescrizioniTermLog);
            }


            //LETTURA ZONE
            if ((nRet == (byte)ERRORE.COMM_ERR_OK) & (nRetLogici == (byte)ERRORE.COMM_ERR_OK) & (nRetDescr == (byte)ERRORE.COMM_ERR_OK))
            {
                // Zone data is read fourth. In this routine its buffer is later walked in fixed
                // 8-byte steps.
                nRetZone = LeggiZone(ref VettoreZone);
            }

            //LETTURA USCITE FISSE
            if ((nRet == (byte)ERRORE.COMM_ERR_OK) & (nRetLogici == (byte)ERRORE.COMM_ERR_OK) & (nRetDescr == (byte)ERRORE.COMM_ERR_OK) & (nRetZone == (byte)ERRORE.COMM_ERR_OK))
            {
                // Fixed-output data is read fifth and is later unpacked as two bytes per output.
                nRetUscFisse = LeggiUsciteFisse(ref VettoreUsciteFisse);
            }

            //LETTURA DESCRIZIONI USCITE FISSE
            if ((nRet == (byte)ERRORE.COMM_ERR_OK) & (nRetLogici == (byte)ERRORE.COMM_ERR_OK) & (nRetDescr == (byte)ERRORE.COMM_ERR_OK) & (nRetZone == (byte)ERRORE.COMM_ERR_OK) & (nRetZone == (byte)ERRORE.COMM_ERR_OK))
            {
                // The output descriptions are the sixth and last read in this routine, so
                // nRetUscDescr is the last result that the copy condition and the error chain
                // test.
                nRetUscDescr = LeggiUsciteDescr(ref VettoreDescrizioniUscFisse);
            }
            
            //TERMINALI FISICI
            if ((nRet == (byte)ERRORE.COMM_ERR_OK) & (nRetLogici == (byte)ERRORE.COMM_ERR_OK) & (nRetDescr == (byte)ERRORE.COMM_ERR_OK) & (nRetZone == (byte)ERRORE.COMM_ERR_OK) & (nRetUscFisse == (byte)ERRORE.COMM_ERR_OK) & (nRetUscDescr == (byte)ERRORE.COMM_ERR_OK))
            {
                // From here on every buffer has been filled by a successful read. The copy loops
                // below index the buffers without checking their length.
                pb1.Value = 2;

                // One byte per physical terminal, copied index for index, so the buffer must hold
                // at least MAX_NUM_TERMINALI_FISICI bytes.
                for (nIndice = 0; nIndice < general.MAX_NUM_TERMINALI_FISICI; nIndice++)
                {
                    _ram.VettoreTerminaliFisici[nIndice] = VettoreTerminaliFisici[nIndice];
                }

                //TERMINALI LOGICI
                for (nIndice = 0; nIndice < general.MAX_NUM_TERMINALI_LOGICI; nIndice++)
                {
                    // Each logical terminal takes MAX_NUM_DATI_TERMINALI bytes in the buffer. The
                    // twelve fields are read at fixed offsets 0 to 11 from the start of that
                    // record.
                    _ram.Terminali[nIndice].soglie[0] = VettoreTerminaliLogici[nIndice * general.MAX_NUM_DATI_TERMINALI + 0];
                    _ram.Terminali[nIndice].soglie[1] = VettoreTerminaliLogici[nIndice * general.MAX_NUM_DATI_TERMINALI + 1];
                    _ram.Terminali[nIndice].soglie[2] = VettoreTerminaliLogici[nIndice * general.MAX_NUM_DATI_TERMINALI + 2];
                    _ram.Terminali[nIndice].soglie[3] = VettoreTerminaliLogici[nIndice * general.MAX_NUM_DATI_TERMINALI + 3];
                    _ram.Terminali[nIndice].soglie[4] = VettoreTerminaliLogici[nIndice * general.MAX_NUM_DATI_TERMINALI + 4];
                    _ram.Terminali[nIndice].bilanciamento = VettoreTerminaliLogici[nIndice * general.MAX_NUM_DATI_TERMINALI + 5];
                    _ram.Terminali[nIndice].livelli_1 = VettoreTerminaliLogici[nIndice * general.MAX_NUM_DATI_TERMINALI + 6];
                    _ram.Terminali[nIndice].livelli_2 = VettoreTerminaliLogici[nIndice * general.MAX_NUM_DATI_TERMINALI + 7];
                    _ram.Terminali[nIndice].livelli_3 = VettoreTerminaliLogici[nIndice * general.MAX_NUM_DATI_TERMINALI + 8];
                    _ram.Terminali[nIndice].tempo_mono = VettoreTerminaliLogici[nIndice * general.MAX_NUM_DATI_TERMINALI + 9];
                    _ram.Terminali[nIndice].opt_out.opzioni = VettoreTerminaliLogici[nIndice * general.MAX_NUM_DATI_TERMINALI + 10];
                    // tipo_term is the last field taken, at offset 11, so MAX_NUM_DATI_TERMINALI
                    // must be at least 12. Any bytes past offset 11 in a record are skipped.
                    _ram.Terminali[nIndice].tipo_term = VettoreTerminaliLogici[nIndice * general.MAX_NUM_DATI_TERMINALI + 11];
                }

                //DESCRIZIONI TERMINALI LOGICI
                for (nIndice = 0; nIndice < (general.MAX_NUM_TERMINALI_LOGICI * 2); nIndice++)
                {
                    // Each description is a fixed 16-byte slot, twice as many as logical
                    // terminals. Slot i covers bytes i*16 to i*16+15, so slot 3 covers bytes 48 to
                    // 63.
                    _ram.Descrizioni.logici[nIndice].descrizione = MyGetString(VettoreDescrizioniTermLog,nIndice * 16, 16);
                }

                //ZONE
                for (nIndice = 0; nIndice < (general.MAX_NUM_TERMINALI_LOGICI * 2); nIndice++)
                {
                    // In this layout a zone record is a fixed 8 bytes with no opzioni1 byte. Zone
                    // i starts at i*8, so zone 3 starts at byte 24.
                    UShortValue[0]=VettoreZone[nIndice * 8 + 0];
                    // The stride is the literal 8 rather than MAX_NUM_DATI_ZONE, which the later
                    // routines use for their nine-field records.
                    UShortValue[1]=VettoreZone[nIndice * 8 + 1];
                    // On a little-endian machine BitConverter reads offset 0 as the low byte, so
                    // offsets 0x05, 0x00 give Aree 5.
                    _ram.Zone[nIndice].Aree = BitConverter.ToUInt16(UShortValue, 0);
                    _ram.Zone[nIndice].tipo_zona = VettoreZone[nIndice * 8 + 2];
                    _ram.Zone[nIndice].opzioni = VettoreZone[nIndice * 8 + 3];
                    _ram.Zone[nIndice].cicli = VettoreZone[nIndice * 8 + 4];
                    _ram.Zone[nIndice].durata = VettoreZone[nIndice * 8 + 5];
                    _ram.Zone[nIndice].sensibilita = VettoreZone[nIndice * 8 + 6];
                    // impulsi at offset 7 is the last byte of the record, so the buffer must hold
                    // MAX_NUM_TERMINALI_LOGICI * 2 * 8 bytes.
                    _ram.Zone[nIndice].impulsi = VettoreZone[nIndice * 8 + 7];
                }

                //USCITE FISSE
                for (nIndice = 0; nIndice < general.MAX_NUM_USCITE_FISSE; nIndice++)
                {
                    // Each fixed output is two bytes: the mono time first, then the option byte.
                    _ram.Uscite[nIndice].tempo_mono = VettoreUsciteFisse[nIndice * 2 + 0];
                    // With two bytes per output, output 4 reads its mono time at byte 8 and its
                    // options at byte 9. The buffer needs MAX_NUM_USCITE_FISSE * 2 bytes.
                    _ram.Uscite[nIndice].opt_out.opzioni = VettoreUsciteFisse[nIndice * 2 + 1];
                }

                //DESCRIZIONI USCITE FISSE
                for (nIndice = 0; nIndice < general.MAX_NUM_USCITE_FISSE; nIndice++)
                {
                    // Output descriptions use the same 16-byte slots as the terminal descriptions.
                    _ram.Descrizioni.uscitefisse[nIndice].descrizione = MyGetString(VettoreDescrizioniUscFisse, nIndice * 16, 16);
                }
            }
            else
            {
                // Results are tested in the same order the reads ran, so only the first failed
                // step is reported. Later steps stay at 0xff because they never ran.
                if (nRet != (byte)ERRORE.COMM_ERR_OK)
                    MessaggioErrore("{0x0220}", nRet, 0);
                else if (nRetLogici != (byte)ERRORE.COMM_ERR_OK)
                    MessaggioErrore("{0x0221}", nRetLogici, 0);
                else if (nRetDescr != (byte)ERRORE.COMM_ERR_OK)
                    MessaggioErrore("{0x0222}", nRetDescr, 0);
                else if (nRetZone != (byte)ERRORE.COMM_ERR_OK)
                    MessaggioErrore("{0x0223}", nRetZone, 0);
                else if (nRetUscFisse != (byte)ERRORE.COMM_ERR_OK)
                    MessaggioErrore("{0x0224}", nRetUscFisse, 0);
                else if (nRetUscDescr != (byte)ERRORE.COMM_ERR_OK)
                    MessaggioErrore("{0x0736}", nRetUscDescr, 0);

                // The bar is hidden before returning, so it does not stay on screen after a failed
                // read.
                pb1.Visible = false;
                // Returns false only after the error has been shown, so the caller does not need
                // to show its own message.
                return false;
            }


            // Reached only from the success branch, after every buffer has been copied into _ram.
            pb1.Visible = false;
            // A true result tells the caller that _ram now holds the configuration just read from
            // the panel.
            return true;
        }


        /***************************************** END *******************************************/





        /****************COMM 3.x-4.x**********************/
        /***************************************** START *******************************************/
        public bool LeggiTerminali30(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            ASCIIEncoding asciiEncoding = new ASCIIEncoding();

            // Uses the same result scheme as the 1.x-2.x routine: each result is 0xff until its
            // read runs, and all six must reach COMM_ERR_OK before anything is copied.
            byte nRet = 0xff;
            byte nRetLogici = 0xff;
            byte nRetDescr = 0xff;
            byte nRetZone = 0xff;
            byte nRetUscFisse = 0xff;
            byte nRetUscDescr = 0xff;
            // This is a byte counter again, so every loop bound in this routine must stay below
            // 256.
            byte nIndice = 0;
            byte[] UShortValue = new byte[2];

            byte[] VettoreTerminaliFisici = null;
            byte[] VettoreTerminaliLogici = null;
            byte[] VettoreDescrizioniTermLog = null;
            byte[] VettoreZone = null;
            byte[] VettoreUsciteFisse = null;
            byte[] VettoreDescrizioniUscFisse = null;

      

            // The same two-step progress bar: step 1 for the reads, step 2 once copying starts.
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 1;

            //LETTURA TERMINALI FISICI
            nRet = LeggiTerminaliFisici(ref VettoreTerminaliFisici);

            //LETTURA TERMINALI LOGICI
            if (nRet == (byte)ERRORE.COMM_ERR_OK)
            {
                // The read order and gating match the 1.x-2.x routine. Only the unpacking below
                // differs.
                nRetLogici = LeggiTerminaliLogici(ref VettoreTerminaliLogici);
            }

            //LETTURA DESCRIZIONE TERMINALI LOGICI
            if ((nRet == (byte)ERRORE.COMM_ERR_OK) & (nRetLogici == (byte)ERRORE.COMM_ERR_OK))
            {
                nRetDescr = LeggiTerminaliDescr(ref VettoreDescrizioniTermLog);
            }


            //LETTURA ZONE
            if ((nRet == (byte)ERRORE.COMM_ERR_OK) & (nRetLogici == (byte)ERRORE.COMM_ERR_OK) & (nRetDescr == (byte)ERRORE.COMM_ERR_OK))
            {
                // The zone buffer read here is unpacked with MAX_NUM_DATI_ZONE bytes per record,
                // not the 8 used by the 1.x-2.x layout.
                nRetZone = LeggiZone(ref VettoreZone);
            }

            //LETTURA USCITE FISSE
            if ((nRet == (byte)ERRORE.COMM_ERR_OK) & (nRetLogici == (byte)ERRORE.COMM_ERR_OK) & (nRetDescr == (byte)ERRORE.COMM_ERR_OK) & (nRetZone == (byte)ERRORE.COMM_ERR_OK))
            {
                nRetUscFisse = LeggiUsciteFisse(ref VettoreUsciteFisse);
            }

            //LETTURA DESCRIZIONI USCITE FISSE
            if ((nRet == (byte)ERRORE.COMM_ERR_OK) & (nRetLogici == (byte)ERRORE.COMM_ERR_OK) & (nRetDescr == (byte)ERRORE.COMM_ERR_OK) & (nRetZone == (byte)ERRORE.COMM_ERR_OK) & (nRetZone == (byte)ERRORE.COMM_ERR_OK))
            {
                nRetUscDescr = LeggiUsciteDescr(ref VettoreDescrizioniUscFisse);
            }

            //TERMINALI FISICI
            if ((nRet == (byte)ERRORE.COMM_ERR_OK) & (nRetLogici == (byte)ERRORE.COMM_ERR_OK) & (nRetDescr == (byte)ERRORE.COMM_ERR_OK) & (nRetZone == (byte)ERRORE.COMM_ERR_OK) & (nRetUscFisse == (byte)ERRORE.COMM_ERR_OK) & (nRetUscDescr == (byte)ERRORE.COMM_ERR_OK))
            {
                // Copying starts only when all six reads returned COMM_ERR_OK, so every buffer is
                // non-null from here on.
                pb1.Value = 2;

                for (nIndice = 0; nIndice < general.MAX_NUM_TERMINALI_FISICI; nIndice++)
                {
                    _ram.VettoreTerminaliFisici[nIndice] = VettoreTerminaliFisici[nIndice];
                    // Each physical terminal byte is written to two places, VettoreTerminaliFisici
                    // and vettfisici_par. A change to one of these lines has to be made to the
                    // other as well, or the two arrays stop matching.
                    _ram.vettfisici_par[nIndice] = VettoreTerminaliFisici[nIndice];
                }

                //TERMINALI LOGICI
                for (nIndice = 0; nIndice < general.MAX_NUM_TERMINALI_LOGICI; nIndice++)
                {
                    // The logical-terminal record is the same as in 1.x-2.x: twelve fields at
                    // offsets 0 to 11 of a MAX_NUM_DATI_TERMINALI-byte record.
                    _ram.Terminali[nIndice].soglie[0] = VettoreTerminaliLogici[nIndice * general.MAX_NUM_DATI_TERMINALI + 0];
                    _ram.Terminali[nIndice].soglie[1] = VettoreTerminaliLogici[nIndice * general.MAX_NUM_DATI_TERMINALI + 1];
                    _ram.Terminali[nIndice].soglie[2] = VettoreTerminaliLogici[nIndice * general.MAX_NUM_DATI_TERMINALI + 2];
                    _ram.Terminali[nIndice].soglie[3] = VettoreTerminaliLogici[nIndice * general.MAX_NUM_DATI_TERMINALI + 3];
                    _ram.Terminali[nIndice].soglie[4] = VettoreTerminaliLogici[nIndice * general.MAX_NUM_DATI_TERMINALI + 4];
                    _ram.Terminali[nIndice].bilanciamento = VettoreTerminaliLogici[nIndice * general.MAX_NUM_DATI_TERMINALI + 5];
                    _ram.Terminali[nIndice].livelli_1 = VettoreTerminaliLogici[nIndice * general.MAX_NUM_DATI_TERMINALI + 6];
                    _ram.Terminali[nIndice].livelli_2 = VettoreTerminaliLogici[nIndice * general.MAX_NUM_DATI_TERMINALI + 7];
                    _ram.Terminali[nIndice].livelli_3 = VettoreTerminaliLogici[nIndice * general.MAX_NUM_DATI_TERMINALI + 8];
                    _ram.Terminali[nIndice].tempo_mono = VettoreTerminaliLogici[nIndice * general.MAX_NUM_DATI_TERMINALI + 9];
                    _ram.Terminali[nIndice].opt_out.opzioni = VettoreTerminaliLogici[nIndice * general.MAX_NUM_DATI_TERMINALI + 10];
                    _ram.Terminali[nIndice].tipo_term = VettoreTerminaliLogici[nIndice * general.MAX_NUM_DATI_TERMINALI + 11];
                }

                //DESCRIZIONI TERMINALI LOGICI
                for (nIndice = 0; nIndice < (general.MAX_NUM_TERMINALI_LOGICI * 2); nIndice++)
                {
                    // This copies one raw byte per index, so it covers only the first
                    // MAX_NUM_TERMINALI_LOGICI * 2 bytes of the buffer. The 16-byte split into
                    // strings is done on the next lines.
                    _ram.vettdescrizioni_par[nIndice] = VettoreDescrizioniTermLog[nIndice];             
                    // MyGetString decodes the same 16-byte slot twice, once into
                    // Descrizioni.logici and once into descrizioni_par, so both hold equal strings
                    // for each index.
                    _ram.Descrizioni.logici[nIndice].descrizione = MyGetString(VettoreDescrizioniTermLog, nIndice * 16, 16);
                    _ram.descrizioni_par[nIndice]=MyGetString(VettoreDescrizioniTermLog, nIndice * 16, 16);

                }

                //ZONE
                for (nIndice = 0; nIndice < (general.MAX_NUM_TERMINALI_LOGICI * 2); nIndice++)
                {
                    // Aree is 16 bits long, taken from the first two bytes of the zone record.
                    // BitConverter uses the machine's byte order, which is little-endian on the
                    // x86 Windows targets of .NET Framework: bytes 0x34, 0x12 give 0x1234.
                    UShortValue[0]= VettoreZone[nIndice * general.MAX_NUM_DATI_ZONE + 0];
                    // With opzioni1 added, the fields run from offset 0 to 8, so MAX_NUM_DATI_ZONE
                    // must be at least 9 or the records overlap. With a stride of 9, zone 2 would
                    // start at byte 18.
                    UShortValue[1]= VettoreZone[nIndice * general.MAX_NUM_DATI_ZONE + 1];

                    _ram.Zone[nIndice].Aree = BitConverter.ToUInt16(UShortValue, 0);
                    _ram.Zone[nIndice].tipo_zona = VettoreZone[nIndice * general.MAX_NUM_DATI_ZONE + 2];
                    _ram.Zone[nIndice].opzioni = VettoreZone[nIndice * general.MAX_NUM_DATI_ZONE + 3];
					// opzioni1 takes offset 4, so cicli, durata, sensibilita and impulsi each sit
					// one byte later than in the 1.x-2.x layout.
					_ram.Zone[nIndice].opzioni1 = VettoreZone[nIndice * general.MAX_NUM_DATI_ZONE + 4];
                    _ram.Zone[nIndice].cicli = VettoreZone[nIndice * general.MAX_NUM_DATI_ZONE + 5];
                    _ram.Zone[nIndice].durata = VettoreZone[nIndice * general.MAX_NUM_DATI_ZONE + 6];
                    _ram.Zone[nIndice].sensibilita = VettoreZone[nIndice * general.MAX_NUM_DATI_ZONE + 7];
                    // impulsi is the last field read, at offset 8 of each record, so the buffer
                    // must reach byte (MAX_NUM_TERMINALI_LOGICI * 2 - 1) * MAX_NUM_DATI_ZONE + 8.
                    _ram.Zone[nIndice].impulsi = VettoreZone[nIndice * general.MAX_NUM_DATI_ZONE + 8];
                }


                //USCITE FISSE
                for (nIndice = 0; nIndice < general.MAX_NUM_USCITE_FISSE; nIndice++)
                {
                    // Fixed outputs use the same two-byte records as the 1.x-2.x routine.
                    _ram.Uscite[nIndice].tempo_mono = VettoreUsciteFisse[nIndice * 2 + 0];
                    _ram.Uscite[nIndice].opt_out.opzioni = VettoreUsciteFisse[nIndice * 2 + 1];
                }

                //DESCRIZIONI USCITE FISSE
                for (nIndice = 0; nIndice < general.MAX_NUM_USCITE_FISSE; nIndice++)
                {
                    // Output descriptions are decoded only into Descrizioni.uscitefisse. Unlike
                    // the terminal descriptions, no _par copy is kept for them.
                    _ram.Descrizioni.uscitefisse[nIndice].descrizione = MyGetString(VettoreDescrizioniUscFisse, nIndice * 16, 16);
                }
            }
            else
            {
                // These message codes differ from the ones in the 1.x-2.x routine, so a reported
                // failure also shows which layout was being read.
                if (nRet != (byte)ERRORE.COMM_ERR_OK)
                    MessaggioErrore("{0x0225}", nRet, 0);
                else if (nRetLogici != (byte)ERRORE.COMM_ERR_OK)
                    MessaggioErrore("{0x0226}", nRetLogici, 0);
                else if (nRetDescr != (byte)ERRORE.COMM_ERR_OK)
                    MessaggioErrore("{0x0227}", nRetDescr, 0);
                else if (nRetZone != (byte)ERRORE.COMM_ERR_OK)
                    MessaggioErrore("{0x0228}", nRetZone, 0);
                else if (nRetUscFisse != (byte)ERRORE.COMM_ERR_OK)
                    MessaggioErrore("{0x0229}", nRetUscFisse, 0);
                else if (nRetUscDescr != (byte)ERRORE.COMM_ERR_OK)
                    MessaggioErrore("{0x0736}", nRetUscDescr, 0);

                // The bar is hidden before the early return, in the same way as on the success
                // path.
                pb1.Visible = false;
                return false;
            }


            // Success exit, reached after every section has been copied into _ram.
            pb1.Visible = false;
            return true;
        }

        /***************************************** END *******************************************/



        /****************COMM 5.x **********************/
        /***************************************** START *******************************************/
        public bool LeggiTerminali50(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            ASCIIEncoding asciiEncoding = new ASCIIEncoding();

            byte nRet = 0xff;
            byte nRetLogici = 0xff;
            byte nRetDescr = 0xff;
            byte nRetZone = 0xff;
            byte nRetUscFisse = 0xff;
            byte nRetUscDescr = 0xff;
            // A seventh result covers the contact ID read, which this routine runs after the six
            // reads it shares with the 3.x-4.x routine.
            byte nRetContactIDTermFisici=0xff;
        
            // An int counter here, so the loop bounds are not limited to 255 as they are with the
            // byte counters of the older routines.
            int nIndice = 0;

            byte[] UShortValue = new byte[2];
            byte[] VettoreTerminaliFisici = null;
            byte[] VettoreTerminaliLogici = null;
            byte[] VettoreDescrizioniTermLog = null;
            byte[] VettoreZone = null;
            byte[] VettoreUsciteFisse = null;
            byte[] VettoreDescrizioniUscFisse = null;
            // Filled by LeggiContactIDTerm and unpacked into 16-bit values at the end of the
            // success branch.
            byte[] VettoreContatctIDTerm = null;

       

            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 1;

            //LETTURA TERMINALI FISICI
            nRet = LeggiTerminaliFisici(ref VettoreTerminaliFisici);

            //LETTURA TERMINALI LOGICI
            if (nRet == (byte)ERRORE.COMM_ERR_OK)
            {
                // Reads one to six run in the same order as in the older routines.
                nRetLogici = LeggiTerminaliLogici(ref VettoreTerminaliLogici);
            }

            //LETTURA DESCRIZIONE TERMINALI LOGICI
            if ((nRet == (byte)ERRORE.COMM_ERR_OK) & (nRetLogici == (byte)ERRORE.COMM_ERR_OK))
            {
                nRetDescr = LeggiTerminaliDescr(ref VettoreDescrizioniTermLog);
            }


            //LETTURA ZONE
            if ((nRet == (byte)ERRORE.COMM_ERR_OK) & (nRetLogici == (byte)ERRORE.COMM_ERR_OK) & (nRetDescr == (byte)ERRORE.COMM_ERR_OK))
            {
                nRetZone = LeggiZone(ref VettoreZone);
            }

            //LETTURA USCITE FISSE
            if ((nRet == (byte)ERRORE.COMM_ERR_OK) & (nRetLogici == (byte)ERRORE.COMM_ERR_OK) & (nRetDescr == (byte)ERRORE.COMM_ERR_OK) & (nRetZone == (byte)ERRORE.COMM_ERR_OK))
            {
                nRetUscFisse = LeggiUsciteFisse(ref VettoreUsciteFisse);
            }

            //LETTURA DESCRIZIONI USCITE FISSE
            if ((nRet == (byte)ERRORE.COMM_ERR_OK) & (nRetLogici == (byte)ERRORE.COMM_ERR_OK) & (nRetDescr == (byte)ERRORE.COMM_ERR_OK) & (nRetZone == (byte)ERRORE.COMM_ERR_OK) & (nRetUscFisse == (byte)ERRORE.COMM_ERR_OK))
            {
                // This gate checks all five earlier results, including nRetUscFisse.
                nRetUscDescr = LeggiUsciteDescr(ref VettoreDescrizioniUscFisse);
            }

            //LETTURA CONTACT ID TERMINALI FISICI
            if ((nRet == (byte)ERRORE.COMM_ERR_OK) & (nRetLogici == (byte)ERRORE.COMM_ERR_OK) & (nRetDescr == (byte)ERRORE.COMM_ERR_OK) & (nRetZone == (byte)ERRORE.COMM_ERR_OK) & (nRetUscFisse == (byte)ERRORE.COMM_ERR_OK) & (nRetUscDescr == (byte)ERRORE.COMM_ERR_OK))
            {
                // The contact ID read runs last, and only after all six earlier reads succeeded.
                // If it fails, _ram is left unchanged, as it is for any other failed step.
                nRetContactIDTermFisici = LeggiContactIDTerm(ref VettoreContatctIDTerm);
            }

            //TERMINALI FISICI
            if ((nRet == (byte)ERRORE.COMM_ERR_OK) & (nRetLogici == (byte)ERRORE.COMM_ERR_OK) & (nRetDescr == (byte)ERRORE.COMM_ERR_OK) & (nRetZone == (byte)ERRORE.COMM_ERR_OK) & (nRetUscFisse == (byte)ERRORE.COMM_ERR_OK) & (nRetUscDescr == (byte)ERRORE.COMM_ERR_OK) & (nRetContactIDTermFisici == (byte)ERRORE.COMM_ERR_OK))
            {
                // Once this branch runs, all seven buffers are filled.
                pb1.Value = 2;

                for (nIndice = 0; nIndice < general.MAX_NUM_TERMINALI_FISICI; nIndice++)
                {
                    _ram.VettoreTerminaliFisici[nIndice] = VettoreTerminaliFisici[nIndice];
                    // Mirrored into vettfisici_par, as in the 3.x-4.x routine.
                    _ram.vettfisici_par[nIndice] = VettoreTerminaliFisici[nIndice];
                }

                //TERMINALI LOGICI
                for (nIndice = 0; nIndice < general.MAX_NUM_TERMINALI_LOGICI; nIndice++)
                {
                    _ram.Terminali[nIndice].soglie[0] = VettoreTerminaliLogici[nIndice * general.MAX_NUM_DATI_TERMINALI + 0];
                    _ram.Terminali[nIndice].soglie[1] = VettoreTerminaliLogici[nIndice * general.MAX_NUM_DATI_TERMINALI + 1];
                    _ram.Terminali[nIndice].soglie[2] = VettoreTerminaliLogici[nIndice * general.MAX_NUM_DATI_TERMINALI + 2];
                    _ram.Terminali[nIndice].soglie[3] = VettoreTerminaliLogici[nIndice * general.MAX_NUM_DATI_TERMINALI + 3];
                    _ram.Terminali[nIndice].soglie[4] = VettoreTerminaliLogici[nIndice * general.MAX_NUM_DATI_TERMINALI + 4];
                    _ram.Terminali[nIndice].bilanciamento = VettoreTerminaliLogici[nIndice * general.MAX_NUM_DATI_TERMINALI + 5];
                    _ram.Terminali[nIndice].livelli_1 = VettoreTerminaliLogici[nIndice * general.MAX_NUM_DATI_TERMINALI + 6];
                    _ram.Terminali[nIndice].livelli_2 = VettoreTerminaliLogici[nIndice * general.MAX_NUM_DATI_TERMINALI + 7];
                    _ram.Terminali[nIndice].livelli_3 = VettoreTerminaliLogici[nIndice * general.MAX_NUM_DATI_TERMINALI + 8];
                    _ram.Terminali[nIndice].tempo_mono = VettoreTerminaliLogici[nIndice * general.MAX_NUM_DATI_TERMINALI + 9];
                    _ram.Terminali[nIndice].opt_out.opzioni = VettoreTerminaliLogici[nIndice * general.MAX_NUM_DATI_TERMINALI + 10];
                    _ram.Terminali[nIndice].tipo_term = VettoreTerminaliLogici[nIndice * general.MAX_NUM_DATI_TERMINALI + 11];
                }

                //DESCRIZIONI TERMINALI LOGICI
                for (nIndice = 0; nIndice < (general.MAX_NUM_TERMINALI_LOGICI * 2); nIndice++)
                {
                    // The same raw-byte and double-string copy as in 3.x-4.x: vettdescrizioni_par
                    // gets byte i, while Descrizioni.logici and descrizioni_par both get the
                    // string decoded from slot i.
                    _ram.vettdescrizioni_par[nIndice] = VettoreDescrizioniTermLog[nIndice];             
                    _ram.Descrizioni.logici[nIndice].descrizione = MyGetString(VettoreDescrizioniTermLog, nIndice * 16, 16);
                    _ram.descrizioni_par[nIndice]=MyGetString(VettoreDescrizioniTermLog, nIndice * 16, 16);
                }

                //ZONE
                for (nIndice = 0; nIndice < (general.MAX_NUM_TERMINALI_LOGICI * 2); nIndice++)
                {
                    // Zone records keep the nine-field 3.x-4.x layout, with opzioni1 at offset 4.
                    UShortValue[0] = VettoreZone[nIndice * general.MAX_NUM_DATI_ZONE + 0];
                    UShortValue[1] = VettoreZone[nIndice * general.MAX_NUM_DATI_ZONE + 1];
                    _ram.Zone[nIndice].Aree = BitConverter.ToUInt16(UShortValue, 0);
                    _ram.Zone[nIndice].tipo_zona = VettoreZone[nIndice * general.MAX_NUM_DATI_ZONE + 2];
                    _ram.Zone[nIndice].opzioni = VettoreZone[nIndice * general.MAX_NUM_DATI_ZONE + 3];
                    _ram.Zone[nIndice].opzioni1 = VettoreZone[nIndice * general.MAX_NUM_DATI_ZONE + 4];
                    _ram.Zone[nIndice].cicli = VettoreZone[nIndice * general.MAX_NUM_DATI_ZONE + 5];
                    _ram.Zone[nIndice].durata = VettoreZone[nIndice * general.MAX_NUM_DATI_ZONE + 6];
                    _ram.Zone[nIndice].sensibilita = VettoreZone[nIndice * general.MAX_NUM_DATI_ZONE + 7];
                    _ram.Zone[nIndice].impulsi = VettoreZone[nIndice * general.MAX_NUM_DATI_ZONE + 8];
                }


                //USCITE FISSE
                for (nIndice = 0; nIndice < general.MAX_NUM_USCITE_FISSE; nIndice++)
                {
                    // Two-byte output records, the same as in the older routines.
                    _ram.Uscite[nIndice].tempo_mono = VettoreUsciteFisse[nIndice * 2 + 0];
                    _ram.Uscite[nIndice].opt_out.opzioni = VettoreUsciteFisse[nIndice * 2 + 1];
                }

                //DESCRIZIONI USCITE FISSE
                for (nIndice = 0; nIndice < general.MAX_NUM_USCITE_FISSE; nIndice++)
                {
                    _ram.Descrizioni.uscitefisse[nIndice].descrizione = MyGetString(VettoreDescrizioniUscFisse, nIndice * 16, 16);
                }

                //CONTACT ID TERMINALI FISICI
                for (nIndice = 0; nIndice < (general.MAX_NUM_TERMINALI_FISICI * 2); nIndice++)
                {
                    // Each contact ID is built from two bytes, low byte first: bytes 0x01, 0x02
                    // give 0x0201. The loop reads MAX_NUM_TERMINALI_FISICI * 2 words, so the
                    // buffer must hold four bytes per physical terminal.
                    _ram.VettoreContactIDTerminaliFisici[nIndice] = (UInt16)((VettoreContatctIDTerm[2 * nIndice + 1] << 8) | (VettoreContatctIDTerm[2 * nIndice]));
                }

            }
            else
            {
                // The first five messages reuse the 3.x-4.x codes. The description and contact ID
                // failures each have a code of their own.
                if (nRet != (byte)ERRORE.COMM_ERR_OK)
                    MessaggioErrore("{0x0225}", nRet, 0);
                else if (nRetLogici != (byte)ERRORE.COMM_ERR_OK)
                    MessaggioErrore("{0x0226}", nRetLogici, 0);
                else if (nRetDescr != (byte)ERRORE.COMM_ERR_OK)
                    MessaggioErrore("{0x0227}", nRetDescr, 0);
                else if (nRetZone != (byte)ERRORE.COMM_ERR_OK)
                    MessaggioErrore("{0x0228}", nRetZone, 0);
                else if (nRetUscFisse != (byte)ERRORE.COMM_ERR_OK)
                    MessaggioErrore("{0x0229}", nRetUscFisse, 0);
                else if (nRetUscDescr != (byte)ERRORE.COMM_ERR_OK)
                    MessaggioErrore("{0x0736}", nRetUscDescr, 0);
                else if (nRetContactIDTermFisici != (byte)ERRORE.COMM_ERR_OK)
                    MessaggioErrore("{0x0737}", nRetContactIDTermFisici, 0);

                // The bar is hidden before returning false.
                pb1.Visible = false;
                return false;
            }


            pb1.Visible = false;
            return true;
        }
        /***************************************** END *******************************************/


        /****************COMM 6.x **********************/
        /***************************************** START *******************************************/
        public bool LeggiTerminali60(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            ASCIIEncoding asciiEncoding = new ASCIIEncoding();

            byte nRet = 0xff;
            byte nRetLogici = 0xff;
            byte nRetDescr = 0xff;
            byte nRetZone = 0xff;
            byte nRetUscFisse = 0xff;
            byte nRetUscDescr = 0xff;
            byte nRetContactIDTermFisici = 0xff;
            // Two more results cover the output option and icon reads that follow the contact ID
            // read, for nine in all.
            byte nRetOpzioniUscite= 0xff;
            byte nRetIconeUscite=0xff;
            

            // An int counter, as in the 5.x routine.
            int nIndice = 0;

            byte[] UShortValue = new byte[2];
            byte[] VettoreTerminaliFisici = null;
            byte[] VettoreTerminaliLogici = null;
            byte[] VettoreDescrizioniTermLog = null;
            byte[] VettoreZone = null;
            byte[] VettoreUsciteFisse = null;
            byte[] VettoreDescrizioniUscFisse = null;
            byte[] VettoreContatctIDTerm = null;
            // Buffers for the two extra reads. They are not unpacked field by field; on success
            // each is cloned whole into _ram, so _ram gets arrays of whatever length those reads
            // returned.
            byte[] VettoreAltreOpzioniUscite = null;
            byte[] VettoreIconeUscite = null;
            // The bar still has only two steps even though nine reads run, so it stays at step 1
            // through all of them.
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 1;

            //LETTURA TERMINALI FISICI
            nRet = LeggiTerminaliFisici(ref VettoreTerminaliFisici);

            //LETTURA TERMINALI LOGICI
            if (nRet == (byte)ERRORE.COMM_ERR_OK)
            {
                nRetLogici = LeggiTerminaliLogici(ref VettoreTerminaliLogici);
            }

            //LETTURA DESCRIZIONE TERMINALI LOGICI
            if ((nRet == (byte)ERRORE.COMM_ERR_OK) & (nRetLogici == (byte)ERRORE.COMM_ERR_OK))
            {
                nRetDescr = LeggiTerminaliDescr(ref VettoreDescrizioniTermLog);
            }


            //LETTURA ZONE
            if ((nRet == (byte)ERRORE.COMM_ERR_OK) & (nRetLogici == (byte)ERRORE.COMM_ERR_OK) & (nRetDescr == (byte)ERRORE.COMM_ERR_OK))
            {
                nRetZone = LeggiZone(ref VettoreZone);
            }

            //LETTURA USCITE FISSE
            if ((nRet == (byte)ERRORE.COMM_ERR_OK) & (nRetLogici == (byte)ERRORE.COMM_ERR_OK) & (nRetDescr == (byte)ERRORE.COMM_ERR_OK) & (nRetZone == (byte)ERRORE.COMM_ERR_OK))
            {
                nRetUscFisse = LeggiUsciteFisse(ref VettoreUsciteFisse);
            }

            //LETTURA DESCRIZIONI USCITE FISSE
            if ((nRet == (byte)ERRORE.COMM_ERR_OK) & (nRetLogici == (byte)ERRORE.COMM_ERR_OK) & (nRetDescr == (byte)ERRORE.COMM_ERR_OK) & (nRetZone == (byte)ERRORE.COMM_ERR_OK) & (nRetUscFisse == (byte)ERRORE.COMM_ERR_OK))
            {
                // This gate also checks nRetUscFisse, as in the 5.x routine.
                nRetUscDescr = LeggiUsciteDescr(ref VettoreDescrizioniUscFisse);
            }

            //LETTURA CONTACT ID TERMINALI FISICI
            if ((nRet == (byte)ERRORE.COMM_ERR_OK) & (nRetLogici == (byte)ERRORE.COMM_ERR_OK) & (nRetDescr == (byte)ERRORE.COMM_ERR_OK) & (nRetZone == (byte)ERRORE.COMM_ERR_OK) & (nRetUscFisse == (byte)ERRORE.COMM_ERR_OK) & (nRetUscDescr == (byte)ERRORE.COMM_ERR_OK))
            {
                // Contact IDs are read seventh, as in the 5.x routine.
                nRetContactIDTermFisici = LeggiContactIDTerm(ref VettoreContatctIDTerm);
            }


            //LETTURA ALTRE OPZIONI USCITE
            if ((nRet == (byte)ERRORE.COMM_ERR_OK) & (nRetLogici == (byte)ERRORE.COMM_ERR_OK) & (nRetDescr == (byte)ERRORE.COMM_ERR_OK) & (nRetZone == (byte)ERRORE.COMM_ERR_OK) & (nRetUscFisse == (byte)ERRORE.COMM_ERR_OK) & (nRetUscDescr == (byte)ERRORE.COMM_ERR_OK) & (nRetContactIDTermFisici == (byte)ERRORE.COMM_ERR_OK))
            {
                // The output option read runs eighth, and only after the contact ID read
                // succeeded.
                nRetOpzioniUscite = LeggiOpzioniUscite(ref VettoreAltreOpzioniUscite);
            }


            //LETTURA VETTORE ICONE USCITE
            if ((nRet == (byte)ERRORE.COMM_ERR_OK) & (nRetLogici == (byte)ERRORE.COMM_ERR_OK) & (nRetDescr == (byte)ERRORE.COMM_ERR_OK) & (nRetZone == (byte)ERRORE.COMM_ERR_OK) & (nRetUscFisse == (byte)ERRORE.COMM_ERR_OK) & (nRetUscDescr == (byte)ERRORE.COMM_ERR_OK) & (nRetContactIDTermFisici == (byte)ERRORE.COMM_ERR_OK) & (nRetOpzioniUscite == (byte)ERRORE.COMM_ERR_OK))
            {
                // The icon read runs ninth and last. Its result is the final term of the copy
                // condition below.
                nRetIconeUscite = LeggiIconeUscite(ref VettoreIconeUscite);
            }

            //TERMINALI FISICI
            if ((nRet == (byte)ERRORE.COMM_ERR_OK) & (nRetLogici == (byte)ERRORE.COMM_ERR_OK) & (nRetDescr == (byte)ERRORE.COMM_ERR_OK) & (nRetZone == (byte)ERRORE.COMM_ERR_OK) & (nRetUscFisse == (byte)ERRORE.COMM_ERR_OK) & (nRetUscDescr == (byte)ERRORE.COMM_ERR_OK) & (nRetContactIDTermFisici == (byte)ERRORE.COMM_ERR_OK) & (nRetOpzioniUscite == (byte)ERRORE.COMM_ERR_OK) & (nRetIconeUscite == (byte)ERRORE.COMM_ERR_OK))
            {
                // All nine buffers are filled from here on. Because the option and icon arrays are
                // cloned rather than assigned, _ram never shares an array object with these
                // locals.
                pb1.Value = 2;

                for (nIndice = 0; nIndice < general.MAX_NUM_TERMINALI_FISICI; nIndice++)
                {
                    _ram.VettoreTerminaliFisici[nIndice] = VettoreTerminaliFisici[nIndice];
                    // Mirrored into vettfisici_par, as in the 3.x-4.x and 5.x routines.
                    _ram.vettfisici_par[nIndice] = VettoreTerminaliFisici[nIndice];
                }

                //TERMINALI LOGICI
                for (nIndice = 0; nIndice < general.MAX_NUM_TERMINALI_LOGICI; nIndice++)
                {
                    _ram.Terminali[nIndice].soglie[0] = VettoreTerminaliLogici[nIndice * general.MAX_NUM_DATI_TERMINALI + 0];
                    _ram.Terminali[nIndice].soglie[1] = VettoreTerminaliLogici[nIndice * general.MAX_NUM_DATI_TERMINALI + 1];
                    _ram.Terminali[nIndice].soglie[2] = VettoreTerminaliLogici[nIndice * general.MAX_NUM_DATI_TERMINALI + 2];
                    _ram.Terminali[nIndice].soglie[3] = VettoreTerminaliLogici[nIndice * general.MAX_NUM_DATI_TERMINALI + 3];
                    _ram.Terminali[nIndice].soglie[4] = VettoreTerminaliLogici[nIndice * general.MAX_NUM_DATI_TERMINALI + 4];
                    _ram.Terminali[nIndice].bilanciamento = VettoreTerminaliLogici[nIndice * general.MAX_NUM_DATI_TERMINALI + 5];
                    _ram.Terminali[nIndice].livelli_1 = VettoreTerminaliLogici[nIndice * general.MAX_NUM_DATI_TERMINALI + 6];
                    _ram.Terminali[nIndice].livelli_2 = VettoreTerminaliLogici[nIndice * general.MAX_NUM_DATI_TERMINALI + 7];
                    _ram.Terminali[nIndice].livelli_3 = VettoreTerminaliLogici[nIndice * general.MAX_NUM_DATI_TERMINALI + 8];
                    _ram.Terminali[nIndice].tempo_mono = VettoreTerminaliLogici[nIndice * general.MAX_NUM_DATI_TERMINALI + 9];
                    _ram.Terminali[nIndice].opt_out.opzioni = VettoreTerminaliLogici[nIndice * general.MAX_NUM_DATI_TERMINALI + 10];
                    _ram.Terminali[nIndice].tipo_term = VettoreTerminaliLogici[nIndice * general.MAX_NUM_DATI_TERMINALI + 11];
                }

                //DESCRIZIONI TERMINALI LOGICI
                for (nIndice = 0; nIndice < (general.MAX_NUM_TERMINALI_LOGICI * 2); nIndice++)
                {
                    // Descriptions follow the 3.x-4.x pattern: one raw byte into
                    // vettdescrizioni_par, and the decoded slot string into two places.
                    _ram.vettdescrizioni_par[nIndice] = VettoreDescrizioniTermLog[nIndice];
                    _ram.Descrizioni.logici[nIndice].descrizione = MyGetString(VettoreDescrizioniTermLog, nIndice * 16, 16);
                    _ram.descrizioni_par[nIndice] = MyGetString(VettoreDescrizioniTermLog, nIndice * 16, 16);
                }

                //ZONE
                for (nIndice = 0; nIndice < (general.MAX_NUM_TERMINALI_LOGICI * 2); nIndice++)
                {
                    // The same nine-field zone layout as in the 3.x-4.x and 5.x routines.
                    UShortValue[0] = VettoreZone[nIndice * general.MAX_NUM_DATI_ZONE + 0];
                    UShortValue[1] = VettoreZone[nIndice * general.MAX_NUM_DATI_ZONE + 1];
                    _ram.Zone[nIndice].Aree = BitConverter.ToUInt16(UShortValue, 0);
                    _ram.Zone[nIndice].tipo_zona = VettoreZone[nIndice * general.MAX_NUM_DATI_ZONE + 2];
                    _ram.Zone[nIndice].opzioni = VettoreZone[nIndice * general.MAX_NUM_DATI_ZONE + 3];
                    _ram.Zone[nIndice].opzioni1 = VettoreZone[nIndice * general.MAX_NUM_DATI_ZONE + 4];
                    _ram.Zone[nIndice].cicli = VettoreZone[nIndice * general.MAX_NUM_DATI_ZONE + 5];
                    _ram.Zone[nIndice].durata = VettoreZone[nIndice * general.MAX_NUM_DATI_ZONE + 6];
                    _ram.Zone[nIndice].sensibilita = VettoreZone[nIndice * general.MAX_NUM_DATI_ZONE + 7];
                    _ram.Zone[nIndice].impulsi = VettoreZone[nIndice * general.MAX_NUM_DATI_ZONE + 8];
                }


                //USCITE FISSE
                for (nIndice = 0; nIndice < general.MAX_NUM_USCITE_FISSE; nIndice++)
                {
                    _ram.Uscite[nIndice].tempo_mono = VettoreUsciteFisse[nIndice * 2 + 0];
                    _ram.Uscite[nIndice].opt_out.opzioni = VettoreUsciteFisse[nIndice * 2 + 1];
                }

                //DESCRIZIONI USCITE FISSE
                for (nIndice = 0; nIndice < general.MAX_NUM_USCITE_FISSE; nIndice++)
                {
                    // This is the last field-by-field copy. The two cloned buffers and the contact
                    // IDs follow.
                    _ram.Descrizioni.uscitefisse[nIndice].descrizione = MyGetString(VettoreDescrizioniUscFisse, nIndice * 16, 16);
                }

                //ALTRE OPZIONI USCITE FISSE
                _ram.VettoreAltreOpzioniUscite = (byte[])VettoreAltreOpzioniUscite.Clone();
                
                //VETTORE ICONE USCITE FISSE
                _ram.VettoreIconeUscite = (byte[])VettoreIconeUscite.Clone();


                //CONTACT ID TERMINALI FISICI
                for (nIndice = 0; nIndice < (general.MAX_NUM_TERMINALI_FISICI * 2); nIndice++)
                {
                    // The same rule applies here: the low byte is at 2*i and the high byte at
                    // 2*i+1, and there are two 16-bit IDs per physical terminal.
                    _ram.VettoreContactIDTerminaliFisici[nIndice] = (UInt16)((VettoreContatctIDTerm[2 * nIndice + 1] << 8) | (VettoreContatctIDTerm[2 * nIndice]));
                }

            }
            else
            {
                // The last three failures share one message code and differ only in the result
                // value passed along with it.
                if (nRet != (byte)ERRORE.COMM_ERR_OK)
                    MessaggioErrore("{0x0225}", nRet, 0);
                else if (nRetLogici != (byte)ERRORE.COMM_ERR_OK)
                    MessaggioErrore("{0x0226}", nRetLogici, 0);
                else if (nRetDescr != (byte)ERRORE.COMM_ERR_OK)
                    MessaggioErrore("{0x0227}", nRetDescr, 0);
                else if (nRetZone != (byte)ERRORE.COMM_ERR_OK)
                    MessaggioErrore("{0x0228}", nRetZone, 0);
                else if (nRetUscFisse != (byte)ERRORE.COMM_ERR_OK)
                    MessaggioErrore("{0x0229}", nRetUscFisse, 0);
                else if (nRetUscDescr != (byte)ERRORE.COMM_ERR_OK)
                    MessaggioErrore("{0x0736}", nRetUscDescr, 0);
                else if (nRetContactIDTermFisici != (byte)ERRORE.COMM_ERR_OK)
                    MessaggioErrore("{0x0737}", nRetContactIDTermFisici, 0);
                else if (nRetOpzioniUscite != (byte)ERRORE.COMM_ERR_OK)
                    MessaggioErrore("{0x0737}", nRetOpzioniUscite, 0);
                else if (nRetIconeUscite != (byte)ERRORE.COMM_ERR_OK)
                    MessaggioErrore("{0x0737}", nRetIconeUscite, 0);

                // Both exits hide the bar. On this one it happens after the error message has been
                // shown.
                pb1.Visible = false;
                return false;
            }


            // Success exit, after all nine sections have been stored in _ram.
            pb1.Visible = false;
            return true;
        }
        /***************************************** END *******************************************/


        /***************************************** START *******************************************/
        public bool LeggiTerminali(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
		{
			// Set by whichever routine the switch picks. Every case, including default, assigns
			// it, so it always has a value at the return.
			bool bRetcode;

            // Only the first three characters of the firmware string choose the routine, so "5.1x"
            // and "5.10" both read as "5.1". The string must hold at least three characters, or
            // Substring throws before any reading starts.
            switch (_cliente.Firmware.Substring(0,3))
            {
                // Versions 1.0, 2.0 and 2.1 use the 1.x-2.x layout, with 8-byte zone records and
                // no _par copies.
                case "1.0":
                case "2.0":
				case "2.1":
                    bRetcode = LeggiTerminali10_20(ref _ram, ref pb1);
                    break;

                // Versions 3.0 and 4.0 add opzioni1 to each zone record and mirror data into the
                // _par fields.
                case "3.0":
                case "4.0":
                    bRetcode = LeggiTerminali30(ref _ram, ref pb1);
                    break;

                // Versions 5.0 and 5.1 add the contact ID read. A firmware string such as "5.2"
                // matches no case, so it falls to default and is read as 6.x.
                case "5.0":
                case "5.1":
                    bRetcode = LeggiTerminali50(ref _ram, ref pb1);
                    break;

                // Version 6.0 adds the output option and icon reads.
                case "6.0":
                    bRetcode = LeggiTerminali60(ref _ram, ref pb1);
                    break;

                // Any version not listed, older or newer, is read with the 6.x routine and its
                // nine-step sequence.
                default:
                    bRetcode = LeggiTerminali60(ref _ram, ref pb1);
                    break;
            }
			// Passes on the result of the chosen routine. A false result means the error has
			// already been shown to the user.
			return bRetcode;
        }

        /***************************************** END *******************************************/
   


    }
}
