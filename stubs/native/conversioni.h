/* Plain stand-ins for the format conversions transfer.dll exports to Centrale5 and Centrale7, whose rules are not
 * in the tree: the programming between firmware versions and models (transfer, transfer_model), the voice message
 * flash between versions (transfer_message_fm_1_to_2 ... 4_to_5) and its message numbers (message_translate*),
 * the programmable event equations to and from their EEPROM bytes (equazione_to_eeprom, eeprom_to_equazione), and
 * the encryption of a programming file (dll_encrypt_sl_file). Each keeps the data it is handed in the layout the
 * caller reads back: a conversion copies, numbers stay, an equation is kept as its text, a file stays as it is.
 * Sizes are those of the callers' buffers: programming 0x20000 bytes, message flash 4325360 (the smallest
 * SIZE_DATA_FLASH of the models), equation 48 bytes in EEPROM. */
#ifndef CONVERSIONI_H
#define CONVERSIONI_H

#include <stdint.h>
#include <string.h>

#define LEN_PROGRAMMAZIONE 0x20000
#define LEN_FLASH_MESSAGGI 4325360
#define LEN_EQUAZIONE 48

int message_translate(int IndexIN) { return IndexIN; }
int message_translate_20_30(int IndexIN) { return IndexIN; }
int message_translate_30_40(int IndexIN) { return IndexIN; }

uint8_t transfer(const uint8_t *vect_in, uint8_t *vect_out, uint8_t TipoCentrale, const uint8_t *vers_in, const uint8_t *vers_fi)
{
	memmove(vect_out, vect_in, LEN_PROGRAMMAZIONE);
	return 0;
}

uint8_t transfer_model(const uint8_t *vect_in, uint8_t *vect_out, const uint8_t *par_versione, uint8_t par_modello_inizio, uint8_t par_modello_fine)
{
	memmove(vect_out, vect_in, LEN_PROGRAMMAZIONE);
	return 0;
}

static uint8_t copia_flash_messaggi(const uint8_t *vect_in, uint8_t *vect_out)
{
	memmove(vect_out, vect_in, LEN_FLASH_MESSAGGI);
	return 0;
}

uint8_t transfer_message_fm_1_to_2(const uint8_t *vect_in, uint8_t *vect_out, const uint8_t *nomefile) { return copia_flash_messaggi(vect_in, vect_out); }
uint8_t transfer_message_fm_2_to_3(const uint8_t *vect_in, uint8_t *vect_out, const uint8_t *nomefile) { return copia_flash_messaggi(vect_in, vect_out); }
uint8_t transfer_message_fm_3_to_4(const uint8_t *vect_in, uint8_t *vect_out, const uint8_t *nomefile) { return copia_flash_messaggi(vect_in, vect_out); }
uint8_t transfer_message_fm_4_to_5(const uint8_t *vect_in, uint8_t *vect_out, const uint8_t *nomefile) { return copia_flash_messaggi(vect_in, vect_out); }

/* The equation's text in its 48 EEPROM bytes (padded with zeros); 1 when it does not fit (the bytes then hold no
 * equation). */
uint8_t equazione_to_eeprom(const char *stringa, uint8_t *vettore)
{
	size_t n = stringa ? strlen(stringa) : 0;
	memset(vettore, 0, LEN_EQUAZIONE);
	if (n > LEN_EQUAZIONE)
		return 1;
	if (n)
		memcpy(vettore, stringa, n);
	return 0;
}

/* Back to the text, ended by a zero; erased EEPROM (0xFF) reads as an empty equation. */
uint8_t eeprom_to_equazione(const uint8_t *vettore, uint8_t *stringa)
{
	int i;
	for (i = 0; i < LEN_EQUAZIONE && vettore[i] != 0 && vettore[i] != 0xFF; i++)
		stringa[i] = vettore[i];
	stringa[i] = 0;
	return 0;
}

uint32_t dll_encrypt_sl_file(uint8_t *file_dati, uint32_t length)
{
	return length;
}

#endif
