/*
 * Copies each wireless entry's sensitivity and type_amp byte pair from the RAM image and writes it
 * with write_d_d at eep_wls_pgm_data, either the whole table or one entry at its two-byte offset;
 * it returns true only when write_d_d returns 0.
 */
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using Talmenex.Display;
using System.ServiceModel.Dispatcher;
using Microsoft.Web.Services3.Security.Tokens;
using System.Security.Cryptography;
using System.Net.Sockets;
using System.ServiceModel;
using System.Xml.XPath;

namespace Centrale7
{
    public partial class MemoryCopy
    {
        /// <summary>
        /// Scrittura WLS data
        /// </summary>
        /// <param name="_ram">Ram di sistema</param>
        /// <param name="quale">0xFFFF per tutte le zone</param>
        /// <returns>True / False</returns>
        public bool ScriviWlsPgmData(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte esito = 255;
            // 0xFFFF selects the whole table; any other value is used directly as the entry index.
            if (quale == 0xFFFF)
            {
                byte[] _data = new byte[mappaRam.MAX_NUM_WLS_PGM_DATA];

                for (byte iii = 0; iii < general.MAX_NUM_TERMINALI_LOGICI; iii++)
                {
                    // Entry iii occupies bytes 2*iii (sensitivity) and 2*iii+1 (type_amp), the
                    // layout the single-entry branch also relies on.
                    _data[iii * 2]     = _ram.wls_pgm_data[iii].sensitivity;
                    _data[(iii * 2) + 1] = _ram.wls_pgm_data[iii].type_amp;
                }

                esito = write_d_d(_data, mappaRam.MAX_NUM_WLS_PGM_DATA, mappaRam.eep_wls_pgm_data, mappaRam.MAX_NUM_WLS_PGM_DATA, 255);
                if (esito == 0)
                    return true;
                else
                    return false;
            }
            else
            {
                byte[] _data = new byte[2];
                _data[0] = _ram.wls_pgm_data[quale].sensitivity;
                _data[1] = _ram.wls_pgm_data[quale].type_amp;
                // For quale 3 the pair goes to eep_wls_pgm_data + 6, matching bytes 6 and 7 of the
                // full-table layout.
                esito = write_d_d(_data, 2, mappaRam.eep_wls_pgm_data + (2 * quale), 2, 255);
                if (esito == 0)
                    return true;
                else
                    return false;
            }
        }
    }
}
