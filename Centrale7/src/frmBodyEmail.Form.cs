/*
 * Edits the body text of e-mail notifications held in the shared panel image _ram, either for one
 * entry or for many entries at once. When the form loads, it shows the body of the entry at
 * _SelIndex, taken from EMailA if _AttRip is "0" and from EMailR otherwise. There are three
 * buttons. One writes the text back to that single entry. One copies it to every entry flagged Sel
 * within the current event group, whose range comes from DeterminaLUBound and DeterminaLUBound1
 * and is filtered by isZona and isDouble. One copies it to every entry flagged Sel across all
 * MAX_NUM_EVENTI. Each button closes the form after writing.
 */
using Microsoft.VisualBasic;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using globaldef;
using DbManager;
using System.IO.Ports;
using Infragistics.Win.UltraWinTabControl;
using FirebirdSql.Data.FirebirdClient;
using System.Resources;
using myLib;
using System.Net.NetworkInformation;
using System.Net.Sockets;



namespace Centrale7
{
    public partial class frmBodyEmail : System.Windows.Forms.Form
    {
        private void DeterminaLUBound1(int dettaglio, ref short LBound, ref short UBound)
        {
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                        DeterminaLUBound1_1_2(dettaglio, ref LBound, ref UBound);
                        break;
                    
                    case "3.0":
                        DeterminaLUBound1_3(dettaglio, ref LBound, ref UBound);
                        break;

                    case "4.0":
                    case "5.0":
                        DeterminaLUBound1_4(dettaglio, ref LBound, ref UBound);
                        break;
                    case "5.1":
                        DeterminaLUBound1_51(dettaglio, ref LBound, ref UBound);
                        break;

                    case "6.0":
                        DeterminaLUBound1_6(dettaglio, ref LBound, ref UBound);
                        break;

                    default:
                        DeterminaLUBound1_6(dettaglio, ref LBound, ref UBound);
                        break;
                }
        }


        /// <summary>
        /// Decides whether item term of a detail group may take part in a group-wide action. For
        /// every detail other than zone alarm, terminal tamper and zone exclusion, the method
        /// returns true straight away, so all items in the range are eligible. For those three zone
        /// details, only real zone terminals qualify.
        /// </summary>
        public bool isZona(int dettaglio, int term)
        {
            // queste due condizioni mi servono per identificare il caso di eventi a zona
            // mi serve la posizione fisica della zona.
            if ((dettaglio == general.IDX_ALLARME_ZONA) || (dettaglio == general.IDX_SABOTAGGIO_TERMINALE) || (dettaglio == general.IDX_ESCLUSIONE_ZONA))
            {
                // Indices at or above MAX_NUM_ZONE, which are the doubled-zone part of the zone
                // range, always return false here. btnAddPage_Click reaches those entries through
                // its isDouble loop instead.
                if (term < (general.MAX_NUM_ZONE))
                {
                    // general.getFisico gives the terminal's physical position. The value 0xFF is
                    // treated as "no position", so such a terminal is rejected.
                    byte FISICO = general.getFisico(_ram,term);

                    if (FISICO != 0xFF)
                    {
                        // On the two models with five terminals on board, physical positions 5 to 9 are never
                        // treated as zones.
                        if (((_Cliente.Modello == (byte)CTIPO.CTIPO_SP48) | (_Cliente.Modello == (byte)CTIPO.CTIPO_IPZERO320)) & ((FISICO > 4) & (FISICO < 10)))
                            return false;

                        // Only terminal types 0, 2 and 3 count as zones. Type 3 is also the type
                        // that isDouble reports as doubled, so a doubled terminal qualifies for
                        // both loops in btnAddPage_Click.
                        if ((_ram.Terminali[term].tipo_term == 0 /* NC */) | (_ram.Terminali[term].tipo_term == 2 /* AN */) | (_ram.Terminali[term].tipo_term == 3))
                            return true;
                        else
                            return false;
                    }
                    else return false;
                }
                else return false;
            }
            else return true;
        }

