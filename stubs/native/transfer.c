/* Stand-in for transfer.dll, imported by Centrale5 and Centrale7 (mapped for Mono by IxraVex.config): the serial,
 * modem and Wi-Fi links to the panel and their record forms (read/write_seriale, read/write_sl, read/write_rec,
 * open_w/close_w, read/write_w, _w_rec, _w_nexus), the GPRS server (server_on/off/status_sl_gprs, read/write_sl_gprs
 * and record forms, IMEI, monitor, refresh, disconnection), the modem choice and the serial speed probe. Reads and
 * writes reach the panel stand-in (collegamento.h); byte results are 0 when done and 1 when the link fails, int
 * results negative when it fails. The format conversions it also exports are in conversioni.h. */
#include "collegamento.h"
#include "conversioni.h"

static int modem_scelto = 0;
static int fd_w = -1;

void imposta_modem(int quale)
{
	modem_scelto = quale;
}

/* The panel answers at the speed asked. */
int probe_serial_speed(uint8_t seriale, uint8_t versione)
{
	(void)seriale;
	return versione;
}

static uint8_t esito_byte(int e)
{
	return e == 0 ? 0 : 1;
}

uint8_t read_seriale(uint8_t *punt, int addr_start, int num, uint8_t device, uint8_t num_dev, uint8_t seriale,
	uint8_t modem, uint8_t pacchetto, uint8_t tentativi, uint32_t forza_popup)
{
	return esito_byte(leggi_seriale(FAMIGLIA_LINK, device, num_dev, (uint32_t)addr_start, punt, num));
}

uint8_t write_seriale(uint8_t *punt, int addr_start, int num, uint8_t device, uint8_t num_dev, uint8_t seriale,
	uint8_t modem, uint8_t pacchetto, uint8_t tentativi, uint32_t forza_popup)
{
	return esito_byte(scrivi_seriale(FAMIGLIA_LINK, device, num_dev, (uint32_t)addr_start, punt, num));
}

uint8_t read_sl(uint8_t *punt, int addr_start, int num, uint8_t device, uint8_t num_dev, uint8_t seriale,
	uint8_t codifica_in, uint8_t codifica_out)
{
	return esito_byte(leggi_seriale(FAMIGLIA_LINK, device, num_dev, (uint32_t)addr_start, punt, num));
}

uint8_t write_sl(uint8_t *punt, int addr_start, int num, uint8_t device, uint8_t num_dev, uint8_t seriale,
	uint8_t codifica_in, uint8_t codifica_out)
{
	return esito_byte(scrivi_seriale(FAMIGLIA_LINK, device, num_dev, (uint32_t)addr_start, punt, num));
}

uint8_t read_rec(uint8_t *punt, int addr_start, int num, uint8_t device, uint8_t num_dev, uint8_t seriale,
	uint8_t codifica_in, uint8_t codifica_out)
{
	return read_sl(punt, addr_start, num, device, num_dev, seriale, codifica_in, codifica_out);
}

uint8_t write_rec(uint8_t *punt, int addr_start, int num, uint8_t device, uint8_t num_dev, uint8_t seriale,
	uint8_t codifica_in, uint8_t codifica_out)
{
	return write_sl(punt, addr_start, num, device, num_dev, seriale, codifica_in, codifica_out);
}

/* Wi-Fi link: one connection, kept here, opened by open_w at the address and port the program gives; 0 when open
 * (the callers take any other result as a failed open). */
int open_w(const uint8_t *ip, const uint8_t *pass, int porta)
{
	char host[256];
	nome_host(ip, host, sizeof host);
	if (fd_w >= 0)
		close(fd_w);
	fd_w = connetti(host, porta);
	return fd_w >= 0 ? 0 : -1;
}

int close_w(void)
{
	if (fd_w >= 0)
		close(fd_w);
	fd_w = -1;
	return 0;
}

int read_w(uint8_t *punt, int addr_start, int num, uint8_t device, uint8_t num_dev, uint8_t encrypt_in,
	uint8_t encrypt_out, uint8_t times)
{
	return leggi_link(fd_w, FAMIGLIA_LINK, device, num_dev, (uint32_t)addr_start, punt, num) == 0 ? 0 : -1;
}

int write_w(uint8_t *punt, int addr_start, int num, uint8_t device, uint8_t num_dev, uint8_t encrypt_in,
	uint8_t encrypt_out, uint8_t times)
{
	return scrivi_link(fd_w, FAMIGLIA_LINK, device, num_dev, (uint32_t)addr_start, punt, num) == 0 ? 0 : -1;
}

