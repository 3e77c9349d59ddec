/*
 * Context-menu actions for loop nodes of tvSmartLoop. Opening selects the node under the cursor
 * and shows the menu only for loop nodes. Each handler takes the centrale number and loop index
 * from nodoSelezionato and opens a modal dialog that works on _SP_RAMGlobale. Adding points and
 * multi-programming first save the open page and afterwards call AggiornaFormImpianto.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using static Centrale2.general;

namespace Centrale2
{
    /// <summary>
    /// Menu dei nodi loop dell'albero: aggiunta di punti al loop (FormAggiungiPunti), programmazione
    /// dei punti del loop tutti insieme (FormMultiProg) e configurazione di emergenza del loop (FormEmergenza).
    /// </summary>
    public partial class SP_Main2
    {
        private void contextMenuLoop_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The cursor position is converted to tree coordinates because a right-click can land
            // on a node other than the selected one.
            TreeNode nodo = tvSmartLoop.GetNodeAt(tvSmartLoop.PointToClient(Cursor.Position));
            if (nodo == null || Chiave(nodo) != "_SP_BASE_LOOP")
            {
                e.Cancel = true;
                return;
            }
            tvSmartLoop.SelectedNode = nodo;
        }

        /// <summary>
        /// Iscrive i punti chiesti nei primi indirizzi logici liberi del loop (1..240); sui loop IQ Bus
        /// (tipo 3) ogni punto prende l'indirizzo fisico dato (esadecimale).
        /// </summary>
        private void tsmAggiungiPunti_Click(object sender, EventArgs e)
        {
            byte n = NumeroCentrale(nodoSelezionato);
            byte k = Indice(nodoSelezionato);
            if (formCorrente != null) SalvaPagina(formCorrente);
            List<byte> liberi = new List<byte>();
            // Index 0 is never offered. Example: if addresses 1 and 2 are enrolled, liberi starts
            // 3, 4, and so on, and the p-th requested point takes liberi[p].
            for (byte i = 1; i < MAX_DEVICES_LOOP; i++)
                if (!_SP_RAMGlobale.Loops[n].Loop[k].Device[i].Status.Enrolled) liberi.Add(i);
            bool fisici = _SP_RAMGlobale.Loops[n].Loop[k].Type == 3;
            // The dialog gets the count of free addresses as its limit, and its last argument
            // depends on whether the loop is type 3.
            FormAggiungiPunti f = new FormAggiungiPunti(this, tsmAggiungiPunti.Text, (byte)liberi.Count, _DatiGlobali, fisici ? 360 : 120);
            f.ShowDialog();
            // The loop stops at whichever is smaller, the count chosen in the dialog or the free
            // addresses found.
            for (int p = 0; p < f.nPunti && p < liberi.Count; p++)
            {
                byte i = liberi[p];
                _SP_RAMGlobale.Loops[n].Loop[k].Device[i].Status.Enrolled = true;
                // InitLoopDevicePrg fills the device and its emergency config in place through
                // ref, using the loop type and device type.
                InitLoopDevicePrg(k, i, _SP_RAMGlobale.Loops[n].Loop[k].Type, _SP_RAMGlobale.Loops[n].Loop[k].Device[i].Type, ref _SP_RAMGlobale.Loops[n].Loop[k].Device[i], ref _SP_RAMGlobale.Loops[n].Loop[k].EmergencyConfig[i]);
                if (fisici)
                    _SP_RAMGlobale.Loops[n].Loop[k].Device[i].PhyAddress = Convert.ToUInt32(ConvertAny2Any(f.Fisici[p], 16, 10));
            }
            // The loop is marked enrolled only when at least one point was requested; this handler
            // never clears the flag.
            if (f.nPunti > 0) _SP_RAMGlobale.Loops[n].Loop[k].Status.Enrolled = true;
            f.Dispose();
            AggiornaFormImpianto();
        }

        private void tsmMultiProg_Click(object sender, EventArgs e)
        {
            if (formCorrente != null) SalvaPagina(formCorrente);
            FormMultiProg f = new FormMultiProg(ref _SP_RAMGlobale, ref _DatiGlobali, _Cliente);
            f.nCent = NumeroCentrale(nodoSelezionato);
            f.nLoop = Indice(nodoSelezionato);
            // Unlike adding points, this scan starts at 0, so index 0 is passed to the dialog if
            // enrolled.
            for (byte i = 0; i < MAX_DEVICES_LOOP; i++)
                if (_SP_RAMGlobale.Loops[f.nCent].Loop[f.nLoop].Device[i].Status.Enrolled) f.device.Add(i);
            f.ShowDialog();
            f.Dispose();
            AggiornaFormImpianto();
        }

        private void tsmEmergenza_Click(object sender, EventArgs e)
        {
            // This handler neither saves the open page first nor refreshes the view after the
            // dialog closes.
            FormEmergenza f = new FormEmergenza(ref _DatiGlobali, ref _SP_RAMGlobale, Indice(nodoSelezionato), NumeroCentrale(nodoSelezionato));
            f.ShowDialog();
            f.Dispose();
        }
    }
}
