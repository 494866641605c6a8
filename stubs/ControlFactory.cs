// Stand-in for the outside control-cloning library (CtrlCloneTst.ControlFactory): copies a control through its
// public settable properties, and keeps a copied control for a later paste of card elements. The copy is kept in
// this process (not on the system clipboard), so copy and paste work within one running program.
// Child controls are not copied: every caller clones the children it wants one by one (see MainForm.PrintAndCopy.cs ResizePanel).
using System.Reflection;
using System.Windows.Forms;

namespace CtrlCloneTst
{
	public static class ControlFactory
	{
		private static Control clipboard;

		/// <summary>A new control of the same type with the public settable properties of ctrl; events are not copied, nor
		/// where it sits (Parent, Site) or whether its parent happens to be shown (Visible).</summary>
		public static Control CloneCtrl(Control ctrl)
		{
			Control copy = (Control)System.Activator.CreateInstance(ctrl.GetType());
			foreach (PropertyInfo p in ctrl.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
			{
				if (!p.CanRead || p.GetSetMethod() == null || p.GetIndexParameters().Length > 0 || p.Name == "Parent" || p.Name == "Site" || p.Name == "Visible" || p.Name == "WindowTarget")
					continue;
				try { p.SetValue(copy, p.GetValue(ctrl, null), null); }
				catch { }
			}
			copy.Bounds = ctrl.Bounds;
			return copy;
		}

		/// <summary>Keeps a copy of ctrl as it is now.</summary>
		public static void CopyCtrl2ClipBoard(Control ctrl)
		{
			clipboard = CloneCtrl(ctrl);
		}

		/// <summary>A new, independent control made from the kept copy on each call.</summary>
		public static Control GetCtrlFromClipBoard()
		{
			return CloneCtrl(clipboard);
		}
	}
}
