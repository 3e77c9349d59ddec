/*
 * Lists FTP connection modes; Passive is 1, so Active follows as 2.
 */
namespace FTPClient
{
	public enum FTPMode
	{
		Passive = 1,
		Active
	}
}
