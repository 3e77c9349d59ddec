/*
 * Shows the wiring picture for one device on the loop. The constructor stores the global data and
 * the loop image, then builds a PictureBox that fills the whole form. The caller must set LogicAdd
 * before the form is shown. On Load the title is translated first, then StructToForm picks an
 * image file from the loop type and the device's SwType. It sets ImageLocation, so the PictureBox
 * loads the file from disk itself. Pressing Escape anywhere on the form closes it.
 */
using System;
using System.Windows.Forms;


namespace Centrale3
{
    /// <summary>
    /// The %FrmCablaggi% class is used to show the wiring diagram of a loop device.
    /// </summary>
    public class FrmCablaggi : System.Windows.Forms.Form
    {
        #region Attribuiti

        /// <summary>
        /// Docked to fill the form and set to Zoom, so the diagram scales to the window and keeps
        /// its aspect ratio. Its image comes only from ImageLocation in StructToForm; no image is
        /// set at design time.
        /// </summary>
        private System.Windows.Forms.PictureBox pbCablaggio;

        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// Loop data read by StructToForm: Loop.Type chooses the family of devices, and
        /// Loop.Devices[LogicAdd].SwType chooses the picture.
        /// </summary>
        private general.Tag_RAM_Globale _SP_RAMGlobale;
        /// <summary>
        /// Gives the string table for the title and path_img, the folder prefix for every image.
        /// File names are appended to path_img by plain concatenation, so any trailing directory
        /// separator must already be part of path_img.
        /// </summary>
        private globaldef.globaldatatype _DatiGlobali;

        /// <summary>
        /// Index of the device in Loop.Devices whose wiring is shown. It is not a constructor
        /// parameter, so it must be set after construction and before Load. It must be a valid
        /// index into Devices, because StructToForm reads it without checking.
        /// </summary>
        public byte LogicAdd;

        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Metodi inizializzazione

