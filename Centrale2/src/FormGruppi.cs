/*
 * Edits one logic group, number nGroup of control unit nCent, inside the configuration image held
 * in _SP_RAMGlobale: it shows which zones and loop devices act as the group's causes and effects,
 * and maps the group's own settings to and from the controls. On Load, texts are set first, then
 * the stored group is copied into the controls, then the zone and punto lists are rebuilt from bit
 * masks and rendered into listCause and listEffetti. Those lists are shared scratch state: every
 * setToMask call clears and refills them and every disegna call reads them, so a rebuild must run
 * before its drawing step. Double-clicks open FormElenco or FormEquazioni on the same image and
 * then rebuild the views. btOk either saves the controls through FormToUnGruppo or removes every
 * reference to the group, while btScrivi sends the group, zones and enrolled loops to the panel
 * through Comm.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using static Centrale2.general;
using globaldef;

namespace Centrale2
{
    public partial class FormGruppi : Form
    {
        #region Constants
        /// <summary>
        /// Item type codes for equation entries; to_infix uses the same numbers as literals,
        /// turning type 32 into a "G" operand, type 33 into a "T" operand and type 255 into an
        /// operator whose ivalue indexes Operatori.
        /// </summary>
        public const byte EQU_TYPE_GROUP = 32;
        public const byte EQU_TYPE_TIMER = 33;
        /// <summary>
        /// Any type from 34 up to 254 falls into the last operand branch of to_infix, which prints
        /// ivalue as a plain number.
        /// </summary>
        public const byte EQU_TYPE_NUMBER = 34;
        public const byte EQU_TYPE_OPERATOR = 255;
        public const byte TOK_OPERAND = 0;
        public const byte TOK_OPERATOR = 1;
        #endregion

        #region Variabili locali

        /// <summary>
        /// The configuration image that every method here reads and writes, always indexed first by
        /// nCent; edits made through it are what btOk, btElimina and btScrivi act on.
        /// </summary>
        private Tag_RAM_Globale _SP_RAMGlobale;
        /// <summary>
        /// Supplies the string tables passed to CercaStringa and the CommSettings used when opening
        /// a connection.
        /// </summary>
        private globaldatatype _DatiGlobali;
        private globaldatatype.DatiAnagrafici _Cliente;

        /// <summary>
        /// Overwritten with FormElenco's results after each picker dialog; btZone_Click is the only
        /// method here that lists their contents.
        /// </summary>
        public List<int> Zone = new List<int>();
        public List<string> Cause = new List<string>();

        /// <summary>
        /// Zone indices (0 to 239) sorted by category; setList fills them from cause masks, but
        /// setToMaskGroupEffettiZone clears and refills the same lists from activation masks, so
        /// they hold whichever set was rebuilt last.
        /// </summary>
        public List<byte> zoneAllarm = new List<byte>();
        public List<byte> zoneDoppioAllarme = new List<byte>();
        public List<byte> zonePreAllarme = new List<byte>();
        public List<byte> zoneGuasto = new List<byte>();
        public List<byte> zoneSupervisione = new List<byte>();
        public List<byte> zoneMonitor = new List<byte>();
        public List<byte> zoneEsclusione = new List<byte>();

        /// <summary>
        /// Counterparts of the lists above for zones whose inhibit mask names this group; only
        /// setListEffetti with Tipo 0 adds to them.
        /// </summary>
        public List<byte> zoneAllarmDis = new List<byte>();
        public List<byte> zoneDoppioAllarmeDis = new List<byte>();
        public List<byte> zonePreAllarmeDis = new List<byte>();
        public List<byte> zoneGuastoDis = new List<byte>();
        public List<byte> zoneSupervisioneDis = new List<byte>();
        public List<byte> zoneMonitorDis = new List<byte>();
        public List<byte> zoneEsclusioneDis = new List<byte>();

        /// <summary>
        /// Device numbers flattened across loops as index + 241 * loop, so device 5 on the third
        /// loop (loop index 2) is stored as 5 + 482 = 487; disegnaListaLoop reverses this.
        /// </summary>
        public List<ushort> puntoAllarm = new List<ushort>();
        public List<ushort> puntoPreAllarme = new List<ushort>();
        public List<ushort> puntoGuasto = new List<ushort>();
        public List<ushort> puntoSupervisione = new List<ushort>();
        public List<ushort> puntoMonitor = new List<ushort>();
        public List<ushort> puntoEsclusione = new List<ushort>();

        /// <summary>
        /// Effect devices found by setToMaskGroupEffettiLoop: puntoAttivo from FollowSignal bits,
        /// puntoDisattivo from InputOption bit 6.
        /// </summary>
        public List<ushort> puntoAttivo = new List<ushort>();
        public List<ushort> puntoDisattivo = new List<ushort>();

        /// <summary>
        /// Set by the caller before the form is shown; Load and every rebuild read them, and the
        /// constructor does not.
        /// </summary>
        public byte nCent = 0;
        public byte LoopNum = 0;
        public byte LoopPresenti = 0;
        /// <summary>
        /// Index into Gruppi[nCent].Gruppo and the value compared against every Group1, Group2,
        /// Group3 and GroupCondition field; the clearing methods write 255 into such a field to
        /// detach it.
        /// </summary>
        public byte nGroup = 0;
        public string NomeGruppo = "";
        /// <summary>
        /// btElimina sets this to false; btOk hides the form rather than disposing it so the caller
        /// can still read the value.
        /// </summary>
        public bool groupOk = false;
        /// <summary>
        /// Indexed by an operator entry's ivalue in to_infix, for example ivalue 10 gives "AND" and
        /// ivalue 11 gives "OR"; an ivalue of 13 or more would be out of range.
        /// </summary>
        private string[] Operatori = new string[] { ")", "(", "XOR", "+", ">", "<", ">=", "<=", "!=", "=", "AND", "OR", "NOT" };
        /// <summary>
        /// When true, Load ticks ckbEnabled after the stored flags have been shown, so a new group
        /// starts enabled.
        /// </summary>
        public bool newGruppo = false;
        #endregion

        #region Costruttore
        /// <summary>
        /// Only stores the shared objects; the group is read later in Load, after the caller has
        /// set nCent, nGroup, LoopNum and LoopPresenti.
        /// </summary>
        public FormGruppi(ref Tag_RAM_Globale RamGlobale, ref globaldatatype DatiGlobali, globaldatatype.DatiAnagrafici Cliente)
        {
            InitializeComponent();
            _DatiGlobali = DatiGlobali;
            _SP_RAMGlobale = RamGlobale;
            _Cliente = Cliente;
        }
        #endregion

        #region Gestione del form

        /// <summary>
        /// Keeps the top group box height tied to the form height, 12 pixels shorter.
        /// </summary>
        private void FormGruppi_Resize(object sender, EventArgs e)
        {
            groupBox1.Height = this.Height - 12;
        }

        /// <summary>
        /// Replaces the designer texts with entries of table 15006 by id. cmbDurata gets exactly
        /// two items in a fixed order: index 0 means no duration (stored as 65535) and index 1
        /// means a timed duration, which UnGruppoToForm, FormToUnGruppo and
        /// cmbDurata_SelectionChangeCommitted all rely on. This must run before UnGruppoToForm,
        /// which sets SelectedIndex.
        /// </summary>
        private void ImpostaLinguaGruppi()
        {
            lblRitardo.Text = myLib.StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 101);
            lblUmRitardo.Text = myLib.StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 102);
            lblDurata.Text = myLib.StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 103);
            lblUmDurata.Text = myLib.StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 102);
            // Clearing first keeps the combo at exactly two items even if the texts are reloaded.
            cmbDurata.Items.Clear();
            cmbDurata.Items.Add(myLib.StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 104));
            cmbDurata.Items.Add(myLib.StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 105));
            ckbEnabled.Text = myLib.StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 106);
            groupBox1.Text = myLib.StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 107);
            Text = myLib.StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 108);
            groupBox2.Text = myLib.StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 109);
            groupBox3.Text = myLib.StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 110);
            btEquazioni.Text = myLib.StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 111);
            btElimina.Text = myLib.StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 112);
            btOk.Text = myLib.StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 113);
            gboxAttivate.Text = myLib.StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 114);
            gboxDeactivate.Text = myLib.StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 115);
            ckbDayON.Text = myLib.StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 116);
            ckbNightOn.Text = myLib.StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 117);
            ckbDayOff.Text = myLib.StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 116);
            ckbNightOff.Text = myLib.StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 117);
            ckbActiveComp.Text = myLib.StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 118);
            ckbFunctionalTest.Text = myLib.StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 144);
            ckbAutonomyTest.Text = myLib.StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 145);
            ckbRestMode.Text = myLib.StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 146);
        }
        #endregion

        #region Gestione dei gruppi

        /// <summary>
        /// Opens the element picker without setting CausaEffetto, lists the returned zone numbers
        /// and labels, then rebuilds the cause masks; disegnaLista starts by clearing listCause, so
        /// the rows left on screen are the mask-derived ones.
        /// </summary>
        private void btZone_Click(object sender, EventArgs e)
        {
            listCause.Items.Clear();
            FormElenco frmElenco = new FormElenco(ref _SP_RAMGlobale, ref _DatiGlobali);
            frmElenco.Icon = Icon;
            frmElenco.nCent = nCent;
            frmElenco.LoopNum = LoopNum;
            frmElenco.LoopPresenti = LoopPresenti;
            frmElenco.nGroup = nGroup;
            frmElenco.ShowDialog();
            Zone = frmElenco.Zone;
            Cause = frmElenco.Cause;
            frmElenco.Dispose();
            foreach (int number in Zone)
            {
                listCause.Items.Add("Zone " + number);
            }
            foreach (string et in Cause)
            {
                listCause.Items.Add(et);
            }
            setToMaskGroupZone(nCent);
            setToMaskGroupLoop(nCent, LoopPresenti);
            disegnaLista(nCent);
        }

        /// <summary>
        /// Disposes the form at once, so nothing in the controls is copied back into the
        /// configuration image.
        /// </summary>
        private void btAnnulla_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        /// <summary>
        /// Scans the 240 zones. A zone can belong to up to three groups, each slot with its own
        /// output mask; the else-if chain takes only the first slot naming nGroup, and that slot's
        /// mask is split into categories by setList with Tipo 0.
        /// </summary>
        private void setToMaskGroupZone(byte nCent)
        {
            zoneAllarm.Clear();
            zoneDoppioAllarme.Clear();
            zonePreAllarme.Clear();
            zoneGuasto.Clear();
            zoneSupervisione.Clear();
            zoneMonitor.Clear();
            zoneEsclusione.Clear();
            // Matches the 240-zone range used by ClearGruppoZone and setToMaskGroupEffettiZone.
            for (int i = 0; i < 240; i++)
            {
                if (_SP_RAMGlobale.Zone[nCent].Zona[i].Group1 == nGroup)
                {
                    setList(_SP_RAMGlobale.Zone[nCent].Zona[i].OutGroupMask1, Convert.ToByte(i), 0, 0);
                }
                else if (_SP_RAMGlobale.Zone[nCent].Zona[i].Group2 == nGroup)
                {
                    setList(_SP_RAMGlobale.Zone[nCent].Zona[i].OutGroupMask2, Convert.ToByte(i), 0, 0);
                }
                else if (_SP_RAMGlobale.Zone[nCent].Zona[i].Group3 == nGroup)
                {
                    setList(_SP_RAMGlobale.Zone[nCent].Zona[i].OutGroupMask3, Convert.ToByte(i), 0, 0);
                }
            }
        }

        /// <summary>
        /// Finds zones whose GroupCondition is this group and treats them as effects: the activate
        /// mask fills the plain zone lists through setList, the inhibit mask fills the Dis lists
        /// through setListEffetti. All fourteen lists are cleared first, so any cause data left in
        /// the plain lists is lost.
        /// </summary>
        private void setToMaskGroupEffettiZone(byte nCent)
        {
            zoneAllarm.Clear();
            zoneDoppioAllarme.Clear();
            zonePreAllarme.Clear();
            zoneGuasto.Clear();
            zoneSupervisione.Clear();
            zoneMonitor.Clear();
            zoneEsclusione.Clear();

            zoneAllarmDis.Clear();
            zoneDoppioAllarmeDis.Clear();
            zonePreAllarmeDis.Clear();
            zoneGuastoDis.Clear();
            zoneSupervisioneDis.Clear();
            zoneMonitorDis.Clear();
            zoneEsclusioneDis.Clear();

            for (int i = 0; i < 240; i++)
            {
                if (_SP_RAMGlobale.Zone[nCent].Zona[i].GroupCondition == nGroup)
                {
                    setList(_SP_RAMGlobale.Zone[nCent].Zona[i].GroupCondMaskActivate, Convert.ToByte(i), 0, 0);
                    setListEffetti(_SP_RAMGlobale.Zone[nCent].Zona[i].GroupCondMaskInhibit, Convert.ToByte(i), 0, 0);
                }
            }
        }

        /// <summary>
        /// For each enrolled loop, checks all 241 device addresses. A device in slot 1 is an
        /// activated effect when FollowSignal bit 2 is set, slot 2 uses bit 1, slot 3 uses bit 0; a
        /// slot-3 device without bit 0 but with InputOption bit 6 goes to puntoDisattivo.
        /// ClearGruppoLoop clears exactly these bits.
        /// </summary>
        private void setToMaskGroupEffettiLoop(byte nCent, byte LoopNum)
        {
            puntoAttivo.Clear();
            puntoDisattivo.Clear();

            for (int j = 0; j < _SP_RAMGlobale.Loops[nCent].Loop.Length; j++)
            {
                if (_SP_RAMGlobale.Loops[nCent].Loop[j].Status.Enrolled)
                {

                    // Addresses 0 to 240 give 241 devices per loop, the same stride used to
                    // flatten device numbers.
                    for (int i = 0; i < 241; i++)
                    {
                        if (_SP_RAMGlobale.Loops[nCent].Loop[j].Device[i].Group1 == nGroup)
                        {
                            setListEffettiPunti(_SP_RAMGlobale.Loops[nCent].Loop[j].Device[i].FollowSignal, Convert.ToByte(i), 2, Convert.ToByte(j), 0);
                        }
                        else if (_SP_RAMGlobale.Loops[nCent].Loop[j].Device[i].Group2 == nGroup)
                        {
                            setListEffettiPunti(_SP_RAMGlobale.Loops[nCent].Loop[j].Device[i].FollowSignal, Convert.ToByte(i), 1, Convert.ToByte(j), 0);
                        }
                        else if (_SP_RAMGlobale.Loops[nCent].Loop[j].Device[i].Group3 == nGroup)
                        {
                            if (myLib.general.IsBitSet(_SP_RAMGlobale.Loops[nCent].Loop[j].Device[i].FollowSignal, 0))
                            {
                                setListEffettiPunti(_SP_RAMGlobale.Loops[nCent].Loop[j].Device[i].FollowSignal, Convert.ToByte(i), 0, Convert.ToByte(j), 0);
                            }
                            else if (myLib.general.IsBitSet(_SP_RAMGlobale.Loops[nCent].Loop[j].Device[i].InputOption, 6))
                            {
                                setListEffettiPunti(_SP_RAMGlobale.Loops[nCent].Loop[j].Device[i].InputOption, Convert.ToByte(i), 6, Convert.ToByte(j), 1);
                            }
                        }
                    }
                }
            }

        }
        

        /// <summary>
        /// Loop counterpart of setToMaskGroupZone: for each enrolled loop, the first Group slot
        /// naming nGroup supplies its MaskGroup mask, and setList with Tipo 1 stores flattened
        /// device numbers.
        /// </summary>
        private void setToMaskGroupLoop(byte nCent, byte LoopNum)
        {
            puntoAllarm.Clear();
            puntoPreAllarme.Clear();
            puntoGuasto.Clear();
            puntoSupervisione.Clear();
            puntoMonitor.Clear();
            puntoEsclusione.Clear();

            for (int j = 0; j < _SP_RAMGlobale.Loops[nCent].Loop.Length; j++)
            {
                if (_SP_RAMGlobale.Loops[nCent].Loop[j].Status.Enrolled)
                {
                    for (int i = 0; i < 241; i++)
                    {
                        if (_SP_RAMGlobale.Loops[nCent].Loop[j].Device[i].Group1 == nGroup)
                        {
                            setList(_SP_RAMGlobale.Loops[nCent].Loop[j].Device[i].MaskGroup1, Convert.ToByte(i), 1, Convert.ToByte(j));
                        }
                        else if (_SP_RAMGlobale.Loops[nCent].Loop[j].Device[i].Group2 == nGroup)
                        {
                            setList(_SP_RAMGlobale.Loops[nCent].Loop[j].Device[i].MaskGroup2, Convert.ToByte(i), 1, Convert.ToByte(j));
                        }
                        else if (_SP_RAMGlobale.Loops[nCent].Loop[j].Device[i].Group3 == nGroup)
                        {
                            setList(_SP_RAMGlobale.Loops[nCent].Loop[j].Device[i].MaskGroup3, Convert.ToByte(i), 1, Convert.ToByte(j));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lists the descriptions of telephone actions (50 per board) whose trigger is 0 or 0xff
        /// and whose activation logic names this group in any of its three slots.
        /// </summary>
        private void setLisToMaskAction(ref ListBox List)
        {
            for (int i = 0; i < 50; i++)
            {
                if ((_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[i].Trigger == 0) || (_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[i].Trigger == 0xff))
                {
                    if ((_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[i].attivazione.Logica.Group1 == nGroup) ||
                        (_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[i].attivazione.Logica.Group2 == nGroup) ||
                        (_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[i].attivazione.Logica.Group3 == nGroup))
                    {
                        List.Items.Add(_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[i].sw_descrizione);
                    }
                }
            }
        }


        /// <summary>
        /// Detaches the group from telephone actions with trigger 0, writing 255 into the first of
        /// the three slots that names it; only that slot changes.
        /// </summary>
        private void clearMaskAction()
        {
            for (int i = 0; i < 50; i++)
            {
                if (_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[i].Trigger == 0)
                {
                    if (_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[i].attivazione.Logica.Group1 == nGroup)
                        _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[i].attivazione.Logica.Group1 = 255;
                    else if (_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[i].attivazione.Logica.Group2 == nGroup)
                        _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[i].attivazione.Logica.Group2 = 255;
                    else if (_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[i].attivazione.Logica.Group3 == nGroup)
                    {
                        _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[i].attivazione.Logica.Group3 = 255;
                    }
                }
            }
        }

        /// <summary>
        /// Writes 255 into the first Group slot naming nGroup. The entry is taken by ref because
        /// its callers copy it out of LinePrg[i].ByNac and store the result back.
        /// </summary>
        private void clearGroupExIOsingola(ref T_NacPrg_EIO Nacs)
        {
            if (Nacs.Group1 == nGroup)
            {
                Nacs.Group1 = 255;
            }
            else if (Nacs.Group2 == nGroup)
            {
                Nacs.Group2 = 255;
            }
            else if (Nacs.Group3 == nGroup)
            {
                Nacs.Group3 = 255;
            }
        }

        /// <summary>
        /// Adds the output's description once if any of its three Group slots names this group.
        /// </summary>
        private void setLisToMaskGroupExIOsingola(T_NacPrg_EIO Nacs, ref ListBox List)
        {
            if (Nacs.Group1 == nGroup)
            {
                List.Items.Add(Nacs.Descrizione);
            }
            else if (Nacs.Group2 == nGroup)
            {
                List.Items.Add(Nacs.Descrizione);
            }
            else if (Nacs.Group3 == nGroup)
            {
                List.Items.Add(Nacs.Descrizione);
            }
        }

        /// <summary>
        /// Array form of the single-output check: one row per output that names the group in any
        /// slot.
        /// </summary>
        private void setLisToMaskGroupExIO(T_NacPrg_EIO[] Nacs, ref ListBox List)
        {
            for (int i = 0; i < Nacs.Length; i++)
            {
                if (Nacs[i].Group1 == nGroup)
                {
                    List.Items.Add(Nacs[i].Descrizione);
                }
                else if (Nacs[i].Group2 == nGroup)
                {
                    List.Items.Add(Nacs[i].Descrizione);
                }
                else if (Nacs[i].Group3 == nGroup)
                {
                    List.Items.Add(Nacs[i].Descrizione);
                }
            }
        }

        /// <summary>
        /// Same check for the unit's NAC outputs; Load and the effects double-click append these
        /// rows after the zone and device effects.
        /// </summary>
        private void setLisToMaskGroupNac(T_NacPrg[] Nacs, ref ListBox List)
        {
            for (int i = 0; i < Nacs.Length; i++)
            {
                if (Nacs[i].Group1 == nGroup)
                {
                    List.Items.Add(Nacs[i].Descrizione);
                }
                else if (Nacs[i].Group2 == nGroup)
                {
                    List.Items.Add(Nacs[i].Descrizione);
                }
                else if (Nacs[i].Group3 == nGroup)
                {
                    List.Items.Add(Nacs[i].Descrizione);
                }
            }
        }

        /// <summary>
        /// Turns flattened device numbers back into loop and address by ranges of 241: 0-240 is
        /// loop 1, 241-481 loop 2, and so on, with everything from 1687 on read as loop 8. For
        /// example 487 falls in 482-722, so the row shows " 3 " and the description of Device[5] on
        /// Loop[2]. Rows get the same ten-space indent as zone rows, prefixed by string 126.
        /// </summary>
        public void disegnaListaLoop(ref ListBox listBox, ref List<ushort> punti)
        {
            foreach (ushort pnt in punti)
            {
                if (pnt < 241)
                {
                    listBox.Items.Add("          " + myLib.StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 126) + " 1 " + _SP_RAMGlobale.Loops[nCent].Loop[0].Device[pnt].Descrizione);
                }
                else if (pnt >= 241 && pnt < 482)
                {
                    listBox.Items.Add("          " + myLib.StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 126) + " 2 " + _SP_RAMGlobale.Loops[nCent].Loop[1].Device[pnt - 241].Descrizione);
                }
                else if (pnt >= 482 && pnt < 723)
                {
                    listBox.Items.Add("          " + myLib.StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 126) + " 3 " + _SP_RAMGlobale.Loops[nCent].Loop[2].Device[pnt - 482].Descrizione);
                }
                else if (pnt >= 723 && pnt < 964)
                {
                    listBox.Items.Add("          " + myLib.StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 126) + " 4 " + _SP_RAMGlobale.Loops[nCent].Loop[3].Device[pnt - 723].Descrizione);
                }
                else if (pnt >= 964 && pnt < 1205)
                {
                    listBox.Items.Add("          " + myLib.StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 126) + " 5 " + _SP_RAMGlobale.Loops[nCent].Loop[4].Device[pnt - 964].Descrizione);
                }
                else if (pnt >= 1205 && pnt < 1446)
                {
                    listBox.Items.Add("          " + myLib.StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 126) + " 6 " + _SP_RAMGlobale.Loops[nCent].Loop[5].Device[pnt - 1205].Descrizione);
                }
                else if (pnt >= 1446 && pnt < 1687)
                {
                    listBox.Items.Add("          " + myLib.StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 126) + " 7 " + _SP_RAMGlobale.Loops[nCent].Loop[6].Device[pnt - 1446].Descrizione);
                }
                else if (pnt >= 1687)
                {
                    listBox.Items.Add("          " + myLib.StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 126) + " 8 " + _SP_RAMGlobale.Loops[nCent].Loop[7].Device[pnt - 1687].Descrizione);
                }
            }
        }

        /// <summary>
        /// Rebuilds listCause from the category lists: for each category that has zones or devices
        /// it adds a header (strings 119 to 125 in a fixed order), then indented zone labels, then
        /// device rows. Double alarm has only a zone part because setList records bit 14 only for
        /// zones.
        /// </summary>
        private void disegnaLista(byte nCent)
        {
            listCause.Items.Clear();
            uint indice;
            if ((zoneAllarm.Count > 0) || (puntoAllarm.Count > 0))
            {
                listCause.Items.Add(myLib.StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 119));
                foreach (byte num in zoneAllarm)
                {
                    // The byte is widened to uint and used directly as the zone array index.
                    indice = num;
                    listCause.Items.Add("          " + _SP_RAMGlobale.Zone[nCent].Zona[indice].Label);
                }
                disegnaListaLoop(ref listCause , ref puntoAllarm);
            }

            // Only zones are checked here, matching setList, which never adds devices for double
            // alarm.
            if (zoneDoppioAllarme.Count > 0)
            {
                listCause.Items.Add(myLib.StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 120));
                foreach (int num in zoneDoppioAllarme)
                {
                    indice = (byte)num;
                    listCause.Items.Add("          " + _SP_RAMGlobale.Zone[nCent].Zona[indice].Label);
                }
            }

            if ((zonePreAllarme.Count > 0) || (puntoPreAllarme.Count > 0))
            {
                listCause.Items.Add(myLib.StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 121));
                foreach (byte num in zonePreAllarme)
                {
                    indice = (byte)num;
                    listCause.Items.Add("          " + _SP_RAMGlobale.Zone[nCent].Zona[indice].Label);
                }
                disegnaListaLoop(ref listCause , ref puntoPreAllarme);
            }

            if ((zoneGuasto.Count > 0) || (puntoGuasto.Count > 0))
            {
                listCause.Items.Add(myLib.StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 122));
                foreach (byte num in zoneGuasto)
                {
                    indice = (byte)num;
                    listCause.Items.Add("          " + _SP_RAMGlobale.Zone[nCent].Zona[indice].Label);
                }
                disegnaListaLoop(ref listCause , ref puntoGuasto);
            }

            if ((zoneSupervisione.Count > 0) || (puntoSupervisione.Count > 0))
            {
                listCause.Items.Add(myLib.StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 123));
                foreach (byte num in zoneSupervisione)
                {
                    indice = (byte)num;
                    listCause.Items.Add("          " + _SP_RAMGlobale.Zone[nCent].Zona[indice].Label);
                }
                disegnaListaLoop(ref listCause, ref puntoSupervisione);
            }

            if ((zoneMonitor.Count > 0) || (puntoMonitor.Count > 0))
            {
                listCause.Items.Add(myLib.StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 124));
                foreach (byte num in zoneMonitor)
                {
                    indice = (byte)num;
                    listCause.Items.Add("          " + _SP_RAMGlobale.Zone[nCent].Zona[indice].Label);
                }
                disegnaListaLoop(ref listCause, ref puntoMonitor);
            }

            if ((zoneEsclusione.Count > 0) || (puntoEsclusione.Count > 0))
            {
                listCause.Items.Add(myLib.StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 125));
                foreach (byte num in zoneEsclusione)
                {
                    indice = (byte)num;
                    listCause.Items.Add("          " + _SP_RAMGlobale.Zone[nCent].Zona[indice].Label);
                }
                disegnaListaLoop(ref listCause , ref puntoEsclusione);
            }

          
        }

        /// <summary>
        /// Rebuilds an infix string from a postfix equation with a string stack. Operands push
        /// text: types 0-31 give "C" plus the type and "G" plus ivalue+1, 32 gives "G", 33 gives
        /// "T", others the raw ivalue. An operator pops two entries and pushes them joined in
        /// parentheses. Example: G type with ivalue 0, G type with ivalue 1, then operator 11
        /// yields " ( G01 OR G02 ) ".
        /// </summary>
        public string to_infix(t_equation_item[] postfix)
        {
            // The stack starts at slot 1 because every push pre-increments sp, so sp equals the
            // number of entries on the stack.
            int sp = 0;
            int i = 0;
            string[] indentifier_stack = new string[256];
            // Every slot starts as an empty string so later concatenations never meet null.
            for (int c = 0; c < 256; c++) indentifier_stack[c] = "";
            // A pair of 255s ends the equation; an operand is any entry whose type is not 255.
            while (postfix[i].itype != 255 || postfix[i].ivalue != 255)
            {
                if (postfix[i].itype != 255)
                {
                    if ((postfix[i].itype >= 0) && (postfix[i].itype < 32))
                        indentifier_stack[++sp] = "C" + string.Format("{0:00}", postfix[i].itype) + "G" + string.Format("{0:00}", postfix[i].ivalue + 1);
                    else if (postfix[i].itype == 32)
                        indentifier_stack[++sp] = "G" + string.Format("{0:00}", postfix[i].ivalue + 1);
                    else if (postfix[i].itype == 33)
                        indentifier_stack[++sp] = "T" + string.Format("{0:00}", postfix[i].ivalue + 1);
                    else
                        indentifier_stack[++sp] = postfix[i].ivalue.ToString();
                }
                else
                {
                    // An operator needs two operands; an equation that underflows gives "ERRORE",
                    // which callers treat as a present equation since it is not "".
                    if (sp < 2)
                    {
                        return "ERRORE";
                    }
                    string right = indentifier_stack[sp--];
                    string left = indentifier_stack[sp--];
                    string result = " ( " + left + " " + Operatori[postfix[i].ivalue] + " " + right + " ) ";
                    indentifier_stack[++sp] = result;
                }
                i++;
                // Stops after 255 entries, so an equation without a terminator never reads past
                // the 256-entry array.
                if (i == 255)
                {
                    break;
                }
            }
            // Exactly one entry left means a complete expression. An empty equation (terminator
            // first, sp still 0) or leftover operands give "", which callers read as no equation.
            if (sp == 1)
                return (indentifier_stack[sp]);
            else
                return "";
        }


        /// <summary>
        /// Rebuilds listEffetti: for each category with activate or inhibit zones it adds a header
        /// (strings 119 to 125), then activate rows prefixed by string 127 and inhibit rows
        /// prefixed by string 128. Device effects follow under headers 129 and 130.
        /// </summary>
        private void disegnaListaEffetti(byte nCent)
        {
            listEffetti.Items.Clear();
            uint indice;
            if ((zoneAllarm.Count > 0) || (zoneAllarmDis.Count > 0))
            {
                listEffetti.Items.Add(myLib.StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 119));
                foreach (byte num in zoneAllarm)
                {
                    indice = (byte)num;
                    listEffetti.Items.Add("          " + myLib.StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 127) + " " + _SP_RAMGlobale.Zone[nCent].Zona[indice].Label);
                }

                foreach (byte num in zoneAllarmDis)
                {
                    indice = (byte)num;
                    listEffetti.Items.Add("          " + myLib.StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 128) + " " + _SP_RAMGlobale.Zone[nCent].Zona[indice].Label);
                }
            }

            if ((zoneDoppioAllarme.Count > 0) || (zoneDoppioAllarmeDis.Count > 0))
            {
                listEffetti.Items.Add(myLib.StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 120));
                foreach (int num in zoneDoppioAllarme)
                {
                    indice = (byte)num;
                    listEffetti.Items.Add("          " + myLib.StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 127) + " " + _SP_RAMGlobale.Zone[nCent].Zona[indice].Label);
                }

                foreach (int num in zoneDoppioAllarmeDis)
                {
                    indice = (byte)num;
                    listEffetti.Items.Add("          " + myLib.StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 128) + " " + _SP_RAMGlobale.Zone[nCent].Zona[indice].Label);
                }
            }

            if ((zonePreAllarme.Count > 0) || (zonePreAllarmeDis.Count > 0))
            {
                listEffetti.Items.Add(myLib.StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 121));
                foreach (byte num in zonePreAllarme)
                {
                    indice = (byte)num;
                    listEffetti.Items.Add("          " + myLib.StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 127) + " " + _SP_RAMGlobale.Zone[nCent].Zona[indice].Label);
                }

                foreach (byte num in zonePreAllarmeDis)
                {
                    indice = (byte)num;
                    listEffetti.Items.Add("          " + myLib.StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 128) + " " + _SP_RAMGlobale.Zone[nCent].Zona[indice].Label);
                }
            }

            if ((zoneGuasto.Count > 0) || (zoneGuastoDis.Count > 0))
            {
                listEffetti.Items.Add(myLib.StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 122));
                foreach (byte num in zoneGuasto)
                {
                    indice = (byte)num;
                    listEffetti.Items.Add("          " + myLib.StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 127) + " " + _SP_RAMGlobale.Zone[nCent].Zona[indice].Label);
                }

                foreach (byte num in zoneGuastoDis)
                {
                    indice = (byte)num;
                    listEffetti.Items.Add("          " + myLib.StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 128) + " " + _SP_RAMGlobale.Zone[nCent].Zona[indice].Label);
                }
            }

            if ((zoneSupervisione.Count > 0) || (zoneSupervisioneDis.Count > 0))
            {
                listEffetti.Items.Add(myLib.StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 123));
                foreach (byte num in zoneSupervisione)
                {
                    indice = (byte)num;
                    listEffetti.Items.Add("          " + myLib.StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 127) + " " + _SP_RAMGlobale.Zone[nCent].Zona[indice].Label);
                }

                foreach (byte num in zoneSupervisioneDis)
                {
                    indice = (byte)num;
                    listEffetti.Items.Add("          " + myLib.StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 128) + " " + _SP_RAMGlobale.Zone[nCent].Zona[indice].Label);
                }
            }

            if ((zoneMonitor.Count > 0) || (zoneMonitorDis.Count > 0))
            {
                listEffetti.Items.Add(myLib.StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 124));
                foreach (byte num in zoneMonitor)
                {
                    indice = (byte)num;
                    listEffetti.Items.Add("          " + myLib.StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 127) + " " + _SP_RAMGlobale.Zone[nCent].Zona[indice].Label);
                }

                foreach (byte num in zoneMonitorDis)
                {
                    indice = (byte)num;
                    listEffetti.Items.Add("          " + myLib.StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 128) + " " + _SP_RAMGlobale.Zone[nCent].Zona[indice].Label);
                }
            }

            if ((zoneEsclusione.Count > 0) || (zoneEsclusioneDis.Count > 0))
            {
                listEffetti.Items.Add(myLib.StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 125));
                foreach (byte num in zoneEsclusione)
                {
                    indice = (byte)num;
                    listEffetti.Items.Add("          " + myLib.StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 127) + " " + _SP_RAMGlobale.Zone[nCent].Zona[indice].Label);
                }

                foreach (byte num in zoneEsclusioneDis)
                {
                    indice = (byte)num;
                    listEffetti.Items.Add("          " + myLib.StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 128) + " " + _SP_RAMGlobale.Zone[nCent].Zona[indice].Label);
                }
            }


            // The header is added only when there are devices; disegnaListaLoop adds nothing for
            // an empty list, so calling it unconditionally is harmless.
            if (puntoAttivo.Count > 0)
            {
                listEffetti.Items.Add(myLib.StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 129));
            }
            disegnaListaLoop(ref listEffetti, ref puntoAttivo);

            if (puntoDisattivo.Count > 0)
            {
                listEffetti.Items.Add(myLib.StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 130));
            }
            disegnaListaLoop(ref listEffetti, ref puntoDisattivo);
        }

        /// <summary>
        /// Tests the single bit posizione of a byte mask and, when set, stores the flattened device
        /// number in puntoAttivo (AttivaDisattiva 0) or puntoDisattivo (1). Example: indice 10 on
        /// loop index 1 is stored as 10 + 241 = 251. Other AttivaDisattiva values add nothing.
        /// </summary>
        public void setListEffettiPunti(byte maschera, byte indice, byte posizione, byte LoopNum, byte AttivaDisattiva)
        {
            if (myLib.general.IsBitSet(maschera, posizione))
            {
                if (AttivaDisattiva == 0)
                {
                    puntoAttivo.Add(Convert.ToUInt16((indice + Convert.ToUInt16(241 * LoopNum))));
                }
                else if (AttivaDisattiva == 1)
                {
                    puntoDisattivo.Add(Convert.ToUInt16((indice + Convert.ToUInt16(241 * LoopNum))));
                }
            }
        }

        /// <summary>
        /// Splits a 16-bit cause mask into categories: bit 15 alarm, 14 double alarm (zones only),
        /// 9 pre-alarm, 6 fault, 5 supervision, 4 monitor, 1 exclusion; other bits are ignored.
        /// Several set bits put the same zone or device into several lists. Tipo 0 stores the zone
        /// index, Tipo 1 the flattened device number.
        /// </summary>
        public void setList(ushort maschera, byte indice, byte Tipo, byte LoopNum)
        {
            if (myLib.general.IsBitSet16(maschera, 15))
            {
                if (Tipo == 0)
                {
                    zoneAllarm.Add(indice);
                }
                else if (Tipo == 1)
                {
                    puntoAllarm.Add(Convert.ToUInt16((indice + Convert.ToUInt16(241 * LoopNum))));
                }
            }
            if (myLib.general.IsBitSet16(maschera, 14))
                if (Tipo == 0) zoneDoppioAllarme.Add(indice);

            if (myLib.general.IsBitSet16(maschera, 9))
            {
                if (Tipo == 0)
                {
                    zonePreAllarme.Add(indice);
                }
                else if (Tipo == 1)
                {
                    // The sum is computed as int before conversion; with byte inputs the largest
                    // value is 240 + 241 * 255 = 61695, which fits in ushort, so Convert.ToUInt16
                    // does not overflow.
                    puntoPreAllarme.Add(Convert.ToUInt16((indice + 241 * LoopNum)));
                }
            }
            if (myLib.general.IsBitSet16(maschera, 6))
            {
                if (Tipo == 0)
                {
                    zoneGuasto.Add(indice);
                }
                else if (Tipo == 1)
                {
                    puntoGuasto.Add(Convert.ToUInt16((indice + 241 * LoopNum)));
                }
            }
            if (myLib.general.IsBitSet16(maschera, 5))
            {
                if (Tipo == 0)
                {
                    zoneSupervisione.Add(indice);
                }
                else if (Tipo == 1)
                {
                    puntoSupervisione.Add(Convert.ToUInt16((indice + 241 * LoopNum)));
                }
            }
            if (myLib.general.IsBitSet16(maschera, 4))
            {
                if (Tipo == 0)
                {
                    zoneMonitor.Add(indice);
                }
                else if (Tipo == 1)
                {
                    puntoMonitor.Add(Convert.ToUInt16((indice + 241 * LoopNum)));
                }
            }
            if (myLib.general.IsBitSet16(maschera, 1))
            {
                if (Tipo == 0)
                {
                    zoneEsclusione.Add(indice);
                }
                else if (Tipo == 1)
                {
                    puntoEsclusione.Add(Convert.ToUInt16((indice + 241 * LoopNum)));
                }
            }
        }

        /// <summary>
        /// Same bit layout as setList, but zones (Tipo 0) go into the Dis lists. Its Tipo 1
        /// branches add to the same punto lists that setList fills; the shown callers pass only
        /// Tipo 0.
        /// </summary>
        public void setListEffetti(ushort maschera, byte indice, byte Tipo, byte LoopNum)
        {
            if (myLib.general.IsBitSet16(maschera, 15))
            {
                if (Tipo == 0)
                {
                    zoneAllarmDis.Add(indice);
                }
                else if (Tipo == 1)
                {
                    puntoAllarm.Add(Convert.ToUInt16((indice + Convert.ToUInt16(241 * LoopNum))));
                }
            }
            if (myLib.general.IsBitSet16(maschera, 14))
                if (Tipo == 0) zoneDoppioAllarmeDis.Add(indice);

            if (myLib.general.IsBitSet16(maschera, 9))
            {
                if (Tipo == 0)
                {
                    zonePreAllarmeDis.Add(indice);
                }
                else if (Tipo == 1)
                {
                    puntoPreAllarme.Add(Convert.ToUInt16((indice + 241 * LoopNum)));
                }
            }
            if (myLib.general.IsBitSet16(maschera, 6))
            {
                if (Tipo == 0)
                {
                    zoneGuastoDis.Add(indice);
                }
                else if (Tipo == 1)
                {
                    puntoGuasto.Add(Convert.ToUInt16((indice + 241 * LoopNum)));
                }
            }
            if (myLib.general.IsBitSet16(maschera, 5))
            {
                if (Tipo == 0)
                {
                    zoneSupervisioneDis.Add(indice);
                }
                else if (Tipo == 1)
                {
                    puntoSupervisione.Add(Convert.ToUInt16((indice + 241 * LoopNum)));
                }
            }
            if (myLib.general.IsBitSet16(maschera, 4))
            {
                if (Tipo == 0)
                {
                    zoneMonitorDis.Add(indice);
                }
                else if (Tipo == 1)
                {
                    puntoMonitor.Add(Convert.ToUInt16((indice + 241 * LoopNum)));
                }
            }
            if (myLib.general.IsBitSet16(maschera, 1))
            {
                if (Tipo == 0)
                {
                    zoneEsclusioneDis.Add(indice);
                }
                else if (Tipo == 1)
                {
                    puntoEsclusione.Add(Convert.ToUInt16((indice + 241 * LoopNum)));
                }
            }
        }
       
        /// <summary>
        /// Opens the picker in input ("Ingresso") mode, then rebuilds the causes from the masks;
        /// btEffetti is enabled once listCause has any row.
        /// </summary>
        private void btOr_Click(object sender, EventArgs e)
        {
            listCause.Items.Clear();
            FormElenco frmElenco = new FormElenco(ref _SP_RAMGlobale, ref _DatiGlobali);
            frmElenco.Icon = Icon;
            frmElenco.nCent = nCent;
            frmElenco.LoopNum = LoopNum;
            frmElenco.LoopPresenti = LoopPresenti;
            frmElenco.nGroup = nGroup;
            frmElenco.CausaEffetto = "Ingresso";
            frmElenco.ShowDialog();
            Zone = frmElenco.Zone;
            Cause = frmElenco.Cause;
            frmElenco.Dispose();
            setToMaskGroupZone(nCent);
            setToMaskGroupLoop(nCent, LoopPresenti);
            disegnaLista(nCent);
            if (listCause.Items.Count > 0)
                btEffetti.Enabled = true;
        }

        /// <summary>
        /// Opens the picker in output ("Uscita") mode, then rebuilds only the zone and loop effect
        /// rows; NAC, expansion and telephone rows are not added here.
        /// </summary>
        private void btEffetti_Click(object sender, EventArgs e)
        {
            FormElenco frmElenco = new FormElenco(ref _SP_RAMGlobale, ref _DatiGlobali);
            frmElenco.Icon = Icon;
            frmElenco.nCent = nCent;
            frmElenco.LoopNum = LoopNum;
            frmElenco.LoopPresenti = LoopPresenti;
            frmElenco.nGroup = nGroup;
            frmElenco.CausaEffetto = "Uscita";
            frmElenco.ShowDialog();
            Zone = frmElenco.Zone;
            Cause = frmElenco.Cause;
            frmElenco.Dispose();
            setToMaskGroupEffettiZone(nCent);
            setToMaskGroupEffettiLoop(nCent, LoopPresenti);
            disegnaListaEffetti(nCent);
            if (listEffetti.Items.Count > 0)
            {
                btScrivi.Enabled = true;
            }
        }
        

        /// <summary>
        /// The order matters: texts before UnGruppoToForm so the combo has items, and the cause
        /// rebuild and drawing before the effect rebuild, because setToMaskGroupEffettiZone clears
        /// the zone lists disegnaLista has just read.
        /// </summary>
        private void FormGruppi_Load(object sender, EventArgs e)
        {
            ImpostaLinguaGruppi();
            UnGruppoToForm(nGroup);
            setToMaskGroupZone(nCent);
            setToMaskGroupLoop(nCent, LoopPresenti);
            disegnaLista(nCent);
            setToMaskGroupEffettiZone(nCent);
            setToMaskGroupEffettiLoop(nCent, LoopPresenti);
            disegnaListaEffetti(nCent);
            // Appended after disegnaListaEffetti, which clears listEffetti, so the NAC rows
            // survive.
            setLisToMaskGroupNac(_SP_RAMGlobale.Nacs[nCent].Nac, ref listEffetti);
            if (_SP_RAMGlobale.ExpansionIO[nCent].Enrolled)
            {
                // An expansion board has six lines; only lines of tipology 0 are treated as
                // outputs and checked for this group.
                T_NacPrg_EIO[] ExpIONac = new T_NacPrg_EIO[6];
                for (int i = 0; i < 6; i++)
                {
                    if (_SP_RAMGlobale.ExpansionIO[nCent].LinePrg[i].tipology == 0)
                    {
                        ExpIONac[i] = _SP_RAMGlobale.ExpansionIO[nCent].LinePrg[i].ByNac;
                        setLisToMaskGroupExIOsingola(ExpIONac[i], ref listEffetti);
                    }
                }
            }

            // Telephone actions are listed only when the board is marked present.
            if (_SP_RAMGlobale.SchedaTelefonica[nCent].isPresente == 1)
            {
                setLisToMaskAction(ref listEffetti);
            }

            // A single marker row (string 490 of table 15000) stands for a stored equation
            // whenever to_infix yields anything other than "".
            if (to_infix(_SP_RAMGlobale.Gruppi[nCent].Gruppo[nGroup].equation) != "")
            {
                listCause.Items.Add(myLib.StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 490));
            }
            // When nothing was listed, placeholder rows 141 and 142 are shown; btOk_Click
            // recognises placeholder 141 so it is not counted as a cause.
            if (listCause.Items.Count > 0)
            {
                btEffetti.Enabled = true;
            }
            else
                listCause.Items.Add(myLib.StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 141));
            if (listEffetti.Items.Count > 0)
            {
                btScrivi.Enabled = true;
            }
            else
                listEffetti.Items.Add(myLib.StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 142));

            // Runs after UnGruppoToForm, so it overrides the stored enabled flag.
            if (newGruppo)
            {
                ckbEnabled.Checked = true;
            }
        }

        /// <summary>
        /// Copies one stored group into the controls. An activation_time of 65535 shows as 0. A
        /// deactivation_time of 65535 selects combo index 0 and disables the duration box, its unit
        /// label and ckbActiveComp; any other value selects index 1 and shows the seconds.
        /// ckbActiveComp shows the inverse of force_deactivation, and bits 15 and 14 of each funz
        /// word set the day and night boxes.
        /// </summary>
        private void UnGruppoToForm(byte UnGruppo)
        {
            T_gruppoprg GruppoTemp = _SP_RAMGlobale.Gruppi[nCent].Gruppo[UnGruppo];
            txtNome.Text = GruppoTemp.Label;
            ckbEnabled.Checked = GruppoTemp.Flags.enabled;
            ckbActiveComp.Checked = !GruppoTemp.Flags.force_deactivation;
            ckbFunctionalTest.Checked = GruppoTemp.Flags.FunctionalTest;
            ckbAutonomyTest.Checked = GruppoTemp.Flags.AutonomyTest;
            ckbRestMode.Checked = GruppoTemp.Flags.RestMode;
            if (GruppoTemp.activation_time != 65535)
            {
                txtRitardo.Text = GruppoTemp.activation_time.ToString();
            }
            else
            {
                txtRitardo.Text = "0";
            }
            if (GruppoTemp.deactivation_time != 65535)
            {
                cmbDurata.SelectedIndex = 1;
                txtDurata.Enabled = true;
                lblUmDurata.Enabled = true;
                txtDurata.Text = GruppoTemp.deactivation_time.ToString();
                ckbActiveComp.Enabled = true;
            }
            else
            {
                txtDurata.Text = "0";
                cmbDurata.SelectedIndex = 0;
                txtDurata.Enabled = false;
                lblUmDurata.Enabled = false;
                ckbActiveComp.Enabled = false;
            }
            // All four boxes are cleared first so only bits set in the stored words end up ticked.
            ckbDayON.Checked = false;
            ckbNightOn.Checked = false;
            ckbNightOff.Checked = false;
            ckbDayOff.Checked = false;
            if (myLib.general.IsBitSet16(GruppoTemp.FunzSuAttivazione.funz, 15)) ckbDayON.Checked = true;
            if (myLib.general.IsBitSet16(GruppoTemp.FunzSuAttivazione.funz, 14)) ckbNightOn.Checked = true;
            if (myLib.general.IsBitSet16(GruppoTemp.FunzSuDisattivazione.funz, 15)) ckbDayOff.Checked = true;
            if (myLib.general.IsBitSet16(GruppoTemp.FunzSuDisattivazione.funz, 14)) ckbNightOff.Checked = true;

        }

        /// <summary>
        /// Copies the controls back into the stored group. Text that does not parse as a ushort,
        /// such as 70000 or an empty box, leaves the previous time unchanged. Combo index 0 stores
        /// 65535 as no duration.
        /// </summary>
        private void FormToUnGruppo(byte UnGruppo)
        {
            T_gruppoprg GruppoTemp = _SP_RAMGlobale.Gruppi[nCent].Gruppo[UnGruppo];
            GruppoTemp.Label = txtNome.Text;
            GruppoTemp.Flags.enabled = ckbEnabled.Checked;
            GruppoTemp.Flags.force_deactivation = !ckbActiveComp.Checked;
            GruppoTemp.Flags.FunctionalTest = ckbFunctionalTest.Checked;
            GruppoTemp.Flags.AutonomyTest = ckbAutonomyTest.Checked;
            GruppoTemp.Flags.RestMode = ckbRestMode.Checked;
            if (cmbDurata.SelectedIndex == 0) GruppoTemp.deactivation_time = 65535;
            else
            {
                ushort dtemp = 0;
                if (ushort.TryParse(txtDurata.Text, out dtemp)) GruppoTemp.deactivation_time = dtemp;
            }
            ushort rtemp = 0;
            if (ushort.TryParse(txtRitardo.Text, out rtemp)) GruppoTemp.activation_time = rtemp;
            // An activation delay of 0 is stored as 0xffff; UnGruppoToForm shows 65535 as "0", so
            // entering 0 round-trips to 0.
            if (GruppoTemp.activation_time == 0) GruppoTemp.activation_time = 0xffff;
            // Both bits are cleared before one is set, so day wins when both boxes are ticked:
            // only bit 15 is stored.
            GruppoTemp.FunzSuAttivazione.funz = myLib.general.SetBit16(GruppoTemp.FunzSuAttivazione.funz, 15, false);
            GruppoTemp.FunzSuAttivazione.funz = myLib.general.SetBit16(GruppoTemp.FunzSuAttivazione.funz, 14, false);
            if (ckbDayON.Checked) GruppoTemp.FunzSuAttivazione.funz = myLib.general.SetBit16(GruppoTemp.FunzSuAttivazione.funz, 15, true);
            else if (ckbNightOn.Checked) GruppoTemp.FunzSuAttivazione.funz = myLib.general.SetBit16(GruppoTemp.FunzSuAttivazione.funz, 14, true);
            GruppoTemp.FunzSuDisattivazione.funz = myLib.general.SetBit16(GruppoTemp.FunzSuDisattivazione.funz, 15, false);
            GruppoTemp.FunzSuDisattivazione.funz = myLib.general.SetBit16(GruppoTemp.FunzSuDisattivazione.funz, 14, false);
            if (ckbDayOff.Checked) GruppoTemp.FunzSuDisattivazione.funz = myLib.general.SetBit16(GruppoTemp.FunzSuDisattivazione.funz, 15, true);
            else if (ckbNightOff.Checked) GruppoTemp.FunzSuDisattivazione.funz = myLib.general.SetBit16(GruppoTemp.FunzSuDisattivazione.funz, 14, true);
            // Any equation that to_infix cannot reduce to a single expression (empty or with
            // leftover operands) is reset to all 255s; one that yields "ERRORE" is kept as it is.
            if (to_infix(GruppoTemp.equation) == "")
            {
                for (var p = 0; p < 256; p++)
                {
                    GruppoTemp.equation[p].itype = 0xff;
                    GruppoTemp.equation[p].ivalue = 0xff;
                }
            }
            // Stores the edited copy back in Gruppi[nCent].Gruppo[UnGruppo].
            _SP_RAMGlobale.Gruppi[nCent].Gruppo[UnGruppo] = GruppoTemp;
        }

        //Bottone Ok
        private void btOk_Click(object sender, EventArgs e)
        {
            // Saves when there is at least one real cause row: with placeholder 141 present the
            // count must exceed 1, otherwise exceed 0. With only the placeholder, 1 > 1 is false
            // and the else branch removes every reference to the group from zones, loops, NACs,
            // expansion outputs and telephone actions without saving the controls.
            if (listCause.Items.Count > (listCause.Items.Contains(myLib.StringheFunct.CercaStringa(15006, _DatiGlobali.StringheGlobali, 141)) ? 1 : 0))
            {
                FormToUnGruppo(nGroup);
            }
            else
            {
                ClearGruppoZone(nCent, nGroup);
                for (byte i = 0; i < LoopPresenti; i++)
                {
                    ClearGruppoLoop(nCent, i, nGroup);
                }

                ClearGruppoNac(nCent);
                if (_SP_RAMGlobale.ExpansionIO[nCent].Enrolled)
                {
                    T_NacPrg_EIO[] ExpIONac = new T_NacPrg_EIO[6];
                    for (int i = 0; i < 6; i++)
                    {
                        if (_SP_RAMGlobale.ExpansionIO[nCent].LinePrg[i].tipology == 0)
                        {
                            ExpIONac[i] = _SP_RAMGlobale.ExpansionIO[nCent].LinePrg[i].ByNac;
                            clearGroupExIOsingola(ref ExpIONac[i]);
                            _SP_RAMGlobale.ExpansionIO[nCent].LinePrg[i].ByNac = ExpIONac[i];
                        }
                    }
                }
                if (_SP_RAMGlobale.SchedaTelefonica[nCent].isPresente == 1)
                {
                    clearMaskAction();
                }
            }
            // Hide (as a dialog, its result: Hide alone leaves the other windows disabled under Mono),
            // not Dispose, so the caller can still read fields such as groupOk after the form closes.
            if (Modal) DialogResult = DialogResult.OK; else Hide();
        }

        /// <summary>
        /// Reopens the input picker, rebuilds the causes and re-adds the equation marker;
        /// placeholder 141 is not restored here when the list ends up empty.
        /// </summary>
        private void listCause_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            listCause.Items.Clear();
            FormElenco frmElenco = new FormElenco(ref _SP_RAMGlobale, ref _DatiGlobali);
            frmElenco.Icon = Icon;
            frmElenco.nCent = nCent;
            frmElenco.LoopNum = LoopNum;
            frmElenco.LoopPresenti = LoopPresenti;
            frmElenco.nGroup = nGroup;
            frmElenco.CausaEffetto = "Ingresso";
            frmElenco.ShowDialog();
            Zone = frmElenco.Zone;
            Cause = frmElenco.Cause;
            frmElenco.Dispose();
            setToMaskGroupZone(nCent);
            setToMaskGroupLoop(nCent, LoopPresenti);
            disegnaLista(nCent);
            if (to_infix(_SP_RAMGlobale.Gruppi[nCent].Gruppo[nGroup].equation) != "")
            {
                listCause.Items.Add(myLib.StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 490));
            }
            if (listCause.Items.Count > 0)
                btEffetti.Enabled = true;
        }

        /// <summary>
        /// Reopens the output picker and rebuilds every kind of effect row in the same order as
        /// Load: zone and loop effects, NACs, expansion outputs, then telephone actions.
        /// </summary>
        private void listEffetti_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            listEffetti.Items.Clear();
            FormElenco frmElenco = new FormElenco(ref _SP_RAMGlobale, ref _DatiGlobali);
            frmElenco.Icon = Icon;
            frmElenco.nCent = nCent;
            frmElenco.LoopNum = LoopNum;
            frmElenco.LoopPresenti = LoopPresenti;
            frmElenco.nGroup = nGroup;
            frmElenco.CausaEffetto = "Uscita";
            frmElenco.ShowDialog();
            Zone = frmElenco.Zone;
            Cause = frmElenco.Cause;
            frmElenco.Dispose();
            setToMaskGroupEffettiZone(nCent);
            setToMaskGroupEffettiLoop(nCent, LoopPresenti);
            disegnaListaEffetti(nCent);
            setLisToMaskGroupNac(_SP_RAMGlobale.Nacs[nCent].Nac, ref listEffetti);
            if (_SP_RAMGlobale.ExpansionIO[nCent].Enrolled)
            {
                T_NacPrg_EIO[] ExpIONac = new T_NacPrg_EIO[6];
                for (int i = 0; i < 6; i++)
                {
                    if (_SP_RAMGlobale.ExpansionIO[nCent].LinePrg[i].tipology == 0)
                    {
                        ExpIONac[i] = _SP_RAMGlobale.ExpansionIO[nCent].LinePrg[i].ByNac;
                        setLisToMaskGroupExIOsingola(ExpIONac[i], ref listEffetti);
                    }
                }
            }
            if (_SP_RAMGlobale.SchedaTelefonica[nCent].isPresente == 1)
            {
                setLisToMaskAction(ref listEffetti);
            }
            if (listEffetti.Items.Count > 0)
            {
                btScrivi.Enabled = true;
            }
        }

        /// <summary>
        /// After FormEquazioni closes, the first marker row is removed and added back at the end
        /// only if the stored equation still reduces to an expression, so the marker follows edits
        /// made in that dialog.
        /// </summary>
        private void btEquazioni_Click(object sender, EventArgs e)
        {
            FormEquazioni frmEquazioni = new FormEquazioni(ref _SP_RAMGlobale, ref _DatiGlobali, _Cliente);
            frmEquazioni.Icon = Icon;
            frmEquazioni.nCent = nCent;
            frmEquazioni.nGroup = nGroup;
            frmEquazioni.ShowDialog();
            for (int i = 0; i < listCause.Items.Count; i++)
            {
                if (listCause.Items[i].ToString() == myLib.StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 490))
                {
                    listCause.Items.RemoveAt(i);
                    break;
                }
            }
            if (to_infix(_SP_RAMGlobale.Gruppi[nCent].Gruppo[nGroup].equation) != "")
            {
                listCause.Items.Add(myLib.StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 490));
            }
        }

        /// <summary>
        /// Removes the group's references from zones, loops and every output right away in the
        /// configuration image, not only when Ok is pressed. It also disables the group, sets no
        /// duration and erases the equation, but leaves the label and activation_time alone.
        /// Placeholder rows are not re-added after the lists are redrawn.
        /// </summary>
        private void btElimina_Click(object sender, EventArgs e)
        {
            ClearGruppoZone(nCent, nGroup);
            for (byte i = 0; i < LoopPresenti; i++)
            {
                ClearGruppoLoop(nCent, i, nGroup);
            }
            _SP_RAMGlobale.Gruppi[nCent].Gruppo[nGroup].Flags.enabled = false;
            _SP_RAMGlobale.Gruppi[nCent].Gruppo[nGroup].deactivation_time = 65535;
            ClearGruppoNac(nCent);
            for (var i = 0; i < 256; i++)
            {
                _SP_RAMGlobale.Gruppi[nCent].Gruppo[nGroup].equation[i].itype = 255;
                _SP_RAMGlobale.Gruppi[nCent].Gruppo[nGroup].equation[i].ivalue = 255;
            }
            if (_SP_RAMGlobale.ExpansionIO[nCent].Enrolled)
            {
                T_NacPrg_EIO[] ExpIONac = new T_NacPrg_EIO[6];
                for (int i = 0; i < 6; i++)
                {
                    if (_SP_RAMGlobale.ExpansionIO[nCent].LinePrg[i].tipology == 0)
                    {
                        ExpIONac[i] = _SP_RAMGlobale.ExpansionIO[nCent].LinePrg[i].ByNac;
                        clearGroupExIOsingola(ref ExpIONac[i]);
                        _SP_RAMGlobale.ExpansionIO[nCent].LinePrg[i].ByNac = ExpIONac[i];
                    }
                }
            }
            if (_SP_RAMGlobale.SchedaTelefonica[nCent].isPresente == 1)
            {
                clearMaskAction();
            }
            ckbEnabled.Checked = false;
            groupOk = false;
            setToMaskGroupZone(nCent);
            setToMaskGroupLoop(nCent, LoopPresenti);
            disegnaLista(nCent);
            setToMaskGroupEffettiZone(nCent);
            setToMaskGroupEffettiLoop(nCent, LoopPresenti);
            disegnaListaEffetti(nCent);
            if (listCause.Items.Count > 0)
                btEffetti.Enabled = true;
            if (listEffetti.Items.Count > 0)
            {
                btScrivi.Enabled = true;
            }
        }

        /// <summary>
        /// For each of the 240 zones, zeroes the mask of the first Group slot naming this group and
        /// writes 255 into that slot; a matching GroupCondition is cleared separately, with both of
        /// its masks zeroed.
        /// </summary>
        public void ClearGruppoZone(byte nCent, byte nGroup)
        {
            for (int i = 0; i < 240; i++)
            {
                if (_SP_RAMGlobale.Zone[nCent].Zona[i].Group1 == nGroup)
                {
                    _SP_RAMGlobale.Zone[nCent].Zona[i].OutGroupMask1 = 0;
                    _SP_RAMGlobale.Zone[nCent].Zona[i].Group1 = 255;
                }
                else if (_SP_RAMGlobale.Zone[nCent].Zona[i].Group2 == nGroup)
                {
                    _SP_RAMGlobale.Zone[nCent].Zona[i].OutGroupMask2 = 0;
                    _SP_RAMGlobale.Zone[nCent].Zona[i].Group2 = 255;
                }
                else if (_SP_RAMGlobale.Zone[nCent].Zona[i].Group3 == nGroup)
                {
                    _SP_RAMGlobale.Zone[nCent].Zona[i].OutGroupMask3 = 0;
                    _SP_RAMGlobale.Zone[nCent].Zona[i].Group3 = 255;
                }
                if (_SP_RAMGlobale.Zone[nCent].Zona[i].GroupCondition == nGroup)
                {
                    _SP_RAMGlobale.Zone[nCent].Zona[i].GroupCondition = 255;
                    _SP_RAMGlobale.Zone[nCent].Zona[i].GroupCondMaskActivate = 0;
                    _SP_RAMGlobale.Zone[nCent].Zona[i].GroupCondMaskInhibit = 0;
                }
            }
        }

        /// <summary>
        /// For the first three NACs, detaches the first matching slot and clears its FollowSignal
        /// bit: slot 1 bit 2, slot 2 bit 1, slot 3 bit 0, the same mapping that
        /// setToMaskGroupEffettiLoop reads on loop devices.
        /// </summary>
        public void ClearGruppoNac(byte nCent)
        {
            for (int i = 0; i < 3; i++)
            {
                if (_SP_RAMGlobale.Nacs[nCent].Nac[i].Group1 == nGroup)
                {
                    _SP_RAMGlobale.Nacs[nCent].Nac[i].Group1 = 255;
                    _SP_RAMGlobale.Nacs[nCent].Nac[i].FollowSignal = myLib.general.SetBit(_SP_RAMGlobale.Nacs[nCent].Nac[i].FollowSignal, 2, false);
                }
                else if (_SP_RAMGlobale.Nacs[nCent].Nac[i].Group2 == nGroup)
                {
                    _SP_RAMGlobale.Nacs[nCent].Nac[i].Group2 = 255;
                    _SP_RAMGlobale.Nacs[nCent].Nac[i].FollowSignal = myLib.general.SetBit(_SP_RAMGlobale.Nacs[nCent].Nac[i].FollowSignal, 1, false);
                }
                else if (_SP_RAMGlobale.Nacs[nCent].Nac[i].Group3 == nGroup)
                {
                    _SP_RAMGlobale.Nacs[nCent].Nac[i].Group3 = 255;
                    _SP_RAMGlobale.Nacs[nCent].Nac[i].FollowSignal = myLib.general.SetBit(_SP_RAMGlobale.Nacs[nCent].Nac[i].FollowSignal, 0, false);
                }
            }
        }

        /// <summary>
        /// Scans every enrolled loop of the unit whatever numLoop holds, zeroing the first matching
        /// slot's mask, writing 255 into the slot and clearing the FollowSignal bit for that slot;
        /// slot 3 also clears InputOption bit 6, so the device drops out of both puntoAttivo and
        /// puntoDisattivo.
        /// </summary>
        public void ClearGruppoLoop(byte nCent, byte numLoop, byte nGroup)
        {
            for (int j = 0; j < _SP_RAMGlobale.Loops[nCent].Loop.Length; j++)
            {
                if (_SP_RAMGlobale.Loops[nCent].Loop[j].Status.Enrolled)
                {
                    for (int i = 0; i < 241; i++)
                    {
                        if (_SP_RAMGlobale.Loops[nCent].Loop[j].Device[i].Group1 == nGroup)
                        {
                            _SP_RAMGlobale.Loops[nCent].Loop[j].Device[i].MaskGroup1 = 0;
                            _SP_RAMGlobale.Loops[nCent].Loop[j].Device[i].Group1 = 255;
                            _SP_RAMGlobale.Loops[nCent].Loop[j].Device[i].FollowSignal = myLib.general.SetBit(_SP_RAMGlobale.Loops[nCent].Loop[j].Device[i].FollowSignal, 2, false);
                        }
                        else if (_SP_RAMGlobale.Loops[nCent].Loop[j].Device[i].Group2 == nGroup)
                        {
                            _SP_RAMGlobale.Loops[nCent].Loop[j].Device[i].MaskGroup2 = 0;
                            _SP_RAMGlobale.Loops[nCent].Loop[j].Device[i].Group2 = 255;
                            _SP_RAMGlobale.Loops[nCent].Loop[j].Device[i].FollowSignal = myLib.general.SetBit(_SP_RAMGlobale.Loops[nCent].Loop[j].Device[i].FollowSignal, 1, false);
                        }
                        else if (_SP_RAMGlobale.Loops[nCent].Loop[j].Device[i].Group3 == nGroup)
                        {
                            _SP_RAMGlobale.Loops[nCent].Loop[j].Device[i].MaskGroup3 = 0;
                            _SP_RAMGlobale.Loops[nCent].Loop[j].Device[i].Group3 = 255;
                            _SP_RAMGlobale.Loops[nCent].Loop[j].Device[i].FollowSignal = myLib.general.SetBit(_SP_RAMGlobale.Loops[nCent].Loop[j].Device[i].FollowSignal, 0, false);
                            _SP_RAMGlobale.Loops[nCent].Loop[j].Device[i].InputOption = myLib.general.SetBit(_SP_RAMGlobale.Loops[nCent].Loop[j].Device[i].InputOption, 6, false);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes the group, the zones and each enrolled loop in one read/write session, which
        /// finish_com_rw closes. bret collects every write and the finish result, so any failure
        /// gives the error message.
        /// </summary>
        private void btScrivi_Click(object sender, EventArgs e)
        {
            // The connection is opened inside the try so the catch can close it when any write
            // throws.
            Comm cm = new Comm(_SP_RAMGlobale);
            try
            {
                bool bret = false;
                // A result of -1 from open returns quietly, before the form is disabled.
                if (cm.open(_DatiGlobali.CommSettings[1], _DatiGlobali.StringheGlobali, _SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, nCent, _Cliente) == -1)
                {
                    return;
                }
                int err_code = cm.init_com_rw(_SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, nCent, 1, true);
                // When err_manager rejects the code the connection is closed and nothing is
                // written.
                if (!general.err_manager(err_code, _SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, ref _DatiGlobali))
                {
                    cm.close();
                    return;
                }
                // The form stays disabled for the whole write and is enabled again on both the
                // normal path and the exception path.
                this.Enabled = false;
                byte numZone = 0;
                byte numZoneDgiac = 255;
                bret = cm.ScriviGruppo(ref _SP_RAMGlobale, nCent, _SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, nGroup, 1);
                bret &= cm.ScriviZona(ref _SP_RAMGlobale, nCent, _SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, numZone, numZoneDgiac);
                // Loop indices 0 to 7 are checked, so Loops[nCent].Loop needs at least eight
                // entries.
                for (byte i = 0; i < 8; i++)
                {
                    if (_SP_RAMGlobale.Loops[nCent].Loop[i].Status.Enrolled)
                        bret &= cm.ScriviLoopsGenerale_2_00(ref _SP_RAMGlobale, nCent, _SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, i, numZone, numZoneDgiac);
                }
                // A non-zero finish result counts as a failure in bret just like a failed write.
                bret &= (cm.finish_com_rw(_SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, 1) == 0);
                cm.close();
                // After the main session is closed, each of the 241 addresses on loop LoopNum is
                // checked; devices of type 11 on a loop of type 3 get their thresholds sent
                // through scriviSoglieGasTalmenex, which opens its own connections.
                for (byte k = 0; k < 241; k++)
                {
                    if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Status.Enrolled)
                    {
                        if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[k].Type == 11 && _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Type == 3)
                        {
                            scriviSoglieGasTalmenex(k);
                        }
                    }
                }
                // The error text is shown only when some write or the finish step failed;
                // threshold failures are swallowed inside scriviSoglieGasTalmenex and do not
                // affect it.
                if (!bret) MessageBox.Show(myLib.StringheFunct.CercaStringa(174, _DatiGlobali.StringheGlobali, 0));
                this.Enabled = true;
            }
            catch (Exception)
            {
                this.Enabled = true;
                cm.close();
                MessageBox.Show(myLib.StringheFunct.CercaStringa(174, _DatiGlobali.StringheGlobali, 0));
            }
        }

        /// <summary>
        /// Sends two command pairs to one loop device: command 0x0f with first data byte 0x09, then
        /// command 0x13 carrying DaySensitivity; when MoreInfo is 3, a second pair follows with
        /// 0x0a and EW2Sensitivity. Each ComandiPassanti call opens and closes its own connection,
        /// and any exception is swallowed.
        /// </summary>
        public void scriviSoglieGasTalmenex(int LogicAdd)
        {
            try
            {
                byte[] Comm = new byte[4];
                byte[] Comm2 = new byte[6];
                // Comm[0] is set again before every call because ComandiPassanti writes the
                // device's reply, or four 0xff bytes, back into the array; bytes 1 to 3 carry over
                // from the previous reply.
                Comm[0] = 0x09;
                ComandiPassanti(nCent, LoopNum, 0x0f, Convert.ToByte(LogicAdd), ref Comm);
                Comm[0] = _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].DaySensitivity;
                ComandiPassanti(nCent, LoopNum, 0x13, Convert.ToByte(LogicAdd), ref Comm);
                if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Status.MoreInfo == 3)
                {
                    Comm[0] = 0x0a;
                    ComandiPassanti(nCent, LoopNum, 0x0f, Convert.ToByte(LogicAdd), ref Comm);
                    Comm[0] = _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].EW2Sensitivity;
                    ComandiPassanti(nCent, LoopNum, 0x13, Convert.ToByte(LogicAdd), ref Comm);
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Sends one pass-through command and waits for its answer. The 10-byte frame is the
        /// command, the address, three 0xff bytes, the four data bytes and a final status byte of
        /// 1. After a successful write it polls up to ten times, 150 ms apart (about 1.5 s),
        /// reading the frame back.
        /// </summary>
        public void ComandiPassanti(byte nCent, byte nLoop, byte cmd, byte Address, ref byte[] data)
        {
            Comm cm = new Comm(_SP_RAMGlobale);
            try
            {
                if (cm.open(_DatiGlobali.CommSettings[1], _DatiGlobali.StringheGlobali, _SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, nCent, _Cliente) == -1)
                {
                    return;
                }

                int err_code = cm.init_com_rw(_SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, nCent, 0, true);
                if (!general.err_manager(err_code, _SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, ref _DatiGlobali))
                {
                    cm.close();
                    return;
                }

                bool Retval = false;
                byte[] structComm = new byte[10];
                structComm[0] = cmd;//Dati1
                structComm[1] = Address;//Dati2
                structComm[2] = 0xff;//Dati3
                structComm[3] = 0xff;//Dati4
                structComm[4] = 0xff;//Dati5
                structComm[5] = data[0];//Dati6
                structComm[6] = data[1];//Dati7
                structComm[7] = data[2];//Dati8
                structComm[8] = data[3];//Dati9
                // Byte 9 is also where the polling loop reads the reply status bits.
                structComm[9] = 1;//buffer ComAck
                Retval = cm.ScriviPassingCmd(ref structComm, _SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, nLoop);
                if (Retval)
                {
                    bool bVal = true;
                    int i = 0;
                    while (bVal)
                    {
                        // After ten reads with no ready bit, data is left as the caller passed it.
                        if (i == 10)
                        {
                            break;
                        }
                        Retval = cm.LeggiPassingCmd(ref structComm, _SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, nLoop);
                        if (!Retval)
                        {
                            break;
                        }
                        // Bit 1 of the status byte means the reply is ready; with bit 3 also set
                        // the data becomes four 0xff bytes, otherwise bytes 5 to 8 are copied. For
                        // example status 0x02 copies the reply, 0x0A fills 0xff.
                        if (myLib.general.IsBitSet(structComm[9], 1))
                        {
                            if (myLib.general.IsBitSet(structComm[9], 3))
                            {
                                data[0] = 0xff;
                                data[1] = 0xff;
                                data[2] = 0xff;
                                data[3] = 0xff;
                            }
                            else
                            {
                                data[0] = structComm[5];
                                data[1] = structComm[6];
                                data[2] = structComm[7];
                                data[3] = structComm[8];
                            }
                            break;
                        }
                        i++;
                        System.Threading.Thread.Sleep(150);
                    }
                }
                Retval &= (cm.finish_com_rw(_SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, 0) == 0);
                cm.close();
            }
            catch (Exception)
            {
                // On any exception the session is finished and the connection closed so the panel
                // is not left in an open read/write session.
                cm.finish_com_rw(_SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, 0);
                cm.close();
            }
        }
        #endregion

        /// <summary>
        /// Index 1 is the timed choice, so the duration box, its unit label and ckbActiveComp are
        /// usable only then, matching the state UnGruppoToForm sets.
        /// </summary>
        private void cmbDurata_SelectionChangeCommitted(object sender, EventArgs e)
        {
            txtDurata.Enabled = (cmbDurata.SelectedIndex == 1);
            lblUmDurata.Enabled = (cmbDurata.SelectedIndex == 1);
            ckbActiveComp.Enabled = (cmbDurata.SelectedIndex == 1);
        }
    }
}
