/* Stand-in for Messaggi.DLL, the voice message library of Centrale5 and Centrale7 (mapped for Mono by
 * IxraVex.config): InizializzaOggetti, message_is_void, load_message_features (length in tenths of a second),
 * play_message, stop_message, and the two the parts call without a declaration of their own, esegui_speech (the
 * text-to-speech file tts.wav of the message folder into a message, coded "1" u-law or "2" IMA ADPCM) and
 * clean_selected_messages. They act on the message buffer the parts hand over (messaggi.h).
 * The message folder comes as a C string (LPStr): Mono does not marshal UnmanagedType.AnsiBStr, so a declaration
 * written with it fails under Mono before it reaches the stand-in. */
#include "messaggi.h"

static int in_riproduzione = 0;

int InizializzaOggetti(int NMessaggi)
{
	if (NMessaggi > 0)
		numero_messaggi = NMessaggi;
	return 1;
}

int message_is_void(const uint8_t *bufmsg, int length, int nMess)
{
	return messaggio_vuoto(bufmsg, length, nMess);
}

int load_message_features(const uint8_t *bufmsg, int length, int nMess)
{
	return decimi(campioni(bufmsg, length, nMess));
}

int play_message(const uint8_t *bufmsg, int length, int NMess, const char *Canale)
{
	if (messaggio_in_wav(bufmsg, length, NMess, Canale) != 0)
		return 0;
	in_riproduzione = 1;
	return 1;
}

int stop_message(void)
{
	in_riproduzione = 0;
	return 1;
}

void esegui_speech(uint8_t *bufmsg, int length, int nMess, const char *Canale, const char *codifica)
{
	wav_in_messaggio(bufmsg, length, nMess, Canale, "tts.wav",
		codifica && codifica[0] == '1' ? CODIFICA_ULAW : CODIFICA_ADPCM);
}

void clean_selected_messages(uint8_t *bufmsg, int length, int nMess)
{
	togli_messaggio(bufmsg, length, nMess);
}
