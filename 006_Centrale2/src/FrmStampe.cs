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
            Load += new EventHandler(FrmStampe_Load);
        }

        private void FrmStampe_Load(object sender, EventArgs e)
        {
            ReportClass rpt;
            if (_tipoStampa == "storicoAllarmi")
                rpt = new Centrale2_StoricoAllarmi();
            else
                rpt = new Centrale2_Devices();
            rpt.SetDataSource(dirty);
            crystalReportViewer1.ReportSource = rpt;
        }
    }
}
