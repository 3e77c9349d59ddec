using System;
using System.Text;

namespace globaldef
{
	/// <summary>
	/// Il set di caratteri dei testi nella memoria delle centrali (Centrale6, Centrale7): un byte per
	/// carattere, codepage ISO-8859-7, come la copia di memoria di Centrale5 (MemoryCopy.MyGetString/MyGetBytes).
	/// </summary>
	public class Char_set
	{
		private static readonly Encoding codifica = Encoding.GetEncoding("iso-8859-7");

		public string MyGetString(byte[] buffer)
		{
			return codifica.GetString(buffer);
		}

		public string MyGetString(byte[] buffer, int index, int count)
		{
			return codifica.GetString(buffer, index, count);
		}

		public byte[] MyGetBytes(string desc)
		{
			return codifica.GetBytes(desc);
		}

		/// <summary>
		/// Il testo in un campo di MAX_CARATTERI byte, completato con spazi.
		/// </summary>
		public byte[] MyGetBytes(string desc, byte MAX_CARATTERI)
		{
			byte[] campo = new byte[MAX_CARATTERI];
			for (int i = 0; i < MAX_CARATTERI; i++)
				campo[i] = 32;
			byte[] testo = codifica.GetBytes(desc);
			Array.Copy(testo, campo, Math.Min(testo.Length, (int)MAX_CARATTERI));
			return campo;
		}
	}
}
