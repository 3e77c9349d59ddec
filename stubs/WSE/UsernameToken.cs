// Stand-in for WSE 3.0 (Microsoft.Web.Services3.Security.Tokens: UsernameToken, PasswordOption), which Centrale5
// and Centrale7 use to build the WS-Security header their camera requests carry. GetXml writes the OASIS
// UsernameToken element; with SendHashed the password goes as its digest Base64(SHA1(nonce + created + password)),
// with a fresh 16-byte nonce and the creation time in UTC.
using System;
using System.Security.Cryptography;
using System.Text;
using System.Xml;

namespace Microsoft.Web.Services3.Security.Tokens
{
	public enum PasswordOption
	{
		SendNone = 0,
		SendHashed = 1,
		SendPlainText = 2,
	}

	public class UsernameToken
	{
		private const string NsWsse = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
		private const string NsWsu = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";
		private const string Profilo = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-username-token-profile-1.0";
		private const string Base64 = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-soap-message-security-1.0#Base64Binary";

		private readonly string username;
		private readonly string password;
		private readonly PasswordOption opzione;
		private readonly byte[] nonce = new byte[16];
		private readonly string created;
		private readonly string id = "SecurityToken-" + Guid.NewGuid().ToString();

		public UsernameToken(string username, string password, PasswordOption passwordOption)
		{
			this.username = username;
			this.password = password;
			this.opzione = passwordOption;
			using (RandomNumberGenerator rng = RandomNumberGenerator.Create()) rng.GetBytes(nonce);
			created = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss.fffZ", System.Globalization.CultureInfo.InvariantCulture);
		}

		/// <summary>Base64(SHA1(nonce + created + password)).</summary>
		private string Digest()
		{
			byte[] c = Encoding.UTF8.GetBytes(created);
			byte[] p = Encoding.UTF8.GetBytes(password ?? "");
			byte[] tutto = new byte[nonce.Length + c.Length + p.Length];
			Buffer.BlockCopy(nonce, 0, tutto, 0, nonce.Length);
			Buffer.BlockCopy(c, 0, tutto, nonce.Length, c.Length);
			Buffer.BlockCopy(p, 0, tutto, nonce.Length + c.Length, p.Length);
			using (SHA1 sha = SHA1.Create()) return Convert.ToBase64String(sha.ComputeHash(tutto));
		}

		public XmlElement GetXml(XmlDocument document)
		{
			XmlElement token = document.CreateElement("wsse", "UsernameToken", NsWsse);
			token.SetAttribute("xmlns:wsu", NsWsu);
			XmlAttribute attrId = document.CreateAttribute("wsu", "Id", NsWsu);
			attrId.Value = id;
			token.Attributes.Append(attrId);

			XmlElement user = document.CreateElement("wsse", "Username", NsWsse);
			user.InnerText = username ?? "";
			token.AppendChild(user);

			if (opzione != PasswordOption.SendNone)
			{
				XmlElement pass = document.CreateElement("wsse", "Password", NsWsse);
				if (opzione == PasswordOption.SendHashed)
				{
					pass.SetAttribute("Type", Profilo + "#PasswordDigest");
					pass.InnerText = Digest();
				}
				else
				{
					pass.SetAttribute("Type", Profilo + "#PasswordText");
					pass.InnerText = password ?? "";
				}
				token.AppendChild(pass);
			}

			XmlElement elNonce = document.CreateElement("wsse", "Nonce", NsWsse);
			elNonce.SetAttribute("EncodingType", Base64);
			elNonce.InnerText = Convert.ToBase64String(nonce);
			token.AppendChild(elNonce);

			XmlElement elCreated = document.CreateElement("wsu", "Created", NsWsu);
			elCreated.InnerText = created;
			token.AppendChild(elCreated);
			return token;
		}
	}
}

