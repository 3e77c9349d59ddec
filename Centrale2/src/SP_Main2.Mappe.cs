using System;
using System.Windows.Forms;
using static Centrale2.general;

namespace Centrale2
{
    /// <summary>
    /// Griglie dei loop (mappa ad albero dei dispositivi) date a FormZone, FormGuastiLoop e FormMappe,
    /// e la mappa del loop (FormMappe) aperta dalla barra comandi.
    /// </summary>
    public partial class SP_Main2
    {
        /// <summary>
        /// Griglia 241x241 di un loop: -1 nelle celle vuote, altrimenti il numero del dispositivo.
        /// L'albero parte dalla centrale (cella 0,0, padre 0) e segue i legami Father dei dispositivi
        /// presenti: i figli di un nodo stanno nella riga sotto, il primo nella colonna del padre e
        /// ognuno dei successivi a destra del ramo del precedente.
        /// </summary>
        public static int[,] CreaGriglia(bool[] presente, byte[] padre)
        {
            int[,] griglia = new int[241, 241];
            for (int x = 0; x < 241; x++)
                for (int y = 0; y < 241; y++)
                    griglia[x, y] = -1;
            PostaNodo(griglia, presente, padre, new bool[241], 0, 0, 0);
            return griglia;
        }

        /// <summary>
        /// Mette il nodo in riga, colonna e i suoi figli sotto; restituisce le colonne occupate dal ramo.
        /// </summary>
        private static int PostaNodo(int[,] griglia, bool[] presente, byte[] padre, bool[] posto, int nodo, int riga, int colonna)
        {
            griglia[riga, colonna] = nodo;
            posto[nodo] = true;
            int larghezza = 0;
            for (int i = 0; i < 241; i++)
                if (presente[i] && padre[i] == nodo && !posto[i])
                    larghezza += PostaNodo(griglia, presente, padre, posto, i, riga + 1, colonna + larghezza);
            return Math.Max(larghezza, 1);
        }

        /// <summary>
        /// Griglie dei loop della centrale n dai dispositivi acquisiti.
        /// </summary>
        private FormZone.GrigliaLoop[] GriglieLoop(byte n)
        {
            FormZone.GrigliaLoop[] griglie = new FormZone.GrigliaLoop[MAX_LOOP_NUM];
            for (int l = 0; l < MAX_LOOP_NUM; l++)
            {
                bool[] presente = new bool[241];
                byte[] padre = new byte[241];
                for (int i = 0; i < 241; i++)
                {
                    presente[i] = _SP_RAMGlobale.Loops[n].Loop[l].Device[i].Status.Enrolled;
                    padre[i] = _SP_RAMGlobale.Loops[n].Loop[l].Device[i].Father;
                }
                griglie[l].Griglia = CreaGriglia(presente, padre);
            }
            return griglie;
        }

        /// <summary>
        /// Mappa del loop selezionato: a sinistra come programmato, a destra come acquisito dalla
        /// centrale (punti temporanei del loop letti dalla centrale).
        /// </summary>
        private void tsbMappe_Click(object sender, EventArgs e)
        {
            byte n = CentraleSelezionata();
            byte nLoop = Chiave(nodoSelezionato) == "_SP_BASE_LOOP" ? Indice(nodoSelezionato) : (byte)0;
            int ret = Sessione(n, 0, tsbMappe.Text, (Comunica, panel) => Comunica.LeggiLoopTemp(panel, nLoop, n, ref _SP_RAMGlobale));
            if (ret != 0)
            {
                MessageBox.Show(tsbMappe.Text + " (" + ret + ")", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            centrali[] programmati = new centrali[MAX_PANELS];
            programmati[n].GrigliaLoops = GriglieLoop(n);
            centrali[] acquisiti = new centrali[MAX_PANELS];
            acquisiti[n].GrigliaLoops = new FormZone.GrigliaLoop[MAX_LOOP_NUM];
            bool[] presente = new bool[241];
            byte[] padre = new byte[241];
            for (int i = 0; i < 241; i++)
            {
                presente[i] = _SP_RAMGlobale.TempLoop[n].Tpoint[i].Logical != 255;
                padre[i] = _SP_RAMGlobale.TempLoop[n].Tpoint[i].Father;
            }
            acquisiti[n].GrigliaLoops[nLoop].Griglia = CreaGriglia(presente, padre);
            FormMappe f = new FormMappe(ref _SP_RAMGlobale, ref _DatiGlobali, _Cliente, n, nLoop, programmati, acquisiti, _SP_RAMGlobale.TempLoop[n].Tpoint);
            f.ShowDialog();
            f.Dispose();
        }
    }
}
