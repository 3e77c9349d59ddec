/*
 * Declares a value type, nested in the form, that carries two public string fields.
 */
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using System;
using System.Drawing.Design;
using System.Windows.Forms;
namespace Centrale7
{
	public partial class Living_Tastiere : Form
	{
		/// <summary>
		/// Assigning an instance copies both fields, and a default instance holds null in each.
		/// </summary>
		public struct T_InfoAlien
		{
			public string G_S;
			public string Version;
		}
	}
}
