using System.Security;
using System.Security.Principal;

using System.Windows.Forms;

using TALMENEX.TalmenexDB.CommandsEN;
using TALMENEX.TalmenexDB.Enums;
using TALMENEX.TalmenexDB;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;

using FirebirdSql.Data.FirebirdClient;

namespace Centrale5
{
    partial class maps_510
    {
    }
}
