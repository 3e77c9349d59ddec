namespace Centrale5
{
    partial class frmConversioneGuidata2Prime
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Codice generato da Progettazione Windows Form

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnPrev;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnAnnulla;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblMsg_1_4;
        private System.Windows.Forms.Label lblMsg_1_2;
        private System.Windows.Forms.Label lblMsg_1_1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblMsg_2_3;
        private System.Windows.Forms.Label lblMsg_2_21;
        private System.Windows.Forms.ProgressBar progressBar2;
        private System.Windows.Forms.Button btnFine;
        private System.Windows.Forms.Label lblMsg_2_23;
        private System.Windows.Forms.Label lblMsg_2_22;
        private System.Windows.Forms.Label lblMsg_2_1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.PictureBox pbOp1_0;
        private System.Windows.Forms.PictureBox pbOp3_0;
        private System.Windows.Forms.PictureBox pbOp2_0;
        private System.Windows.Forms.PictureBox pbOp3_1;
        private System.Windows.Forms.PictureBox pbOp2_1;
        private System.Windows.Forms.PictureBox pbOp1_1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblMsg_3_1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}
