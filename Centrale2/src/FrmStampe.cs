/*
 * Shows Crystal Reports previews in a form whose viewer is built in the constructor and whose
 * report is chosen when the form loads. For "all" it swaps the single viewer for a tab control and
 * fills one tab per selected section from tables built out of the panel memory image. For any
 * other print type it binds either the alarm history report or the devices report to the public
 * dirty DataSet. The caller therefore has to fill dirty after construction and before the form is
 * shown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using Centrale2.rpt;

namespace Centrale2
{
    /// <summary>
    /// Anteprima di stampa della centrale: tipoStampa "devicesdirty" (camere sporche, FormDirtyChambers)
    /// o "storicoAllarmi" (storico dei valori di allarme del punto, FormRealTime); i dati arrivano in dirty.
    /// tipoStampa "all" (la programmazione, FormMain): filtro e' il Par di FrmSelStampaALL; dalla RAM.
    /// </summary>
    public class FrmStampe : Form
    {
        private general.Tag_RAM_Globale _SP_RAMGlobale;
        private globaldef.globaldatatype _DatiGlobali;
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        private byte nCent;
        private string _tipoStampa;
        private int _da;
        private int _a;
        private int _numero;
        private string _filtro;
        /// <summary>
        /// Read only in FrmStampe_Load and ignored for "all", so rows added before Load fires are
        /// what the report shows.
        /// </summary>
        public DataSet dirty = new DataSet();
        private CrystalReportViewer crystalReportViewer1;

        public FrmStampe(general.Tag_RAM_Globale RamGlobale, globaldef.globaldatatype DatiGlobali, byte numCentrale, string tipoStampa, int da, int a, int numero, globaldef.globaldatatype.DatiAnagrafici Cliente, string filtro)
        {
            _SP_RAMGlobale = RamGlobale;
            _DatiGlobali = DatiGlobali;
            _Cliente = Cliente;
            nCent = numCentrale;
            _tipoStampa = tipoStampa;
            _da = da;
            _a = a;
            _numero = numero;
            _filtro = filtro;

            crystalReportViewer1 = new CrystalReportViewer();
            crystalReportViewer1.Dock = DockStyle.Fill;
            Controls.Add(crystalReportViewer1);
            Width = 800;
            Height = 600;
            StartPosition = FormStartPosition.CenterParent;
            Text = _Cliente.Nome;
            // The report is chosen on Load rather than here, which lets the caller fill dirty
            // between construction and showing.
            Load += new EventHandler(FrmStampe_Load);
        }

        private void FrmStampe_Load(object sender, EventArgs e)
        {
            if (_tipoStampa == "all")
            {
                StampaProgrammazione();
                return;
            }
            ReportClass rpt;
            // Any print type other than "all" and "storicoAllarmi" gets the devices report,
            // "devicesdirty" included.
            if (_tipoStampa == "storicoAllarmi")
                rpt = new Centrale2_StoricoAllarmi();
            else
                rpt = new Centrale2_Devices();
            rpt.SetDataSource(dirty);
            crystalReportViewer1.ReportSource = rpt;
        }

        /// <summary>
        /// Una scheda per ogni sezione scelta che ha un report: zone (Par[2]), loop e dispositivi (Par[6]),
        /// scheda Smartlan (Par[11]), delle centrali presenti. Le altre sezioni non hanno report: non stampano.
        /// </summary>
        private void StampaProgrammazione()
        {
            TabControl schede = new TabControl { Dock = DockStyle.Fill };
            // The viewer is removed so the tab control is the only control filling the form.
            Controls.Remove(crystalReportViewer1);
            Controls.Add(schede);
            DataTable zone = Tabella("zone", "Centrale", "Zona", "Label");
            DataTable devices = Tabella("devices", "Centrale", "Loop", "Indirizzo", "Descrizione", "Tipo", "Zona");
            DataTable lan = Tabella("lan", "Centrale", "IP_Address", "NetMask", "Gateway", "DNS", "server", "port");
            // Panels not marked present add no rows; stored numbers are 1-based, so panel index 0
            // appears as Centrale 1 and loop index 2 as Loop 3.
            for (int n = 0; n < general.MAX_PANELS; n++)
            {
                if (!_SP_RAMGlobale.ConfigurazionePannelli[n].IsPresente) continue;
                for (int z = 0; z < _SP_RAMGlobale.Zone[n].Zona.Length; z++)
                    zone.Rows.Add(n + 1, z + 1, _SP_RAMGlobale.Zone[n].Zona[z].Label);
                for (int l = 0; l < general.MAX_LOOP_NUM; l++)
                    for (int d = 0; d < _SP_RAMGlobale.Loops[n].Loop[l].Device.Length; d++)
                    {
                        general.T_LoopDevPrg p = _SP_RAMGlobale.Loops[n].Loop[l].Device[d];
                        // zona 1-based, 0 e 255 nessuna zona (come la pagina delle zone)
                        if (p.Status.Enrolled)
                            devices.Rows.Add(n + 1, l + 1, d.ToString("000"), p.Descrizione, p.Type, p.Zona_A == 0 || p.Zona_A == 255 ? "--" : _SP_RAMGlobale.Zone[n].Zona[p.Zona_A - 1].Label);
                    }
                general.T_SchedaEthernet s = _SP_RAMGlobale.SchedeEthernet[n];
                // Only the exact value 1 counts as a present LAN board.
                if (s.isPresente == 1)
                    lan.Rows.Add(n + 1, s.IP_Address, s.NetMask, s.Gateway, s.DNS, s.server, s.port);
            }
            // Only characters 2, 6 and 11 of the filter are checked, so it needs at least 12
            // characters; if none is '1' the form shows an empty tab control.
            if (_filtro[2] == '1') Scheda(schede, new Centrale2_Zone(), zone);
            if (_filtro[6] == '1') Scheda(schede, new Centrale2_Devices(), devices);
            if (_filtro[11] == '1') Scheda(schede, new Centrale2_Lan(), lan);
        }

        /// <summary>
        /// Columns added by name only are string columns, so numbers such as the panel number are
        /// stored as text.
        /// </summary>
        private static DataTable Tabella(string nome, params string[] colonne)
        {
            DataTable t = new DataTable(nome);
            foreach (string c in colonne) t.Columns.Add(c);
            return t;
        }

        /// <summary>
        /// The tab caption is the table name, for example "zone"; each table is added to its own
        /// new DataSet here.
        /// </summary>
        private static void Scheda(TabControl schede, ReportClass rpt, DataTable dati)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(dati);
            rpt.SetDataSource(ds);
            TabPage pagina = new TabPage(dati.TableName);
            pagina.Controls.Add(new CrystalReportViewer { Dock = DockStyle.Fill, ReportSource = rpt });
            schede.TabPages.Add(pagina);
        }
    }
}
