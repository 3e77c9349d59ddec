// Stand-in for the SAPI 5 speech interop (SpeechLib: SpVoice, SpFileStream, SpObjectToken, SpAudioFormat) that
// Centrale5, Centrale6 and Centrale7 use to turn a voice message's text into a WAV file. The synthesis is handed
// to Debian's espeak-ng: the voices are espeak-ng's, a file stream receives the spoken samples in the format it is
// set to and writes them as a WAV file on Close. The interop interfaces the parts already hold
// (Centrale6/src/SpeechLib: ISpeechObjectToken, ISpeechObjectTokens, ISpeechFileStream, SpeechStreamFileMode,
// SpeechAudioFormatType) are not repeated here; this file is compiled with them into the program's assembly
// (IxraVex.csproj), since these classes implement and return those interfaces.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace SpeechLib
{
	public interface ISpeechBaseStream
	{
	}

	public enum SpeechVoiceSpeakFlags
	{
		SVSFDefault = 0,
		SVSFlagsAsync = 1,
		SVSFPurgeBeforeSpeak = 2,
		SVSFIsFilename = 4,
		SVSFIsXML = 8,
		SVSFIsNotXML = 16,
	}

	/// <summary>Audio format of a stream; a PCM type gives rate, sample size and channels.</summary>
	public class SpAudioFormat
	{
		private static readonly int[] Frequenze = { 8000, 11025, 12000, 16000, 22050, 24000, 32000, 44100, 48000 };

		public SpeechAudioFormatType Type = SpeechAudioFormatType.SAFT22kHz16BitMono;

		internal bool IsPcm { get { return Type >= SpeechAudioFormatType.SAFT8kHz8BitMono && Type <= SpeechAudioFormatType.SAFT48kHz16BitStereo; } }
		internal int Frequenza { get { return Frequenze[((int)Type - 4) / 4]; } }
		internal int Bit { get { return (((int)Type - 4) % 4) / 2 == 1 ? 16 : 8; } }
		internal int Canali { get { return ((int)Type - 4) % 2 + 1; } }
	}

	/// <summary>A voice: one of espeak-ng's voices (its name is the description, its file the voice to use).</summary>
	public class SpObjectToken : ISpeechObjectToken
	{
		internal string Descrizione;
		internal string FileVoce;

		internal SpObjectToken(string descrizione, string fileVoce)
		{
			Descrizione = descrizione;
			FileVoce = fileVoce;
		}

		public string GetDescription(int Locale = 0)
		{
			return Descrizione;
		}
	}

	internal class SpObjectTokens : ISpeechObjectTokens
	{
		private readonly List<SpObjectToken> voci;

		internal SpObjectTokens(List<SpObjectToken> voci) { this.voci = voci; }

		public int Count { get { return voci.Count; } }

		public SpObjectToken Item(int Index) { return voci[Index]; }

		public IEnumerator GetEnumerator() { return voci.GetEnumerator(); }
	}

	public class SpFileStream : ISpeechFileStream
	{
		private string nomeFile;
		private MemoryStream campioni;

		public SpAudioFormat Format { get; set; } = new SpAudioFormat();

		public void Open(string FileName, SpeechStreamFileMode FileMode = SpeechStreamFileMode.SSFMOpenForRead, bool DoEvents = false)
		{
			nomeFile = Espeak.Percorso(FileName);
			if (FileMode == SpeechStreamFileMode.SSFMCreate || FileMode == SpeechStreamFileMode.SSFMCreateForWrite)
			{
				File.WriteAllBytes(nomeFile, new byte[0]);
				campioni = new MemoryStream();
			}
			else if (!File.Exists(nomeFile))
				throw new FileNotFoundException(nomeFile);
		}

		/// <summary>Takes 16-bit mono samples at the given rate, converted to the stream's format.</summary>
		internal void Scrivi(short[] pcm, int frequenza)
		{
			if (campioni == null) throw new InvalidOperationException("stream not open for writing");
			int freq = Format.IsPcm ? Format.Frequenza : frequenza;
			int bit = Format.IsPcm ? Format.Bit : 16;
			int canali = Format.IsPcm ? Format.Canali : 1;
			long n = (long)pcm.Length * freq / frequenza;
			for (long i = 0; i < n; i++)
			{
				short s = pcm.Length == 0 ? (short)0 : pcm[Math.Min(pcm.Length - 1, (int)(i * frequenza / freq))];
				for (int c = 0; c < canali; c++)
				{
					if (bit == 16) { campioni.WriteByte((byte)s); campioni.WriteByte((byte)(s >> 8)); }
					else campioni.WriteByte((byte)((s >> 8) + 128));
				}
			}
		}

		public void Close()
		{
			if (campioni == null) return;
			int freq = Format.IsPcm ? Format.Frequenza : Espeak.FrequenzaDefault;
			int bit = Format.IsPcm ? Format.Bit : 16;
			int canali = Format.IsPcm ? Format.Canali : 1;
			Espeak.ScriviWav(nomeFile, campioni.ToArray(), freq, bit, canali);
			campioni = null;
		}
	}

	public class SpFileStreamClass : SpFileStream
	{
	}

	public class SpVoice
	{
		public SpObjectToken Voice { get; set; }

		public ISpeechBaseStream AudioOutputStream { get; set; }

		public ISpeechObjectTokens GetVoices(string RequiredAttributes = "", string OptionalAttributes = "")
		{
			return new SpObjectTokens(Espeak.Voci());
		}

		/// <summary>Speaks the text with the chosen voice: into the output file stream if one is set, else aloud.</summary>
		public int Speak(string Text, SpeechVoiceSpeakFlags Flags = SpeechVoiceSpeakFlags.SVSFDefault)
		{
			SpObjectToken voce = Voice ?? Espeak.Voci()[0];
			SpFileStream file = AudioOutputStream as SpFileStream;
			if (file == null)
			{
				Espeak.Pronuncia(voce.FileVoce, Text, null);
				return 1;
			}
			int frequenza;
			short[] pcm = Espeak.Sintetizza(voce.FileVoce, Text, out frequenza);
			file.Scrivi(pcm, frequenza);
			return 1;
		}
	}

	public class SpVoiceClass : SpVoice
	{
	}

	/// <summary>The calls to espeak-ng and the WAV files it reads and writes.</summary>
	internal static class Espeak
	{
		internal const int FrequenzaDefault = 22050;
		private static List<SpObjectToken> voci;

		/// <summary>The program writes Windows paths (folder + "\\tts.wav").</summary>
		internal static string Percorso(string nome)
		{
			return Path.DirectorySeparatorChar == '\\' ? nome : nome.Replace('\\', '/');
		}

		/// <summary>espeak-ng's voices, in its listing order (columns: Pty Language Age/Gender VoiceName File ...).</summary>
		internal static List<SpObjectToken> Voci()
		{
			if (voci != null) return voci;
			List<SpObjectToken> lista = new List<SpObjectToken>();
			string testo = Esegui("--voices", null);
			string[] righe = testo.Split('\n');
			for (int i = 1; i < righe.Length; i++)
			{
				string[] c = righe[i].Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
				if (c.Length >= 5) lista.Add(new SpObjectToken(c[3], c[4]));
			}
			if (lista.Count == 0) throw new InvalidOperationException("espeak-ng lists no voice");
			voci = lista;
			return voci;
		}

		internal static void Pronuncia(string voce, string testo, string fileWav)
		{
			Esegui("-v " + Argomento(voce) + (fileWav != null ? " -w " + Argomento(fileWav) : "") + " --stdin", testo ?? "");
		}

		/// <summary>Speaks into a scratch WAV and returns its samples as 16-bit mono.</summary>
		internal static short[] Sintetizza(string voce, string testo, out int frequenza)
		{
			string tmp = Path.GetTempFileName();
			try
			{
				Pronuncia(voce, testo, tmp);
				return LeggiWav(File.ReadAllBytes(tmp), out frequenza);
			}
			finally { File.Delete(tmp); }
		}

		internal static short[] LeggiWav(byte[] wav, out int frequenza)
		{
			frequenza = FrequenzaDefault;
			int pos = 12, canali = 1, bit = 16;
			while (pos + 8 <= wav.Length)
			{
				string id = Encoding.ASCII.GetString(wav, pos, 4);
				int len = BitConverter.ToInt32(wav, pos + 4);
				if (id == "fmt ")
				{
					canali = BitConverter.ToInt16(wav, pos + 10);
					frequenza = BitConverter.ToInt32(wav, pos + 12);
					bit = BitConverter.ToInt16(wav, pos + 22);
				}
				else if (id == "data")
				{
					if (len < 0 || pos + 8 + len > wav.Length) len = wav.Length - pos - 8;
					int passo = canali * bit / 8;
					short[] pcm = new short[len / passo];
					for (int i = 0; i < pcm.Length; i++)
					{
						int o = pos + 8 + i * passo;
						pcm[i] = bit == 16 ? BitConverter.ToInt16(wav, o) : (short)((wav[o] - 128) << 8);
					}
					return pcm;
				}
				pos += 8 + len + (len & 1);
			}
			return new short[0];
		}

		internal static void ScriviWav(string nome, byte[] dati, int frequenza, int bit, int canali)
		{
			using (BinaryWriter w = new BinaryWriter(File.Create(nome)))
			{
				w.Write(Encoding.ASCII.GetBytes("RIFF"));
				w.Write(36 + dati.Length);
				w.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
				w.Write(16);
				w.Write((short)1);
				w.Write((short)canali);
				w.Write(frequenza);
				w.Write(frequenza * canali * bit / 8);
				w.Write((short)(canali * bit / 8));
				w.Write((short)bit);
				w.Write(Encoding.ASCII.GetBytes("data"));
				w.Write(dati.Length);
				w.Write(dati);
			}
		}

		private static string Argomento(string s)
		{
			return "\"" + s.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
		}

		private static string Esegui(string argomenti, string ingresso)
		{
			ProcessStartInfo psi = new ProcessStartInfo("espeak-ng", argomenti);
			psi.UseShellExecute = false;
			psi.RedirectStandardOutput = true;
			psi.RedirectStandardInput = ingresso != null;
			psi.RedirectStandardError = true;
			psi.CreateNoWindow = true;
			using (Process p = Process.Start(psi))
			{
				// Its complaints (no sound card when speaking aloud) are not the program's output.
				p.ErrorDataReceived += delegate { };
				p.BeginErrorReadLine();
				if (ingresso != null)
				{
					p.StandardInput.Write(ingresso);
					p.StandardInput.Close();
				}
				string uscita = p.StandardOutput.ReadToEnd();
				p.WaitForExit();
				return uscita;
			}
		}
	}
}