int read_w_nexus(uint8_t *punt, int addr_start, int num, uint8_t device, uint8_t num_dev, uint8_t codifica_in,
	uint8_t codifica_out)
{
	return read_w(punt, addr_start, num, device, num_dev, codifica_in, codifica_out, 1);
}

int write_w_nexus(uint8_t *punt, int addr_start, int num, uint8_t device, uint8_t num_dev, uint8_t codifica_in,
	uint8_t codifica_out)
{
	return write_w(punt, addr_start, num, device, num_dev, codifica_in, codifica_out, 1);
}

uint8_t read_w_rec(uint8_t *punt, int addr_start, int num, uint8_t device, uint8_t num_dev, uint8_t codifica_in,
	uint8_t codifica_out)
{
	return read_w(punt, addr_start, num, device, num_dev, codifica_in, codifica_out, 1) == 0 ? 0 : 1;
}

uint8_t write_w_rec(uint8_t *punt, int addr_start, int num, uint8_t device, uint8_t num_dev, uint8_t codifica_in,
	uint8_t codifica_out)
{
	return write_w(punt, addr_start, num, device, num_dev, codifica_in, codifica_out, 1) == 0 ? 0 : 1;
}

/* GPRS server */
int server_on_sl_gprs(int porta)
{
	return gprs_avvia(porta);
}

void server_off_sl_gprs(void)
{
	gprs_ferma();
}

uint8_t server_status_sl_gprs(void)
{
	return (uint8_t)gprs_stato();
}

int disconnection_sl_gprs(void)
{
	return gprs_disconnetti();
}

void refresh_connection_sl_gprs(int timeout)
{
	gprs_attendi(timeout);
}

int get_imei_sl_gprs(uint8_t *punt)
{
	return gprs_imei(punt);
}

/* Monitoring: the panel's events are polled by the program through the reads below while it is on. */
void monitor_sl_gprs_start(void)
{
	gprs.monitor = 1;
}

void monitor_sl_gprs_stop(void)
{
	gprs.monitor = 0;
}

int read_sl_gprs(uint8_t *punt, int addr_start, int num, uint8_t device, uint8_t num_dev, uint8_t codifica_in,
	uint8_t codifica_out, uint8_t tentativi, uint8_t progress_bar_enable)
{
	return gprs_leggi_scrivi(0, FAMIGLIA_LINK, device, num_dev, (uint32_t)addr_start, punt, num) == 0 ? 0 : -1;
}

int write_sl_gprs(uint8_t *punt, int addr_start, int num, uint8_t device, uint8_t num_dev, uint8_t codifica_in,
	uint8_t codifica_out, uint8_t tentativi, uint8_t progress_bar_enable)
{
	return gprs_leggi_scrivi(1, FAMIGLIA_LINK, device, num_dev, (uint32_t)addr_start, punt, num) == 0 ? 0 : -1;
}

int read_sl_gprs_rec(uint8_t *punt, int addr_start, int num, uint8_t device, uint8_t num_dev, uint8_t codifica_in,
	uint8_t codifica_out, uint8_t tentativi, uint8_t progress_bar_enable)
{
	return read_sl_gprs(punt, addr_start, num, device, num_dev, codifica_in, codifica_out, tentativi, progress_bar_enable);
}

int write_sl_gprs_rec(uint8_t *punt, int addr_start, int num, uint8_t device, uint8_t num_dev, uint8_t codifica_in,
	uint8_t codifica_out, uint8_t tentativi, uint8_t progress_bar_enable)
{
	return write_sl_gprs(punt, addr_start, num, device, num_dev, codifica_in, codifica_out, tentativi, progress_bar_enable);
}

int read_sl_gprs_nexus(uint8_t *punt, int addr_start, int num, uint8_t device, uint8_t num_dev, uint8_t codifica_in,
	uint8_t codifica_out, uint8_t tentativi, uint8_t progress_bar_enable)
{
	return read_sl_gprs(punt, addr_start, num, device, num_dev, codifica_in, codifica_out, tentativi, progress_bar_enable);
}

int write_sl_gprs_nexus(uint8_t *punt, int addr_start, int num, uint8_t device, uint8_t num_dev, uint8_t codifica_in,
	uint8_t codifica_out, uint8_t tentativi, uint8_t progress_bar_enable)
{
	return write_sl_gprs(punt, addr_start, num, device, num_dev, codifica_in, codifica_out, tentativi, progress_bar_enable);
}
