using System;
using FirebirdSql.Data.FirebirdClient;

namespace Centrale4
{
	public partial class FrmLog : System.Windows.Forms.Form
	{
		/// <summary>
		/// Carica dal database gli eventi salvati per il cliente corrente e li mostra.
		/// </summary>
		private void tbLoad_Click(object sender, EventArgs e)
		{
			database db = new database(null, null);
			FbConnection dbOpen = new FbConnection();

			if (myLib.general.ApriChiudiConnessione(ref dbOpen, "SYSDBA", "masterkey", _DatiGlobali.path_data + "INIMDATA.FDB", true))
			{
				db.LoadLogger(_Cliente.Seriale, dbOpen, ref _Tag_Ram.Log);
				myLib.general.ApriChiudiConnessione(ref dbOpen, "SYSDBA", "masterkey", _DatiGlobali.path_data + "INIMDATA.FDB", false);
				StructToForm();
			}
		}

		/// <summary>
		/// Elimina dal database gli eventi salvati per il cliente corrente.
		/// </summary>
		private void tbElimina_Click(object sender, EventArgs e)
		{
			database db = new database(null, null);
			FbConnection dbOpen = new FbConnection();

			if (myLib.general.ApriChiudiConnessione(ref dbOpen, "SYSDBA", "masterkey", _DatiGlobali.path_data + "INIMDATA.FDB", true))
			{
				db.EliminaLogger(_Cliente.Seriale, dbOpen, ref _Tag_Ram.Log);
				myLib.general.ApriChiudiConnessione(ref dbOpen, "SYSDBA", "masterkey", _DatiGlobali.path_data + "INIMDATA.FDB", false);
				StructToForm();
			}
		}
	}
}
