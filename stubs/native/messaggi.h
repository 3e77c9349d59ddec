/* Shared part of the voice message stand-ins (Messaggi.c for Centrale5/7, mut_api.c for Centrale6): the message
 * buffer the parts hand over (their copy of the panel's message flash) and the sound files in the message folder
 * the program names. The layout is the one the parts read themselves: a table of 10-byte entries at the start,
 * entry i = start (4 bytes, little-endian), end (4), and two more bytes, the message body at [start, end) of the
 * buffer; a message whose entry gives no body (start = end, or out of the buffer as in erased flash) is void. The
 * stand-in keeps bodies as 8 kHz sound coded as the parts' comments name (1 = IMA ADPCM, 2 = u-law) and notes the
 * coding in entry byte 8 (0 for a void message). Putting a message drops its old body (the bodies after it move
 * down) and adds the new one after the last. The PC has no sound device here: a recording is silence as long as it lasted, written as
 * rec.wav in the message folder; playing a message writes it there as play.wav. */
#ifndef MESSAGGI_H
#define MESSAGGI_H

#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define LEN_VOCE 10
#define FREQ_MSG 8000
#define CODIFICA_ADPCM 1
#define CODIFICA_ULAW 2

static int numero_messaggi = 500;

static uint32_t le32(const uint8_t *p)
{
	return (uint32_t)p[0] | ((uint32_t)p[1] << 8) | ((uint32_t)p[2] << 16) | ((uint32_t)p[3] << 24);
}

static void metti32(uint8_t *p, uint32_t v)
{
	p[0] = (uint8_t)v;
	p[1] = (uint8_t)(v >> 8);
	p[2] = (uint8_t)(v >> 16);
	p[3] = (uint8_t)(v >> 24);
}

/* Body of message n: 1 and its bounds when it has one. */
static int corpo(const uint8_t *buf, int len, int n, uint32_t *inizio, uint32_t *fine)
{
	const uint8_t *v;
	if (!buf || n < 0 || (n + 1) * LEN_VOCE > len)
		return 0;
	v = buf + n * LEN_VOCE;
	*inizio = le32(v);
	*fine = le32(v + 4);
	return *inizio < *fine && *fine <= (uint32_t)len && *inizio >= (uint32_t)LEN_VOCE;
}

static int messaggio_vuoto(const uint8_t *buf, int len, int n)
{
	uint32_t a, b;
	return !corpo(buf, len, n, &a, &b);
}

/* Samples of message n (ADPCM: two a byte). */
static int campioni(const uint8_t *buf, int len, int n)
{
	uint32_t a, b;
	if (!corpo(buf, len, n, &a, &b))
		return 0;
	return (int)(b - a) * (buf[n * LEN_VOCE + 8] == CODIFICA_ADPCM ? 2 : 1);
}

static int decimi(int campioni)
{
	return campioni / (FREQ_MSG / 10);
}

/* End of the last body (at least the end of the table). */
static uint32_t fine_usata(const uint8_t *buf, int len)
{
	uint32_t fine = (uint32_t)(numero_messaggi * LEN_VOCE), a, b;
	int i;
	for (i = 0; i < numero_messaggi && (i + 1) * LEN_VOCE <= len; i++)
		if (corpo(buf, len, i, &a, &b) && b > fine)
			fine = b;
	return fine;
}

/* Drops the body of message n; the bodies after it move down. The message is void afterwards, its coding 0. */
static void togli_messaggio(uint8_t *buf, int len, int n)
{
	uint32_t a, b, x, y, fine;
	int i;
	if (!buf || n < 0 || (n + 1) * LEN_VOCE > len)
		return;
	if (corpo(buf, len, n, &a, &b)) {
		fine = fine_usata(buf, len);
		memmove(buf + a, buf + b, fine - b);
		memset(buf + fine - (b - a), 0, b - a);
		for (i = 0; i < numero_messaggi && (i + 1) * LEN_VOCE <= len; i++)
			if (i != n && corpo(buf, len, i, &x, &y) && x >= b) {
				metti32(buf + i * LEN_VOCE, x - (b - a));
				metti32(buf + i * LEN_VOCE + 4, y - (b - a));
			}
	}
	metti32(buf + n * LEN_VOCE, 0);
	metti32(buf + n * LEN_VOCE + 4, 0);
	buf[n * LEN_VOCE + 8] = 0;
	buf[n * LEN_VOCE + 9] = 0;
}

/* Replaces message n's body; 0 when done, -1 when it does not fit. */
static int metti_messaggio(uint8_t *buf, int len, int n, const uint8_t *dati, int quanti, uint8_t codifica)
{
	uint32_t fine;
	if (!buf || n < 0 || (n + 1) * LEN_VOCE > len)
		return -1;
	togli_messaggio(buf, len, n);
	if (quanti <= 0)
		return 0;
	fine = fine_usata(buf, len);
	if (fine + (uint32_t)quanti > (uint32_t)len)
		return -1;
	memcpy(buf + fine, dati, (size_t)quanti);
	metti32(buf + n * LEN_VOCE, fine);
	metti32(buf + n * LEN_VOCE + 4, fine + (uint32_t)quanti);
	buf[n * LEN_VOCE + 8] = codifica;
	return 0;
}

