// Stand-in for the outside hatch-style combo box library (HatchStyleComboBox.HSComboBox): a ComboBox that lists every
// HatchStyle by name, filled when it is created, and draws each item with its hatch. Callers read Items[i].ToString()
// as a HatchStyle name and use SelectedIndex / SelectedIndexChanged.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace HatchStyleComboBox
{
	public class HSComboBox : ComboBox
	{
		public HSComboBox()
		{
			DrawMode = DrawMode.OwnerDrawFixed;
			DropDownStyle = ComboBoxStyle.DropDownList;
			// One name per hatch value, in value order (Min and Max are aliases, not styles).
			Items.AddRange(Enum.GetNames(typeof(HatchStyle)).Where(n => n != "Min" && n != "Max")
				.GroupBy(n => Enum.Parse(typeof(HatchStyle), n)).Select(s => (object)s.First()).ToArray());
		}

		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			e.DrawBackground();
			if (e.Index >= 0)
			{
				string name = Items[e.Index].ToString();
				Rectangle swatch = new Rectangle(e.Bounds.X + 2, e.Bounds.Y + 2, 30, e.Bounds.Height - 4);
				using (HatchBrush hatch = new HatchBrush((HatchStyle)Enum.Parse(typeof(HatchStyle), name), e.ForeColor, e.BackColor))
					e.Graphics.FillRectangle(hatch, swatch);
				using (Pen pen = new Pen(e.ForeColor))
					e.Graphics.DrawRectangle(pen, swatch);
				TextRenderer.DrawText(e.Graphics, name, e.Font, new Point(swatch.Right + 4, e.Bounds.Y + 1), e.ForeColor);
			}
			e.DrawFocusRectangle();
			base.OnDrawItem(e);
		}
	}
}
