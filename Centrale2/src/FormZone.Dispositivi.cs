using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Centrale2
{
    /// <summary>
    /// Voci del menu della griglia dei punti del loop (dgZoneLoop) per il punto della riga corrente:
    /// cambio dell'indirizzo logico (FormLogico) e schema di cablaggio (FrmCablaggi).
    /// </summary>
    public partial class FormZone
    {
        private void contextMenuDispositivo_Opening(object sender, CancelEventArgs e)
        {
            bool punto = contextMenuZone.SourceControl == dgZoneLoop && dgZoneLoop.CurrentRow != null;
            toolStripIndirizzo.Visible = punto;
            toolStripCablaggio.Visible = punto;
        }

        internal byte PuntoCorrente()
        {
            return dgZoneLoop.CurrentRow == null ? (byte)0 : Convert.ToByte(dgZoneLoop.CurrentRow.Cells[0].Value);
        }

        /// <summary>
        /// Sposta il punto all'indirizzo logico libero scelto, come FormPhisical: la programmazione
        /// riparte da quella del nuovo indirizzo, restano tipo, descrizione, emergenza e i punti figli.
        /// </summary>
        private void toolStripIndirizzo_Click(object sender, EventArgs e)
        {
            byte vecchio = PuntoCorrente();
            general.T_loopprg loop = _SP_RAMGlobale.Loops[nCent].Loop[LoopNum];
            List<byte> occupati = new List<byte>();
            for (byte i = 0; i < general.MAX_DEVICES_LOOP; i++)
                if (loop.Device[i].Status.Enrolled) occupati.Add(i);
            FormLogico f = new FormLogico(ref _SP_RAMGlobale, ref _DatiGlobali, ref _Cliente, nCent, LoopNum, vecchio, occupati);
            f.ShowDialog();
            byte nuovo = f.LogicAdd;
            f.Dispose();
            if (nuovo == vecchio) return;
            loop.Device[nuovo] = loop.Device[vecchio];
            loop.Device[vecchio].Status.Enrolled = false;
            general.InitLoopDevicePrg(LoopNum, nuovo, loop.Type, loop.Device[nuovo].Type, ref loop.Device[nuovo], ref loop.EmergencyConfig[nuovo]);
            loop.EmergencyConfig[nuovo] = loop.EmergencyConfig[vecchio];
            for (int i = 0; i < general.MAX_DEVICES_LOOP; i++)
                if (loop.Device[i].Status.Enrolled && loop.Device[i].Father == vecchio) loop.Device[i].Father = nuovo;
            FormToUnaZona(nCent, NumZona);
            RefreshFormToStruct();
        }

        private void toolStripCablaggio_Click(object sender, EventArgs e)
        {
            FrmCablaggi f = new FrmCablaggi(ref _SP_RAMGlobale, ref _DatiGlobali, _Cliente);
            f.nCent = nCent;
            f.nLoop = LoopNum;
            f.LogicAdd = PuntoCorrente();
            f.ShowDialog();
            f.Dispose();
        }
    }
}
