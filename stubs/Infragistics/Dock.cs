// Stand-in for the Infragistics Windows Forms controls: Infragistics.Win.UltraWinDock (declared by a form, unused).
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
	public class UltraDockManager : Component { }
	public class AutoHideControl : Control { }
	public class UnpinnedTabArea : Control { }
}
