/*
 * Lists FTP transfer types; ASCII is 1, so Binary follows as 2.
 */
namespace FTPClient
{
	public enum FTPFileTransferType
	{
		ASCII = 1,
		Binary
	}
}
