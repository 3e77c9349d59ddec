namespace Centrale5
{
    public partial class frmPropertyObject_ALIEN
    {
        // Tipi degli oggetti delle mappe della tastiera touch (MapObjectAlien[].Type, come ucConfMaps_ALIEN li numera:
        // 1 vai al menu, 2 area, 5 vai alla mappa, 6 macro, 7 scenario, 10 aree selezionate).
        enum OGGETTI_COMANDI_EVENTI : byte
        {
            CONNETTORE_HOME = 1,
            CONNETTORE_INSERIMENTO_TOTALE = 2,
            CONNETTORE_MAPPA_GRAFICA = 5,
            CONNETTORE_MACRO = 6,
            CONNETTORE_MACRO_SCENARIO = 7,
            CONNETTORE_SELEZIONE_AREE = 10
        }

        // Oggetti con uno stato da mostrare: l'area (2) e la zona (3); gli altri tipi di zona non esistono su questo
        // pannello e hanno numeri fuori dalla lista degli oggetti.
        enum TyoeObject : byte
        {
            AREA = 2,
            ZONE_A = 3,
            ZONE_D = 16,
            ZONE_VDS = 17,
            PLURWIEG = 18
        }

        static class OggettiGrafici
        {
            // Bit di Par.com di un oggetto: comando, commutazione, codice richiesto, subito, stato.
            public enum TIPO_COMANDI : byte { COM = 0, TOGGLE = 1, REQ_CODE = 2, SERVIZI = 3, STATO = 4 }
        }

        // Voce della lista delle aree: Tag il numero dell'area, Text la sua descrizione (mostrata).
        class NewCheckboxListItem
        {
            public object Tag;
            public string Text = "";

            public override string ToString()
            {
                return Text;
            }
        }
    }
}
