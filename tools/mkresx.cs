// Writes a .resx with blank placeholder resources for the keys a form or control loads.
// Usage: mono mkresx.exe OUT.resx KEY=KIND ...   KIND: image | icon | imagelist:N[:WxH] | text:VALUE
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Resources;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

/// <summary>
/// SetType makes BinaryFormatter record ImageListStreamer as the type name, so reading the resource
/// back builds an ImageListStreamer from the single Data entry.
/// </summary>
[Serializable]
class StreamerData : ISerializable
{
	byte[] data;
	public StreamerData(byte[] d) { data = d; }
	public void GetObjectData(SerializationInfo info, StreamingContext context)
	{
		info.SetType(typeof(ImageListStreamer));
		info.AddValue("Data", data, typeof(byte[]));
	}
}

static class MkResx
{
	/// <summary>
	/// Encodes an empty w by h bitmap as PNG bytes, which the resx stores as a Bitmap.
	/// </summary>
	static byte[] Png(int w, int h)
	{
		using (var b = new Bitmap(w, h))
		using (var ms = new MemoryStream()) { b.Save(ms, ImageFormat.Png); return ms.ToArray(); }
	}

	static byte[] Ico()
	{
		// 16x16 32-bit icon: ICONDIR + ICONDIRENTRY + BITMAPINFOHEADER + XOR pixels + AND mask
		var ms = new MemoryStream(); var w = new BinaryWriter(ms);
		// The XOR part is 16*16 pixels at 4 bytes, which is 1024. The AND mask is 16 rows of 4
		// bytes (16 bits padded to 32), which is 64. Adding the 40-byte header gives a size of
		// 1128.
		int xor = 16 * 16 * 4, and = 16 * 4, size = 40 + xor + and;
		w.Write((short)0); w.Write((short)1); w.Write((short)1);
		w.Write((byte)16); w.Write((byte)16); w.Write((byte)0); w.Write((byte)0);
		// 22 is where the bitmap starts: the 6 bytes written on the line above plus the 16-byte
		// entry.
		w.Write((short)1); w.Write((short)32); w.Write(size); w.Write(22);
		// Height is 32, twice the 16 rows, because it spans the XOR and AND masks together.
		w.Write(40); w.Write(16); w.Write(32); w.Write((short)1); w.Write((short)32);
		w.Write(0); w.Write(xor + and); w.Write(0); w.Write(0); w.Write(0); w.Write(0);
		// Both masks are all zero bytes.
		w.Write(new byte[xor]); w.Write(new byte[and]);
		return ms.ToArray();
	}

	// ImageListStreamer "Data": 'MSFt' followed by a run-length coded (count, byte) stream of
	// the image-list header and one bitmap holding the images side by side, 4 per row.
	static byte[] ImageListData(int n, int cx, int cy)
	{
		// Ceiling division with at least one row. For n=6 this gives 2 rows, so 16x16 images make
		// a 64x32 bitmap; n=0 still gets 1 row.
		int cols = 4, rows = Math.Max(1, (n + cols - 1) / cols);
		var raw = new MemoryStream(); var w = new BinaryWriter(raw);
		w.Write((ushort)0x4C49); w.Write((ushort)0x0101);
		// n is written twice, then the 4 columns and the image size; the bitmap below is laid out
		// to match these values.
		w.Write((ushort)n); w.Write((ushort)n); w.Write((ushort)cols);
		w.Write((ushort)cx); w.Write((ushort)cy); w.Write(0xFFFFFFFF); w.Write((ushort)0x21);
		for (int i = 0; i < 4; i++) w.Write((short)-1);
		using (var b = new Bitmap(cols * cx, rows * cy, PixelFormat.Format24bppRgb))
		{
			// White background; the BMP is appended to the same stream right after the header.
			using (var g = Graphics.FromImage(b)) g.Clear(Color.White);
			b.Save(raw, ImageFormat.Bmp);
		}
		var o = new MemoryStream();
		o.Write(new byte[] { 77, 83, 70, 116 }, 0, 4);
		byte[] src = raw.ToArray();
		// Each run of equal bytes becomes a count byte followed by the value. Counts cap at 255 to
		// fit in a byte, so 300 zero bytes encode as (255,0)(45,0).
		for (int i = 0; i < src.Length; )
		{
			int c = 1;
			while (i + c < src.Length && src[i + c] == src[i] && c < 255) c++;
			o.WriteByte((byte)c); o.WriteByte(src[i]); i += c;
		}
		return o.ToArray();
	}

