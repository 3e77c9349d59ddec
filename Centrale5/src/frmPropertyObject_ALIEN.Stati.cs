using System;
using System.Windows.Forms;

namespace Centrale5
{
    public partial class frmPropertyObject_ALIEN : System.Windows.Forms.Form
    {
        /// <summary>
        /// Mostra nel pannello delle immagini solo le righe degli stati che il tipo di oggetto usa: i primi stati
        /// del tipo (le immagini di default di btnDelStato: area 6, zona 8, uscita 2, scenario 2, guasti 2, clima 5)
        /// e la riga 10, l'immagine senza stato, che hanno tutti.
        /// </summary>
        private void SetPanelImgStatus(string tipo)
        {
            int nStati;
            switch (Convert.ToByte(tipo))
            {
                case OBJ_TYPE_AREA: nStati = 6; break;
                case OBJ_TYPE_ZONA: nStati = 8; break;
                case OBJ_TYPE_OUT: nStati = 2; break;
                case OBJ_TYPE_SCENARIO: nStati = 2; break;
                case OBJ_TYPE_LISTA_GUASTI: nStati = 2; break;
                case OBJ_TYPE_CLIMA: nStati = 5; break;
                default: nStati = 0; break;
            }

            string[] righe = { "lblStato", "pbStato", "txtImgStato", "btnSetStataB", "btnDelStato", "txtString", "lblStringColor" };
            for (int n = 1; n <= 10; n++)
            {
                bool visibile = (n <= nStati) || (n == 10);
                foreach (string nome in righe)
                {
                    foreach (Control c in this.Controls.Find(nome + n.ToString(), true))
                        c.Visible = visibile;
                }
            }
        }
    }
}
