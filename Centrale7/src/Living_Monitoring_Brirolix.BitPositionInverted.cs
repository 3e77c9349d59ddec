/*
 * Adds one public static boolean flag, false by default, to a partial form class.
 */
namespace Centrale7
{
    using Talmenex.Linear;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using TALMENEX.Multislider;
    using System.Windows.Forms;

    public partial class Living_Monitoring_Brirolix : Form
    {
        /// <summary>
        /// Being static, one value is shared by every instance of the form and any caller can
        /// change it.
        /// </summary>
        public static bool BitPositionInverted = false;
    }
}
