using System.Data.SqlClient;
using System.Net.Security;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows;
using System.Windows.Forms;
using Infragistics.Win;
using myLib;

namespace FTPClient
{
    /// <summary>
    /// Member values start at 1, so default(FTPFileTransferType), which is 0, matches no named
    /// member; an unset field must be checked or assigned before use.
    /// </summary>
    public enum FTPFileTransferType
    {
        /// <summary>
        /// Uses ASCII mode for transferring files.
        /// </summary>
        ASCII = 1,

        /// <summary>
        /// Uses BINARY mode for transferring files.
        /// </summary>
        Binary = 2,
    }

    /// <summary>
    /// Values start at 1, so default(FTPMode) is 0 and names neither Passive nor Active; callers
    /// must set a mode explicitly.
    /// </summary>
    public enum FTPMode
    {
        /// <summary>
        /// Uses passive mode data transfer. This is basically the exact mirror of the PORT 
        /// functionality: the client issues a PASV command to the server, then opens the 
        /// data connection to the host and port specified in the server's reply.
        /// </summary>
        Passive = 1,

        /// <summary>
        /// Uses active mode data transfer. In this mode, the client creates a socket and 
        /// listens for the server to connect to it. The client provides the IP address 
        /// and port number on which it is listening using the PORT command.
        /// </summary>
        Active = 2,
    }
}
