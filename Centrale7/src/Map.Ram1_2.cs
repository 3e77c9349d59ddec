using System.Reflection;

namespace Centrale7
{
    partial class Map
    {
        // Mappe RAM dei firmware 1.00, 2.00 e 2.10, che Comm sceglie dalla revisione letta dalla centrale.
        // Gli indirizzi reali di questi firmware non sono nel progetto: come nelle tabelle maps_510/maps_600, ogni
        // indirizzo ha un suo blocco di 1 MB (da 0x01000000, un campo dopo l'altro), cosicché ciò che si scrive a un
        // nome si rilegge dallo stesso nome e nessuna sezione ne copre un'altra. Le dimensioni (MAX_*) sono quelle
        // della mappa 3.00, la più vecchia di questa parte.

        public void InizializzaRam_1_00(short Modello)
        {
            InizializzaRam_Blocchi(Modello);
        }

        public void InizializzaRam_2_00(short Modello)
        {
            InizializzaRam_Blocchi(Modello);
        }

        public void InizializzaRam_2_10(short Modello)
        {
            InizializzaRam_Blocchi(Modello);
        }

        private void InizializzaRam_Blocchi(short Modello)
        {
            InizializzaRam_3_00(Modello);
            int indirizzo = 0x01000000;
            foreach (FieldInfo campo in typeof(Map).GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                if (campo.FieldType != typeof(int) || campo.Name.StartsWith("MAX_"))
                    continue;
                campo.SetValue(this, indirizzo);
                indirizzo += 0x100000;
            }
        }
    }
}