        /// <summary>
        /// Returns the display name of item i for a detail group. For zone details the name comes
        /// from the logical-zone descriptions, trimmed. Other detail groups use their own
        /// description tables: areas, codes, keys, keypads, readers, telephone or timers. Any
        /// detail not listed falls through to a global string lookup.
        /// </summary>
        private string CodificaDescrizioneEventi(int dettaglio, int i)
        {

            try
            {
                if (dettaglio == general.IDX_ALLARME_ZONA)
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RESET_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
                    return _ram.Descrizioni.codici[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
                    return _ram.Descrizioni.chiavi[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
                    return _ram.Descrizioni.tastiere[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
                    return _ram.Descrizioni.proxi[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TELEFONATA_FALLITA)
                    return _ram.Descrizioni.telefono[i].descrizione;
                if (dettaglio == general.IDX_TIMER)
                    return _ram.Descrizioni.timers[i].descrizione;
                // For supertasto, the result is global string 125 followed by a three-digit
                // number, so i = 4 gives that string plus " 005". Any other unlisted detail
                // returns global string 125 + (i + 1), so i = 0 looks up string 126.
                if (dettaglio == general.IDX_SUPERTASTO)
                    return StringheFunct.CercaStringa(9150, _DatiGlobali.StringheGlobali, 125, true) + " " + (i + 1).ToString("000");
                else
                    return StringheFunct.CercaStringa(9150, _DatiGlobali.StringheGlobali, 125 + (i + 1), true);

            }
            catch
            {
                // Any exception, such as an index past the end of a description table, produces an
                // empty name instead of an error.
                return "";
            }
        }


        /// <summary>
        /// A terminal is treated as doubled exactly when its tipo_term is 3. This decides whether
        /// its second entry, MAX_NUM_ZONE further on, receives the group text.
        /// </summary>
        public bool isDouble(int term)
        {
            if (_ram.Terminali[term].tipo_term == 3)
                return true;
            else
                return false;
        }



        /// <summary>
        /// Joins into one string the e-mail addresses of the address-book slots whose bit
        /// general.IsBitSet32 reports as set in Address, separated by "; ". For example, bits 0 and
        /// 2 give "first; third". No set bits give "".
        /// </summary>
        private string CodificaAddress(int Address)
        {
            string S = "";
            short i;

            for (i = 0; i < _ram.SmartLan.AddressBook.Length; i++)
            {
                // The unchecked cast keeps the bit pattern of a negative int, so bit 31 can still
                // be tested instead of throwing on conversion.
                if (general.IsBitSet32(unchecked((uint)Address), Convert.ToByte(i)))
                    S = S + _ram.SmartLan.AddressBook[i].EMail + "; ";
            }
            // This removes the trailing "; " added after the last address. The length check skips
            // the removal when nothing was appended.
            if(S.Length > 2) S = S.Substring(0, S.Length - 2);

            return S;

        }


        private System.ComponentModel.IContainer components = null;

        public frmBodyEmail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chooses which list the form edits: "0" means EMailA, and any other value means EMailR.
        /// Every read and write in this class branches on it.
        /// </summary>
        string _AttRip = "";

        /// <summary>
        /// The data fields are assigned before InitializeComponent and ImpostaLingua. ImpostaLingua
        /// reads _DatiGlobali, and the Load handler later reads _ram, _SelIndex and _AttRip. dett
        /// is the event detail group that the "whole group" button works on.
        /// </summary>
        public frmBodyEmail(ref general.Tag_RAM_Globale ram, int SelIndex, string AttRip, int dett, globaldef.globaldatatype.DatiAnagrafici Cliente, globaldef.globaldatatype DatiGlobali)
        {
            _Cliente = Cliente;
            _DatiGlobali = DatiGlobali;
            _ram = ram;
            _SelIndex = SelIndex;
            _AttRip = AttRip;
            _dett = dett;

            this.InitializeComponent();
            ImpostaLingua();
        }


        /// <summary>
        /// Replaces the designer's fixed Italian captions with strings looked up in
        /// _DatiGlobali.StringheGlobali, using a string id and an index for each.
        /// </summary>
        private void ImpostaLingua()
        {
            this.Text = StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 135, true);
            btnAdd.Text = StringheFunct.CercaStringa(9433, _DatiGlobali.StringheGlobali, 104, true);
            btnAddPage.Text = StringheFunct.CercaStringa(9433, _DatiGlobali.StringheGlobali, 105, true);
            btnAddAll.Text = StringheFunct.CercaStringa(9433, _DatiGlobali.StringheGlobali, 106, true);
        }


        /// <summary>
        /// Fills the text box from the selected entry's Body. It runs on Load, so the fields must
        /// already be set by the constructor.
        /// </summary>
        private void StructToForm()
        {
            if(_AttRip == "0")
                txtBody.Text = _ram.SmartLan.EMailA[_SelIndex].Body;
            else
                txtBody.Text = _ram.SmartLan.EMailR[_SelIndex].Body;

        }


        private void FormToStruct()
        {



        }

        
        private void frmBodyEmail_Load(System.Object sender, System.EventArgs e)
        {
            StructToForm();
        }

      

        private void frmBodyEmail_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            FormToStruct();
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so the form sees Escape (character code 27)
        /// even when the text box has focus, and closes without saving.
        /// </summary>
        private void frmBodyEmail_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == ((int)System.Windows.Forms.Keys.Escape))
                Close();
        }

