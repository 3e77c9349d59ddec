using System.Windows.Forms;

namespace Centrale7
{
    /// <summary>
    /// Form that shows the wiring diagram for the balancing of the zone.
    /// </summary>
    public partial class frmBilanciamento : Form
    {
        
        /// <summary>
        /// Builder of the class frmBilanciamento.
        /// </summary>
        /// <param name="quale">It indicates the image to visualize between zone/points (0) and detector Insert (1).</param>
        /// <param name="bilanciamento">Indicate what image to visualize, for zone/points: 0 = No closing balance, 
        /// 1 = No closing balance., 2= single balancing, 3= double closing balance; for the insertion of 
        /// detectors: 0= double zone, 1= double zone with EOL.</param>
        /// <param name="tipo">Indicate the zone type. 0 = normal zone, 1 = zone type insert, 2 = zone inertial insert.</param>
        public frmBilanciamento(byte quale, byte bilanciamento, byte tipo)
        {
            InitializeComponent();

            // quale 0 selects the zone/points diagrams. Any other value selects the
            // detector-insert diagrams.
            if (quale == 0)
            {
                // For these zone types only bilanciamento 0 and 1 set an image. Other values leave
                // the picture box empty.
                if (tipo == 1)
                {
                    if (bilanciamento == 0) pictureBox1.Image = Properties.Resources.SL_BILANCIAMENTO_NC;
                    if (bilanciamento == 1) pictureBox1.Image = Properties.Resources.SL_BILANCIAMENTO_SINGOLO_NC_EOL;
                }
                else
                    if (tipo == 2)
                    {
                        if (bilanciamento == 0) pictureBox1.Image = Properties.Resources.Bilanciamento_NO_NC;
                        if (bilanciamento == 1) pictureBox1.Image = Properties.Resources.SL_BILANCIAMENTO_SINGOLO_NC_EOL_Inerziale;
                    }
                    else
                    {
                        // Values 0 and 1 show the same diagram. Values outside 0..3 leave the
                        // picture box empty.
                        switch (bilanciamento)
                        {
                            case 0:
                                pictureBox1.Image = Properties.Resources.Bilanciamento_NO_NC;
                                break;
                            case 1:
                                pictureBox1.Image = Properties.Resources.Bilanciamento_NO_NC;
                                break;
                            case 2:
                                pictureBox1.Image = Properties.Resources.Bilanciamento_singolo;
                                break;
                            case 3:
                                pictureBox1.Image = Properties.Resources.Bilanciamento_doppio;
                                break;
                        }
                    }
            }
            else
            {
                // Only 0 (double zone) and 1 (double zone with EOL) have a diagram here.
                switch (bilanciamento)
                {
                    case 0:
                        pictureBox1.Image = Properties.Resources.Bilanciamento_zona_doppia;
                        break;
                    case 1:
                        pictureBox1.Image = Properties.Resources.Bilanciamento_zona_doppia_con_EOL;
                        break;
                }
            }
        }

        /// <summary>
        /// Procedure that intercepts the event KeyPress on the keyboard and closes the Form in case you press ESC.
        /// </summary>
        /// <param name="sender">object that generated the event.</param>
        /// <param name="e">KeyPress event object that contains the key pressed.</param>
        private void frmBilanciamento_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The hash code of Keys.Escape equals its value 27, the ESC character. KeyPreview
            // makes the form receive the key before the picture box does.
            if (e.KeyChar == System.Windows.Forms.Keys.Escape.GetHashCode()) this.Close();
        }
    }
}
