/*
 * Nested plain-data structs with no behavior: one holds two strings, the other a byte array plus
 * one byte.
 */
using System.Windows.Forms;

namespace Centrale5
{
	public partial class Living_Tastiere : Form
	{
		public struct T_InfoAlien
		{
			public string G_S;

			public string Version;
		}

		public struct T_PrgMap
		{
			/// <summary>
			/// Copying a T_PrgMap copies only this array reference, so copies share the same bytes.
			/// </summary>
			public byte[] PrgArray;

			public byte TipoDispositivo;
		}

	}
}
