/* Shared part of the native link stand-ins (transfer.c, panel_com.c, rete.c, mut_api.c): the link to the panel
 * stand-in (stubs/Centrale/SimulatoreCentrale.cs and SimulatoreCentrale.Link.cs) over TCP, with the frames of
 * Centrale2/src/Channel.Protocollo.cs (STX, family, command, panel, address (4), length (2), data, sum) and
 * the link commands of SimulatoreCentrale.Link.cs. A serial port, a modem or the Wi-Fi/GSM module the program
 * names reaches the panel stand-in on 127.0.0.1 at the port of the environment variable IXRAVEX_PORTA_CENTRALE
 * (default 10001); a network link goes to the address and port the program's settings give. The link's packet
 * coding (codifica_in/out, keys) protects the data on the wire only: both ends are stand-ins here, so the data
 * travel and rest as they are. Also the GPRS server: a TCP server on 127.0.0.1 that the panel calls; reads and
 * writes through it are frames on the panel's connection. */
#ifndef COLLEGAMENTO_H
#define COLLEGAMENTO_H

#include <errno.h>
#include <netdb.h>
#include <netinet/in.h>
#include <netinet/tcp.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/socket.h>
#include <sys/time.h>
#include <time.h>
#include <unistd.h>

#define STX 0x02
#define LEN_TESTA 10
#define CMD_LEGGI_LINK 0x30
#define CMD_SCRIVI_LINK 0x31
#define CMD_COMANDO_PC 0x32
/* Family of the frames: 0 = the panel type the stand-in is set to (Centrale5 or Centrale7), 6 = Centrale6. */
#define FAMIGLIA_LINK 0
#define FAMIGLIA_CENTRALE6 6
#define BLOCCO_DATI 4096
#define TIMEOUT_MS 5000

static int porta_centrale(void)
{
	const char *s = getenv("IXRAVEX_PORTA_CENTRALE");
	int p = s ? atoi(s) : 0;
	return p > 0 ? p : 10001;
}

static void imposta_timeout(int fd)
{
	struct timeval tv = { TIMEOUT_MS / 1000, (TIMEOUT_MS % 1000) * 1000 };
	int uno = 1;
	setsockopt(fd, SOL_SOCKET, SO_RCVTIMEO, &tv, sizeof tv);
	setsockopt(fd, SOL_SOCKET, SO_SNDTIMEO, &tv, sizeof tv);
	setsockopt(fd, IPPROTO_TCP, TCP_NODELAY, &uno, sizeof uno);
}

/* The program hands addresses as ASCII bytes, not always terminated: the name ends at the first byte that is not
 * part of a host name. */
static void nome_host(const unsigned char *ip, char *host, size_t max)
{
	size_t i = 0;
	if (ip)
		while (i + 1 < max && ip[i] && (ip[i] == '.' || ip[i] == '-' || ip[i] == ':' || (ip[i] >= '0' && ip[i] <= '9')
			|| (ip[i] >= 'a' && ip[i] <= 'z') || (ip[i] >= 'A' && ip[i] <= 'Z'))) {
			host[i] = (char)ip[i];
			i++;
		}
	host[i] = 0;
}

static int connetti(const char *host, int porta)
{
	struct addrinfo hints, *ris, *a;
	char servizio[16];
	int fd = -1;
	memset(&hints, 0, sizeof hints);
	hints.ai_family = AF_UNSPEC;
	hints.ai_socktype = SOCK_STREAM;
	snprintf(servizio, sizeof servizio, "%d", porta);
	if (getaddrinfo(host, servizio, &hints, &ris) != 0)
		return -1;
	for (a = ris; a; a = a->ai_next) {
		fd = socket(a->ai_family, a->ai_socktype, a->ai_protocol);
		if (fd < 0)
			continue;
		imposta_timeout(fd);
		if (connect(fd, a->ai_addr, a->ai_addrlen) == 0)
			break;
		close(fd);
		fd = -1;
	}
	freeaddrinfo(ris);
	return fd;
}

static int connetti_centrale(void)
{
	return connetti("127.0.0.1", porta_centrale());
}

static int invia_tutto(int fd, const uint8_t *buf, int n)
{
	while (n > 0) {
		ssize_t k = send(fd, buf, (size_t)n, MSG_NOSIGNAL);
		if (k <= 0) {
			if (k < 0 && errno == EINTR)
				continue;
			return -1;
		}
		buf += k;
		n -= (int)k;
	}
	return 0;
}

static int ricevi_tutto(int fd, uint8_t *buf, int n)
{
	while (n > 0) {
		ssize_t k = recv(fd, buf, (size_t)n, 0);
		if (k <= 0) {
			if (k < 0 && errno == EINTR)
				continue;
			return -1;
		}
		buf += k;
		n -= (int)k;
	}
	return 0;
}

/* One request and its answer. Returns the panel's outcome (0 = done) or -1 when the link fails; the answer's data
 * (at most max bytes) go to risposta. */
