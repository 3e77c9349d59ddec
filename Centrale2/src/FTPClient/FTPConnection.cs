using System;
using System.Collections;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace FTPClient
{
	/// <summary>
	/// Plain FTP client (RFC 959) over TcpClient: one control connection on port 21 and a passive data
	/// connection (PASV) for each listing or transfer. Every failed reply throws an exception carrying the
	/// server's reply text.
	/// </summary>
	public class FTPConnection
	{
		private TcpClient controllo;
		private NetworkStream flusso;
		private StreamReader lettore;

		public FTPConnection()
		{
		}

		/// <summary>
		/// Connects to host on port 21 and logs in. Transfers always use passive mode, the only mode the
		/// program asks for. remoteHost may be a panel link's "host:port" (as Channel takes it): the port
		/// there is the panel's, the board's FTP server stays on 21 (or on the port of the environment variable
		/// IXRAVEX_PORTA_FTP, where a stand-in of the board's server listens, as IXRAVEX_PORTA_CENTRALE for the links).
		/// </summary>
		public void Open(string remoteHost, string user, string password, FTPMode mode)
		{
			int i = remoteHost.LastIndexOf(':');
			string porta = Environment.GetEnvironmentVariable("IXRAVEX_PORTA_FTP");
			controllo = new TcpClient(i > 0 ? remoteHost.Substring(0, i) : remoteHost, string.IsNullOrEmpty(porta) ? 21 : int.Parse(porta));
			flusso = controllo.GetStream();
			lettore = new StreamReader(flusso, Encoding.UTF8);
			Risposta(220);
			string testo;
			int codice = Comando("USER " + user, out testo);
			if (codice == 331)
				codice = Comando("PASS " + password, out testo);
			if (codice != 230)
				throw new Exception(testo);
		}

		public void Close()
		{
			if (controllo == null)
				return;
			try
			{
				string testo;
				Comando("QUIT", out testo);
			}
			finally
			{
				controllo.Close();
				controllo = null;
			}
		}

		public void SetCurrentDirectory(string directory)
		{
			Comando("CWD " + directory, 250);
		}

		public void MakeDir(string directory)
		{
			Comando("MKD " + directory, 257);
		}

		public void DeleteFile(string remoteFileName)
		{
			Comando("DELE " + remoteFileName, 250);
		}

		/// <summary>Downloads remoteFileName into the current folder under its own name.</summary>
		public void GetFile(string remoteFileName, FTPFileTransferType type)
		{
			GetFile(remoteFileName, NomeFile(remoteFileName), type);
		}

		public void GetFile(string remoteFileName, string localFileName, FTPFileTransferType type)
		{
			Tipo(type);
			using (TcpClient dati = Passivo())
			{
				Comando("RETR " + remoteFileName, 150, 125);
				using (NetworkStream sorgente = dati.GetStream())
				using (FileStream destinazione = new FileStream(localFileName, FileMode.Create, FileAccess.Write))
					sorgente.CopyTo(destinazione);
			}
			Risposta(226, 250);
		}

		/// <summary>Uploads localFileName into the current remote folder under its own name.</summary>
		public void SendFile(string localFileName, FTPFileTransferType type)
		{
			SendFile(localFileName, NomeFile(localFileName), type);
		}

		public void SendFile(string localFileName, string remoteFileName, FTPFileTransferType type)
		{
			Tipo(type);
			using (FileStream sorgente = new FileStream(localFileName, FileMode.Open, FileAccess.Read))
			using (TcpClient dati = Passivo())
			{
				Comando("STOR " + remoteFileName, 150, 125);
				using (NetworkStream destinazione = dati.GetStream())
					sorgente.CopyTo(destinazione);
			}
			Risposta(226, 250);
		}

		/// <summary>Names in the current remote folder (NLST), one string each.</summary>
		public ArrayList Dir()
		{
			ArrayList nomi = new ArrayList();
			foreach (string riga in Elenco("NLST"))
				nomi.Add(NomeFile(riga));
			return nomi;
		}

		/// <summary>
		/// Long listing of the current remote folder (LIST): one ArrayList per line, holding the line's
		/// blank-separated fields as strings (permissions, links, owner, group, size, date x3, name...).
		/// </summary>
		public ArrayList XDir()
		{
			ArrayList righe = new ArrayList();
			foreach (string riga in Elenco("LIST"))
				righe.Add(new ArrayList(riga.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries)));
			return righe;
		}

		private ArrayList Elenco(string comando)
		{
			ArrayList righe = new ArrayList();
			Tipo(FTPFileTransferType.ASCII);
			using (TcpClient dati = Passivo())
			{
				Comando(comando, 150, 125);
				using (StreamReader lettoreDati = new StreamReader(dati.GetStream(), Encoding.UTF8))
				{
					string riga;
					while ((riga = lettoreDati.ReadLine()) != null)
						if (riga.Trim() != "")
							righe.Add(riga);
				}
			}
			Risposta(226, 250);
			return righe;
		}

		private void Tipo(FTPFileTransferType type)
		{
			Comando(type == FTPFileTransferType.ASCII ? "TYPE A" : "TYPE I", 200);
		}

		/// <summary>Asks for a passive data port and connects to the address the server gives.</summary>
		private TcpClient Passivo()
		{
			string testo;
			if (Comando("PASV", out testo) != 227)
				throw new Exception(testo);
			int inizio = testo.IndexOf('(');
			int fine = testo.IndexOf(')', inizio + 1);
			string[] numeri = testo.Substring(inizio + 1, fine - inizio - 1).Split(',');
			string indirizzo = numeri[0].Trim() + "." + numeri[1].Trim() + "." + numeri[2].Trim() + "." + numeri[3].Trim();
			int porta = int.Parse(numeri[4].Trim()) * 256 + int.Parse(numeri[5].Trim());
			return new TcpClient(indirizzo, porta);
		}

		private void Comando(string comando, params int[] attesi)
		{
			string testo;
			int codice = Comando(comando, out testo);
			if (Array.IndexOf(attesi, codice) < 0)
				throw new Exception(testo);
		}

		private int Comando(string comando, out string testo)
		{
			byte[] riga = Encoding.UTF8.GetBytes(comando + "\r\n");
			flusso.Write(riga, 0, riga.Length);
			return Leggi(out testo);
		}

		private void Risposta(params int[] attesi)
		{
			string testo;
			int codice = Leggi(out testo);
			if (Array.IndexOf(attesi, codice) < 0)
				throw new Exception(testo);
		}

		/// <summary>Reads one reply, multi-line ones ("123-" ... "123 ") included; returns its code.</summary>
		private int Leggi(out string testo)
		{
			string riga = lettore.ReadLine();
			if (riga == null || riga.Length < 3)
				throw new IOException("FTP connection closed");
			testo = riga;
			if (riga.Length > 3 && riga[3] == '-')
			{
				string fine = riga.Substring(0, 3) + " ";
				do
				{
					riga = lettore.ReadLine();
					if (riga == null)
						throw new IOException("FTP connection closed");
					testo += "\n" + riga;
				}
				while (!riga.StartsWith(fine));
			}
			return int.Parse(testo.Substring(0, 3));
		}

		private static string NomeFile(string percorso)
		{
			string nome = percorso.Replace('\\', '/');
			return nome.Substring(nome.LastIndexOf('/') + 1);
		}
	}
}