        /// <summary>
        /// Disposes the designer container only when disposing is true, that is, on an explicit
        /// Dispose and not during finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// KeyPreview is enabled so the form's KeyPress handler sees Escape even when a child
        /// control has focus. The title "_Cablaggi" is only a design-time value that CaricaLingua
        /// replaces on load.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCablaggi));
            this.pbCablaggio = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbCablaggio)).BeginInit();
            this.SuspendLayout();
            // 
            // pbCablaggio
            // 
            this.pbCablaggio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbCablaggio.InitialImage = null;
            this.pbCablaggio.Location = new System.Drawing.Point(0, 0);
            this.pbCablaggio.Name = "pbCablaggio";
            this.pbCablaggio.Size = new System.Drawing.Size(774, 510);
            this.pbCablaggio.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbCablaggio.TabIndex = 0;
            this.pbCablaggio.TabStop = false;
            // 
            // FrmCablaggi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll=true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(774, 510);
            this.Controls.Add(this.pbCablaggio);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "FrmCablaggi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "_Cablaggi";
            this.Load += new System.EventHandler(this.FrmCablaggi_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FrmCablaggi_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.pbCablaggio)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #region Metodi

        /// <summary>
        /// Replaces the design-time title with string 5934 from the global string table. The
        /// arguments 100 and true are passed to CercaStringa as they stand.
        /// </summary>
        private void CaricaLingua()
        {
            this.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 100, true);
        }

        /// <summary>
        /// The title is set before the image is chosen. Both steps need the fields stored by the
        /// constructor and the LogicAdd value set by the caller, so they run here rather than in
        /// the constructor.
        /// </summary>
        private void FrmCablaggi_Load(object sender, EventArgs e)
        {
            CaricaLingua();
            StructToForm();
        }

        /// <summary>
        /// Two-level lookup: the outer switch on Loop.Type picks a family of device codes, and the
        /// inner switch on SwType picks a file name. Example: on a
        /// CENTRALE_MYWFIRE100_200_300_LOOP, a device with SwType SWTYPE_MYWFIRE200_GAS200 gets
        /// path_img + "SG100-200-350.JPG". An unknown SwType inside a handled loop type falls to
        /// NoImg.png. A loop type not listed here matches no case, so ImageLocation stays unset and
        /// the box stays empty.
        /// </summary>
        private void StructToForm()
        {
            // SwType is read once, before the loop type is known, so Devices[LogicAdd] is accessed
            // even for loop types that never use it.
            byte SwType=_SP_RAMGlobale.Loop.Devices[LogicAdd].SwType;

            switch (_SP_RAMGlobale.Loop.Type)
            {
                // Sound loop: three models share one diagram. The remaining models each map to
                // their own file, except TROMBA110, which uses the same file as EMITTER312SR.
                case (Byte)enumerativi_centrale.CENTRALE_MYWSOUND_LOOP:

                    switch (SwType)
                    {
                        case (Byte)myWSOUND.SOATYPE_MYWSOUND_WSOUND100:
                        case (Byte)myWSOUND.SOATYPE_MYWSOUND_WSOUND200:
                        case (Byte)myWSOUND.SOATYPE_MYWSOUND_WSOUND300:
                            pbCablaggio.ImageLocation = _DatiGlobali.path_img + "ED100_200_300.JPG";
                            break;
                        case (Byte)myWSOUND.SOATYPE_MYWSOUND_ECO1000:
                            pbCablaggio.ImageLocation = _DatiGlobali.path_img + "EC0010.JPG";
                            break;
                        case (Byte)myWSOUND.SOATYPE_MYWSOUND_EMITTER110:
                            pbCablaggio.ImageLocation = _DatiGlobali.path_img + "EM110.JPG";
                            break;
                        case (Byte)myWSOUND.SOATYPE_MYWSOUND_EMITTER312SR:
                            pbCablaggio.ImageLocation = _DatiGlobali.path_img + "EM312SR.JPG";
                            break;
                        case (Byte)myWSOUND.SOATYPE_MYWSOUND_SIREN100:
                            pbCablaggio.ImageLocation = _DatiGlobali.path_img + "ES0010.JPG";
                            break;
                        case (Byte)myWSOUND.SOATYPE_MYWSOUND_TROMBA110:
                            pbCablaggio.ImageLocation = _DatiGlobali.path_img + "EM312SR.JPG";
                            break;
                        case (Byte)myWSOUND.SOATYPE_MYWSOUND_UNIT311:
                            pbCablaggio.ImageLocation = _DatiGlobali.path_img + "EU311.JPG";
                            break;
                        default:
                            pbCablaggio.ImageLocation = _DatiGlobali.path_img + "NoImg.png";
                            break;
                    }
                    break;
                
                // On this loop type the device is ignored and the placeholder image is always
                // shown.
                case (Byte)enumerativi_centrale.CENTRALE_MYWNET_LOOP:
                    
                    pbCablaggio.ImageLocation = _DatiGlobali.path_img + "NoImg.png";
                    
                    break;
                
                // As with the network loop, every device gets the placeholder image.
                case (Byte)enumerativi_centrale.CENTRALE_MYWALARM_LOOP:
                    
                    pbCablaggio.ImageLocation = _DatiGlobali.path_img + "NoImg.png";
                    
                    break;

                // Fire loop: the base panel models share V100_200_350.JPG. The MCZ100 and MCZ200
                // codes share VLS100.JPG, and the three GAS codes share SG100-200-350.JPG. Every
                // other listed code has its own file.
                case (Byte)enumerativi_centrale.CENTRALE_MYWFIRE100_200_300_LOOP:

                    switch (SwType)
                    {
                        case (Byte)MyFire1_200_350.SWTYPE_MYWFIRE100:
                        case (Byte)MyFire1_200_350.SWTYPE_MYWFIRE200:
                        case (Byte)MyFire1_200_350.SWTYPE_MYWFIRE1_300:
                        case (Byte)MyFire1_200_350.SWTYPE_MYWFIRE350:
                            pbCablaggio.ImageLocation = _DatiGlobali.path_img + "V100_200_350.JPG";
                            break;
                        case (Byte)MyFire1_200_350.SWTYPE_MYWFIRE100_CP100:
                            pbCablaggio.ImageLocation = _DatiGlobali.path_img + "VCP100.JPG";
                            break;
                        case (Byte)MyFire1_200_350.SWTYPE_MYWFIRE100_MI100:
                            pbCablaggio.ImageLocation = _DatiGlobali.path_img + "VMI100.JPG";
                            break;
                        case (Byte)MyFire1_200_350.SWTYPE_MYWFIRE100_MMI100:
                            pbCablaggio.ImageLocation = _DatiGlobali.path_img + "VMMI100.JPG";
                            break;
                        case (Byte)MyFire1_200_350.SWTYPE_MYWFIRE100_MC100:
                            pbCablaggio.ImageLocation = _DatiGlobali.path_img + "VMC100.JPG";
                            break;
                        case (Byte)MyFire1_200_350.SWTYPE_MYWFIRE100_MMC100:
                            pbCablaggio.ImageLocation = _DatiGlobali.path_img + "VMMC100.JPG";
                            break;
                        case (Byte)MyFire1_200_350.SWTYPE_MYWFIRE100_MC120:
                            pbCablaggio.ImageLocation = _DatiGlobali.path_img + "VMC120.JPG";
                            break;
                        case (Byte)MyFire1_200_350.SWTYPE_MYWFIRE100_MMC120:
                            pbCablaggio.ImageLocation = _DatiGlobali.path_img + "VMMC120.JPG";
                            break;
                        case (Byte)MyFire1_200_350.SWTYPE_MYWFIRE100_MCZ100:
                        case (Byte)MyFire1_200_350.SWTYPE_MYWFIRE200_MCZ200:
                            pbCablaggio.ImageLocation = _DatiGlobali.path_img + "VLS100.JPG";
                            break;
                        case (Byte)MyFire1_200_350.SWTYPE_MYWFIRE350_MCZ350:
                            pbCablaggio.ImageLocation = _DatiGlobali.path_img + "VLBE100.JPG";
                            break;
                        case (Byte)MyFire1_200_350.SWTYPE_MYWFIRE100_MMU100:
                            pbCablaggio.ImageLocation = _DatiGlobali.path_img + "VMCZ100.JPG";
                            break;
                        case (Byte)MyFire1_200_350.SWTYPE_MYWFIRE100_FI100:
                            pbCablaggio.ImageLocation = _DatiGlobali.path_img + "VFI100.JPG";
                            break;
                        case (Byte)MyFire1_200_350.SWTYPE_MYWFIRE100_GAS100:
                        case (Byte)MyFire1_200_350.SWTYPE_MYWFIRE200_GAS200:
                        case (Byte)MyFire1_200_350.SWTYPE_MYWFIRE350_GAS350:
                            pbCablaggio.ImageLocation = _DatiGlobali.path_img + "SG100-200-350.JPG";
                            break;
                        case (Byte)MyFire1_200_350.SWTYPE_MYWFIRE100_MIGAS100:
                            pbCablaggio.ImageLocation = _DatiGlobali.path_img + "SGMI100.JPG";
                            break;
                        case (Byte)MyFire1_200_350.SWTYPE_MYWFIRE100_MCGAS100:
                            pbCablaggio.ImageLocation = _DatiGlobali.path_img + "SGMC100.JPG";
                            break;
                        case (Byte)MyFire1_200_350.SWTYPE_MYWFIRE100_CPGAS100:
                            pbCablaggio.ImageLocation = _DatiGlobali.path_img + "SGCP100.JPG";
                            break;
                        case (Byte)MyFire1_200_350.SWTYPE_MYWFIRE100_RSGAS100:
                            pbCablaggio.ImageLocation = _DatiGlobali.path_img + "SGRS100.JPG";
                            break;
                        case (Byte)MyFire1_200_350.SWTYPE_MYWFIRE100_W2W:
                            pbCablaggio.ImageLocation = _DatiGlobali.path_img + "SGW2W.JPG";
                            break;
                        case (Byte)MyFire1_200_350.SWTYPE_MYWFIRE100_WRE:
                            pbCablaggio.ImageLocation = _DatiGlobali.path_img + "SGWE.JPG";
                            break;
                        default:
                            pbCablaggio.ImageLocation = _DatiGlobali.path_img + "NoImg.png";
                            break;
                    }
                    break;

                // XP95 loop: the file names contain spaces and are used exactly as written in the
                // path.
                case (Byte)enumerativi_centrale.CENTRALE_XP95_LOOP:

                    switch (SwType)
                    {
                        // Detectors with and without isolator use the same image, so both groups
                        // end in XP95 DETECTORS.JPG.
                        case (Byte)XP95.SWTYPE_XP95_SENSOR_ISOLATOR:
                        case (Byte)XP95.SWTYPE_XP95_OPTICAL_SENSOR_ISOLATOR:
                        case (Byte)XP95.SWTYPE_XP95_IONISATION_SENSOR_ISOLATOR:
                        case (Byte)XP95.SWTYPE_XP95_HEAT_SENSOR_ISOLATOR:
                        case (Byte)XP95.SWTYPE_XP95_MULTI_SENSOR_ISOLATOR:
                            pbCablaggio.ImageLocation = _DatiGlobali.path_img + "XP95 DETECTORS.JPG";
                            break;
                        case (Byte)XP95.SWTYPE_XP95_IONISATION_SENSOR:
                        case (Byte)XP95.SWTYPE_XP95_OPTICAL_SENSOR:
                        case (Byte)XP95.SWTYPE_XP95_HEAT_SENSOR:
                        case (Byte)XP95.SWTYPE_XP95_MULTI_SENSOR:
                        case (Byte)XP95.SWTYPE_XP95_BEAM_SENSOR:
                            pbCablaggio.ImageLocation = _DatiGlobali.path_img + "XP95 DETECTORS.JPG";
                            break;
                        // Both call-point codes, this one and CALL_POINT_STANDARD_ISOLATOR, map to
                        // XP95 CALL POINT.JPG.
                        case (Byte)XP95.SWTYPE_XP95_CALL_POINT_ISOLATOR:
                            pbCablaggio.ImageLocation = _DatiGlobali.path_img + "XP95 CALL POINT.JPG";
                            break;
                        case (Byte)XP95.SWTYPE_XP95_INPUT_OUTPUT_MODULE:
                            pbCablaggio.ImageLocation = _DatiGlobali.path_img + "XP95 INPUT OUTPUT MODULE.JPG";
                            break;
                        case (Byte)XP95.SWTYPE_XP95_INPUT_OUTPUT_MODULE_WITH_ISOLATOR:
                            pbCablaggio.ImageLocation = _DatiGlobali.path_img + "XP95 INPUT OUTPUT MODULE WITH ISOLATOR.JPG";
                            break;
                        case (Byte)XP95.SWTYPE_XP95_INPUT_OUTPUT_MODULE_MAINS:
                            pbCablaggio.ImageLocation = _DatiGlobali.path_img + "XP95 MAINS INPUT OUTPUT.JPG";
                            break;
                        case (Byte)XP95.SWTYPE_XP95_SOUNDER_CONTROL_UNIT:
                            pbCablaggio.ImageLocation = _DatiGlobali.path_img + "XP95 SOUNDER CONTROL UNIT.JPG";
                            break;
                        case (Byte)XP95.SWTYPE_XP95_SWITCH_MONITOR_MODULE:
                        // The handheld code is shown with the switch monitor diagram.
                        case (Byte)XP95.SWTYPE_XP95_HANDHELD_SALTA_ZONE:
                            pbCablaggio.ImageLocation = _DatiGlobali.path_img + "XP95 SWITCH MONITOR.JPG";
                            break;
                        case (Byte)XP95.SWTYPE_XP95_ZONE_MONITOR_MODULE:
                            pbCablaggio.ImageLocation = _DatiGlobali.path_img + "XP95 ZONE MONITOR.JPG";
                            break;
                        case (Byte)XP95.SWTYPE_XP95_MINI_SWITCH_MONITOR:
                        case (Byte)XP95.SWTYPE_XP95_MINI_ISOLATOR_SWITCH_MONITOR:
                            // This file name starts with lower-case "xp95", unlike the others. On
                            // a case-sensitive file system the file must be named exactly this
                            // way.
                            pbCablaggio.ImageLocation = _DatiGlobali.path_img + "xp95 MINI SWITCH MONITOR.JPG";
                            break;
                        case (Byte)XP95.SWTYPE_XP95_CALL_POINT_STANDARD_ISOLATOR:
                            pbCablaggio.ImageLocation = _DatiGlobali.path_img + "XP95 CALL POINT.JPG";
                            break;
                        default:
                            pbCablaggio.ImageLocation = _DatiGlobali.path_img + "NoImg.png";
                            break;
                    }
                    break;
            }  
        }

        #endregion

        #region Eventi

        /// <summary>
        /// The references are stored before InitializeComponent runs, but they are first used only
        /// in the Load handler. LogicAdd is not set here and must be assigned by the caller before
        /// the form loads.
        /// </summary>
        public FrmCablaggi(ref general.Tag_RAM_Globale RamGlobale,ref globaldef.globaldatatype DatiGlobali, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            _DatiGlobali = DatiGlobali;
            _SP_RAMGlobale = RamGlobale;
            _Cliente = Cliente;
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// KeyChar is compared with the numeric value of Keys.Escape (27), which is the character
        /// the Escape key produces. Because KeyPreview is on, this works whichever control has
        /// focus.
        /// </summary>
        private void FrmCablaggi_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (Int32)Keys.Escape)
                this.Close();
        }

        #endregion
    }
}
