/* Stand-in for mut_api.dll, the link and voice message library of Centrale6 (mapped for Mono by IxraVex.config):
 * the serial link read_sl/write_sl and the PC command send_pc_command_sl (to the panel stand-in on 127.0.0.1 at the
 * port of IXRAVEX_PORTA_CENTRALE, collegamento.h), the GPRS server (server_on/off/status_mut_gprs, refresh,
 * IMEI, disconnection, read/write_mut_gprs), and the voice messages on the part's message buffer (messaggi.h, of
 * the size the part declares, SIZE_DATA_FLASH 1105918): record_message and stop_message (rec.wav in the message
 * folder: no sound device, so silence as long as the recording lasted), put_message_in_buffer (rec.wav into the
 * message), esegui_speech (tts.wav into the message), play_message, get_message_space and check_message (tenths
 * of a second; 65535 when there is no room), message_is_void, clean_selected_messages. Messages are u-law coded.
 * Link results: 0 when done, 1 when the link fails.
 * The message folder comes as a C string (LPStr): Mono does not marshal UnmanagedType.AnsiBStr, so a declaration
 * written with it fails under Mono before it reaches the stand-in. */
#include "collegamento.h"
#include "messaggi.h"

#define LEN_BUFFER_CENTRALE6 1105918

static struct timespec inizio_registrazione;
static int registrando = 0;
static char cartella_registrazione[1024];

uint8_t read_sl(uint8_t *punt, uint32_t addr_start, int num, uint8_t device, uint16_t timeout, uint8_t seriale, uint32_t packet_length)
{
	return leggi_seriale(FAMIGLIA_CENTRALE6, device, 0, addr_start, punt, num) == 0 ? 0 : 1;
}

uint8_t write_sl(uint8_t *punt, uint32_t addr_start, int num, uint8_t device, uint16_t timeout, uint8_t seriale, uint32_t packet_length)
{
	return scrivi_seriale(FAMIGLIA_CENTRALE6, device, 0, addr_start, punt, num) == 0 ? 0 : 1;
}

uint8_t send_pc_command_sl(uint8_t Command, uint16_t timeout, uint8_t seriale)
{
	int fd = connetti_centrale(), e;
	if (fd < 0)
		return 1;
	e = trama(fd, FAMIGLIA_CENTRALE6, CMD_COMANDO_PC, 0, 0, &Command, 1, NULL, 0);
	close(fd);
	return e == 0 ? 0 : 1;
}

int server_on_mut_gprs(int porta)
{
	return gprs_avvia(porta);
}

void server_off_mut_gprs(void)
{
	gprs_ferma();
}

uint8_t server_status_mut_gprs(void)
{
	return (uint8_t)gprs_stato();
}

void refresh_connection_mut_gprs(int timeout)
{
	gprs_attendi(timeout);
}

int get_imei_mut_gprs(uint8_t *punt)
{
	return gprs_imei(punt);
}

int disconnection_mut_gprs(void)
{
	return gprs_disconnetti();
}

uint8_t read_mut_gprs(uint8_t *punt, uint32_t addr_start, int num, uint8_t device, uint16_t timeout, uint8_t quale_periferica,
	uint8_t tentativi, uint8_t codifica_in, uint8_t codifica_out)
{
	return gprs_leggi_scrivi(0, FAMIGLIA_CENTRALE6, device, quale_periferica, addr_start, punt, num) == 0 ? 0 : 1;
}

uint8_t write_mut_gprs(uint8_t *punt, uint32_t addr_start, int num, uint8_t device, uint16_t timeout, uint8_t quale_periferica,
	uint8_t tentativi, uint8_t codifica_in, uint8_t codifica_out)
{
	return gprs_leggi_scrivi(1, FAMIGLIA_CENTRALE6, device, quale_periferica, addr_start, punt, num) == 0 ? 0 : 1;
}

/* ---- voice messages ---- */

int InizializzaOggetti(int NMessaggi)
{
	if (NMessaggi > 0)
		numero_messaggi = NMessaggi;
	return 1;
}

uint8_t message_is_void(const uint8_t *bufmsg, uint16_t nMess)
{
	return (uint8_t)messaggio_vuoto(bufmsg, LEN_BUFFER_CENTRALE6, nMess);
}

uint16_t check_message(const uint8_t *bufmsg, uint16_t nMess)
{
	return (uint16_t)decimi(campioni(bufmsg, LEN_BUFFER_CENTRALE6, nMess));
}

int get_message_space(const uint8_t *bufmsg, int nMess)
{
	int d = decimi(spazio(bufmsg, LEN_BUFFER_CENTRALE6, nMess));
	return d > 0 ? d : 65535;
}

uint16_t record_message(uint8_t *bufmsg, int NMess, const char *Canale)
{
	clock_gettime(CLOCK_MONOTONIC, &inizio_registrazione);
	snprintf(cartella_registrazione, sizeof cartella_registrazione, "%s", Canale ? Canale : ".");
	registrando = 1;
	return 0;
}

/* Ends a recording (rec.wav: silence as long as it lasted) or a playing. */
void stop_message(void)
{
	struct timespec ora;
	char nome[1024];
	int n;
	int16_t *pcm;
	if (!registrando)
		return;
	registrando = 0;
	clock_gettime(CLOCK_MONOTONIC, &ora);
	n = (int)(((ora.tv_sec - inizio_registrazione.tv_sec) * 1000LL + (ora.tv_nsec - inizio_registrazione.tv_nsec) / 1000000) * FREQ_MSG / 1000);
	pcm = calloc((size_t)n + 1, sizeof(int16_t));
	if (!pcm)
		return;
	percorso(cartella_registrazione, "rec.wav", nome, sizeof nome);
	scrivi_wav(nome, pcm, n);
	free(pcm);
}

void put_message_in_buffer(uint8_t *bufmsg, int NMessaggio, const char *Canale)
{
	wav_in_messaggio(bufmsg, LEN_BUFFER_CENTRALE6, NMessaggio, Canale, "rec.wav", CODIFICA_ULAW);
}

void esegui_speech(uint8_t *bufmsg, int nMess, const char *Canale)
{
	wav_in_messaggio(bufmsg, LEN_BUFFER_CENTRALE6, nMess, Canale, "tts.wav", CODIFICA_ULAW);
}

uint8_t play_message(const uint8_t *bufmsg, uint16_t NMess, const char *Canale)
{
	return messaggio_in_wav(bufmsg, LEN_BUFFER_CENTRALE6, NMess, Canale) == 0 ? 1 : 0;
}

void clean_selected_messages(uint8_t *bufmsg, int NMessaggio)
{
	togli_messaggio(bufmsg, LEN_BUFFER_CENTRALE6, NMessaggio);
}