/* Room for message n's body, in bytes (its own body counted). */
static int spazio(const uint8_t *buf, int len, int n)
{
	uint32_t a, b, fine = fine_usata(buf, len);
	int proprio = corpo(buf, len, n, &a, &b) ? (int)(b - a) : 0;
	return fine >= (uint32_t)len ? proprio : len - (int)fine + proprio;
}

/* ---- G.711 u-law and IMA ADPCM ---- */

static uint8_t ulaw_da_pcm(int16_t pcm)
{
	int s = pcm, segno = 0, esp, mant;
	if (s < 0) {
		s = -s;
		segno = 0x80;
	}
	if (s > 32635)
		s = 32635;
	s += 0x84;
	for (esp = 7; esp > 0 && !(s & (0x4000 >> (7 - esp))); esp--)
		;
	mant = (s >> (esp + 3)) & 0x0F;
	return (uint8_t)~(segno | (esp << 4) | mant);
}

static int16_t pcm_da_ulaw(uint8_t u)
{
	int s;
	u = (uint8_t)~u;
	s = (((u & 0x0F) << 3) + 0x84) << ((u >> 4) & 7);
	return (int16_t)((u & 0x80) ? 0x84 - s : s - 0x84);
}

static const int passi_ima[89] = { 7, 8, 9, 10, 11, 12, 13, 14, 16, 17, 19, 21, 23, 25, 28, 31, 34, 37, 41, 45, 50, 55,
	60, 66, 73, 80, 88, 97, 107, 118, 130, 143, 157, 173, 190, 209, 230, 253, 279, 307, 337, 371, 408, 449, 494, 544,
	598, 658, 724, 796, 876, 963, 1060, 1166, 1282, 1411, 1552, 1707, 1878, 2066, 2272, 2499, 2749, 3024, 3327, 3660,
	4026, 4428, 4871, 5358, 5894, 6484, 7132, 7845, 8630, 9493, 10442, 11487, 12635, 13899, 15289, 16818, 18500, 20350,
	22385, 24623, 27086, 29794, 32767 };
static const int indici_ima[16] = { -1, -1, -1, -1, 2, 4, 6, 8, -1, -1, -1, -1, 2, 4, 6, 8 };

static void ima_passo(int codice, int *pred, int *indice)
{
	int passo = passi_ima[*indice], d = passo >> 3;
	if (codice & 4) d += passo;
	if (codice & 2) d += passo >> 1;
	if (codice & 1) d += passo >> 2;
	*pred += (codice & 8) ? -d : d;
	if (*pred > 32767) *pred = 32767;
	if (*pred < -32768) *pred = -32768;
	*indice += indici_ima[codice];
	if (*indice < 0) *indice = 0;
	if (*indice > 88) *indice = 88;
}

static int ima_codice(int campione, int pred, int indice)
{
	int passo = passi_ima[indice], diff = campione - pred, codice = 0;
	if (diff < 0) {
		codice = 8;
		diff = -diff;
	}
	if (diff >= passo) { codice |= 4; diff -= passo; }
	if (diff >= passo >> 1) { codice |= 2; diff -= passo >> 1; }
	if (diff >= passo >> 2) codice |= 1;
	return codice;
}

/* Codes n samples; the result's size goes to *quanti (the caller frees it). */
static uint8_t *codifica(const int16_t *pcm, int n, uint8_t tipo, int *quanti)
{
	uint8_t *out;
	int i, pred = 0, indice = 0;
	*quanti = tipo == CODIFICA_ADPCM ? (n + 1) / 2 : n;
	out = calloc((size_t)*quanti + 1, 1);
	if (!out)
		return NULL;
	for (i = 0; i < n; i++)
		if (tipo == CODIFICA_ADPCM) {
			int c = ima_codice(pcm[i], pred, indice);
			ima_passo(c, &pred, &indice);
			out[i / 2] |= (uint8_t)(i % 2 ? c << 4 : c);
		} else
			out[i] = ulaw_da_pcm(pcm[i]);
	return out;
}

static int16_t *decodifica(const uint8_t *dati, int len, uint8_t tipo, int *n)
{
	int16_t *pcm;
	int i, pred = 0, indice = 0;
	*n = tipo == CODIFICA_ADPCM ? len * 2 : len;
	pcm = malloc(sizeof(int16_t) * (size_t)(*n + 1));
	if (!pcm)
		return NULL;
	for (i = 0; i < *n; i++)
		if (tipo == CODIFICA_ADPCM) {
			ima_passo((dati[i / 2] >> (i % 2 ? 4 : 0)) & 0x0F, &pred, &indice);
			pcm[i] = (int16_t)pred;
		} else
			pcm[i] = pcm_da_ulaw(dati[i]);
	return pcm;
}

