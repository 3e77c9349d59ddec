using Microsoft.Win32;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System.Windows.Forms;
using System.Drawing.Imaging;
using Personal;

namespace Centrale7
{
    partial class maps_510
    {
    }
}