static int trama(int fd, uint8_t famiglia, uint8_t comando, uint8_t pannello, uint32_t indirizzo,
	const uint8_t *dati, int len, uint8_t *risposta, int max)
{
	uint8_t testa[LEN_TESTA], somma = 0, s;
	uint8_t *t = malloc((size_t)(LEN_TESTA + len + 1));
	int i, n, esito;
	if (!t)
		return -1;
	t[0] = STX;
	t[1] = famiglia;
	t[2] = comando;
	t[3] = pannello;
	t[4] = (uint8_t)(indirizzo >> 24);
	t[5] = (uint8_t)(indirizzo >> 16);
	t[6] = (uint8_t)(indirizzo >> 8);
	t[7] = (uint8_t)indirizzo;
	t[8] = (uint8_t)(len >> 8);
	t[9] = (uint8_t)len;
	if (len > 0)
		memcpy(t + LEN_TESTA, dati, (size_t)len);
	for (i = 1; i < LEN_TESTA + len; i++)
		somma += t[i];
	t[LEN_TESTA + len] = somma;
	i = invia_tutto(fd, t, LEN_TESTA + len + 1);
	free(t);
	if (i < 0 || ricevi_tutto(fd, testa, LEN_TESTA) < 0 || testa[0] != STX)
		return -1;
	n = (testa[8] << 8) | testa[9];
	t = malloc((size_t)n + 1);
	if (!t || ricevi_tutto(fd, t, n + 1) < 0) {
		free(t);
		return -1;
	}
	for (somma = 0, i = 1; i < LEN_TESTA; i++)
		somma += testa[i];
	for (s = 0, i = 0; i < n; i++)
		s += t[i];
	esito = testa[3];
	if ((uint8_t)(somma + s) != t[n])
		esito = -1;
	else if (risposta)
		memcpy(risposta, t, (size_t)(n < max ? n : max));
	free(t);
	return esito;
}

/* Reads num bytes of a device's memory in blocks; 0 when done, else the failure (-1 link, >0 panel's outcome). */
static int leggi_link(int fd, uint8_t famiglia, uint8_t device, uint8_t num_dev, uint32_t indirizzo, uint8_t *buf, int num)
{
	int fatto = 0;
	if (fd < 0 || !buf || num < 0)
		return -1;
	while (fatto < num) {
		int n = num - fatto > BLOCCO_DATI ? BLOCCO_DATI : num - fatto;
		uint8_t d[3] = { device, (uint8_t)(n >> 8), (uint8_t)n };
		int e = trama(fd, famiglia, CMD_LEGGI_LINK, num_dev, indirizzo + (uint32_t)fatto, d, 3, buf + fatto, n);
		if (e != 0)
			return e;
		fatto += n;
	}
	return 0;
}

static int scrivi_link(int fd, uint8_t famiglia, uint8_t device, uint8_t num_dev, uint32_t indirizzo, const uint8_t *buf, int num)
{
	int fatto = 0;
	uint8_t d[BLOCCO_DATI + 1];
	if (fd < 0 || !buf || num < 0)
		return -1;
	while (fatto < num) {
		int n = num - fatto > BLOCCO_DATI ? BLOCCO_DATI : num - fatto;
		int e;
		d[0] = device;
		memcpy(d + 1, buf + fatto, (size_t)n);
		e = trama(fd, famiglia, CMD_SCRIVI_LINK, num_dev, indirizzo + (uint32_t)fatto, d, n + 1, NULL, 0);
		if (e != 0)
			return e;
		fatto += n;
	}
	return 0;
}

/* A read or write over a connection of its own to the panel stand-in (serial port, modem). */
static int leggi_seriale(uint8_t famiglia, uint8_t device, uint8_t num_dev, uint32_t indirizzo, uint8_t *buf, int num)
{
	int fd = connetti_centrale(), e;
	if (fd < 0)
		return -1;
	e = leggi_link(fd, famiglia, device, num_dev, indirizzo, buf, num);
	close(fd);
	return e;
}

static int scrivi_seriale(uint8_t famiglia, uint8_t device, uint8_t num_dev, uint32_t indirizzo, const uint8_t *buf, int num)
{
	int fd = connetti_centrale(), e;
	if (fd < 0)
		return -1;
	e = scrivi_link(fd, famiglia, device, num_dev, indirizzo, buf, num);
	close(fd);
	return e;
}

/* ---- GPRS server: statuses as the program shows them (0 off, 1 connecting, 3 connected) ---- */

#define GPRS_SPENTO 0
#define GPRS_IN_CONNESSIONE 1
#define GPRS_CONNESSO 3

static struct {
	pthread_mutex_t m;
	int ascolto;
	int pannello;
	int stato;
	int monitor;
	char imei[16];
} gprs = { PTHREAD_MUTEX_INITIALIZER, -1, -1, GPRS_SPENTO, 0, "" };

