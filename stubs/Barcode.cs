// Stand-in for the outside 1D barcode library (BarcodeLib): the Barcode class and enums the printing code uses.
// The bars are encoded by ZXing.Net; this class lays them out at the requested size with alignment, label and
// rotation. A TYPE ZXing has no writer for throws NotSupportedException (the callers catch it and leave no image).
using System;
using System.Collections.Generic;
using System.Drawing;
using ZXing;
using ZXing.Common;

namespace BarcodeLib
{
	public enum TYPE { UNSPECIFIED, UPCA, UPCE, UPC_SUPPLEMENTAL_2DIGIT, UPC_SUPPLEMENTAL_5DIGIT, EAN13, JAN13, EAN8, ITF14, Codabar, PostNet, BOOKLAND, CODE11, CODE39, CODE39Extended, CODE93, LOGMARS, MSI_Mod10, Interleaved2of5, Standard2of5, CODE128, CODE128A, CODE128B, CODE128C, TELEPEN, FIM }

	public enum AlignmentPositions { CENTER, LEFT, RIGHT }

	public enum LabelPositions { TOPLEFT, TOPCENTER, TOPRIGHT, BOTTOMLEFT, BOTTOMCENTER, BOTTOMRIGHT }

	public class Barcode
	{
		public bool IncludeLabel { get; set; }
		public AlignmentPositions Alignment { get; set; } = AlignmentPositions.CENTER;
		public LabelPositions LabelPosition { get; set; } = LabelPositions.BOTTOMCENTER;
		public RotateFlipType RotateFlipType { get; set; } = RotateFlipType.RotateNoneFlipNone;
		public Font LabelFont { get; set; } = SystemFonts.DefaultFont;

		/// <summary>Draws data as a barcode of the given type on a Width x Height image (the label, if any, included).</summary>
		public Image Encode(TYPE iType, string StringToEncode, Color ForeColor, Color BackColor, int Width, int Height)
		{
			string data = StringToEncode;
			BarcodeFormat format;
			Dictionary<EncodeHintType, object> hints = new Dictionary<EncodeHintType, object>();
			switch (iType)
			{
				case TYPE.UPCA: format = BarcodeFormat.UPC_A; break;
				case TYPE.UPCE: format = BarcodeFormat.UPC_E; break;
				case TYPE.EAN13: case TYPE.JAN13: format = BarcodeFormat.EAN_13; break;
				case TYPE.BOOKLAND:
					// An ISBN (9 or 10 digits) becomes the EAN-13 "978" + its first 9 digits.
					format = BarcodeFormat.EAN_13;
					if (data.Length == 9 || data.Length == 10)
						data = "978" + data.Substring(0, 9);
					break;
				case TYPE.EAN8: format = BarcodeFormat.EAN_8; break;
				case TYPE.ITF14:
					format = BarcodeFormat.ITF;
					if (data.Length == 13)
						data += CheckDigit(data, false);
					break;
				case TYPE.Interleaved2of5: format = BarcodeFormat.ITF; break;
				case TYPE.Codabar: format = BarcodeFormat.CODABAR; break;
				case TYPE.CODE39: case TYPE.CODE39Extended: case TYPE.LOGMARS: format = BarcodeFormat.CODE_39; break;
				case TYPE.CODE93: format = BarcodeFormat.CODE_93; break;
				case TYPE.MSI_Mod10: format = BarcodeFormat.MSI; data += CheckDigit(data, true); break;
				case TYPE.CODE128: format = BarcodeFormat.CODE_128; break;
				case TYPE.CODE128A: case TYPE.CODE128B: case TYPE.CODE128C:
					format = BarcodeFormat.CODE_128;
					hints[EncodeHintType.FORCE_CODE_SET] = iType.ToString().Substring("CODE128".Length);
					break;
				default: throw new NotSupportedException("Encoding type " + iType + " is not supported.");
			}
			BitMatrix bars = new MultiFormatWriter().encode(data, format, 0, 0, hints);

			int labelHeight = IncludeLabel ? (int)Math.Ceiling(LabelFont.GetHeight()) : 0;
			int scale = Math.Max(1, Width / bars.Width), barsWidth = bars.Width * scale;
			int width = Math.Max(Width, barsWidth), barHeight = Math.Max(1, Height - labelHeight);
			bool labelOnTop = LabelPosition == LabelPositions.TOPLEFT || LabelPosition == LabelPositions.TOPCENTER || LabelPosition == LabelPositions.TOPRIGHT;
			int left = Alignment == AlignmentPositions.LEFT ? 0 : Alignment == AlignmentPositions.RIGHT ? width - barsWidth : (width - barsWidth) / 2;
			int top = labelOnTop ? labelHeight : 0;

			Bitmap image = new Bitmap(width, barHeight + labelHeight);
			using (Graphics g = Graphics.FromImage(image))
			using (Brush fore = new SolidBrush(ForeColor))
			{
				g.Clear(BackColor);
				for (int x = 0; x < bars.Width; x++)
					if (bars[x, 0])
						g.FillRectangle(fore, left + x * scale, top, scale, barHeight);
				if (IncludeLabel)
					using (StringFormat f = new StringFormat())
					{
						f.Alignment = LabelPosition == LabelPositions.TOPLEFT || LabelPosition == LabelPositions.BOTTOMLEFT ? StringAlignment.Near
							: LabelPosition == LabelPositions.TOPRIGHT || LabelPosition == LabelPositions.BOTTOMRIGHT ? StringAlignment.Far : StringAlignment.Center;
						g.DrawString(data, LabelFont, fore, new RectangleF(0, labelOnTop ? 0 : barHeight, width, labelHeight), f);
					}
			}
			image.RotateFlip(RotateFlipType);
			return image;
		}

		/// <summary>Mod-10 check digit: Luhn (MSI) or weights 3,1 from the right (GTIN, ITF-14).</summary>
		private static int CheckDigit(string digits, bool luhn)
		{
			int sum = 0;
			for (int i = 0; i < digits.Length; i++)
			{
				int v = (digits[digits.Length - 1 - i] - '0') * (i % 2 == 0 ? (luhn ? 2 : 3) : 1);
				sum += luhn ? v / 10 + v % 10 : v;
			}
			return (10 - sum % 10) % 10;
		}
	}
}
