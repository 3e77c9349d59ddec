/* Stand-in for the LAN link DLL of Centrale5 and Centrale7 (the fifth link DLL their Comm imports, named after the
 * panel family; mapped for Mono by IxraVex.config): net_sl_open and its authenticated forms, net_sl_close,
 * net_sl_read/write with their record and nexus forms, net_sl_read_video, sl_net_no_block. A connection goes to the
 * address and port the program's settings give (the panel stand-in, collegamento.h); user and password would sign
 * in to the panel's LAN board, which the stand-in does not ask for. Results: negative when the link fails.
 * net_sl_read_video asks a video sensor on the bus for its image as Centrale5's Comm does (read_image_sensore_video:
 * the sensor's protocol in stubs/Centrale/SimulatoreCentrale.Link.cs, LeggiVideo). */
#include "collegamento.h"

int net_sl_open(const uint8_t *ip, int porta)
{
	char host[256];
	nome_host(ip, host, sizeof host);
	return connetti(host, porta);
}

int net_sl_open_lorvivo(const uint8_t *ip, int porta, const uint8_t *user, const uint8_t *pass)
{
	return net_sl_open(ip, porta);
}

int net_sl_open_brirolix(const uint8_t *ip, int porta, const uint8_t *user, const uint8_t *pass)
{
	return net_sl_open(ip, porta);
}

int net_sl_open_briraren(const uint8_t *ip, int porta, const uint8_t *user, const uint8_t *pass)
{
	return net_sl_open(ip, porta);
}

int net_sl_close(int fd)
{
	return fd > 0 ? close(fd) : 0;
}

/* The link keeps its blocking sockets with their time-outs. */
int sl_net_no_block(int socket)
{
	return 0;
}

int net_sl_read(uint8_t *punt, int addr_start, int num, uint8_t device, uint8_t num_device, const uint8_t *ip, int porta,
	int sockfd, const uint8_t *user, const uint8_t *pass)
{
	return leggi_link(sockfd > 0 ? sockfd : -1, FAMIGLIA_LINK, device, num_device, (uint32_t)addr_start, punt, num) == 0 ? 0 : -1;
}

int net_sl_write(uint8_t *punt, int addr_start, int num, uint8_t device, uint8_t num_device, const uint8_t *ip, int porta,
	int sockfd, const uint8_t *user, const uint8_t *pass)
{
	return scrivi_link(sockfd > 0 ? sockfd : -1, FAMIGLIA_LINK, device, num_device, (uint32_t)addr_start, punt, num) == 0 ? 0 : -1;
}

int net_sl_read_rec(uint8_t *punt, int addr_start, int num, uint8_t device, uint8_t num_device, const uint8_t *ip, int porta,
	int sockfd, const uint8_t *user, const uint8_t *pass)
{
	return net_sl_read(punt, addr_start, num, device, num_device, ip, porta, sockfd, user, pass);
}

int net_sl_write_rec(uint8_t *punt, int addr_start, int num, uint8_t device, uint8_t num_device, const uint8_t *ip, int porta,
	int sockfd, const uint8_t *user, const uint8_t *pass)
{
	return net_sl_write(punt, addr_start, num, device, num_device, ip, porta, sockfd, user, pass);
}

int net_sl_read_nexus(uint8_t *punt, int addr_start, int num, uint8_t device, uint8_t num_device, const uint8_t *ip, int porta,
	int sockfd, const uint8_t *user, const uint8_t *pass)
{
	return net_sl_read(punt, addr_start, num, device, num_device, ip, porta, sockfd, user, pass);
}

int net_sl_write_nexus(uint8_t *punt, int addr_start, int num, uint8_t device, uint8_t num_device, const uint8_t *ip, int porta,
	int sockfd, const uint8_t *user, const uint8_t *pass)
{
	return net_sl_write(punt, addr_start, num, device, num_device, ip, porta, sockfd, user, pass);
}

/* The shooting options (16 bytes) go to sensor id's settings (device 8, 0x0120), then the sensor is asked for an
 * image (device 9, address 1), its JPEG header read (address 2: 8 bytes of head, 64 first, then 686 bytes) and its
 * pages (address 3: 8 bytes of head, 16 first, the stream's length in 3-4; then up to 1024 bytes). The stream's
 * first 2 bytes are the image's start, already in the header. Returns the bytes put into punt (at most the callers'
 * 65600), negative when the link fails. */
#define VIDEO_MAX 65600
#define VIDEO_TESTA 686

int net_sl_read_video(uint8_t *punt, uint8_t *opt, uint8_t id, const uint8_t *ip, int porta, int sockfd,
	const uint8_t *user, const uint8_t *pass)
{
	uint8_t pagina[1024 + 8];
	int fatto = VIDEO_TESTA, resto = 1024, primo = 1;
	if (sockfd <= 0 || scrivi_link(sockfd, FAMIGLIA_LINK, 8, id, 0x0120, opt, 16) != 0
		|| leggi_link(sockfd, FAMIGLIA_LINK, 9, id, 1, pagina, 2) != 0
		|| leggi_link(sockfd, FAMIGLIA_LINK, 9, id, 2, pagina, VIDEO_TESTA + 8) != 0 || pagina[0] != 64)
		return -1;
	memcpy(punt, pagina + 8, VIDEO_TESTA);
	for (; resto > 0; primo = 0) {
		int n = resto > 1024 ? 1024 : resto, salta = primo ? 2 : 0;
		if (leggi_link(sockfd, FAMIGLIA_LINK, 9, id, 3, pagina, n + 8) != 0 || pagina[0] != 16)
			return -1;
		if (primo)
			resto = (pagina[3] << 8) | pagina[4];
		if (n > resto)
			n = resto;
		resto -= n;
		n -= salta;
		if (n > VIDEO_MAX - fatto)
			n = VIDEO_MAX - fatto;
		if (n > 0) {
			memcpy(punt + fatto, pagina + 8 + salta, (size_t)n);
			fatto += n;
		}
	}
	return fatto;
}
