using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using globaldef;
using Xunit;

namespace IxraVex.Tests
{
    /// <summary>Centrale2 (panel type 1): the configurator's jobs as FormMain drives them, then its rules.</summary>
    public class Centrale2Tests
    {
        private globaldatatype dg = new globaldatatype();
        private globaldatatype.DatiAnagrafici cliente;
        private Centrale2.general.Tag_RAM_Globale ram;
        // exceptions of the hosted pages' event handlers (Windows Forms would otherwise only report them)
        private readonly System.Collections.Generic.List<Exception> errori = new System.Collections.Generic.List<Exception>();

        public Centrale2Tests()
        {
            Application.ThreadException += (s, e) => errori.Add(e.Exception);
        }

        /// <summary>As FormMain.nuovoCliente (case SmartLoop): customer, RAM image, then SP_Main2.</summary>
        private Centrale2.SP_Main2 NuovaSoluzione()
        {
            new Centrale2.general();
            dg.InizializzaCliente(ref cliente, 1, 0, Centrale2.general.Release[1, 0]);
            ram = new Centrale2.general.Tag_RAM_Globale();
            new Centrale2.general().InizializzaRAMGlobale(ref ram, ref dg.StringheGlobali, 1, 0);
            Centrale2.SP_Main2 f = new Centrale2.SP_Main2(ref cliente, ref dg, ref ram);
            f.Show();
            return f;
        }

        private static System.Collections.Generic.IEnumerable<Control> Tutti(Control c) =>
            c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Tutti(x)));

        private static TreeNode Nodo(Centrale2.SP_Main2 f, string tag) =>
            f.tvSmartLoop.Nodes[0].Nodes[0].Nodes.Cast<TreeNode>().First(n => (string)n.Tag == tag);


        [Fact]
        public void NewSolution_TreeAndZonePage()
        {
            Centrale2.SP_Main2 f = NuovaSoluzione();
            Assert.Equal("_SP_STANDARD&0", f.tvSmartLoop.Nodes[0].Nodes[0].Name);
            f.tvSmartLoop.SelectedNode = f.tvSmartLoop.Nodes[0].Nodes[0];
            f.tvSmartLoop.SelectedNode = Nodo(f, "_SP_ZONE&0");
            Assert.Equal("_SP_ZONE&0", (string)f.nodoSelezionato.Tag);
            Assert.Single(Tutti(f).OfType<Centrale2.FormZone>());
            Assert.Empty(errori);
            f.Dispose();
        }
    }
}