        /// <summary>
        /// Writes the text to the entry at _SelIndex whether or not its Sel flag is set, then
        /// closes.
        /// </summary>
        private void btnAdd_Click(System.Object sender, System.EventArgs e)
        {

            FormToStruct();
            if(_AttRip == "0")
                _ram.SmartLan.EMailA[_SelIndex].Body = txtBody.Text;
            else
                _ram.SmartLan.EMailR[_SelIndex].Body = txtBody.Text;
            Close();
        }

        /// <summary>
        /// DeterminaLUBound gives the range of items in the group, CicloI up to but not including
        /// CicloF. CicloISend from DeterminaLUBound1 is used as the offset of the group's first
        /// entry in EMailA or EMailR. Item n therefore maps to entry n + CicloISend. For example,
        /// with CicloISend = 40, item 3 is entry 43.
        /// </summary>
        private void btnAddPage_Click(System.Object sender, System.EventArgs e)
        {
            

            short CicloI = 0, CicloF = 0, CicloISend = 0, CicloFSend = 0;
            int tableGroup1;
            FormToStruct();
            DeterminaLUBound(_dett, ref CicloI, ref CicloF);
            DeterminaLUBound1(_dett, ref CicloISend, ref CicloFSend);
            // Only items accepted by isZona, and only entries already flagged Sel, get the new
            // body. Entries that are not flagged keep their text.
            for (tableGroup1 = CicloI; tableGroup1 < CicloF; tableGroup1++)
            {
                if (isZona(_dett,tableGroup1))
                {

                        if (_AttRip == "0")
                        {
                            if (_ram.SmartLan.EMailA[tableGroup1+ CicloISend].Sel)
                                _ram.SmartLan.EMailA[tableGroup1 + CicloISend].Body = txtBody.Text;
                        }
                        else
                        {
                            if (_ram.SmartLan.EMailR[tableGroup1 + CicloISend].Sel)
                                _ram.SmartLan.EMailR[tableGroup1 + CicloISend].Body = txtBody.Text;
                        }
                    }

            }
            // The second half of a doubled zone sits MAX_NUM_ZONE entries after the base one. With
            // MAX_NUM_ZONE = 40, CicloISend = 0 and a doubled terminal 5, entry 45 is updated as
            // well, if its Sel flag is set.
            if (_dett == general.IDX_ALLARME_ZONA | _dett == general.IDX_ESCLUSIONE_ZONA)
            {
                for (int cC = CicloI; cC < CicloF; cC++)
                {
                    if (isDouble(cC))
                        if (_AttRip == "0")
                        {
                            if (_ram.SmartLan.EMailA[cC + CicloISend + general.MAX_NUM_ZONE].Sel)
                                _ram.SmartLan.EMailA[cC + CicloISend + general.MAX_NUM_ZONE].Body = txtBody.Text;
                        }
                        else
                        {
                            if (_ram.SmartLan.EMailR[cC + CicloISend + general.MAX_NUM_ZONE].Sel)
                                _ram.SmartLan.EMailR[cC + CicloISend + general.MAX_NUM_ZONE].Body = txtBody.Text;
                        }

                }

            }
            Close();
        }

