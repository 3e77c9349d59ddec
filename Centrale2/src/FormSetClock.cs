/*
 * A dialog for choosing a time of day. The caller sets oraSet and the ora, min and sec flags
 * before showing it, and reads oraSet back after OK. The analog clock, the 1–24 hour box, the
 * minute box and the AM/PM buttons keep each other in step through their change handlers, with 24
 * standing for midnight.
 */
using System;
using System.Windows.Forms;

namespace Centrale2
{
	public partial class FormSetClock : Form
	{
        /// <summary>
        /// The caller sets these before the form loads; they show or hide the hour, minute and
        /// second boxes and their separators.
        /// </summary>
        public bool ora = false;
        public bool min = false;
        public bool sec = false;
		public FormSetClock()
		{
			InitializeComponent();
		}

		private void FormSetClock_Load(object sender, EventArgs e)
		{
            updHour.Visible = ora;
            updMin.Visible = min;
            updSec.Visible = sec;
            
            lblDivMin.Visible = min;
            lblDivSec.Visible = sec;

            // Hour 0 shows as 24 and also selects PM; e.g. 00:30 gives 24 and PM, 14:05 gives 14
            // and PM. Setting these values fires the change handlers below.
            updHour.Value = oraSet.Hour == 0 ? 24 : oraSet.Hour;
            clockStart1.setHour(oraSet.Hour);
            if (oraSet.Hour > 12 || oraSet.Hour == 0)
                rbPmStart1.Checked = true;

            updMin.Value = oraSet.Minute;
            updSec.Value = oraSet.Second;
		}

        // Start - AM PM 
        private void rbAmStart1_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons use this handler. In PM, clock hour 0 becomes 24; otherwise
            // updHour takes the text before the first ':' of TimeString.
            if (rbPmStart1.Checked)
            {
                clockStart1.AM = false;
                clockStart1.Refresh();
                if (clockStart1.Value.Hours == 0)
                    updHour.Value = Convert.ToDecimal("24");
                else
                    updHour.Value = Convert.ToDecimal(clockStart1.TimeString.Substring(0, clockStart1.TimeString.IndexOf(":")));
            }
            else if (rbAmStart1.Checked)
            {
                clockStart1.AM = true;
                clockStart1.Refresh();
                updHour.Value = Convert.ToDecimal(clockStart1.TimeString.Substring(0, clockStart1.TimeString.IndexOf(":")));
            }
        }
        //End - AM PM
        //Clock scelta ora
        private void clockStart1_TimeChosen(object sender, EventArgs e)
        {
            ClockControl.ClockControl ctrl = (ClockControl.ClockControl)sender;
            updMin.Value = ctrl.Value.Minutes;
            if (!ctrl.AM)
            {
                if(ctrl.Value.Hours == 0 )
                    updHour.Value = Convert.ToDecimal("24");
                else
                    updHour.Value = Convert.ToDecimal(ctrl.TimeString.Substring(0, ctrl.TimeString.IndexOf(":")));
            }
            else
            {
                updHour.Value = Convert.ToDecimal(ctrl.TimeString.Substring(0, ctrl.TimeString.IndexOf(":")));
            }
        }
        //Fine Clock posta ora

        private void updHour_ValueChanged(object sender, EventArgs e)
        {
            // Hours 13 to 24 become PM on the clock; e.g. 24 becomes PM 12.
            if (updHour.Value > 12)
            {
                clockStart1.AM = false;
                clockStart1.setHour(Convert.ToInt32(updHour.Value - 12));
            }
            else
            {
                clockStart1.AM = true;
                clockStart1.setHour(Convert.ToInt32(updHour.Value));
            }
        }

        private void updMin_ValueChanged(object sender, EventArgs e)
        {
            clockStart1.setMinute(Convert.ToInt32(updMin.Value));
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // The % 24 turns 24 back into hour 0, e.g. 24, 5, 9 give "0:5:9". If parsing fails,
            // oraSet is left as DateTime's default.
            DateTime.TryParse((updHour.Value % 24).ToString() + ":" + updMin.Value.ToString() + ":" + updSec.Value.ToString(), out oraSet);
            // the dialog result hides the form (Hide alone leaves the other windows disabled under Mono)
            this.DialogResult = DialogResult.OK;
        }
	}
}
