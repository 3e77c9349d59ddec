using ExtendedControls;
using System.Drawing.Drawing2D;
using Personal;
using System.Drawing.Design;
using System.Windows.Forms;

using System.Windows.Forms.Design;
using System.ComponentModel.Design;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using System.Drawing.Text;
using Infragistics.Win;
using FirebirdSql.Data.FirebirdClient;

using myLib;

    /// <summary>
    /// definisco il nuovo tipo di delegates
    /// </summary>
    internal delegate void RefreshEventHandler(object source);
