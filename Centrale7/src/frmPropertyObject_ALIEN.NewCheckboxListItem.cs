/*
 * Nested item type pairing a displayed Text with a separate Tag string.
 */
using System.Windows.Forms;


using System.Runtime.Remoting;
using System.Runtime.Remoting.Lifetime;





namespace Centrale7
{
	/// <summary>
	/// Descrizione di riepilogo per frmPropertyObject.
	/// </summary>
	public partial class frmPropertyObject_ALIEN : Form
	{
		public class NewCheckboxListItem {
			public string Text;
			public string Tag;
			/// <summary>
			/// Returns Text alone, so ToString-based display never shows Tag.
			/// </summary>
			public override string ToString() {
				return Text;
			}
		}
	}
}
