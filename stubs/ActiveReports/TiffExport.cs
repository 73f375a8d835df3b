// Stands in for the report library's TIFF export (DataDynamics.ActiveReports.Export.Tiff.TiffExport): a plain stand-in for a renderer.
// Each page is encoded by System.Drawing's TIFF encoder; the single-page images are then chained into one multi-page TIFF
// (Image.SaveAdd is not available under every GDI+ implementation).
using System;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace DataDynamics.ActiveReports.Export.Tiff
{
	public class TiffExport
	{
		public bool Dither { get; set; }
		static readonly int[] TypeSize = { 0, 1, 1, 2, 4, 8, 1, 1, 2, 4, 8, 4, 8 };

		public void Export(Document document, string filePath)
		{
			ImageCodecInfo codec = ImageCodecInfo.GetImageEncoders().First(c => c.MimeType == "image/tiff");
			using (var output = new MemoryStream())
			{
				output.Write(new byte[] { 0x49, 0x49, 42, 0, 0, 0, 0, 0 }, 0, 8);
				int link = 4;
				foreach (var page in document.Pages)
				{
					byte[] f;
					using (var one = new MemoryStream()) { page.Save(one, codec, null); f = one.ToArray(); }
					if (f[0] != 0x49) throw new NotSupportedException("big-endian TIFF");
					// The page's bytes go in whole at offset b; every file offset inside its first IFD moves by b.
					int b = (int)output.Length, ifd = BitConverter.ToInt32(f, 4), n = BitConverter.ToUInt16(f, ifd);
					output.Write(f, 0, f.Length);
					byte[] o = output.GetBuffer();
					for (int i = 0; i < n; i++)
					{
						int e = b + ifd + 2 + 12 * i, tag = BitConverter.ToUInt16(o, e), type = BitConverter.ToUInt16(o, e + 2), count = BitConverter.ToInt32(o, e + 4);
						bool offsets = tag == 273 || tag == 324;
						if (type < TypeSize.Length && TypeSize[type] * count > 4)
						{
							int at = BitConverter.ToInt32(o, e + 8);
							Put(o, e + 8, at + b);
							if (offsets && type == 4) for (int k = 0; k < count; k++) Put(o, b + at + 4 * k, BitConverter.ToInt32(o, b + at + 4 * k) + b);
						}
						else if (offsets && type == 4) Put(o, e + 8, BitConverter.ToInt32(o, e + 8) + b);
						else if (offsets && type == 3 && count == 1) { o[e + 2] = 4; Put(o, e + 8, BitConverter.ToUInt16(o, e + 8) + b); }
					}
					Put(o, link, b + ifd);
					link = b + ifd + 2 + 12 * n;
					Put(o, link, 0);
				}
				File.WriteAllBytes(filePath, output.ToArray());
			}
		}

		static void Put(byte[] buffer, int at, int value) { BitConverter.GetBytes(value).CopyTo(buffer, at); }
	}
}