static void *gprs_accetta(void *arg)
{
	int ascolto = (int)(intptr_t)arg;
	for (;;) {
		char imei[16];
		int fd = accept(ascolto, NULL, NULL);
		if (fd < 0) {
			if (errno == EINTR)
				continue;
			break;
		}
		imposta_timeout(fd);
		memset(imei, 0, sizeof imei);
		if (ricevi_tutto(fd, (uint8_t *)imei, 15) < 0) {
			close(fd);
			continue;
		}
		pthread_mutex_lock(&gprs.m);
		if (gprs.ascolto != ascolto) {
			pthread_mutex_unlock(&gprs.m);
			close(fd);
			break;
		}
		if (gprs.pannello >= 0)
			close(gprs.pannello);
		gprs.pannello = fd;
		memcpy(gprs.imei, imei, sizeof imei);
		gprs.stato = GPRS_CONNESSO;
		pthread_mutex_unlock(&gprs.m);
	}
	return NULL;
}

/* Starts listening on 127.0.0.1:porta for the panel's call; 0 when listening. */
static int gprs_avvia(int porta)
{
	struct sockaddr_in a;
	pthread_t t;
	int fd, uno = 1;
	pthread_mutex_lock(&gprs.m);
	if (gprs.ascolto >= 0) {
		pthread_mutex_unlock(&gprs.m);
		return 0;
	}
	fd = socket(AF_INET, SOCK_STREAM, 0);
	memset(&a, 0, sizeof a);
	a.sin_family = AF_INET;
	a.sin_port = htons((uint16_t)porta);
	a.sin_addr.s_addr = htonl(INADDR_LOOPBACK);
	setsockopt(fd, SOL_SOCKET, SO_REUSEADDR, &uno, sizeof uno);
	if (fd < 0 || bind(fd, (struct sockaddr *)&a, sizeof a) < 0 || listen(fd, 1) < 0) {
		if (fd >= 0)
			close(fd);
		pthread_mutex_unlock(&gprs.m);
		return -1;
	}
	gprs.ascolto = fd;
	gprs.stato = GPRS_IN_CONNESSIONE;
	if (pthread_create(&t, NULL, gprs_accetta, (void *)(intptr_t)fd) == 0)
		pthread_detach(t);
	pthread_mutex_unlock(&gprs.m);
	return 0;
}

/* Drops the panel's connection; the server keeps listening for its next call. */
static int gprs_disconnetti(void)
{
	pthread_mutex_lock(&gprs.m);
	if (gprs.pannello >= 0)
		close(gprs.pannello);
	gprs.pannello = -1;
	gprs.stato = gprs.ascolto >= 0 ? GPRS_IN_CONNESSIONE : GPRS_SPENTO;
	pthread_mutex_unlock(&gprs.m);
	return 0;
}

static void gprs_ferma(void)
{
	gprs_disconnetti();
	pthread_mutex_lock(&gprs.m);
	if (gprs.ascolto >= 0) {
		shutdown(gprs.ascolto, SHUT_RDWR);
		close(gprs.ascolto);
	}
	gprs.ascolto = -1;
	gprs.stato = GPRS_SPENTO;
	gprs.monitor = 0;
	pthread_mutex_unlock(&gprs.m);
}

static int gprs_stato(void)
{
	int s;
	pthread_mutex_lock(&gprs.m);
	s = gprs.stato;
	pthread_mutex_unlock(&gprs.m);
	return s;
}

/* Waits up to timeout ms for the panel to be connected. */
static void gprs_attendi(int timeout)
{
	struct timespec passo = { 0, 50 * 1000000L };
	int t;
	for (t = 0; t < timeout && gprs_stato() == GPRS_IN_CONNESSIONE; t += 50)
		nanosleep(&passo, NULL);
}

/* The IMEI the panel told when it called, in the callers' 20-byte buffer: 15 digits, then blanks (they trim it). */
static int gprs_imei(uint8_t *buf)
{
	int e = -1;
	pthread_mutex_lock(&gprs.m);
	if (gprs.stato == GPRS_CONNESSO && buf) {
		memset(buf, ' ', 20);
		memcpy(buf, gprs.imei, 15);
		e = 0;
	}
	pthread_mutex_unlock(&gprs.m);
	return e;
}

/* A read or write on the panel's connection to the GPRS server; -1 when no panel is connected or the link fails
 * (the connection is then dropped, the server waits for the next call). */
static int gprs_leggi_scrivi(int scrivi, uint8_t famiglia, uint8_t device, uint8_t num_dev, uint32_t indirizzo, uint8_t *buf, int num)
{
	int e;
	pthread_mutex_lock(&gprs.m);
	if (gprs.pannello < 0) {
		pthread_mutex_unlock(&gprs.m);
		return -1;
	}
	e = scrivi ? scrivi_link(gprs.pannello, famiglia, device, num_dev, indirizzo, buf, num)
		: leggi_link(gprs.pannello, famiglia, device, num_dev, indirizzo, buf, num);
	if (e < 0) {
		close(gprs.pannello);
		gprs.pannello = -1;
		gprs.stato = gprs.ascolto >= 0 ? GPRS_IN_CONNESSIONE : GPRS_SPENTO;
	}
	pthread_mutex_unlock(&gprs.m);
	return e;
}

#endif
