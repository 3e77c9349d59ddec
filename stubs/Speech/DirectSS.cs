// Stand-in for the SAPI 4 DirectSS speech control (ACTIVEVOICEPROJECTLib.DirectSS) of Centrale5, Centrale6 and
// Centrale7: its engines are espeak-ng's voices (numbered from 1), Speak writes the text spoken into FileName as a
// WAV file (or aloud when no file is set) and then raises AudioStop, as the control does when its audio ends.
// The AudioStop delegate is the parts' own (Centrale6/src/ACTIVEVOICEPROJECTLib); this file is compiled with
// it into the program's assembly (IxraVex.csproj).
using SpeechLib;

namespace ACTIVEVOICEPROJECTLib
{
	public class DirectSS
	{
		private int motore = 1;

		public event _DirectSSEvents_AudioStopEventHandler AudioStop;

		public string FileName { get; set; }

		/// <summary>1 while speaking; Speak returns when the audio has ended.</summary>
		public int Speaking { get; private set; }

		public int CountEngines { get { return Espeak.Voci().Count; } }

		public string ModeName(int index)
		{
			return Espeak.Voci()[index - 1].Descrizione;
		}

		public string get_ModeName(int index)
		{
			return ModeName(index);
		}

		public void Select(int index)
		{
			motore = index;
		}

		public void Speak(string text)
		{
			string voce = Espeak.Voci()[motore - 1].FileVoce;
			Speaking = 1;
			long lunghezza = 0;
			try
			{
				if (string.IsNullOrEmpty(FileName))
					Espeak.Pronuncia(voce, text, null);
				else
				{
					string nome = Espeak.Percorso(FileName);
					Espeak.Pronuncia(voce, text, nome);
					lunghezza = new System.IO.FileInfo(nome).Length;
				}
			}
			finally { Speaking = 0; }
			if (AudioStop != null) AudioStop((int)(lunghezza >> 32), (int)lunghezza);
		}
	}
}
