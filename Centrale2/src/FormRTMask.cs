/*
 * Lists the names of the alarm bits set in mask1 and mask2 for the device chosen by nCent, nLoop
 * and nDevice. The caller sets these public fields after construction and before showing the form,
 * because the Load handler reads them once to fill the grid. Changing them afterwards does not
 * update the display. Every caption comes from the global string table in the data passed to the
 * constructor.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Centrale2
{
    public partial class FormRTMask : Form
    {
        //allarmi1
        public ushort mask1 = 0;
        //allarmi2
        public ushort mask2 = 0;
        //caratteristiche area
        public byte nCent = 0;              //fornito
        public byte nLoop = 0;              //fornito
        public byte nDevice = 0;            //fornito

        //valori alarm1
        public byte AM_FireAlarm = 15;
        /// <summary>
        /// These fields hold bit positions from 15 to 0. In the loops below, position n maps to
        /// string offset 15 - n, so AM_FireAlarm at 15 pairs with offset 0 and AM_Test at 0 pairs
        /// with offset 15.
        /// </summary>
        public byte AM_DoubleAlarm = 14;
        public byte AM_Evacuate = 13;
        public byte AM_Extinction = 12;
        public byte AM_InhibitExtinction = 11;
        public byte AM_ReleaseDoorHolder = 10;
        public byte AM_PreAlarm = 9;
        public byte AM_WaterFlow = 8;

        //valori alarm2
        public byte AM_EarlyWarning = 7;
        public byte AM_Fault = 6;
        public byte AM_Supervisory = 5;
        public byte AM_Monitor = 4;
        public byte AM_FireDrill = 3;
        public byte AM_Voice = 2;
        public byte AM_Disable = 1;
        public byte AM_Test = 0;

        private general.Tag_RAM_Globale _SP_RAMGlobale = new general.Tag_RAM_Globale(); 
        private globaldef.globaldatatype _DatiGlobali = new globaldef.globaldatatype();
        public FormRTMask(ref general.Tag_RAM_Globale RamGlobale, ref globaldef.globaldatatype DatiGlobali)
        {
            InitializeComponent();
            // The string lookups in Load and in both list builders read
            // _DatiGlobali.StringheGlobali, so it must be assigned before the form loads.
            _DatiGlobali = DatiGlobali;
            _SP_RAMGlobale = RamGlobale;
        }

        private void FormRTMask_Load(object sender, EventArgs e)
        {
            LoadGridSignal(ref dgSignal);
            // Replaces the designer's default caption with entry 719 of the string table.
            btOk.Text = myLib.StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 719, true);
        }

        private void LoadGridSignal(ref DataGridView dg)
        {
            // The header of column 0 becomes the device description. The three indexes must be
            // valid for _SP_RAMGlobale, or this lookup fails before any row is added.
            dg.Columns[0].HeaderText = _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[nDevice].Descrizione;
            // Clearing first means a repeated call rebuilds the list instead of appending to it.
            dg.Rows.Clear();
            int i = 0;
            if (mask1 != 0)
            {
                i = 0;
                // Bits are scanned from 15 down to 0 while i counts up from 0, so i always equals
                // 15 - n and the highest set bit is listed first. For example, mask1 = 0x8001 sets
                // bits 15 and 0, which gives rows for entries 100 and 115.
                for (int n = 15; n >= 0; n--)
                {
                    if (myLib.general.IsBitSet16(mask1, (byte)n))
                    {
                        dg.Rows.Add(1);
                        dg.Rows[dg.Rows.Count - 1].Cells[0].Value = myLib.StringheFunct.CercaStringa(4154, _DatiGlobali.StringheGlobali, 100 + i, true);
                    }
                    // i advances on clear bits too, which keeps each string offset tied to its bit
                    // position.
                    i++;
                }
            }
            if (mask2 != 0)
            {
                // i restarts at 0, so the offsets for mask2 begin at entry 454 whatever mask1
                // held.
                i = 0;
                for (int n = 15; n >= 0; n--)
                {
                    if (myLib.general.IsBitSet16(mask2, (byte)n))
                    {
                        dg.Rows.Add(1);
                        // mask2 captions are looked up in table 15000, while mask1 captions use
                        // table 4154.
                        dg.Rows[dg.Rows.Count - 1].Cells[0].Value = myLib.StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 454 + i, true);
                    }
                    i++;
                }
            }
        }

        private void LoadMaskSignal()
        {
            txtSignal.Text = "";
            // Builds the same list as the grid, but as text: the description line comes first,
            // then one line per set bit, each ending with a newline.
            txtSignal.Text = _SP_RAMGlobale.Loops[nCent].Loop[nLoop].Device[nDevice].Descrizione + System.Environment.NewLine;
            int i = 0;
            if (mask1 != 0)
            {
                i = 0;
                for (int n = 15; n >= 0; n--)
                {
                    if (myLib.general.IsBitSet16(mask1, (byte)n))
                    {
                        txtSignal.Text += myLib.StringheFunct.CercaStringa(4154, _DatiGlobali.StringheGlobali, 100 + i, true) + System.Environment.NewLine;
                    }
                    i++;
                }
            }
            if (mask2 != 0)
            {
                i = 0;
                for (int n = 15; n >= 0; n--)
                {
                    if (myLib.general.IsBitSet16(mask2, (byte)n))
                    {
                        txtSignal.Text += myLib.StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 454 + i, true) + System.Environment.NewLine;
                    }
                    i++;
                }
            }
            // Puts the caret at the start with nothing selected, so the box opens on its first
            // line.
            txtSignal.Select(0, 0);
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // Closing is the form's only action, and no result value is set.
            Close();
        }

    }
}