        /// <summary>
        /// Ignores the group range and visits every entry from 0 to MAX_NUM_EVENTI - 1 in the
        /// chosen list, overwriting only those flagged Sel.
        /// </summary>
        private void btnAddAll_Click(System.Object sender, System.EventArgs e)
        {
            FormToStruct();
            for (int i = 0; i < general.MAX_NUM_EVENTI; i++)
            {
                if (_AttRip == "0")
                {
                    if (_ram.SmartLan.EMailA[i].Sel)
                        _ram.SmartLan.EMailA[i].Body = txtBody.Text;
                }
                else
                {
                    if (_ram.SmartLan.EMailR[i].Sel)
                        _ram.SmartLan.EMailR[i].Body = txtBody.Text;
                }
            }
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// txtBody.MaxLength of 512 limits the body that can be typed. The designer captions on the
        /// buttons are replaced by ImpostaLingua after this method runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtBody = new System.Windows.Forms.TextBox();
            this.btnAddAll = new System.Windows.Forms.Button();
            this.btnAddPage = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtBody
            // 
            this.txtBody.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.txtBody.Location = new System.Drawing.Point(1, -1);
            this.txtBody.MaxLength = 512;
            this.txtBody.Multiline = true;
            this.txtBody.Name = "txtBody";
            this.txtBody.Size = new System.Drawing.Size(323, 202);
            this.txtBody.TabIndex = 0;
            // 
            // btnAddAll
            // 
            this.btnAddAll.Location = new System.Drawing.Point(330, 102);
            this.btnAddAll.Name = "btnAddAll";
            this.btnAddAll.Size = new System.Drawing.Size(151, 39);
            this.btnAddAll.TabIndex = 21;
            this.btnAddAll.Text = "_Aggiungi a tutti gli eventi";
            this.btnAddAll.UseVisualStyleBackColor = true;
            this.btnAddAll.Click += new System.EventHandler(this.btnAddAll_Click);
            // 
            // btnAddPage
            // 
            this.btnAddPage.Location = new System.Drawing.Point(330, 57);
            this.btnAddPage.Name = "btnAddPage";
            this.btnAddPage.Size = new System.Drawing.Size(151, 39);
            this.btnAddPage.TabIndex = 20;
            this.btnAddPage.Text = "_Aggiungi a tutti gli eventi del gruppo";
            this.btnAddPage.UseVisualStyleBackColor = true;
            this.btnAddPage.Click += new System.EventHandler(this.btnAddPage_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnAdd.Location = new System.Drawing.Point(330, 12);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(151, 39);
            this.btnAdd.TabIndex = 19;
            this.btnAdd.Text = "_Aggiungi";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // frmBodyEmail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(494, 202);
            this.Controls.Add(this.btnAddAll);
            this.Controls.Add(this.btnAddPage);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.txtBody);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBodyEmail";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Body";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBodyEmail_FormClosing);
            this.Load += new System.EventHandler(this.frmBodyEmail_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmBodyEmail_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
