/*
 * Adds security to outgoing requests and trims profile list replies. When the option string starts
 * with "1", each request gets a WS-Security header carrying a WSE UsernameToken with a hashed
 * password. For a non-fault reply whose body root name contains "GetProfilesResponse", only the
 * child elements whose names contain "Name" are kept under each entry, and the message is rebuilt
 * with the original headers and properties. Other non-fault replies are replaced by a fresh copy
 * of the buffered original.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.ServiceModel;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Channels;
using Microsoft.Web.Services3.Security.Tokens;
using Microsoft.Web.Services3.Security;

namespace Centrale5
{
    /// <summary>
    /// As an IClientMessageInspector, WCF calls BeforeSendRequest before each request and
    /// AfterReceiveReply on its reply. The value returned by the first is handed back as
    /// correlationState, which this class does not read.
    /// </summary>
    class PasswordDigestMessageInspector : IClientMessageInspector
    {
        public string Username { get; set; }
        public string Password { get; set; }
        /// <summary>
        /// Only the first character is tested, and "1" turns the security header on. A null or
        /// empty value makes Substring throw inside BeforeSendRequest's catch, so the request goes
        /// out without the header.
        /// </summary>
        public string Opzioni { get; set; }

        public PasswordDigestMessageInspector(string username, string password, string opzioni)
        {
            Username = username;
            Password = password;
            Opzioni = opzioni;
        }
        


        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
            if (!reply.IsFault)
            {
                Message newReply = null;
                // A reply body can be read only once, so the whole message is buffered and each
                // branch below replaces reply with a message built from the buffer or from the
                // edited document.
                MessageBuffer buffer = reply.CreateBufferedCopy(Int32.MaxValue);
                System.Xml.XmlDictionaryReader r = buffer.CreateMessage().GetReaderAtBodyContents();

                Message fixedMessage = Message.CreateMessage(reply.Version, null, r);
                XmlDocument document = new XmlDocument();

                // An empty body skips LoadXml, which would throw on an empty string. The document
                // then has no children, and the reply is rebuilt unchanged from the buffer.
                string xmlStream = r.ReadOuterXml();
                if (xmlStream != "")
                    document.LoadXml(xmlStream);

                r.Close();
                int childCount = 0;
                int index = 0;
                if (document.ChildNodes.Count > 0)
                {
                    if (document.ChildNodes[0].Name.Contains("GetProfilesResponse"))
                    {
                        // Each child of the root is an entry whose children are scanned. Every
                        // child whose name does not contain "Name" is removed, and the scan
                        // restarts at index 0 because the list shifts. For example, [tt:Name,
                        // tt:Token, tt:Extension] loses tt:Token, restarts, keeps tt:Name and then
                        // loses tt:Extension, leaving [tt:Name].
                        for (int k = 0; k < document.ChildNodes[0].ChildNodes.Count; k++)
                        {
                            childCount = document.ChildNodes[0].ChildNodes[k].ChildNodes.Count;
                            index = 0;
                            while (index < childCount)
                            {
                                if (!document.ChildNodes[0].ChildNodes[k].ChildNodes[index].Name.Contains("Name"))
                                {
                                    document.ChildNodes[0].ChildNodes[k].RemoveChild(document.ChildNodes[0].ChildNodes[k].ChildNodes[index]);
                                    childCount = document.ChildNodes[0].ChildNodes[k].ChildNodes.Count;
                                    index = 0;
                                }
                                else
                                    index++;
                            }
                        }
                        MemoryStream writeStream = new MemoryStream();
                        // Get an XmlWriter for the response stream.
                        System.Xml.XmlWriter wWriter = System.Xml.XmlWriter.Create(writeStream);
                        // Write the document to the response stream.
                        document.Save(wWriter);
                        // Flush and close the XmlWriter.
                        wWriter.Flush();
                        wWriter.Close();
                        // Set the position of the current stream to the beginning.
                        writeStream.Position = 0;
                        // The stream is not disposed here because the new message reads its body
                        // through xmlReader afterwards.
                        XmlReader xmlReader = XmlReader.Create(writeStream);
                        newReply = Message.CreateMessage(reply.Version, null, xmlReader);
                        // Headers and properties come from the original reply, so only the body
                        // differs in the message the caller receives.
                        newReply.Headers.CopyHeadersFrom(reply);
                        newReply.Properties.CopyProperties(reply.Properties);
                        reply = newReply;
                    }
                    else
                        reply = buffer.CreateMessage();
                }
                else
                    reply = buffer.CreateMessage();
                buffer.Close();
            }
        }

        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {

            try
            {
                // PasswordOption.SendHashed makes the token carry a digest of the password
                // together with a nonce and creation time instead of the plain password.
                if (Opzioni.Substring(0, 1) == "1")
                {
                    //Create the WSE UsernameToken here:  
                    UsernameToken token = new UsernameToken(Username, Password, PasswordOption.SendHashed);
                    //Now the XmlElement:
                    XmlElement SecurityToken = token.GetXml(new XmlDocument());
                    //And finally create the new MessageHeader passing in the XmlElement:
                    MessageHeader Security = MessageHeader.CreateHeader("Security", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd", SecurityToken);
                    // add the header to the message 
                    request.Headers.Add(Security);

                    // Convert.DBNull is the correlation state on every path, including when an
                    // exception is caught; in that case the request is sent without the security
                    // header.
                    return Convert.DBNull;
                }
                else
                    return Convert.DBNull;
            }
            catch { return Convert.DBNull; }
        }
    }
}