	/// <summary>
	/// Builds one data element. Only the key is XML-escaped; type and mime are written as given,
	/// and a null type omits the attribute.
	/// </summary>
	static string Node(string key, string type, string mime, byte[] data)
	{
		return "  <data name=\"" + System.Security.SecurityElement.Escape(key) + "\"" +
			(type != null ? " type=\"" + type + "\"" : "") + " mimetype=\"" + mime + "\">\n    <value>" +
			Convert.ToBase64String(data) + "</value>\n  </data>\n";
	}

	/// <summary>
	/// args[0] is the output path; each later argument has the form KEY=KIND.
	/// </summary>
	static int Main(string[] args)
	{
		var sb = new System.Text.StringBuilder();
		sb.Append("<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<root>\n");
		sb.Append("  <resheader name=\"resmimetype\">\n    <value>text/microsoft-resx</value>\n  </resheader>\n");
		sb.Append("  <resheader name=\"version\">\n    <value>2.0</value>\n  </resheader>\n");
		sb.Append("  <resheader name=\"reader\">\n    <value>System.Resources.ResXResourceReader, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value>\n  </resheader>\n");
		sb.Append("  <resheader name=\"writer\">\n    <value>System.Resources.ResXResourceWriter, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value>\n  </resheader>\n");
		sb.Append("  <assembly alias=\"System.Drawing\" name=\"System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a\" />\n");
		sb.Append("  <assembly alias=\"System.Windows.Forms\" name=\"System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089\" />\n");
		for (int i = 1; i < args.Length; i++)
		{
			int eq = args[i].IndexOf('=');
			string key = args[i].Substring(0, eq);
			// Splits the kind on ':', so imagelist:3:24x24 gives p = {imagelist, 3, 24x24}.
			string[] p = args[i].Substring(eq + 1).Split(':');
			int w = 16, h = 16;
			// A third part sets the size, image:WxH takes it from the second part, and otherwise
			// it stays 16x16. icon ignores the size because Ico always builds 16x16.
			if (p.Length > 2) { string[] s = p[2].Split('x'); w = int.Parse(s[0]); h = int.Parse(s[1]); }
			else if (p[0] == "image" && p.Length > 1) { string[] s = p[1].Split('x'); w = int.Parse(s[0]); h = int.Parse(s[1]); }
			switch (p[0])
			{
				case "image":
					sb.Append(Node(key, "System.Drawing.Bitmap, System.Drawing", "application/x-microsoft.net.object.bytearray.base64", Png(w, h)));
					break;
				case "icon":
					sb.Append(Node(key, "System.Drawing.Icon, System.Drawing", "application/x-microsoft.net.object.bytearray.base64", Ico()));
					break;
				case "imagelist":
					var ms = new MemoryStream();
					// The node gets no type attribute; the binary mimetype marks a serialized
					// object that carries its own type.
					new BinaryFormatter().Serialize(ms, new StreamerData(ImageListData(int.Parse(p[1]), w, h)));
					sb.Append(Node(key, null, "application/x-microsoft.net.object.binary.base64", ms.ToArray()));
					break;
				// Kinds other than image, icon and imagelist throw ArgumentException carrying the
				// whole argument.
				default:
					throw new ArgumentException(args[i]);
			}
		}
		sb.Append("</root>\n");
		// Nothing is written until every argument has been handled, so an argument that throws
		// leaves no output file.
		File.WriteAllText(args[0], sb.ToString());
		return 0;
	}
}
