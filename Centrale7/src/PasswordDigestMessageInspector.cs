using System;
using System.ServiceModel.Dispatcher;
using System.Xml;
using System.Security.Cryptography;
using System.ServiceModel.Channels;
using Microsoft.Web.Services3.Security.Tokens;
using System.ServiceModel;
using System.IO;

namespace Centrale7
{
    /// <summary>
    /// It creates a message header for a ws-security in message level
    /// </summary>
    class PasswordDigestMessageInspector : IClientMessageInspector
    {

        string username, password;

        /// <summary>
        /// Username to put as ws security header
        /// </summary>
        public string Username
        {
            get { return username; }
            set { username = value; }
        }

        /// <summary>
        /// Password to put as ws security header
        /// </summary>
        public string Password
        {
            get { return password; }
            set { password = value; }
        }


        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="username"></param>
        /// <param name="password"></param>
        public PasswordDigestMessageInspector(string username, string password)
        {

            this.Username = username;
            this.Password = password;

        }


        /// <summary>
        /// Occurs after receiving a reply
        /// </summary>
        /// <param name="reply"></param>
        /// <param name="correlationState"></param>
        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
            //Only Replay Message is not a fault. If it is a fault, then uses the original message
            if (!reply.IsFault)
            {
                Message mAux = null;

                // A message can be read only once, so the reply is buffered and fresh copies are
                // taken from the buffer for parsing and for the pass-through cases.
                MessageBuffer buffer = reply.CreateBufferedCopy(Int32.MaxValue);
                XmlDictionaryReader replyReader = buffer.CreateMessage().GetReaderAtBodyContents();
                Message bufferedMessage = Message.CreateMessage(reply.Version, null, replyReader);
                XmlDocument doc = new XmlDocument();

                //Quick first message info and conversion    
                string messageParsed = replyReader.ReadOuterXml();
                // An empty body leaves the document without nodes, and the reply then falls
                // through to an unchanged copy from the buffer.
                if (messageParsed != "") 
                    doc.LoadXml(messageParsed);
                replyReader.Close();

                //Keeps only the Name elements of each profile
                int n1 = 0;
                int n2 = 0;

                if ((doc.ChildNodes.Count) > 0)
                {
                    // Only profile list replies are trimmed; every other reply is passed on
                    // unchanged.
                    if (doc.ChildNodes[0].Name.Contains("GetProfilesResponse"))
                    {
                        for (int i = 0; i < doc.ChildNodes[0].ChildNodes.Count; i++)
                        {
                            n1 = doc.ChildNodes[0].ChildNodes[i].ChildNodes.Count;
                            n2 = 0;
                            while (n2 < n1)
                            {
                                // Removing a child shifts the remaining indexes, so the count is
                                // re-read and the scan restarts from the first child.
                                if (!doc.ChildNodes[0].ChildNodes[i].ChildNodes[n2].Name.Contains("Name"))
                                {
                                    doc.ChildNodes[0].ChildNodes[i].RemoveChild(doc.ChildNodes[0].ChildNodes[i].ChildNodes[n2]);
                                    n1 = doc.ChildNodes[0].ChildNodes[i].ChildNodes.Count;
                                    n2 = 0;
                                }
                                else n2++;
                            }
                        }

                        //Filter the inner content
                        System.IO.MemoryStream stream = new MemoryStream();
                        XmlWriter writerStr = XmlWriter.Create(stream);
                        doc.Save(writerStr);
                        writerStr.Flush();
                        writerStr.Close();
                        // Rewinds the stream so the reader starts at the saved document rather
                        // than at its end.
                        stream.Position = 0;

                        XmlReader innerReader = XmlReader.Create(stream);
                        mAux = Message.CreateMessage(reply.Version, null, innerReader);
                        // The new message carries only the trimmed body, so the original headers
                        // and properties are copied over to keep the reply otherwise intact.
                        mAux.Headers.CopyHeadersFrom(reply);
                        mAux.Properties.CopyProperties(reply.Properties);

                        //replace the original message
                        reply = mAux;
                    }
                    else reply = buffer.CreateMessage();
                }
                else reply = buffer.CreateMessage();


                // Closed only after every copy has been taken from the buffer.
                buffer.Close();
            }

        }



        /// <summary>
        /// Before sending a message
        /// </summary>
        /// <param name="request"></param>
        /// <param name="channel"></param>
        /// <returns></returns>
        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {


            try
            {

                //PasswordDigest authentication type.
                UsernameToken token = new UsernameToken(Username, Password, PasswordOption.SendHashed);

                //The ws-security header xml
                XmlElement xmlTokenRepresentation = token.GetXml(new XmlDocument());

                //The ws-security message header
                MessageHeader header = MessageHeader.CreateHeader("Security", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd", xmlTokenRepresentation, false);

                //Added to the request header
                request.Headers.Add(header);

                return Convert.DBNull;

            }
            catch (Exception)
            {

                // Any failure building the token is swallowed, and the request is sent without the
                // security header.
                return Convert.DBNull;
            }

        }

    }
}
