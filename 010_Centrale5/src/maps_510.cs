using System.Security;
using System.Security.Principal;

using System.Windows.Forms;

using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;

using FirebirdSql.Data.FirebirdClient;

namespace Centrale5
{
    partial class maps_510
    {
    }
}
