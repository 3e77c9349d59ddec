namespace Centrale5
{
    // Codes the properties dialog of a touch keypad map object compares MapObjectAlien[].Type and
    // Par.com with. Nothing declares them; the values are the ones this dialog's own numeric code
    // uses for the same objects.
    public partial class frmPropertyObject_ALIEN
    {
        /// <summary>
        /// Object types as ResetAltriParametri numbers them ("must match the type codes that
        /// TyoeObject uses"): 2 Zone_A, 3 Zone_D, 4 Zone_V_DS, 7 PluWieg, 10 Area.
        /// </summary>
        internal enum TyoeObject : byte
        {
            ZONE_A = 2,
            ZONE_D = 3,
            ZONE_VDS = 4,
            PLURWIEG = 7,
            AREA = 10,
        }

        /// <summary>
        /// The same type codes seen as the command an object sends (FormToStructMapObject). Each
        /// writes the parameter the matching TyoeObject reads (chkComSubito_CheckedChanged):
        /// 2 par_1 and toggle par_2 (Zone_A), 3 par_2 (Zone_D), 4 par_1 (Zone_V_DS), 10 the area
        /// mask par_0 (Area, the area list of CaricaCombo's case 10); 1 is the home button and
        /// 5 the map link (StructToForm: type 1 shows "home", type 5 the map in par_0).
        /// </summary>
        internal enum OGGETTI_COMANDI_EVENTI : byte
        {
            CONNETTORE_HOME = 1,
            CONNETTORE_INSERIMENTO_TOTALE = 2,
            CONNETTORE_MACRO = 3,
            CONNETTORE_MACRO_SCENARIO = 4,
            CONNETTORE_MAPPA_GRAFICA = 5,
            CONNETTORE_SELEZIONE_AREE = 10,
        }

        internal static class OggettiGrafici
        {
            /// <summary>
            /// Bits of Par.com, read from the defaults ResetAltriParametri gives each type: bit 4
            /// on every zone and state object (STATO); bit 2 on the commanding types and bit 1 in
            /// its place on the V_DS zone (COM and REQ_CODE, which exclude each other); bit 3 on
            /// the area, which is always immediate (SERVIZI, chkComSubito); bit 0, never set by
            /// default, the toggle.
            /// </summary>
            internal enum TIPO_COMANDI : byte
            {
                TOGGLE = 0,
                REQ_CODE = 1,
                COM = 2,
                SERVIZI = 3,
                STATO = 4,
            }
        }

        /// <summary>Item of the area list (chkListaAree): Text shown, Tag the area's index.</summary>
        public class NewCheckboxListItem
        {
            public string Text;
            public string Tag;

            public override string ToString()
            {
                return Text;
            }
        }
    }
}
