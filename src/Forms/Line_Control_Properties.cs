/*
 * Runs a dialog that edits a line's direction, style, start and end caps, color, width and
 * transparency, shows a preview, and applies the result to the main window's selected line. The
 * caller sets the public properties before the form loads. Load copies them onto the preview
 * control lineControl1 and selects matching entries in the combo boxes and spinners, whose change
 * handlers then write their own mapping back onto lineControl1. The line itself is drawn by
 * groupBox1's Paint handler from lineControl1's settings and bounds, so the change handlers
 * invalidate groupBox1 after each edit. OK looks up the open form named MainForm and copies
 * lineControl1's settings onto its selected LineControl, reshaping it when the direction changes;
 * Cancel only closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Resources;
using System.Timers;
using System.Windows.Forms;
using RalsaLix;
namespace RalsaLix.Forms;

public class Line_Control_Properties : System.Windows.Forms.Form
{
	/// <summary>
	/// Starting values passed in by the caller; only Load reads them, and the user's later choices
	/// live on lineControl1, not in these fields.
	/// </summary>
	private LineDirection _linedirection;

	private DashStyle _lineStyle;

	private System.Drawing.Color _linecolor = System.Drawing.Color.Red;

	private float _linewidth = 5f;

	private System.Drawing.Drawing2D.LineCap _endcap = System.Drawing.Drawing2D.LineCap.AnchorMask;

	private System.Drawing.Drawing2D.LineCap _startcap = System.Drawing.Drawing2D.LineCap.Triangle;

	/// <summary>
	/// Opacity as a percentage, not an alpha value; the default of 0 gives a fully transparent
	/// preview unless the caller sets it.
	/// </summary>
	private decimal tranparacyOpacity = 0m;

	/// <summary>
	/// x, y, p1 and p2 are scratch values that groupBox1_Paint overwrites on each paint.
	/// </summary>
	private int y;

	private int x;

	/// <summary>
	/// When the preview's direction matches none of the four cases in groupBox1_Paint, the
	/// endpoints keep whatever the last paint left in them.
	/// </summary>
	private System.Drawing.Point p1 = new System.Drawing.Point(0, 0);

	private System.Drawing.Point p2 = new System.Drawing.Point(5, 5);

	private System.ComponentModel.IContainer components;

	private System.Windows.Forms.Label label1;

	private System.Windows.Forms.Label label2;

	private System.Windows.Forms.Label label3;

	private System.Windows.Forms.ComboBox comboBoxLineDirection;

	private System.Windows.Forms.Label label4;

	private System.Windows.Forms.Label label5;

	private System.Windows.Forms.Label label6;

	private System.Windows.Forms.Panel panel1;

	private System.Windows.Forms.ComboBox comboBoxLineEndCap;

	private System.Windows.Forms.ComboBox comboBoxLineStartCap;

	private System.Windows.Forms.ComboBox comboBoxLineStyle;

	private System.Windows.Forms.NumericUpDown numericUpDown1;

	private System.Windows.Forms.Button button1;

	private System.Windows.Forms.TextBox textBox1;

	private System.Windows.Forms.Button button3;

	private System.Windows.Forms.Button button2;

	/// <summary>
	/// Holds the dialog's working state: the change handlers write to it, groupBox1_Paint reads it,
	/// and OK copies from it.
	/// </summary>
	private LineControl lineControl1;

	private System.Windows.Forms.NumericUpDown numericTranspancy;

	private System.Windows.Forms.Label label24;

	/// <summary>
	/// Hosts lineControl1 and is the surface the preview line is drawn on.
	/// </summary>
	private System.Windows.Forms.Panel groupBox1;

	private System.Windows.Forms.Label label7;

	/// <summary>
	/// Like the other public properties, its field is read into the dialog only in Load, so it must
	/// be set before the form loads; setting it later changes only what the getter returns.
	/// </summary>
	public decimal TranspancyOpacity
	{
		get
		{
			return tranparacyOpacity;
		}
		set
		{
			tranparacyOpacity = value;
		}
	}

	public float LineWidth
	{
		get
		{
			return _linewidth;
		}
		set
		{
			_linewidth = value;
		}
	}

	public System.Drawing.Drawing2D.LineCap StatrCap
	{
		get
		{
			return _startcap;
		}
		set
		{
			_startcap = value;
		}
	}

	public System.Drawing.Drawing2D.LineCap EndCap
	{
		get
		{
			return _endcap;
		}
		set
		{
			_endcap = value;
		}
	}

	public System.Drawing.Color LineColor
	{
		get
		{
			return _linecolor;
		}
		set
		{
			_linecolor = value;
		}
	}

	public DashStyle lineStyle
	{
		get
		{
			return _lineStyle;
		}
		set
		{
			_lineStyle = value;
		}
	}

	public LineDirection lineDirection
	{
		get
		{
			return _linedirection;
		}
		set
		{
			_linedirection = value;
		}
	}

	public Line_Control_Properties()
	{
		InitializeComponent();
	}

	/// <summary>
	/// Selecting a combo entry raises that combo's change handler, which writes its own mapping
	/// onto lineControl1. So wherever an entry gets selected, that mapping, not the direct
	/// assignments above it, decides the preview's final caps, style and direction.
	/// </summary>
	private void Line_Control_Properties_Load(object sender, System.EventArgs e)
	{
		// Any exception silently ends the load, leaving the controls after the failing step unset.
		try
		{
			// The icon is taken from MainForm's resources.
			ResourceManager resources = new ResourceManager(typeof(MainForm));
			Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			lineControl1.lineStyle = _lineStyle;
			lineControl1.LineWidth = _linewidth;
			lineControl1.LineColor = _linecolor;
			lineControl1.StatrCap = _startcap;
			lineControl1.EndCap = _endcap;
			lineControl1.lineDirection = _linedirection;
			// numericUpDown1 accepts 1–50, the range of the line pane, so a width outside it is
			// brought to the nearest end of it.
			numericUpDown1.Value = Math.Min(Math.Max((decimal)_linewidth, numericUpDown1.Minimum), numericUpDown1.Maximum);
			// textBox1 is a disabled swatch, and its back color also seeds the color dialog in
			// button1_Click.
			textBox1.BackColor = _linecolor;
			// Four caps share index 1, the "Custom" entry: AnchorMask, Custom, Flat and NoAnchor.
			// Because the selection fires the start-cap handler, a Flat start cap ends up as
			// LineCap.Custom on the preview.
			if (_startcap == System.Drawing.Drawing2D.LineCap.AnchorMask)
			{
				comboBoxLineStartCap.SelectedIndex = 1;
			}
			if (_startcap == System.Drawing.Drawing2D.LineCap.ArrowAnchor)
			{
				comboBoxLineStartCap.SelectedIndex = 0;
			}
			if (_startcap == System.Drawing.Drawing2D.LineCap.Custom)
			{
				comboBoxLineStartCap.SelectedIndex = 1;
			}
			if (_startcap == System.Drawing.Drawing2D.LineCap.DiamondAnchor)
			{
				comboBoxLineStartCap.SelectedIndex = 2;
			}
			if (_startcap == System.Drawing.Drawing2D.LineCap.Flat)
			{
				comboBoxLineStartCap.SelectedIndex = 1;
			}
			if (_startcap == System.Drawing.Drawing2D.LineCap.NoAnchor)
			{
				comboBoxLineStartCap.SelectedIndex = 1;
			}
			if (_startcap == System.Drawing.Drawing2D.LineCap.Round)
			{
				comboBoxLineStartCap.SelectedIndex = 3;
			}
			if (_startcap == System.Drawing.Drawing2D.LineCap.RoundAnchor)
			{
				comboBoxLineStartCap.SelectedIndex = 4;
			}
			if (_startcap == System.Drawing.Drawing2D.LineCap.Square)
			{
				comboBoxLineStartCap.SelectedIndex = 5;
			}
			if (_startcap == System.Drawing.Drawing2D.LineCap.SquareAnchor)
			{
				comboBoxLineStartCap.SelectedIndex = 6;
			}
			if (_startcap == System.Drawing.Drawing2D.LineCap.Triangle)
			{
				comboBoxLineStartCap.SelectedIndex = 7;
			}
			// Same mapping for the end cap; the default AnchorMask selects index 1, so the preview
			// shows Custom.
			if (_endcap == System.Drawing.Drawing2D.LineCap.AnchorMask)
			{
				comboBoxLineEndCap.SelectedIndex = 1;
			}
			if (_endcap == System.Drawing.Drawing2D.LineCap.ArrowAnchor)
			{
				comboBoxLineEndCap.SelectedIndex = 0;
			}
			if (_endcap == System.Drawing.Drawing2D.LineCap.Custom)
			{
				comboBoxLineEndCap.SelectedIndex = 1;
			}
			if (_endcap == System.Drawing.Drawing2D.LineCap.DiamondAnchor)
			{
				comboBoxLineEndCap.SelectedIndex = 2;
			}
			if (_endcap == System.Drawing.Drawing2D.LineCap.Flat)
			{
				comboBoxLineEndCap.SelectedIndex = 1;
			}
			if (_endcap == System.Drawing.Drawing2D.LineCap.NoAnchor)
			{
				comboBoxLineEndCap.SelectedIndex = 1;
			}
			if (_endcap == System.Drawing.Drawing2D.LineCap.Round)
			{
				comboBoxLineEndCap.SelectedIndex = 3;
			}
			if (_endcap == System.Drawing.Drawing2D.LineCap.RoundAnchor)
			{
				comboBoxLineEndCap.SelectedIndex = 4;
			}
			if (_endcap == System.Drawing.Drawing2D.LineCap.Square)
			{
				comboBoxLineEndCap.SelectedIndex = 5;
			}
			if (_endcap == System.Drawing.Drawing2D.LineCap.SquareAnchor)
			{
				comboBoxLineEndCap.SelectedIndex = 6;
			}
			if (_endcap == System.Drawing.Drawing2D.LineCap.Triangle)
			{
				comboBoxLineEndCap.SelectedIndex = 7;
			}
			// Indices follow the item order Horizontal, Vertical, Diagonal Up, Diagonal Down; the
			// direction handler that this raises also recentres the preview.
			if (_linedirection == LineDirection.Horizontal)
			{
				comboBoxLineDirection.SelectedIndex = 0;
			}
			if (_linedirection == LineDirection.Verical)
			{
				comboBoxLineDirection.SelectedIndex = 1;
			}
			if (_linedirection == LineDirection.Horizonat2)
			{
				comboBoxLineDirection.SelectedIndex = 2;
			}
			if (_linedirection == LineDirection.Vertical2)
			{
				comboBoxLineDirection.SelectedIndex = 3;
			}
			// Each of DashStyle's six values selects the entry with the same name.
			if (_lineStyle == DashStyle.Custom)
			{
				comboBoxLineStyle.SelectedIndex = 0;
			}
			if (_lineStyle == DashStyle.Dash)
			{
				comboBoxLineStyle.SelectedIndex = 1;
			}
			if (_lineStyle == DashStyle.DashDot)
			{
				comboBoxLineStyle.SelectedIndex = 2;
			}
			if (_lineStyle == DashStyle.DashDotDot)
			{
				comboBoxLineStyle.SelectedIndex = 3;
			}
			if (_lineStyle == DashStyle.Dot)
			{
				comboBoxLineStyle.SelectedIndex = 4;
			}
			if (_lineStyle == DashStyle.Solid)
			{
				comboBoxLineStyle.SelectedIndex = 5;
			}
			// numericTranspancy sets no range, so NumericUpDown's default of 0–100 applies. The
			// clamp keeps a caller value such as 150 from throwing; the spinner shows 100, and its
			// ValueChanged handler passes 100 to the preview in place of 150.
			lineControl1.TranspancyOpacity = tranparacyOpacity;
			numericTranspancy.Value = Math.Min(Math.Max(tranparacyOpacity, numericTranspancy.Minimum), numericTranspancy.Maximum);
			// Centres the preview in groupBox1 with integer division: 470 × 151 minus 215 × 97
			// gives Left 127 and Top 27.
			lineControl1.Left = (groupBox1.Width - lineControl1.Width) / 2;
			lineControl1.Top = (groupBox1.Height - lineControl1.Height) / 2;
			// Invalidating groupBox1 raises groupBox1_Paint, which draws the line.
			groupBox1.Invalidate();
			groupBox1.Invalidate();
		}
		catch
		{
		}
	}

	/// <summary>
	/// Indices follow the items Custom, Dash, DashDot, DashDotDot, Dot, Solid; an index of -1
	/// changes nothing but still repaints.
	/// </summary>
	private void comboBoxLineStyle_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		try
		{
			if (comboBoxLineStyle.SelectedIndex == 0)
			{
				lineControl1.lineStyle = DashStyle.Custom;
			}
			else if (comboBoxLineStyle.SelectedIndex == 1)
			{
				lineControl1.lineStyle = DashStyle.Dash;
			}
			else if (comboBoxLineStyle.SelectedIndex == 2)
			{
				lineControl1.lineStyle = DashStyle.DashDot;
			}
			else if (comboBoxLineStyle.SelectedIndex == 3)
			{
				lineControl1.lineStyle = DashStyle.DashDotDot;
			}
			else if (comboBoxLineStyle.SelectedIndex == 4)
			{
				lineControl1.lineStyle = DashStyle.Dot;
				lineControl1.Refresh();
			}
			else if (comboBoxLineStyle.SelectedIndex == 5)
			{
				lineControl1.lineStyle = DashStyle.Solid;
				lineControl1.Refresh();
			}
			groupBox1.Invalidate();
		}
		catch
		{
		}
	}

	/// <summary>
	/// The eight indices follow the cap entries in order. Index 1 maps to LineCap.Custom, so the
	/// Flat, NoAnchor and AnchorMask caps that Load folds into it are not restored.
	/// </summary>
	private void comboBoxLineStartCap_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		try
		{
			if (comboBoxLineStartCap.SelectedIndex == 0)
			{
				lineControl1.StatrCap = System.Drawing.Drawing2D.LineCap.ArrowAnchor;
				lineControl1.Refresh();
			}
			else if (comboBoxLineStartCap.SelectedIndex == 1)
			{
				lineControl1.StatrCap = System.Drawing.Drawing2D.LineCap.Custom;
				lineControl1.Refresh();
			}
			else if (comboBoxLineStartCap.SelectedIndex == 2)
			{
				lineControl1.StatrCap = System.Drawing.Drawing2D.LineCap.DiamondAnchor;
				lineControl1.Refresh();
			}
			else if (comboBoxLineStartCap.SelectedIndex == 3)
			{
				lineControl1.StatrCap = System.Drawing.Drawing2D.LineCap.Round;
				lineControl1.Refresh();
			}
			else if (comboBoxLineStartCap.SelectedIndex == 4)
			{
				lineControl1.StatrCap = System.Drawing.Drawing2D.LineCap.RoundAnchor;
				lineControl1.Refresh();
			}
			else if (comboBoxLineStartCap.SelectedIndex == 5)
			{
				lineControl1.StatrCap = System.Drawing.Drawing2D.LineCap.Square;
				lineControl1.Refresh();
			}
			else if (comboBoxLineStartCap.SelectedIndex == 6)
			{
				lineControl1.StatrCap = System.Drawing.Drawing2D.LineCap.SquareAnchor;
				lineControl1.Refresh();
			}
			else if (comboBoxLineStartCap.SelectedIndex == 7)
			{
				lineControl1.StatrCap = System.Drawing.Drawing2D.LineCap.Triangle;
				lineControl1.Refresh();
			}
			groupBox1.Invalidate();
		}
		catch
		{
		}
	}

	/// <summary>
	/// Same index-to-cap mapping as the start-cap handler, applied to the end cap.
	/// </summary>
	private void comboBoxLineEndCap_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		try
		{
			if (comboBoxLineEndCap.SelectedIndex == 0)
			{
				lineControl1.EndCap = System.Drawing.Drawing2D.LineCap.ArrowAnchor;
				lineControl1.Refresh();
			}
			else if (comboBoxLineEndCap.SelectedIndex == 1)
			{
				lineControl1.EndCap = System.Drawing.Drawing2D.LineCap.Custom;
				lineControl1.Refresh();
			}
			else if (comboBoxLineEndCap.SelectedIndex == 2)
			{
				lineControl1.EndCap = System.Drawing.Drawing2D.LineCap.DiamondAnchor;
				lineControl1.Refresh();
			}
			else if (comboBoxLineEndCap.SelectedIndex == 3)
			{
				lineControl1.EndCap = System.Drawing.Drawing2D.LineCap.Round;
				lineControl1.Refresh();
			}
			else if (comboBoxLineEndCap.SelectedIndex == 4)
			{
				lineControl1.EndCap = System.Drawing.Drawing2D.LineCap.RoundAnchor;
				lineControl1.Refresh();
			}
			else if (comboBoxLineEndCap.SelectedIndex == 5)
			{
				lineControl1.EndCap = System.Drawing.Drawing2D.LineCap.Square;
				lineControl1.Refresh();
			}
			else if (comboBoxLineEndCap.SelectedIndex == 6)
			{
				lineControl1.EndCap = System.Drawing.Drawing2D.LineCap.SquareAnchor;
				lineControl1.Refresh();
			}
			else if (comboBoxLineEndCap.SelectedIndex == 7)
			{
				lineControl1.EndCap = System.Drawing.Drawing2D.LineCap.Triangle;
				lineControl1.Refresh();
			}
			groupBox1.Invalidate();
		}
		catch
		{
		}
	}

	/// <summary>
	/// Opens the dialog on the swatch's color. On OK both the preview and the swatch take the new
	/// color; on cancel nothing changes, though groupBox1 still repaints.
	/// </summary>
	private void button1_Click(object sender, System.EventArgs e)
	{
		try
		{
			System.Windows.Forms.ColorDialog colorDialog = new System.Windows.Forms.ColorDialog();
			colorDialog.AllowFullOpen = true;
			colorDialog.FullOpen = true;
			colorDialog.AnyColor = true;
			colorDialog.Color = textBox1.BackColor;
			if (colorDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				lineControl1.LineColor = colorDialog.Color;
				lineControl1.Refresh();
				textBox1.BackColor = colorDialog.Color;
			}
			groupBox1.Invalidate();
		}
		catch
		{
		}
	}

	/// <summary>
	/// The spinner is limited to 1–50 with no decimal places set, so the int cast keeps whole
	/// widths. The preview is recentred with the same formula as Load.
	/// </summary>
	private void numericUpDown1_ValueChanged(object sender, System.EventArgs e)
	{
		try
		{
			lineControl1.LineWidth = (int)numericUpDown1.Value;
			groupBox1.Invalidate();
			lineControl1.Left = (groupBox1.Width - lineControl1.Width) / 2;
			lineControl1.Top = (groupBox1.Height - lineControl1.Height) / 2;
		}
		catch
		{
		}
	}

	/// <summary>
	/// Searches the open forms for one whose Name is "MainForm" and edits its SelectedControl in
	/// place. If that control is null or not a LineControl, the cast or property read throws and
	/// the catch swallows it. The dialog then stays open, as it does when no such form exists,
	/// since Close is only reached inside the loop.
	/// </summary>
	private void button2_Click(object sender, System.EventArgs e)
	{
		try
		{
			System.Windows.Forms.FormCollection openForms = System.Windows.Forms.Application.OpenForms;
			foreach (System.Windows.Forms.Form form in openForms)
			{
				if (!(form.Name == "MainForm"))
				{
					continue;
				}
				MainForm mainForm = (MainForm)form;
				LineControl lineControl = (LineControl)mainForm.SelectedControl;
				LineDirection lineDirection = lineControl.lineDirection;
				LineDirection lineDirection2 = lineControl1.lineDirection;
				// When the direction changes, the four checks below run in order, and each rereads
				// lineControl.lineDirection, which an earlier block may already have set to the
				// new value. Between horizontal and vertical, width and height swap. Into a
				// diagonal, the control becomes a square whose side is the old width (coming from
				// horizontal or a diagonal) or the old height (coming from vertical).
				if (lineDirection != lineDirection2)
				{
					// Example: a 200 × 10 horizontal line switched to vertical becomes 10 × 200.
					// Coming from a diagonal, the square's sides swap and it stays square.
					if (lineControl.lineDirection == LineDirection.Horizontal || lineControl.lineDirection == LineDirection.Horizonat2 || lineControl.lineDirection == LineDirection.Vertical2)
					{
						if (lineControl1.lineDirection == LineDirection.Verical)
						{
							int height = mainForm.SelectedControl.Height;
							int width = mainForm.SelectedControl.Width;
							lineControl.EndCap = lineControl1.EndCap;
							lineControl.StatrCap = lineControl1.StatrCap;
							lineControl.lineStyle = lineControl1.lineStyle;
							lineControl.lineDirection = lineControl1.lineDirection;
							lineControl.LineColor = lineControl1.LineColor;
							lineControl.LineWidth = lineControl1.LineWidth;
							lineControl.TranspancyOpacity = numericTranspancy.Value;
							lineControl.Width = height;
							lineControl.Height = width;
							mainForm.SelectedControl = lineControl;
							mainForm.SelectedControl.Refresh();
						}
					}
					if (lineControl.lineDirection == LineDirection.Verical || lineControl.lineDirection == LineDirection.Horizonat2 || lineControl.lineDirection == LineDirection.Vertical2)
					{
						if (lineControl1.lineDirection == LineDirection.Horizontal)
						{
							int height2 = mainForm.SelectedControl.Height;
							int width2 = mainForm.SelectedControl.Width;
							lineControl.EndCap = lineControl1.EndCap;
							lineControl.StatrCap = lineControl1.StatrCap;
							lineControl.lineStyle = lineControl1.lineStyle;
							lineControl.lineDirection = lineControl1.lineDirection;
							lineControl.LineColor = lineControl1.LineColor;
							lineControl.LineWidth = lineControl1.LineWidth;
							lineControl.TranspancyOpacity = numericTranspancy.Value;
							lineControl.Width = height2;
							lineControl.Height = width2;
							mainForm.SelectedControl = lineControl;
							mainForm.SelectedControl.Refresh();
						}
					}
					// Example: a 200 × 10 horizontal line becomes 200 × 200 here. The next check
					// then matches too, because the direction is now diagonal, and sets the same
					// square again from the new height.
					if (lineControl.lineDirection == LineDirection.Horizontal || lineControl.lineDirection == LineDirection.Horizonat2 || lineControl.lineDirection == LineDirection.Vertical2)
					{
						if (lineControl1.lineDirection == LineDirection.Horizonat2 || lineControl1.lineDirection == LineDirection.Vertical2)
						{
							int width3 = mainForm.SelectedControl.Width;
							lineControl.EndCap = lineControl1.EndCap;
							lineControl.StatrCap = lineControl1.StatrCap;
							lineControl.lineStyle = lineControl1.lineStyle;
							lineControl.lineDirection = lineControl1.lineDirection;
							lineControl.LineColor = lineControl1.LineColor;
							lineControl.LineWidth = lineControl1.LineWidth;
							lineControl.TranspancyOpacity = numericTranspancy.Value;
							lineControl.Width = width3;
							lineControl.Height = width3;
							mainForm.SelectedControl = lineControl;
							mainForm.SelectedControl.Refresh();
						}
					}
					// From vertical, a 10 × 200 line becomes 200 × 200. This check also reruns
					// after the block above for any move into a diagonal, without changing the
					// size further.
					if ((lineControl.lineDirection == LineDirection.Verical || lineControl.lineDirection == LineDirection.Horizonat2 || lineControl.lineDirection == LineDirection.Vertical2) && (lineControl1.lineDirection == LineDirection.Horizonat2 || lineControl1.lineDirection == LineDirection.Vertical2))
					{
						int height4 = mainForm.SelectedControl.Height;
						lineControl.EndCap = lineControl1.EndCap;
						lineControl.StatrCap = lineControl1.StatrCap;
						lineControl.lineStyle = lineControl1.lineStyle;
						lineControl.lineDirection = lineControl1.lineDirection;
						lineControl.LineColor = lineControl1.LineColor;
						lineControl.LineWidth = lineControl1.LineWidth;
						lineControl.TranspancyOpacity = numericTranspancy.Value;
						lineControl.Width = height4;
						lineControl.Height = height4;
						mainForm.SelectedControl = lineControl;
						mainForm.SelectedControl.Refresh();
					}
				}
				else
				{
					// Same direction: the settings are copied and the size is kept.
					lineControl.EndCap = lineControl1.EndCap;
					lineControl.StatrCap = lineControl1.StatrCap;
					lineControl.lineStyle = lineControl1.lineStyle;
					lineControl.lineDirection = lineControl1.lineDirection;
					lineControl.LineColor = lineControl1.LineColor;
					lineControl.LineWidth = lineControl1.LineWidth;
					lineControl.TranspancyOpacity = numericTranspancy.Value;
					mainForm.SelectedControl = lineControl;
					mainForm.SelectedControl.Refresh();
				}
				// Reached after the matched form's line has been updated, whichever branch ran.
				Close();
			}
		}
		catch
		{
		}
	}

	/// <summary>
	/// Closes without touching the main form, so the preview's changes go with the dialog.
	/// </summary>
	private void button3_Click(object sender, System.EventArgs e)
	{
		Close();
	}

	/// <summary>
	/// Indices map in order to Horizontal, Verical, Horizonat2 and Vertical2; each case recentres
	/// the preview inside groupBox1 before refreshing it.
	/// </summary>
	private void comboBoxLineDirection_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		try
		{
			if (comboBoxLineDirection.SelectedIndex == 0)
			{
				lineControl1.lineDirection = LineDirection.Horizontal;
				lineControl1.Left = (groupBox1.Width - lineControl1.Width) / 2;
				lineControl1.Top = (groupBox1.Height - lineControl1.Height) / 2;
				lineControl1.Refresh();
			}
			else if (comboBoxLineDirection.SelectedIndex == 1)
			{
				lineControl1.lineDirection = LineDirection.Verical;
				lineControl1.Left = (groupBox1.Width - lineControl1.Width) / 2;
				lineControl1.Top = (groupBox1.Height - lineControl1.Height) / 2;
				lineControl1.Refresh();
			}
			else if (comboBoxLineDirection.SelectedIndex == 2)
			{
				lineControl1.lineDirection = LineDirection.Horizonat2;
				lineControl1.Left = (groupBox1.Width - lineControl1.Width) / 2;
				lineControl1.Top = (groupBox1.Height - lineControl1.Height) / 2;
				lineControl1.Refresh();
			}
			else if (comboBoxLineDirection.SelectedIndex == 3)
			{
				lineControl1.lineDirection = LineDirection.Vertical2;
				lineControl1.Left = (groupBox1.Width - lineControl1.Width) / 2;
				lineControl1.Top = (groupBox1.Height - lineControl1.Height) / 2;
				lineControl1.Refresh();
			}
			groupBox1.Invalidate();
		}
		catch
		{
		}
	}

	/// <summary>
	/// Also pushes the spinner's value to the preview on each key release, alongside ValueChanged,
	/// but without recentring.
	/// </summary>
	private void numericUpDown1_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
	{
		try
		{
			lineControl1.LineWidth = (int)numericUpDown1.Value;
			groupBox1.Invalidate();
		}
		catch
		{
		}
	}

	/// <summary>
	/// The percentage goes to the preview unchanged; groupBox1_Paint turns it into alpha.
	/// </summary>
	private void numericTranspancy_ValueChanged(object sender, System.EventArgs e)
	{
		try
		{
			lineControl1.TranspancyOpacity = numericTranspancy.Value;
			groupBox1.Invalidate();
		}
		catch
		{
		}
	}

	/// <summary>
	/// Draws the line onto groupBox1 at lineControl1's bounds, which are in groupBox1's coordinates
	/// because lineControl1 is its child.
	/// </summary>
	private void groupBox1_Paint(object sender, System.Windows.Forms.PaintEventArgs pe)
	{
		try
		{
			LineControl lineControl = lineControl1;
			// num is an inset from the control's edges; at zero the line runs edge to edge.
			int num = 0;
			x = lineControl.Bounds.X;
			y = lineControl.Bounds.Y;
			pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;
			// Example: bounds at (127, 27) with size 215 × 97 give a horizontal line from (127,
			// 75) to (342, 75), since 97 / 2 is 48 in integer division.
			if (lineControl.lineDirection == LineDirection.Horizontal)
			{
				p1 = new System.Drawing.Point(num + x, lineControl.Height / 2 + y);
				p2 = new System.Drawing.Point(lineControl.Width - num + x, lineControl.Height / 2 + y);
			}
			if (lineControl.lineDirection == LineDirection.Verical)
			{
				p1 = new System.Drawing.Point(lineControl.Width / 2 + x, num + y);
				p2 = new System.Drawing.Point(lineControl.Width / 2 + x, lineControl.Height - num + y);
			}
			// Horizonat2 runs from the top-left to the bottom-right corner of the bounds;
			// Vertical2 runs from top-right to bottom-left.
			if (lineControl.lineDirection == LineDirection.Horizonat2)
			{
				p1 = new System.Drawing.Point(num + x, num + y);
				p2 = new System.Drawing.Point(lineControl.Width - num + x, lineControl.Height - num + y);
			}
			if (lineControl.lineDirection == LineDirection.Vertical2)
			{
				p1 = new System.Drawing.Point(lineControl.Width - num + x, num + y);
				p2 = new System.Drawing.Point(num + x, lineControl.Height - num + y);
			}
			// The percentage is scaled to 0–255 and truncated: 40 gives 0.4 × 255 = 102, 100 gives
			// 255, and 0 draws nothing visible. A value above 100 yields alpha over 255, which
			// Color.FromArgb rejects with an exception; the catch then skips the line.
			decimal num2 = lineControl.TranspancyOpacity / new decimal(100);
			int alpha = (int)(num2 * new decimal(255));
			System.Drawing.Pen pen = new System.Drawing.Pen(new SolidBrush(System.Drawing.Color.FromArgb(alpha, lineControl.LineColor)), lineControl.LineWidth);
			pen.DashStyle = lineControl.lineStyle;
			pen.EndCap = lineControl.EndCap;
			pen.StartCap = lineControl.StatrCap;
			pe.Graphics.DrawLine(pen, p1, p2);
			pen.Dispose();
		}
		catch
		{
		}
	}

	private void panel1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
	{
	}

	/// <summary>
	/// Shared Leave handler for both spinners. Controls[1] is treated as the text part, and when it
	/// has been cleared, the current Value is written back so the box doesn't stay empty.
	/// </summary>
	private void numericUpDown1_Leave(object sender, System.EventArgs e)
	{
		try
		{
			System.Windows.Forms.NumericUpDown numericUpDown = (System.Windows.Forms.NumericUpDown)sender;
			if (numericUpDown.Controls[1].Text == "")
			{
				numericUpDown.Controls[1].Text = numericUpDown.Value.ToString();
			}
		}
		catch
		{
		}
	}

	/// <summary>
	/// The designer container is disposed only on an explicit dispose, before the base form's own
	/// cleanup.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds and places the controls and wires their handlers. The combo item order set here is
	/// what the index mappings in Load and the change handlers depend on. numericUpDown1 gets the
	/// range 1–50, while numericTranspancy keeps NumericUpDown's defaults. lineControl1's designer
	/// values are replaced in Load.
	/// </summary>
	private void InitializeComponent()
	{
		this.label1 = new System.Windows.Forms.Label();
		this.label2 = new System.Windows.Forms.Label();
		this.label3 = new System.Windows.Forms.Label();
		this.comboBoxLineDirection = new System.Windows.Forms.ComboBox();
		this.label4 = new System.Windows.Forms.Label();
		this.label5 = new System.Windows.Forms.Label();
		this.label6 = new System.Windows.Forms.Label();
		this.panel1 = new System.Windows.Forms.Panel();
		this.label7 = new System.Windows.Forms.Label();
		this.button3 = new System.Windows.Forms.Button();
		this.button2 = new System.Windows.Forms.Button();
		this.groupBox1 = new System.Windows.Forms.Panel();
		this.lineControl1 = new RalsaLix.LineControl();
		this.numericTranspancy = new System.Windows.Forms.NumericUpDown();
		this.label24 = new System.Windows.Forms.Label();
		this.comboBoxLineEndCap = new System.Windows.Forms.ComboBox();
		this.comboBoxLineStartCap = new System.Windows.Forms.ComboBox();
		this.comboBoxLineStyle = new System.Windows.Forms.ComboBox();
		this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
		this.button1 = new System.Windows.Forms.Button();
		this.textBox1 = new System.Windows.Forms.TextBox();
		this.panel1.SuspendLayout();
		this.groupBox1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.numericTranspancy).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.numericUpDown1).BeginInit();
		base.SuspendLayout();
		this.label1.AutoSize = true;
		this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.label1.Location = new System.Drawing.Point(18, 33);
		this.label1.Name = "label1";
		this.label1.Size = new System.Drawing.Size(83, 15);
		this.label1.TabIndex = 0;
		this.label1.Text = "Line Direction";
		this.label2.AutoSize = true;
		this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.label2.Location = new System.Drawing.Point(18, 141);
		this.label2.Name = "label2";
		this.label2.Size = new System.Drawing.Size(69, 15);
		this.label2.TabIndex = 1;
		this.label2.Text = "Line Color :";
		this.label3.AutoSize = true;
		this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.label3.Location = new System.Drawing.Point(284, 141);
		this.label3.Name = "label3";
		this.label3.Size = new System.Drawing.Size(69, 15);
		this.label3.TabIndex = 2;
		this.label3.Text = "Line width :";
		this.comboBoxLineDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.comboBoxLineDirection.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.comboBoxLineDirection.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.comboBoxLineDirection.FormattingEnabled = true;
		this.comboBoxLineDirection.Items.AddRange(new object[4] { "Horizontal", "Vertical", "Diagonal Up", "Diagonal Down " });
		this.comboBoxLineDirection.Location = new System.Drawing.Point(126, 30);
		this.comboBoxLineDirection.Name = "comboBoxLineDirection";
		this.comboBoxLineDirection.Size = new System.Drawing.Size(121, 21);
		this.comboBoxLineDirection.TabIndex = 3;
		this.comboBoxLineDirection.SelectedIndexChanged += new System.EventHandler(comboBoxLineDirection_SelectedIndexChanged);
		this.label4.AutoSize = true;
		this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.label4.Location = new System.Drawing.Point(284, 33);
		this.label4.Name = "label4";
		this.label4.Size = new System.Drawing.Size(60, 15);
		this.label4.TabIndex = 4;
		this.label4.Text = "Line Style";
		this.label5.AutoSize = true;
		this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.label5.Location = new System.Drawing.Point(18, 90);
		this.label5.Name = "label5";
		this.label5.Size = new System.Drawing.Size(84, 15);
		this.label5.TabIndex = 5;
		this.label5.Text = "Line Start Cap";
		this.label6.AutoSize = true;
		this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.label6.Location = new System.Drawing.Point(284, 90);
		this.label6.Name = "label6";
		this.label6.Size = new System.Drawing.Size(81, 15);
		this.label6.TabIndex = 6;
		this.label6.Text = "Line End Cap";
		this.panel1.BackColor = System.Drawing.SystemColors.Window;
		this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.panel1.Controls.Add(this.label7);
		this.panel1.Controls.Add(this.button3);
		this.panel1.Controls.Add(this.button2);
		this.panel1.Controls.Add(this.groupBox1);
		this.panel1.Controls.Add(this.numericTranspancy);
		this.panel1.Controls.Add(this.label24);
		this.panel1.Controls.Add(this.comboBoxLineEndCap);
		this.panel1.Controls.Add(this.comboBoxLineStartCap);
		this.panel1.Controls.Add(this.label6);
		this.panel1.Controls.Add(this.comboBoxLineStyle);
		this.panel1.Controls.Add(this.numericUpDown1);
		this.panel1.Controls.Add(this.button1);
		this.panel1.Controls.Add(this.textBox1);
		this.panel1.Controls.Add(this.label5);
		this.panel1.Controls.Add(this.label1);
		this.panel1.Controls.Add(this.comboBoxLineDirection);
		this.panel1.Controls.Add(this.label2);
		this.panel1.Controls.Add(this.label4);
		this.panel1.Controls.Add(this.label3);
		this.panel1.Location = new System.Drawing.Point(12, 16);
		this.panel1.Name = "panel1";
		this.panel1.Size = new System.Drawing.Size(506, 408);
		this.panel1.TabIndex = 7;
		this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(panel1_Paint);
		this.label7.AutoSize = true;
		this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.label7.Location = new System.Drawing.Point(28, 189);
		this.label7.Name = "label7";
		this.label7.Size = new System.Drawing.Size(63, 16);
		this.label7.TabIndex = 18;
		this.label7.Text = "Preview";
		this.button3.BackColor = System.Drawing.SystemColors.Control;
		this.button3.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.button3.Location = new System.Drawing.Point(391, 365);
		this.button3.Name = "button3";
		this.button3.Size = new System.Drawing.Size(100, 25);
		this.button3.TabIndex = 12;
		this.button3.Text = "&Cancel";
		this.button3.UseVisualStyleBackColor = false;
		this.button3.Click += new System.EventHandler(button3_Click);
		this.button2.BackColor = System.Drawing.SystemColors.Control;
		this.button2.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.button2.Location = new System.Drawing.Point(287, 365);
		this.button2.Name = "button2";
		this.button2.Size = new System.Drawing.Size(100, 25);
		this.button2.TabIndex = 11;
		this.button2.Text = "&OK";
		this.button2.UseVisualStyleBackColor = false;
		this.button2.Click += new System.EventHandler(button2_Click);
		this.groupBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.groupBox1.Controls.Add(this.lineControl1);
		this.groupBox1.Location = new System.Drawing.Point(21, 208);
		this.groupBox1.Name = "groupBox1";
		this.groupBox1.Size = new System.Drawing.Size(470, 151);
		this.groupBox1.TabIndex = 17;
		this.groupBox1.Paint += new System.Windows.Forms.PaintEventHandler(groupBox1_Paint);
		this.lineControl1.BackColor = System.Drawing.Color.Transparent;
		this.lineControl1.controlName = "LineControl";
		this.lineControl1.EndCap = System.Drawing.Drawing2D.LineCap.DiamondAnchor;
		this.lineControl1.IndexCount = 0;
		this.lineControl1.LineBorder = 5;
		this.lineControl1.LineColor = System.Drawing.Color.Black;
		this.lineControl1.lineDirection = RalsaLix.LineDirection.Vertical2;
		this.lineControl1.lineStyle = System.Drawing.Drawing2D.DashStyle.Solid;
		this.lineControl1.LineWidth = 5f;
		this.lineControl1.Location = new System.Drawing.Point(116, 25);
		this.lineControl1.LockControl = false;
		this.lineControl1.Name = "lineControl1";
		this.lineControl1.Size = new System.Drawing.Size(215, 97);
		this.lineControl1.StatrCap = System.Drawing.Drawing2D.LineCap.RoundAnchor;
		this.lineControl1.TabIndex = 0;
		this.lineControl1.TabIndexControl = 0;
		this.lineControl1.Text = "lineControl1";
		this.lineControl1.TranspancyOpacity = 100m;
		this.lineControl1.UnLockControl = false;
		this.numericTranspancy.Location = new System.Drawing.Point(126, 369);
		this.numericTranspancy.Name = "numericTranspancy";
		this.numericTranspancy.Size = new System.Drawing.Size(77, 20);
		this.numericTranspancy.TabIndex = 16;
		this.numericTranspancy.ValueChanged += new System.EventHandler(numericTranspancy_ValueChanged);
		this.numericTranspancy.Leave += new System.EventHandler(numericUpDown1_Leave);
		this.label24.AutoSize = true;
		this.label24.Location = new System.Drawing.Point(18, 371);
		this.label24.Name = "label24";
		this.label24.Size = new System.Drawing.Size(97, 13);
		this.label24.TabIndex = 15;
		this.label24.Text = "Set Transparency :\r\n";
		this.comboBoxLineEndCap.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.comboBoxLineEndCap.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.comboBoxLineEndCap.FormattingEnabled = true;
		this.comboBoxLineEndCap.Items.AddRange(new object[8] { "ArrowAnchor", "Custom", "DiamondAnchor", "Round", "RoundAnchor ", "Square", "SquareAnchor", "Triangle" });
		this.comboBoxLineEndCap.Location = new System.Drawing.Point(371, 90);
		this.comboBoxLineEndCap.Name = "comboBoxLineEndCap";
		this.comboBoxLineEndCap.Size = new System.Drawing.Size(121, 21);
		this.comboBoxLineEndCap.TabIndex = 10;
		this.comboBoxLineEndCap.SelectedIndexChanged += new System.EventHandler(comboBoxLineEndCap_SelectedIndexChanged);
		this.comboBoxLineStartCap.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.comboBoxLineStartCap.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.comboBoxLineStartCap.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.comboBoxLineStartCap.FormattingEnabled = true;
		this.comboBoxLineStartCap.Items.AddRange(new object[8] { "ArrowAnchor", "Custom", "DiamondAnchor", "Round", "RoundAnchor ", "Square", "SquareAnchor", "Triangle" });
		this.comboBoxLineStartCap.Location = new System.Drawing.Point(126, 90);
		this.comboBoxLineStartCap.Name = "comboBoxLineStartCap";
		this.comboBoxLineStartCap.Size = new System.Drawing.Size(121, 21);
		this.comboBoxLineStartCap.TabIndex = 9;
		this.comboBoxLineStartCap.SelectedIndexChanged += new System.EventHandler(comboBoxLineStartCap_SelectedIndexChanged);
		this.comboBoxLineStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.comboBoxLineStyle.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.comboBoxLineStyle.FormattingEnabled = true;
		this.comboBoxLineStyle.Items.AddRange(new object[6] { "Custom", "Dash", "DashDot", "DashDotDot", "Dot", "Solid" });
		this.comboBoxLineStyle.Location = new System.Drawing.Point(370, 30);
		this.comboBoxLineStyle.Name = "comboBoxLineStyle";
		this.comboBoxLineStyle.Size = new System.Drawing.Size(121, 21);
		this.comboBoxLineStyle.TabIndex = 8;
		this.comboBoxLineStyle.SelectedIndexChanged += new System.EventHandler(comboBoxLineStyle_SelectedIndexChanged);
		this.numericUpDown1.Location = new System.Drawing.Point(370, 141);
		this.numericUpDown1.Maximum = new decimal(new int[4] { 50, 0, 0, 0 });
		this.numericUpDown1.Minimum = new decimal(new int[4] { 1, 0, 0, 0 });
		this.numericUpDown1.Name = "numericUpDown1";
		this.numericUpDown1.Size = new System.Drawing.Size(121, 20);
		this.numericUpDown1.TabIndex = 7;
		this.numericUpDown1.Value = new decimal(new int[4] { 1, 0, 0, 0 });
		this.numericUpDown1.ValueChanged += new System.EventHandler(numericUpDown1_ValueChanged);
		this.numericUpDown1.Leave += new System.EventHandler(numericUpDown1_Leave);
		this.numericUpDown1.KeyUp += new System.Windows.Forms.KeyEventHandler(numericUpDown1_KeyUp);
		this.button1.FlatStyle = System.Windows.Forms.FlatStyle.System;
		this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.button1.Location = new System.Drawing.Point(212, 137);
		this.button1.Name = "button1";
		this.button1.Size = new System.Drawing.Size(35, 23);
		this.button1.TabIndex = 6;
		this.button1.Text = "....";
		this.button1.UseVisualStyleBackColor = true;
		this.button1.Click += new System.EventHandler(button1_Click);
		this.textBox1.BackColor = System.Drawing.Color.Black;
		this.textBox1.Enabled = false;
		this.textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.textBox1.Location = new System.Drawing.Point(126, 138);
		this.textBox1.Name = "textBox1";
		this.textBox1.ReadOnly = true;
		this.textBox1.Size = new System.Drawing.Size(49, 21);
		this.textBox1.TabIndex = 5;
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = System.Drawing.SystemColors.Window;
		base.ClientSize = new System.Drawing.Size(531, 436);
		base.Controls.Add(this.panel1);
		base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = "Line_Control_Properties";
		base.ShowInTaskbar = false;
		base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "Line  Properties";
		base.Load += new System.EventHandler(Line_Control_Properties_Load);
		this.panel1.ResumeLayout(false);
		this.panel1.PerformLayout();
		this.groupBox1.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)this.numericTranspancy).EndInit();
		((System.ComponentModel.ISupportInitialize)this.numericUpDown1).EndInit();
		base.ResumeLayout(false);
	}
}
