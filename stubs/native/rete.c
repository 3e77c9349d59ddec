/* Stand-in for the LAN link DLL of Centrale5 and Centrale7 (the fifth link DLL their Comm imports, named after the
 * panel family; mapped for Mono by IxraVex.config): net_sl_open and its authenticated forms, net_sl_close,
 * net_sl_read/write with their record and nexus forms, net_sl_read_video, sl_net_no_block. A connection goes to the
 * address and port the program's settings give (the panel stand-in, collegamento.h); user and password would sign
 * in to the panel's LAN board, which the stand-in does not ask for. Results: negative when the link fails. No
 * camera video passes through the stand-in's board: net_sl_read_video reports none. */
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

int net_sl_read_video(uint8_t *punt, uint8_t *opt, uint8_t id, const uint8_t *ip, int porta, int sockfd,
	const uint8_t *user, const uint8_t *pass)
{
	return -1;
}
