// Stand-in for the outside ruler control library (Lyquidity.UtilityLibrary.Controls.RulerControl): a control that
// draws a ruler scale. Only the members and enum values the program uses are here (MainForm.Load.cs sets them).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Lyquidity.UtilityLibrary.Controls
{
	public enum enumOrientation { orHorizontal, orVertical }

	public enum enumScaleMode { smCentimetres }

	public enum enumRulerAlignment { raMiddle }

	public class RulerControl : Control
	{
		private enumOrientation orientation = enumOrientation.orHorizontal;
		private enumScaleMode scaleMode = enumScaleMode.smCentimetres;
		private enumRulerAlignment rulerAlignment = enumRulerAlignment.raMiddle;
		private int majorInterval = 1, divisions = 10, middleMarkFactor = 3, divisionMarkFactor = 5;
		private double startValue, zoomFactor = 1D;
		private bool actualSize = true, verticalNumbers;

		public RulerControl()
		{
			SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
		}

		public enumOrientation Orientation { get { return orientation; } set { orientation = value; Invalidate(); } }
		public enumScaleMode ScaleMode { get { return scaleMode; } set { scaleMode = value; Invalidate(); } }
		public enumRulerAlignment RulerAlignment { get { return rulerAlignment; } set { rulerAlignment = value; Invalidate(); } }
		/// <summary>Units between two numbered (major) marks.</summary>
		public int MajorInterval { get { return majorInterval; } set { majorInterval = value; Invalidate(); } }
		/// <summary>Number of divisions of one major interval.</summary>
		public int Divisions { get { return divisions; } set { divisions = value; Invalidate(); } }
		/// <summary>The middle mark is the ruler's thickness divided by this.</summary>
		public int MiddleMarkFactor { get { return middleMarkFactor; } set { middleMarkFactor = value; Invalidate(); } }
		/// <summary>A division mark is the ruler's thickness divided by this.</summary>
		public int DivisionMarkFactor { get { return divisionMarkFactor; } set { divisionMarkFactor = value; Invalidate(); } }
		/// <summary>Scale value at the left (top) edge.</summary>
		public double StartValue { get { return startValue; } set { startValue = value; Invalidate(); } }
		public double ZoomFactor { get { return zoomFactor; } set { zoomFactor = value; Invalidate(); } }
		/// <summary>True: a unit is measured with the screen's real resolution; false: at 96 pixels per inch.</summary>
		public bool ActualSize { get { return actualSize; } set { actualSize = value; Invalidate(); } }
		/// <summary>On a vertical ruler, true writes the numbers turned by 90 degrees.</summary>
		public bool VerticalNumbers { get { return verticalNumbers; } set { verticalNumbers = value; Invalidate(); } }

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics g = e.Graphics;
			bool horizontal = orientation == enumOrientation.orHorizontal;
			int length = horizontal ? Width : Height, thickness = horizontal ? Height : Width;
			// smCentimetres: pixels per unit = dots per inch / 2.54.
			double unit = (actualSize ? (horizontal ? g.DpiX : g.DpiY) : 96D) / 2.54 * zoomFactor;
			double step = unit * majorInterval / Math.Max(divisions, 1);
			if (step <= 0 || thickness <= 0)
				return;
			using (Pen pen = new Pen(ForeColor))
			using (Brush brush = new SolidBrush(ForeColor))
			using (Font font = new Font(Font.FontFamily, Math.Max(thickness / 2f, 5f), GraphicsUnit.Pixel))
			{
				for (long i = (long)Math.Ceiling(startValue * unit / step); ; i++)
				{
					float pos = (float)(i * step - startValue * unit);
					if (pos > length)
						break;
					int division = (int)(((i % Math.Max(divisions, 1)) + Math.Max(divisions, 1)) % Math.Max(divisions, 1));
					float mark = division == 0 ? thickness
						: 2 * division == divisions ? thickness / (float)Math.Max(middleMarkFactor, 1)
						: thickness / (float)Math.Max(divisionMarkFactor, 1);
					// raMiddle: every mark is centred across the ruler's thickness.
					float from = (thickness - mark) / 2f, to = from + mark;
					if (horizontal)
						g.DrawLine(pen, pos, from, pos, to);
					else
						g.DrawLine(pen, from, pos, to, pos);
					if (division != 0)
						continue;
					string text = (i / Math.Max(divisions, 1) * majorInterval).ToString();
					if (horizontal)
						g.DrawString(text, font, brush, pos + 1, 0);
					else if (verticalNumbers)
						using (StringFormat format = new StringFormat(StringFormatFlags.DirectionVertical))
							g.DrawString(text, font, brush, 0, pos + 1, format);
					else
						g.DrawString(text, font, brush, 0, pos + 1);
				}
				if (horizontal)
					g.DrawLine(pen, 0, thickness - 1, length, thickness - 1);
				else
					g.DrawLine(pen, thickness - 1, 0, thickness - 1, length);
			}
		}
	}
}