/* ---- WAV files in the message folder ---- */

/* folder + "/" + name; the program writes Windows paths. */
static void percorso(const char *cartella, const char *nome, char *out, size_t max)
{
	size_t i;
	snprintf(out, max, "%s/%s", cartella ? cartella : ".", nome);
	for (i = 0; out[i]; i++)
		if (out[i] == '\\')
			out[i] = '/';
}

/* Reads a PCM WAV file as 8 kHz mono 16-bit samples. */
static int16_t *leggi_wav(const char *nome, int *n)
{
	FILE *f = fopen(nome, "rb");
	uint8_t t[8], *dati = NULL;
	int canali = 1, bit = 16, freq = FREQ_MSG, len = 0, i;
	int16_t *pcm;
	long fine;
	*n = 0;
	if (!f)
		return NULL;
	fseek(f, 0, SEEK_END);
	fine = ftell(f);
	fseek(f, 12, SEEK_SET);
	while (fread(t, 1, 8, f) == 8) {
		uint32_t l = le32(t + 4);
		if (!memcmp(t, "fmt ", 4)) {
			uint8_t fmt[16];
			if (fread(fmt, 1, 16, f) != 16)
				break;
			canali = fmt[2] | (fmt[3] << 8);
			freq = (int)le32(fmt + 4);
			bit = fmt[14] | (fmt[15] << 8);
			fseek(f, (long)l - 16 + (l & 1), SEEK_CUR);
		} else if (!memcmp(t, "data", 4)) {
			long qui = ftell(f);
			len = (int)(l > (uint32_t)(fine - qui) ? fine - qui : (long)l);
			dati = malloc((size_t)len + 1);
			if (dati && fread(dati, 1, (size_t)len, f) != (size_t)len)
				len = 0;
			break;
		} else
			fseek(f, (long)l + (l & 1), SEEK_CUR);
	}
	fclose(f);
	if (!dati || canali < 1 || (bit != 8 && bit != 16) || freq <= 0) {
		free(dati);
		return NULL;
	}
	{
		int passo = canali * bit / 8, nin = len / passo;
		*n = (int)((long long)nin * FREQ_MSG / freq);
		pcm = malloc(sizeof(int16_t) * (size_t)(*n + 1));
		for (i = 0; pcm && i < *n; i++) {
			const uint8_t *s = dati + (long long)i * freq / FREQ_MSG * passo;
			pcm[i] = bit == 16 ? (int16_t)(s[0] | (s[1] << 8)) : (int16_t)((s[0] - 128) << 8);
		}
	}
	free(dati);
	return pcm;
}

static int scrivi_wav(const char *nome, const int16_t *pcm, int n)
{
	FILE *f = fopen(nome, "wb");
	uint8_t h[44];
	int i;
	if (!f)
		return -1;
	memcpy(h, "RIFF", 4);
	metti32(h + 4, 36 + (uint32_t)n * 2);
	memcpy(h + 8, "WAVEfmt ", 8);
	metti32(h + 16, 16);
	h[20] = 1; h[21] = 0; h[22] = 1; h[23] = 0;
	metti32(h + 24, FREQ_MSG);
	metti32(h + 28, FREQ_MSG * 2);
	h[32] = 2; h[33] = 0; h[34] = 16; h[35] = 0;
	memcpy(h + 36, "data", 4);
	metti32(h + 40, (uint32_t)n * 2);
	fwrite(h, 1, 44, f);
	for (i = 0; i < n; i++) {
		uint8_t s[2] = { (uint8_t)pcm[i], (uint8_t)(pcm[i] >> 8) };
		fwrite(s, 1, 2, f);
	}
	fclose(f);
	return 0;
}

/* A WAV file of the message folder into message n, coded as asked; 0 when done. */
static int wav_in_messaggio(uint8_t *buf, int len, int n, const char *cartella, const char *file, uint8_t tipo)
{
	char nome[1024];
	int quanti = 0, k, e;
	int16_t *pcm;
	uint8_t *dati;
	percorso(cartella, file, nome, sizeof nome);
	pcm = leggi_wav(nome, &k);
	if (!pcm)
		return -1;
	dati = codifica(pcm, k, tipo, &quanti);
	free(pcm);
	if (!dati)
		return -1;
	e = metti_messaggio(buf, len, n, dati, quanti, tipo);
	free(dati);
	return e;
}

/* Message n written as play.wav in the message folder; 0 when done. */
static int messaggio_in_wav(const uint8_t *buf, int len, int n, const char *cartella)
{
	char nome[1024];
	uint32_t a, b;
	int k, e;
	int16_t *pcm;
	if (!corpo(buf, len, n, &a, &b))
		return -1;
	pcm = decodifica(buf + a, (int)(b - a), buf[n * LEN_VOCE + 8], &k);
	if (!pcm)
		return -1;
	percorso(cartella, "play.wav", nome, sizeof nome);
	e = scrivi_wav(nome, pcm, k);
	free(pcm);
	return e;
}

#endif
