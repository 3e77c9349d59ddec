using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace IxraVex.Tests
{
    /// <summary>Centrale2: the loop node's menu in SP_Main2 (points added, devices programmed together, emergency settings).</summary>
    public class Centrale2DeviceTests
    {
        private readonly Centrale2Tests t = new Centrale2Tests();

        /// <summary>SP_Main2 with loop 1 of panel 0 selected in the tree.</summary>
        private Centrale2.SP_Main2 NodoLoop()
        {
            Centrale2.SP_Main2 f = t.NuovaSoluzione();
            f.tvSmartLoop.SelectedNode = Centrale2Tests.Nodo(f, "_SP_BASE_LOOP&0$1");
            return f;
        }

        /// <summary>Acts on the next modal form of type T as soon as it shows.</summary>
        private static void AlDialogo<T>(Action<T> azione) where T : Form
        {
            EventHandler h = null;
            h = (s, e) =>
            {
                T d = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (d == null) return;
                Application.Idle -= h;
                azione(d);
            };
            Application.Idle += h;
        }

        private static void Voce(Centrale2.SP_Main2 f, string nome) => f.tvSmartLoop.ContextMenuStrip.Items[nome].PerformClick();

        private static Control Controllo(Control f, string nome) => Centrale2Tests.Tutti(f).First(c => c.Name == nome);

        [Fact]
        public void PointsAdded_ToLoop_WithPhysicalAddresses()
        {
            Centrale2.SP_Main2 f = NodoLoop();
            t.ram.Loops[0].Loop[1].Device[2].Status.Enrolled = true;
            AlDialogo<Centrale2.FormAggiungiPunti>(d =>
            {
                Controllo(d, "txtNumPunti").Text = "3";
                DataGridView dg = (DataGridView)Controllo(d, "dgAdress");
                dg[0, 0].Value = "1A";
                dg[0, 2].Value = "2b";
                ((Button)Controllo(d, "btOk")).PerformClick();
            });
            Voce(f, "tsmAggiungiPunti");
            Assert.Equal(new[] { 1, 2, 3 }, Enumerable.Range(0, 241).Where(i => t.ram.Loops[0].Loop[1].Device[i].Status.Enrolled));
            Assert.Equal(0x1AU, t.ram.Loops[0].Loop[1].Device[1].PhyAddress);
            Assert.Equal(0x2BU, t.ram.Loops[0].Loop[1].Device[3].PhyAddress);
            Assert.Equal(3, t.ram.Loops[0].Loop[1].Device[3].PointTrigger);
            Assert.True(t.ram.Loops[0].Loop[1].Status.Enrolled);
            Assert.Empty(t.errori);
            f.Dispose();
        }
    }
}
