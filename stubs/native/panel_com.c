/* Stand-in for panel_com.dll, imported by Centrale5 and Centrale7 (mapped for Mono by IxraVex.config): read_d and
 * write_d, the serial link (through the PC's modem when modem is set) to the panel. Both reach the panel stand-in
 * on 127.0.0.1 at the port of IXRAVEX_PORTA_CENTRALE (collegamento.h); the packet length, retries and byte limit
 * shape the serial traffic only. Result 0 when done, 1 when the link fails. */
#include "collegamento.h"

static int quanti(int len, int num)
{
	return num > 0 && num < len ? num : len;
}

uint8_t read_d(uint8_t *punt, int len, int addr_start, int num, uint8_t device, uint8_t num_dev, uint8_t seriale,
	uint8_t modem, uint8_t pack_len, uint8_t n_tent, uint32_t limite_byte)
{
	return leggi_seriale(FAMIGLIA_LINK, device, num_dev, (uint32_t)addr_start, punt, quanti(len, num)) == 0 ? 0 : 1;
}

uint8_t write_d(uint8_t *punt, int len, int addr_start, int num, uint8_t device, uint8_t num_dev, uint8_t seriale,
	uint8_t modem, uint8_t pack_len, uint8_t n_tent, uint32_t limite_byte)
{
	return scrivi_seriale(FAMIGLIA_LINK, device, num_dev, (uint32_t)addr_start, punt, quanti(len, num)) == 0 ? 0 : 1;
}
