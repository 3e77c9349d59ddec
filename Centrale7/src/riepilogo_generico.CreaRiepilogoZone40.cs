#define LOCALE

using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinMaskedEdit;

namespace Centrale7
{
	public partial class riepilogo_generico : System.Windows.Forms.Form
	{
#		if (LOCALE)
        private void CreaRiepilogoZone40()
        {
            int app;
            byte sensBassa = 0;
            object Tipo;
            object udmDurata = 0;

            ultraDataSource1.Rows.Clear();
            ultraDataSource1.Band.Key = "RIGHE";

            UltraGridGroup gini = null;
            UltraGridGroup gAree = null;
            UltraGridGroup gopz = null;

            switch (_Cliente.Modello)
            {
                case (byte)CTIPO.CTIPO_SP48:
                    // aggiunge puntamenti fissi alle colonne del datasource
                    // e alle colonne del grid
                    // aggiunge puntamenti fissi 
                    ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");

                    ultraDataSource1.Band.Columns.Add("_DESCFISICO").ReadOnly = DefaultableBoolean.True;

                    ultraDataSource1.Band.Columns.Add("_TIPO");
                    ultraDataSource1.Band.Columns.Add("_BILANCIAMENTO").ReadOnly = DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_CICLI_ALL");

                    ultraDataSource1.Band.Columns.Add("_TAPP_IN").ReadOnly = DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_DURATA_SENS").ReadOnly = DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_UDM_DURATA_SENS").ReadOnly = DefaultableBoolean.True;

                    ultraDataSource1.Band.Columns.Add("_TEMPO").ReadOnly = DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_UDM_TEMPO").ReadOnly = DefaultableBoolean.True;

                    ultraDataSource1.Band.Columns.Add("_IMPULSI").ReadOnly = DefaultableBoolean.True;

                    ultraDataSource1.Band.Columns.Add("_AREA1");
                    ultraDataSource1.Band.Columns.Add("_AREA2");
                    ultraDataSource1.Band.Columns.Add("_AREA3");
                    ultraDataSource1.Band.Columns.Add("_AREA4");
                    ultraDataSource1.Band.Columns.Add("_AREA5");

                    ultraDataSource1.Band.Columns.Add("_INTERNA");
                    ultraDataSource1.Band.Columns.Add("_AUTOESC");
                    ultraDataSource1.Band.Columns.Add("_NON_ESC");
                    ultraDataSource1.Band.Columns.Add("_CAMPANELLO");
                    ultraDataSource1.Band.Columns.Add("_TEST");
                    ultraDataSource1.Band.Columns.Add("_AUTOESC_NO_REINC");
                    ultraDataSource1.Band.Columns.Add("_NOT_READY_TO_ARM");
                    ultraDataSource1.Band.Columns.Add("_USE_ENTRY_TIME_2");
                    ultraDataSource1.Band.Columns.Add("_ULTIMA_USCITA");
                    ultraDataSource1.Band.Columns.Add("_REINC_ON_DISARM");
                    ultraDataSource1.Band.Columns.Add("_RAPINA");
                    ultraDataSource1.Band.Columns.Add("_GUASTO");

                    ultraDataSource1.Band.Columns.Add("_ID");

                    app = 0;
                    Tipo = "-";
                    object impulsi1 = "-";
                    object durata1 = "-";

                    for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
                    {
                        if (_ram.VettoreTerminaliFisici[i] != 0xFF)
                        {

                            app = _ram.VettoreTerminaliFisici[i];

                            if ((_ram.Terminali[app].tipo_term == 0) |
                                            (_ram.Terminali[app].tipo_term == 2) |
                                            (_ram.Terminali[app].tipo_term == 3)) // bilanciato o doppio bilanciato
                            {
                                Tipo = "-";
                                durata1 = "-";
                                impulsi1 = "-";

                                if (TapparellaInerziale(_ram.Terminali[app].livelli_1) == 0)
                                {
                                    Tipo = _ram.Zone[app].durata & 0x7F;
                                    durata1 = _ram.Zone[app].sensibilita & 0x7F;
                                    impulsi1 = _ram.Zone[app].impulsi;
                                    udmDurata = 0;
                                    if (myLib.general.IsBitSet(_ram.Zone[app].durata, 7))
                                        udmDurata = 1;
                                }

                                if (TapparellaInerziale(_ram.Terminali[app].livelli_1) == 1)
                                {
                                    durata1 = _ram.Zone[app].sensibilita & 0x7F;
                                    impulsi1 = _ram.Zone[app].impulsi;
                                    udmDurata = "-";
                                }

                                if (TapparellaInerziale(_ram.Terminali[app].livelli_1) == 2)
                                {
                                    Tipo = _ram.Zone[app].durata;
                                    durata1 = _ram.Zone[app].sensibilita & 0x7F;
                                    impulsi1 = _ram.Zone[app].impulsi;
                                    udmDurata = "-";
                                }

                                // SENSIBILITA' BASSA
                                sensBassa = 0;
                                if (myLib.general.IsBitSet(_ram.Zone[app].sensibilita, 7))
                                    sensBassa = 1;

                                ultraDataSource1.Rows.Add(new object[] { _ram.Descrizioni.logici[app].descrizione,
                                   _ram.Descrizioni.fisici[i].descrizione,
                                   _ram.Zone[app].tipo_zona,
                                   _ram.Terminali[app].bilanciamento,
                                   _ram.Zone[app].cicli,
                                   TapparellaInerziale(_ram.Terminali[app].livelli_1),
                                   Tipo,
                                   udmDurata,
                                   durata1,
                                   sensBassa,
                                   impulsi1,
                                   myLib.general.IsBitSet16(_ram.Zone[app].Aree, 0),
                                   myLib.general.IsBitSet16(_ram.Zone[app].Aree, 1),
                                   myLib.general.IsBitSet16(_ram.Zone[app].Aree, 2),
                                   myLib.general.IsBitSet16(_ram.Zone[app].Aree, 3),
                                   myLib.general.IsBitSet16(_ram.Zone[app].Aree, 4),
                                   myLib.general.IsBitSet(_ram.Zone[app].opzioni, 0),
                                   myLib.general.IsBitSet(_ram.Zone[app].opzioni, 1),
                                   myLib.general.IsBitSet(_ram.Zone[app].opzioni, 2),
                                   myLib.general.IsBitSet(_ram.Zone[app].opzioni, 3),
                                   myLib.general.IsBitSet(_ram.Zone[app].opzioni, 4),
                                   myLib.general.IsBitSet(_ram.Zone[app].opzioni1, 0),
                                   myLib.general.IsBitSet(_ram.Zone[app].opzioni1, 1),
                                   myLib.general.IsBitSet(_ram.Zone[app].opzioni1, 2),
                                   myLib.general.IsBitSet(_ram.Zone[app].opzioni1, 3),
                                   myLib.general.IsBitSet(_ram.Zone[app].opzioni1, 4),
                                   myLib.general.IsBitSet(_ram.Zone[app].opzioni1, 5),
                                   myLib.general.IsBitSet(_ram.Zone[app].opzioni1, 6),
                                   app });

                                if (_ram.Terminali[app].tipo_term == 3)
                                {
                                    // eol
                                    ultraDataSource1.Rows.Add(new object[] { _ram.Descrizioni.logici[app + general.MAX_NUM_TERMINALI_LOGICI].
                                       descrizione,
                                       _ram.Descrizioni.fisici[i].descrizione + "D",
                                       _ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona,
                                       "-",

                                       _ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].cicli,
                                       "-",
                                       "-",
                                       "-",
                                       "-",
                                       "-",
                                       "-",

                                       myLib.general.IsBitSet16(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].Aree, 0),
                                       myLib.general.IsBitSet16(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].Aree, 1),
                                       myLib.general.IsBitSet16(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].Aree, 2),
                                       myLib.general.IsBitSet16(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].Aree, 3),
                                       myLib.general.IsBitSet16(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].Aree, 4),
                                       myLib.general.IsBitSet(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 0),
                                       myLib.general.IsBitSet(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 1),
                                       myLib.general.IsBitSet(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 2),
                                       myLib.general.IsBitSet(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 3),
                                       myLib.general.IsBitSet(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 4),
                                       myLib.general.IsBitSet(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 0),
                                       myLib.general.IsBitSet(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 1),
                                       myLib.general.IsBitSet(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 2),
                                       myLib.general.IsBitSet(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 3),
                                       myLib.general.IsBitSet(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 4),
                                       myLib.general.IsBitSet(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 5),
                                       myLib.general.IsBitSet(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 6),
                                       app + general.MAX_NUM_TERMINALI_LOGICI });
                                }
                            }
                        }
                    }

                    // aggiunge headers alle colonne
                    this.ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;
                    UltraGridBand band = ultraGrid1.DisplayLayout.Bands[0];
                    gini = band.Groups.Add("ini", "");

                    gini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
                    gini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"]);
                    gini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"]);
                    gini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"]);
                    gini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_CICLI_ALL"]);

                    gini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"]);
                    gini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DURATA_SENS"]);
                    gini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"]);

                    gini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO"]);
                    gini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"]);

                    gini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_IMPULSI"]);

                    gAree = band.Groups.Add("aree", myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101, true));
                    gAree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"]);
                    gAree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"]);
                    gAree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"]);
                    gAree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"]);
                    gAree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"]);

                    gopz = band.Groups.Add("opzioni", myLib.StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0, true));
                    gopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_INTERNA"]);
                    gopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC"]);
                    gopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NON_ESC"]);
                    gopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_CAMPANELLO"]);
                    gopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TEST"]);
                    gopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC_NO_REINC"]);
                    gopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NOT_READY_TO_ARM"]);
                    gopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_USE_ENTRY_TIME_2"]);
                    gopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_ULTIMA_USCITA"]);
                    gopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_REINC_ON_DISARM"]);
                    gopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RAPINA"]);
                    gopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_GUASTO"]);

                    ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].ValueList = GetUDMMISE();
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].ValueList = GetUDMDurataZonaGenerica();

                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Style = ColumnStyle.DropDownList;

                    if ((_Cliente.Firmware.Substring(0, 3) == "2.1") || (_Cliente.Firmware.Substring(0, 3) == "3.0")
                        || (_Cliente.Firmware.Substring(0, 3) == "4.0") || (_Cliente.Firmware.Substring(0, 3) == "5.0")
                        || (_Cliente.Firmware.Substring(0, 3) == "5.1") 
                        || (_Cliente.Firmware.Substring(0, 3) == "6.0"))
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].ValueList = GetTipoZona210();
                    else
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].ValueList = GetTipoZona();

                    ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Style = ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].ValueList = GetBilanciamento();

                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Style = ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].ValueList = GetTappIn();

                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].Style = ColumnStyle.CheckBox;

                    ultraGrid1.DisplayLayout.Bands[0].Columns["_INTERNA"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NON_ESC"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_CAMPANELLO"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TEST"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC_NO_REINC"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NOT_READY_TO_ARM"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_USE_ENTRY_TIME_2"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_ULTIMA_USCITA"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_REINC_ON_DISARM"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RAPINA"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_GUASTO"].Style = ColumnStyle.CheckBox;

                    // colonne nel grid
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9086, _datiglob.StringheGlobali, 0, true);
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"].Header.Caption = myLib.StringheFunct.CercaStringa(9409, _datiglob.StringheGlobali, 0, true);
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Header.Caption = myLib.StringheFunct.CercaStringa(9303, _datiglob.StringheGlobali, 111, true);
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Header.Caption = myLib.StringheFunct.CercaStringa(9072, _datiglob.StringheGlobali, 0, true);
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Header.Caption = myLib.StringheFunct.CercaStringa(9303, _datiglob.StringheGlobali, 101, true);

                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ID"].Hidden = true;

                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_IMPULSI"].CellAppearance.BackColor = Color.LightSteelBlue;

                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength=16;

                    break;

                case (byte)CTIPO.CTIPO_IPZERO320:
                    // aggiunge puntamenti fissi alle colonne del datasource
                    // e alle colonne del grid
                    // aggiunge puntamenti fissi 
                    ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");

                    ultraDataSource1.Band.Columns.Add("_DESCFISICO").ReadOnly = DefaultableBoolean.True;

                    ultraDataSource1.Band.Columns.Add("_TIPO");
                    ultraDataSource1.Band.Columns.Add("_BILANCIAMENTO").ReadOnly = DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_CICLI_ALL");

                    ultraDataSource1.Band.Columns.Add("_TAPP_IN").ReadOnly = DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_DURATA_SENS").ReadOnly = DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_UDM_DURATA_SENS").ReadOnly = DefaultableBoolean.True;

                    ultraDataSource1.Band.Columns.Add("_TEMPO").ReadOnly = DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_UDM_TEMPO").ReadOnly = DefaultableBoolean.True;

                    ultraDataSource1.Band.Columns.Add("_IMPULSI").ReadOnly = DefaultableBoolean.True;

                    ultraDataSource1.Band.Columns.Add("_AREA1");
                    ultraDataSource1.Band.Columns.Add("_AREA2");
                    ultraDataSource1.Band.Columns.Add("_AREA3");
                    ultraDataSource1.Band.Columns.Add("_AREA4");
                    ultraDataSource1.Band.Columns.Add("_AREA5");

                    ultraDataSource1.Band.Columns.Add("_INTERNA");
                    ultraDataSource1.Band.Columns.Add("_AUTOESC");
                    ultraDataSource1.Band.Columns.Add("_NON_ESC");
                    ultraDataSource1.Band.Columns.Add("_CAMPANELLO");
                    ultraDataSource1.Band.Columns.Add("_TEST");
                    ultraDataSource1.Band.Columns.Add("_AUTOESC_NO_REINC");
                    ultraDataSource1.Band.Columns.Add("_NOT_READY_TO_ARM");
                    ultraDataSource1.Band.Columns.Add("_USE_ENTRY_TIME_2");
                    ultraDataSource1.Band.Columns.Add("_ULTIMA_USCITA");
                    ultraDataSource1.Band.Columns.Add("_REINC_ON_DISARM");
                    ultraDataSource1.Band.Columns.Add("_RAPINA");
                    ultraDataSource1.Band.Columns.Add("_GUASTO");

                    ultraDataSource1.Band.Columns.Add("_ID");

                    app = 0;
                    Tipo = "-";
                    impulsi1 = "-";
                    durata1 = "-";
                    for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
                    {
                        if (_ram.VettoreTerminaliFisici[i] != 0xFF)
                        {
                            app = _ram.VettoreTerminaliFisici[i];

                            if ((_ram.Terminali[app].tipo_term == 0) |
                                            (_ram.Terminali[app].tipo_term == 2) |
                                            (_ram.Terminali[app].tipo_term == 3)) // bilanciato o doppio bilanciato
                            {
                                Tipo = "-";
                                durata1 = "-";
                                impulsi1 = "-";

                                if (TapparellaInerziale(_ram.Terminali[app].livelli_1) == 0)
                                {
                                    Tipo = _ram.Zone[app].durata & 0x7F;
                                    durata1 = _ram.Zone[app].sensibilita & 0x7F;
                                    impulsi1 = _ram.Zone[app].impulsi;
                                    udmDurata = 0;
                                    if (myLib.general.IsBitSet(_ram.Zone[app].durata, 7))
                                        udmDurata = 1;
                                }

                                if (TapparellaInerziale(_ram.Terminali[app].livelli_1) == 1)
                                {
                                    durata1 = _ram.Zone[app].sensibilita & 0x7F;
                                    impulsi1 = _ram.Zone[app].impulsi;
                                    udmDurata = "-";
                                }

                                if (TapparellaInerziale(_ram.Terminali[app].livelli_1) == 2)
                                {
                                    Tipo = _ram.Zone[app].durata;
                                    durata1 = _ram.Zone[app].sensibilita & 0x7F;
                                    impulsi1 = _ram.Zone[app].impulsi;
                                    udmDurata = "-";
                                }

                                // SENSIBILITA' BASSA
                                sensBassa = 0;
                                if (myLib.general.IsBitSet(_ram.Zone[app].sensibilita, 7))
                                    sensBassa = 1;

                                ultraDataSource1.Rows.Add(new object[] { _ram.Descrizioni.logici[app].descrizione,
                                   _ram.Descrizioni.fisici[i].descrizione,
                                   _ram.Zone[app].tipo_zona,
                                   _ram.Terminali[app].bilanciamento,
                                   _ram.Zone[app].cicli,
                                   TapparellaInerziale(_ram.Terminali[app].livelli_1),
                                   Tipo,
                                   udmDurata,
                                   durata1,
                                   sensBassa,
                                   impulsi1,

                                   myLib.general.IsBitSet16(_ram.Zone[app].Aree, 0),
                                   myLib.general.IsBitSet16(_ram.Zone[app].Aree, 1),
                                   myLib.general.IsBitSet16(_ram.Zone[app].Aree, 2),
                                   myLib.general.IsBitSet16(_ram.Zone[app].Aree, 3),
                                   myLib.general.IsBitSet16(_ram.Zone[app].Aree, 4),
                                   myLib.general.IsBitSet(_ram.Zone[app].opzioni, 0),
                                   myLib.general.IsBitSet(_ram.Zone[app].opzioni, 1),
                                   myLib.general.IsBitSet(_ram.Zone[app].opzioni, 2),
                                   myLib.general.IsBitSet(_ram.Zone[app].opzioni, 3),
                                   myLib.general.IsBitSet(_ram.Zone[app].opzioni, 4),
                                   myLib.general.IsBitSet(_ram.Zone[app].opzioni1, 0),
                                   myLib.general.IsBitSet(_ram.Zone[app].opzioni1, 1),
                                   myLib.general.IsBitSet(_ram.Zone[app].opzioni1, 2),
                                   myLib.general.IsBitSet(_ram.Zone[app].opzioni1, 3),
                                   myLib.general.IsBitSet(_ram.Zone[app].opzioni1, 4),
                                   myLib.general.IsBitSet(_ram.Zone[app].opzioni1, 5),
                                   myLib.general.IsBitSet(_ram.Zone[app].opzioni1, 6),
                                   app });

                                if (_ram.Terminali[app].tipo_term == 3)
                                {
                                    // eol
                                    ultraDataSource1.Rows.Add(new object[] { _ram.Descrizioni.logici[app + general.MAX_NUM_TERMINALI_LOGICI].
                                       descrizione,
                                       _ram.Descrizioni.fisici[i].descrizione + "D",
                                       _ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona,
                                       "-",

                                       _ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].cicli,
                                       "-",
                                       "-",
                                       "-",
                                       "-",
                                       "-",
                                       "-",

                                       myLib.general.IsBitSet16(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].Aree, 0),
                                       myLib.general.IsBitSet16(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].Aree, 1),
                                       myLib.general.IsBitSet16(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].Aree, 2),
                                       myLib.general.IsBitSet16(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].Aree, 3),
                                       myLib.general.IsBitSet16(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].Aree, 4),
                                       myLib.general.IsBitSet(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 0),
                                       myLib.general.IsBitSet(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 1),
                                       myLib.general.IsBitSet(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 2),
                                       myLib.general.IsBitSet(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 3),
                                       myLib.general.IsBitSet(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 4),
                                       myLib.general.IsBitSet(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 0),
                                       myLib.general.IsBitSet(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 1),
                                       myLib.general.IsBitSet(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 2),
                                       myLib.general.IsBitSet(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 3),
                                       myLib.general.IsBitSet(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 4),
                                       myLib.general.IsBitSet(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 5),
                                       myLib.general.IsBitSet(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 6),
                                       app + general.MAX_NUM_TERMINALI_LOGICI });
                                }
                            }
                        }
                    }

                    // aggiunge headers alle colonne
                    this.ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;
                    band = ultraGrid1.DisplayLayout.Bands[0];
                    gini = band.Groups.Add("ini", "");

                    gini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
                    gini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"]);
                    gini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"]);
                    gini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"]);
                    gini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_CICLI_ALL"]);

                    gini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"]);
                    gini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DURATA_SENS"]);
                    gini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"]);

                    gini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO"]);
                    gini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"]);

                    gini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_IMPULSI"]);

                    gAree = band.Groups.Add("aree", myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101, true));
                    gAree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"]);
                    gAree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"]);
                    gAree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"]);
                    gAree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"]);
                    gAree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"]);

                    gopz = band.Groups.Add("opzioni", myLib.StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0, true));
                    gopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_INTERNA"]);
                    gopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC"]);
                    gopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NON_ESC"]);
                    gopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_CAMPANELLO"]);
                    gopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TEST"]);
                    gopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC_NO_REINC"]);
                    gopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NOT_READY_TO_ARM"]);
                    gopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_USE_ENTRY_TIME_2"]);
                    gopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_ULTIMA_USCITA"]);
                    gopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_REINC_ON_DISARM"]);
                    gopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RAPINA"]);
                    gopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_GUASTO"]);

                    ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].ValueList = GetUDMMISE();
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].ValueList = GetUDMDurataZonaGenerica();

                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Style = ColumnStyle.DropDownList;

                    if ((_Cliente.Firmware.Substring(0, 3) == "2.1") || (_Cliente.Firmware.Substring(0, 3) == "3.0")
                        || (_Cliente.Firmware.Substring(0, 3) == "4.0") || (_Cliente.Firmware.Substring(0, 3) == "5.0")
                        || (_Cliente.Firmware.Substring(0, 3) == "5.1") 
                        || (_Cliente.Firmware.Substring(0, 3) == "6.0"))
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].ValueList = GetTipoZona210();
                    else
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].ValueList = GetTipoZona();

                    ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Style = ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].ValueList = GetBilanciamento();

                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Style = ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].ValueList = GetTappIn();

                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].Style = ColumnStyle.CheckBox;

                    ultraGrid1.DisplayLayout.Bands[0].Columns["_INTERNA"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NON_ESC"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_CAMPANELLO"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TEST"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC_NO_REINC"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NOT_READY_TO_ARM"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_USE_ENTRY_TIME_2"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_ULTIMA_USCITA"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_REINC_ON_DISARM"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RAPINA"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_GUASTO"].Style = ColumnStyle.CheckBox;

                    // colonne nel grid
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9086, _datiglob.StringheGlobali, 0, true);
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"].Header.Caption = myLib.StringheFunct.CercaStringa(9409, _datiglob.StringheGlobali, 0, true);
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Header.Caption = myLib.StringheFunct.CercaStringa(9303, _datiglob.StringheGlobali, 111, true);
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Header.Caption = myLib.StringheFunct.CercaStringa(9072, _datiglob.StringheGlobali, 0, true);
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Header.Caption = myLib.StringheFunct.CercaStringa(9303, _datiglob.StringheGlobali, 101, true);

                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ID"].Hidden = true;

                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_IMPULSI"].CellAppearance.BackColor = Color.LightSteelBlue;

                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;

                    break;
                case (byte)CTIPO.CTIPO_IPZERO640:
                    // aggiunge puntamenti fissi alle colonne del datasource
                    // e alle colonne del grid
                    // aggiunge puntamenti fissi 
                    ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");

                    ultraDataSource1.Band.Columns.Add("_DESCFISICO").ReadOnly = DefaultableBoolean.True;

                    ultraDataSource1.Band.Columns.Add("_TIPO");
                    ultraDataSource1.Band.Columns.Add("_BILANCIAMENTO").ReadOnly = DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_CICLI_ALL");

                    ultraDataSource1.Band.Columns.Add("_TAPP_IN").ReadOnly = DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_DURATA_SENS").ReadOnly = DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_UDM_DURATA_SENS").ReadOnly = DefaultableBoolean.True;

                    ultraDataSource1.Band.Columns.Add("_TEMPO").ReadOnly = DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_UDM_TEMPO").ReadOnly = DefaultableBoolean.True;

                    ultraDataSource1.Band.Columns.Add("_IMPULSI").ReadOnly = DefaultableBoolean.True;

                    ultraDataSource1.Band.Columns.Add("_AREA1");
                    ultraDataSource1.Band.Columns.Add("_AREA2");
                    ultraDataSource1.Band.Columns.Add("_AREA3");
                    ultraDataSource1.Band.Columns.Add("_AREA4");
                    ultraDataSource1.Band.Columns.Add("_AREA5");
                    ultraDataSource1.Band.Columns.Add("_AREA6");
                    ultraDataSource1.Band.Columns.Add("_AREA7");
                    ultraDataSource1.Band.Columns.Add("_AREA8");
                    ultraDataSource1.Band.Columns.Add("_AREA9");
                    ultraDataSource1.Band.Columns.Add("_AREA10");

                    ultraDataSource1.Band.Columns.Add("_INTERNA");
                    ultraDataSource1.Band.Columns.Add("_AUTOESC");
                    ultraDataSource1.Band.Columns.Add("_NON_ESC");
                    ultraDataSource1.Band.Columns.Add("_CAMPANELLO");
                    ultraDataSource1.Band.Columns.Add("_TEST");
                    ultraDataSource1.Band.Columns.Add("_AUTOESC_NO_REINC");
                    ultraDataSource1.Band.Columns.Add("_NOT_READY_TO_ARM");
                    ultraDataSource1.Band.Columns.Add("_USE_ENTRY_TIME_2");
                    ultraDataSource1.Band.Columns.Add("_ULTIMA_USCITA");
                    ultraDataSource1.Band.Columns.Add("_REINC_ON_DISARM");
                    ultraDataSource1.Band.Columns.Add("_RAPINA");
                    ultraDataSource1.Band.Columns.Add("_GUASTO");

                    ultraDataSource1.Band.Columns.Add("_ID");

                    app = 0;
                    Tipo = "-";
                    impulsi1 = "-";
                    durata1 = "-";
                    for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
                    {
                        if (_ram.VettoreTerminaliFisici[i] != 0xFF)
                        {
                            app = _ram.VettoreTerminaliFisici[i];

                            if ((_ram.Terminali[app].tipo_term == 0) |
                                            (_ram.Terminali[app].tipo_term == 2) |
                                            (_ram.Terminali[app].tipo_term == 3)) // bilanciato o doppio bilanciato
                            {
                                Tipo = "-";
                                durata1 = "-";
                                impulsi1 = "-";

                                if (TapparellaInerziale(_ram.Terminali[app].livelli_1) == 0)
                                {
                                    Tipo = _ram.Zone[app].durata & 0x7F;
                                    durata1 = _ram.Zone[app].sensibilita & 0x7F;
                                    impulsi1 = _ram.Zone[app].impulsi;
                                    udmDurata = 0;
                                    if (myLib.general.IsBitSet(_ram.Zone[app].durata, 7))
                                        udmDurata = 1;
                                }

                                if (TapparellaInerziale(_ram.Terminali[app].livelli_1) == 1)
                                {
                                    durata1 = _ram.Zone[app].sensibilita & 0x7F;
                                    impulsi1 = _ram.Zone[app].impulsi;
                                    udmDurata = "-";
                                }

                                if (TapparellaInerziale(_ram.Terminali[app].livelli_1) == 2)
                                {
                                    Tipo = _ram.Zone[app].durata;
                                    durata1 = _ram.Zone[app].sensibilita & 0x7F;
                                    impulsi1 = _ram.Zone[app].impulsi;
                                    udmDurata = "-";
                                }

                                // SENSIBILITA' BASSA
                                sensBassa = 0;
                                if (myLib.general.IsBitSet(_ram.Zone[app].sensibilita, 7))
                                    sensBassa = 1;

                                ultraDataSource1.Rows.Add(new object[] { _ram.Descrizioni.logici[app].descrizione,
                                   _ram.Descrizioni.fisici[i].descrizione,
                                   _ram.Zone[app].tipo_zona,
                                   _ram.Terminali[app].bilanciamento,
                                   _ram.Zone[app].cicli,
                                   TapparellaInerziale(_ram.Terminali[app].livelli_1),
                                   Tipo,
                                   udmDurata,
                                   durata1,
                                   sensBassa,
                                   impulsi1,

                                   myLib.general.IsBitSet16(_ram.Zone[app].Aree, 0),
                                   myLib.general.IsBitSet16(_ram.Zone[app].Aree, 1),
                                   myLib.general.IsBitSet16(_ram.Zone[app].Aree, 2),
                                   myLib.general.IsBitSet16(_ram.Zone[app].Aree, 3),
                                   myLib.general.IsBitSet16(_ram.Zone[app].Aree, 4),
                                   myLib.general.IsBitSet16(_ram.Zone[app].Aree, 5),
                                   myLib.general.IsBitSet16(_ram.Zone[app].Aree, 6),
                                   myLib.general.IsBitSet16(_ram.Zone[app].Aree, 7),
                                   myLib.general.IsBitSet16(_ram.Zone[app].Aree, 8),
                                   myLib.general.IsBitSet16(_ram.Zone[app].Aree, 9),

                                   myLib.general.IsBitSet(_ram.Zone[app].opzioni, 0),
                                   myLib.general.IsBitSet(_ram.Zone[app].opzioni, 1),
                                   myLib.general.IsBitSet(_ram.Zone[app].opzioni, 2),
                                   myLib.general.IsBitSet(_ram.Zone[app].opzioni, 3),
                                   myLib.general.IsBitSet(_ram.Zone[app].opzioni, 4),
                                   myLib.general.IsBitSet(_ram.Zone[app].opzioni1, 0),
                                   myLib.general.IsBitSet(_ram.Zone[app].opzioni1, 1),
                                   myLib.general.IsBitSet(_ram.Zone[app].opzioni1, 2),
                                   myLib.general.IsBitSet(_ram.Zone[app].opzioni1, 3),
                                   myLib.general.IsBitSet(_ram.Zone[app].opzioni1, 4),
                                   myLib.general.IsBitSet(_ram.Zone[app].opzioni1, 5),
                                   myLib.general.IsBitSet(_ram.Zone[app].opzioni1, 6),
                                   app });

                                if (_ram.Terminali[app].tipo_term == 3)
                                {
                                    // eol
                                    ultraDataSource1.Rows.Add(new object[] { _ram.Descrizioni.logici[app + general.MAX_NUM_TERMINALI_LOGICI].
                                       descrizione,
                                       _ram.Descrizioni.fisici[i].descrizione + "D",
                                       _ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona,
                                       "-",

                                       _ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].cicli,
                                       "-",
                                       "-",
                                       "-",
                                       "-",
                                       "-",
                                       "-",

                                       myLib.general.IsBitSet16(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].Aree, 0),
                                       myLib.general.IsBitSet16(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].Aree, 1),
                                       myLib.general.IsBitSet16(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].Aree, 2),
                                       myLib.general.IsBitSet16(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].Aree, 3),
                                       myLib.general.IsBitSet16(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].Aree, 4),
                                       myLib.general.IsBitSet16(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].Aree, 5),
                                       myLib.general.IsBitSet16(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].Aree, 6),
                                       myLib.general.IsBitSet16(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].Aree, 7),
                                       myLib.general.IsBitSet16(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].Aree, 8),
                                       myLib.general.IsBitSet16(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].Aree, 9),


                                       myLib.general.IsBitSet(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 0),
                                       myLib.general.IsBitSet(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 1),
                                       myLib.general.IsBitSet(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 2),
                                       myLib.general.IsBitSet(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 3),
                                       myLib.general.IsBitSet(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 4),
                                       myLib.general.IsBitSet(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 0),
                                       myLib.general.IsBitSet(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 1),
                                       myLib.general.IsBitSet(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 2),
                                       myLib.general.IsBitSet(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 3),
                                       myLib.general.IsBitSet(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 4),
                                       myLib.general.IsBitSet(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 5),
                                       myLib.general.IsBitSet(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 6),
                                       app + general.MAX_NUM_TERMINALI_LOGICI });
                                }
                            }
                        }
                    }

                    // aggiunge headers alle colonne
                    this.ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;
                    band = ultraGrid1.DisplayLayout.Bands[0];
                    gini = band.Groups.Add("ini", "");

                    gini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
                    gini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"]);
                    gini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"]);
                    gini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"]);
                    gini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_CICLI_ALL"]);

                    gini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"]);
                    gini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DURATA_SENS"]);
                    gini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"]);

                    gini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO"]);
                    gini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"]);

                    gini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_IMPULSI"]);

                    gAree = band.Groups.Add("aree", myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101, true));
                    gAree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"]);
                    gAree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"]);
                    gAree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"]);
                    gAree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"]);
                    gAree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"]);
                    gAree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA6"]);
                    gAree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA7"]);
                    gAree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA8"]);
                    gAree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA9"]);
                    gAree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA10"]);

                    gopz = band.Groups.Add("opzioni", myLib.StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0, true));
                    gopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_INTERNA"]);
                    gopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC"]);
                    gopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NON_ESC"]);
                    gopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_CAMPANELLO"]);
                    gopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TEST"]);
                    gopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC_NO_REINC"]);
                    gopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NOT_READY_TO_ARM"]);
                    gopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_USE_ENTRY_TIME_2"]);
                    gopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_ULTIMA_USCITA"]);
                    gopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_REINC_ON_DISARM"]);
                    gopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RAPINA"]);
                    gopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_GUASTO"]);

                    ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].ValueList = GetUDMMISE();
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].ValueList = GetUDMDurataZonaGenerica();

                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Style = ColumnStyle.DropDownList;

                    if ((_Cliente.Firmware.Substring(0, 3) == "2.1") || (_Cliente.Firmware.Substring(0, 3) == "3.0")
                        || (_Cliente.Firmware.Substring(0, 3) == "4.0") || (_Cliente.Firmware.Substring(0, 3) == "5.0")
                        || (_Cliente.Firmware.Substring(0, 3) == "5.1") 
                        || (_Cliente.Firmware.Substring(0, 3) == "6.0"))
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].ValueList = GetTipoZona210();
                    else
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].ValueList = GetTipoZona();

                    ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Style = ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].ValueList = GetBilanciamento();

                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Style = ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].ValueList = GetTappIn();

                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA6"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA7"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA8"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA9"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA10"].Style = ColumnStyle.CheckBox;

                    ultraGrid1.DisplayLayout.Bands[0].Columns["_INTERNA"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NON_ESC"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_CAMPANELLO"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TEST"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC_NO_REINC"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NOT_READY_TO_ARM"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_USE_ENTRY_TIME_2"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_ULTIMA_USCITA"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_REINC_ON_DISARM"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RAPINA"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_GUASTO"].Style = ColumnStyle.CheckBox;

                    // colonne nel grid
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9086, _datiglob.StringheGlobali, 0, true);
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"].Header.Caption = myLib.StringheFunct.CercaStringa(9409, _datiglob.StringheGlobali, 0, true);
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Header.Caption = myLib.StringheFunct.CercaStringa(9303, _datiglob.StringheGlobali, 111, true);
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Header.Caption = myLib.StringheFunct.CercaStringa(9072, _datiglob.StringheGlobali, 0, true);
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Header.Caption = myLib.StringheFunct.CercaStringa(9303, _datiglob.StringheGlobali, 101, true);

                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ID"].Hidden = true;

                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_IMPULSI"].CellAppearance.BackColor = Color.LightSteelBlue;

                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;

                    break;
                case (byte)CTIPO.CTIPO_IPZERO1280:
                    // aggiunge puntamenti fissi alle colonne del datasource
                    // e alle colonne del grid
                    // aggiunge puntamenti fissi 
                    ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");

                    ultraDataSource1.Band.Columns.Add("_DESCFISICO").ReadOnly = DefaultableBoolean.True;

                    ultraDataSource1.Band.Columns.Add("_TIPO");
                    ultraDataSource1.Band.Columns.Add("_BILANCIAMENTO").ReadOnly = DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_CICLI_ALL");

                    ultraDataSource1.Band.Columns.Add("_TAPP_IN").ReadOnly = DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_DURATA_SENS").ReadOnly = DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_UDM_DURATA_SENS").ReadOnly = DefaultableBoolean.True;

                    ultraDataSource1.Band.Columns.Add("_TEMPO").ReadOnly = DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_UDM_TEMPO").ReadOnly = DefaultableBoolean.True;

                    ultraDataSource1.Band.Columns.Add("_IMPULSI").ReadOnly = DefaultableBoolean.True;

                    ultraDataSource1.Band.Columns.Add("_AREA1");
                    ultraDataSource1.Band.Columns.Add("_AREA2");
                    ultraDataSource1.Band.Columns.Add("_AREA3");
                    ultraDataSource1.Band.Columns.Add("_AREA4");
                    ultraDataSource1.Band.Columns.Add("_AREA5");
                    ultraDataSource1.Band.Columns.Add("_AREA6");
                    ultraDataSource1.Band.Columns.Add("_AREA7");
                    ultraDataSource1.Band.Columns.Add("_AREA8");
                    ultraDataSource1.Band.Columns.Add("_AREA9");
                    ultraDataSource1.Band.Columns.Add("_AREA10");
                    ultraDataSource1.Band.Columns.Add("_AREA11");
                    ultraDataSource1.Band.Columns.Add("_AREA12");
                    ultraDataSource1.Band.Columns.Add("_AREA13");
                    ultraDataSource1.Band.Columns.Add("_AREA14");
                    ultraDataSource1.Band.Columns.Add("_AREA15");

                    ultraDataSource1.Band.Columns.Add("_INTERNA");
                    ultraDataSource1.Band.Columns.Add("_AUTOESC");
                    ultraDataSource1.Band.Columns.Add("_NON_ESC");
                    ultraDataSource1.Band.Columns.Add("_CAMPANELLO");
                    ultraDataSource1.Band.Columns.Add("_TEST");
                    ultraDataSource1.Band.Columns.Add("_AUTOESC_NO_REINC");
                    ultraDataSource1.Band.Columns.Add("_NOT_READY_TO_ARM");
                    ultraDataSource1.Band.Columns.Add("_USE_ENTRY_TIME_2");
                    ultraDataSource1.Band.Columns.Add("_ULTIMA_USCITA");
                    ultraDataSource1.Band.Columns.Add("_REINC_ON_DISARM");
                    ultraDataSource1.Band.Columns.Add("_RAPINA");
                    ultraDataSource1.Band.Columns.Add("_GUASTO");

                    ultraDataSource1.Band.Columns.Add("_ID");

                    app = 0;
                    Tipo = "-";
                    impulsi1 = "-";
                    durata1 = "-";
                    for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
                    {
                        if (_ram.VettoreTerminaliFisici[i] != 0xFF)
                        {
                            app = _ram.VettoreTerminaliFisici[i];

                            if ((_ram.Terminali[app].tipo_term == 0) |
                                            (_ram.Terminali[app].tipo_term == 2) |
                                            (_ram.Terminali[app].tipo_term == 3)) // bilanciato o doppio bilanciato
                            {
                                Tipo = "-";
                                durata1 = "-";
                                impulsi1 = "-";

                                if (TapparellaInerziale(_ram.Terminali[app].livelli_1) == 0)
                                {
                                    Tipo = _ram.Zone[app].durata & 0x7F;
                                    durata1 = _ram.Zone[app].sensibilita & 0x7F;
                                    impulsi1 = _ram.Zone[app].impulsi;
                                    udmDurata = 0;
                                    if (myLib.general.IsBitSet(_ram.Zone[app].durata, 7))
                                        udmDurata = 1;
                                }

                                if (TapparellaInerziale(_ram.Terminali[app].livelli_1) == 1)
                                {
                                    durata1 = _ram.Zone[app].sensibilita & 0x7F;
                                    impulsi1 = _ram.Zone[app].impulsi;
                                    udmDurata = "-";
                                }

                                if (TapparellaInerziale(_ram.Terminali[app].livelli_1) == 2)
                                {
                                    Tipo = _ram.Zone[app].durata;
                                    durata1 = _ram.Zone[app].sensibilita & 0x7F;
                                    impulsi1 = _ram.Zone[app].impulsi;
                                    udmDurata = "-";
                                }

                                // SENSIBILITA' BASSA
                                sensBassa = 0;
                                if (myLib.general.IsBitSet(_ram.Zone[app].sensibilita, 7))
                                    sensBassa = 1;

                                ultraDataSource1.Rows.Add(new object[] { _ram.Descrizioni.logici[app].descrizione,
                                   _ram.Descrizioni.fisici[i].descrizione,
                                   _ram.Zone[app].tipo_zona,
                                   _ram.Terminali[app].bilanciamento,
                                   _ram.Zone[app].cicli,
                                   TapparellaInerziale(_ram.Terminali[app].livelli_1),
                                   Tipo,
                                   udmDurata,
                                   durata1,
                                   sensBassa,
                                   impulsi1,

                                   myLib.general.IsBitSet16(_ram.Zone[app].Aree, 0),
                                   myLib.general.IsBitSet16(_ram.Zone[app].Aree, 1),
                                   myLib.general.IsBitSet16(_ram.Zone[app].Aree, 2),
                                   myLib.general.IsBitSet16(_ram.Zone[app].Aree, 3),
                                   myLib.general.IsBitSet16(_ram.Zone[app].Aree, 4),
                                   myLib.general.IsBitSet16(_ram.Zone[app].Aree, 5),
                                   myLib.general.IsBitSet16(_ram.Zone[app].Aree, 6),
                                   myLib.general.IsBitSet16(_ram.Zone[app].Aree, 7),
                                   myLib.general.IsBitSet16(_ram.Zone[app].Aree, 8),
                                   myLib.general.IsBitSet16(_ram.Zone[app].Aree, 9),
                                   myLib.general.IsBitSet16(_ram.Zone[app].Aree, 10),
                                   myLib.general.IsBitSet16(_ram.Zone[app].Aree, 11),
                                   myLib.general.IsBitSet16(_ram.Zone[app].Aree, 12),
                                   myLib.general.IsBitSet16(_ram.Zone[app].Aree, 13),
                                   myLib.general.IsBitSet16(_ram.Zone[app].Aree, 14),

                                   myLib.general.IsBitSet(_ram.Zone[app].opzioni, 0),
                                   myLib.general.IsBitSet(_ram.Zone[app].opzioni, 1),
                                   myLib.general.IsBitSet(_ram.Zone[app].opzioni, 2),
                                   myLib.general.IsBitSet(_ram.Zone[app].opzioni, 3),
                                   myLib.general.IsBitSet(_ram.Zone[app].opzioni, 4),
                                   myLib.general.IsBitSet(_ram.Zone[app].opzioni1, 0),
                                   myLib.general.IsBitSet(_ram.Zone[app].opzioni1, 1),
                                   myLib.general.IsBitSet(_ram.Zone[app].opzioni1, 2),
                                   myLib.general.IsBitSet(_ram.Zone[app].opzioni1, 3),
                                   myLib.general.IsBitSet(_ram.Zone[app].opzioni1, 4),
                                   myLib.general.IsBitSet(_ram.Zone[app].opzioni1, 5),
                                   myLib.general.IsBitSet(_ram.Zone[app].opzioni1, 6),
                                   app });

                                if (_ram.Terminali[app].tipo_term == 3)
                                {
                                    // eol
                                    ultraDataSource1.Rows.Add(new object[] { _ram.Descrizioni.logici[app + general.MAX_NUM_TERMINALI_LOGICI].
                                       descrizione,
                                       _ram.Descrizioni.fisici[i].descrizione + "D",
                                       _ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona,
                                       "-",

                                       _ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].cicli,
                                       "-",
                                       "-",
                                       "-",
                                       "-",
                                       "-",
                                       "-",

                                       myLib.general.IsBitSet16(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].Aree, 0),
                                       myLib.general.IsBitSet16(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].Aree, 1),
                                       myLib.general.IsBitSet16(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].Aree, 2),
                                       myLib.general.IsBitSet16(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].Aree, 3),
                                       myLib.general.IsBitSet16(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].Aree, 4),
                                       myLib.general.IsBitSet16(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].Aree, 5),
                                       myLib.general.IsBitSet16(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].Aree, 6),
                                       myLib.general.IsBitSet16(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].Aree, 7),
                                       myLib.general.IsBitSet16(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].Aree, 8),
                                       myLib.general.IsBitSet16(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].Aree, 9),
                                       myLib.general.IsBitSet16(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].Aree, 10),
                                       myLib.general.IsBitSet16(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].Aree, 11),
                                       myLib.general.IsBitSet16(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].Aree, 12),
                                       myLib.general.IsBitSet16(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].Aree, 13),
                                       myLib.general.IsBitSet16(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].Aree, 14),

                                       myLib.general.IsBitSet(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 0),
                                       myLib.general.IsBitSet(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 1),
                                       myLib.general.IsBitSet(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 2),
                                       myLib.general.IsBitSet(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 3),
                                       myLib.general.IsBitSet(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 4),
                                       myLib.general.IsBitSet(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 0),
                                       myLib.general.IsBitSet(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 1),
                                       myLib.general.IsBitSet(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 2),
                                       myLib.general.IsBitSet(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 3),
                                       myLib.general.IsBitSet(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 4),
                                       myLib.general.IsBitSet(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 5),
                                       myLib.general.IsBitSet(_ram.Zone[app + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 6),
                                       app + general.MAX_NUM_TERMINALI_LOGICI });
                                }
                            }
                        }
                    }

                    // aggiunge headers alle colonne
                    this.ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;
                    band = ultraGrid1.DisplayLayout.Bands[0];
                    gini = band.Groups.Add("ini", "");

                    gini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
                    gini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"]);
                    gini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"]);
                    gini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"]);
                    gini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_CICLI_ALL"]);

                    gini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"]);
                    gini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DURATA_SENS"]);
                    gini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"]);

                    gini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO"]);
                    gini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"]);

                    gini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_IMPULSI"]);

                    gAree = band.Groups.Add("aree", myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101, true));
                    gAree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"]);
                    gAree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"]);
                    gAree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"]);
                    gAree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"]);
                    gAree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"]);
                    gAree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA6"]);
                    gAree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA7"]);
                    gAree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA8"]);
                    gAree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA9"]);
                    gAree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA10"]);
                    gAree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA11"]);
                    gAree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA12"]);
                    gAree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA13"]);
                    gAree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA14"]);
                    gAree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA15"]);

                    gopz = band.Groups.Add("opzioni", myLib.StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0, true));
                    gopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_INTERNA"]);
                    gopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC"]);
                    gopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NON_ESC"]);
                    gopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_CAMPANELLO"]);
                    gopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TEST"]);
                    gopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC_NO_REINC"]);
                    gopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NOT_READY_TO_ARM"]);
                    gopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_USE_ENTRY_TIME_2"]);
                    gopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_ULTIMA_USCITA"]);
                    gopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_REINC_ON_DISARM"]);
                    gopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RAPINA"]);
                    gopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_GUASTO"]);

                    ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].ValueList = GetUDMMISE();
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].ValueList = GetUDMDurataZonaGenerica();

                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Style = ColumnStyle.DropDownList;

                    if ((_Cliente.Firmware.Substring(0, 3) == "2.1") || (_Cliente.Firmware.Substring(0, 3) == "3.0")
                        || (_Cliente.Firmware.Substring(0, 3) == "4.0") || (_Cliente.Firmware.Substring(0, 3) == "5.0")
                        || (_Cliente.Firmware.Substring(0, 3) == "5.1") 
                        || (_Cliente.Firmware.Substring(0, 3) == "6.0"))
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].ValueList = GetTipoZona210();
                    else
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].ValueList = GetTipoZona();

                    ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Style = ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].ValueList = GetBilanciamento();

                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Style = ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].ValueList = GetTappIn();

                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA6"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA7"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA8"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA9"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA10"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA11"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA12"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA13"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA14"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA15"].Style = ColumnStyle.CheckBox;

                    ultraGrid1.DisplayLayout.Bands[0].Columns["_INTERNA"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NON_ESC"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_CAMPANELLO"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TEST"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC_NO_REINC"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NOT_READY_TO_ARM"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_USE_ENTRY_TIME_2"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_ULTIMA_USCITA"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_REINC_ON_DISARM"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RAPINA"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_GUASTO"].Style = ColumnStyle.CheckBox;

                    // colonne nel grid
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9086, _datiglob.StringheGlobali, 0, true);
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"].Header.Caption = myLib.StringheFunct.CercaStringa(9409, _datiglob.StringheGlobali, 0, true);
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Header.Caption = myLib.StringheFunct.CercaStringa(9303, _datiglob.StringheGlobali, 111, true);
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Header.Caption = myLib.StringheFunct.CercaStringa(9072, _datiglob.StringheGlobali, 0, true);
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Header.Caption = myLib.StringheFunct.CercaStringa(9303, _datiglob.StringheGlobali, 101, true);

                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ID"].Hidden = true;

                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_IMPULSI"].CellAppearance.BackColor = Color.LightSteelBlue;

                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
                    break;
            }

            RidimensionaColonneZone40(_Cliente.Modello);
            this.ultraGrid1.DrawFilter = new HeaderDrawZone40(_datiglob, _ram, _Cliente.Modello);

        }
#		endif
	}
}
