// Selection handles for the elements on a card face: select, move and resize with the mouse.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RalsaLix
{
    /// <summary>
    /// WireControl hooks an element's mouse: pressing on it selects it (eight small handles appear
    /// round it on its parent), dragging it moves it within its parent, and dragging a handle
    /// resizes it from that side or corner. An element whose LockControl is true is selected but
    /// neither moved nor resized. The handles are plain Label controls; the card code skips them by
    /// testing GetType() == typeof(Label).
    /// </summary>
    public class PickBox
    {
        private const int BoxSize = 8;
        private const int MinSize = 4;
        // Handles clockwise from the top left corner: NW, N, NE, E, SE, S, SW, W.
        private static readonly Cursor[] cursors = { Cursors.SizeNWSE, Cursors.SizeNS, Cursors.SizeNESW, Cursors.SizeWE,
            Cursors.SizeNWSE, Cursors.SizeNS, Cursors.SizeNESW, Cursors.SizeWE };
        private readonly Label[] handles = new Label[8];
        private Control control;
        private Point start;
        private Rectangle startBounds;
        private bool dragging;

        public PickBox()
        {
            CreateHandles();
        }

        private void CreateHandles()
        {
            for (int i = 0; i < handles.Length; i++)
            {
                handles[i] = new Label { Size = new Size(BoxSize, BoxSize), BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle,
                    Cursor = cursors[i], Visible = false, Tag = i };
                handles[i].MouseDown += Handle_MouseDown;
                handles[i].MouseMove += Handle_MouseMove;
                handles[i].MouseUp += Handle_MouseUp;
            }
        }

        public void WireControl(Control ctl)
        {
            ctl.MouseDown += Control_MouseDown;
            ctl.MouseMove += Control_MouseMove;
            ctl.MouseUp += Control_MouseUp;
        }

        /// <summary>
        /// Hides the handles and takes them off the card. The element stays the one in hand: the
        /// property panels call this while it is being pressed, and its drag goes on.
        /// </summary>
        public void Remove()
        {
            HideHandles();
            foreach (Label h in handles)
                if (h.Parent != null) h.Parent.Controls.Remove(h);
        }

        public void HideHandles()
        {
            foreach (Label h in handles) h.Visible = false;
        }

        private void Select(Control ctl)
        {
            if (control != ctl) Remove();
            control = ctl;
            ShowHandles();
        }

        private void ShowHandles()
        {
            // The handles go with the card if it threw away its children.
            if (handles[0].IsDisposed) CreateHandles();
            Rectangle r = control.Bounds;
            int[] x = { r.Left - BoxSize / 2, r.Left + r.Width / 2 - BoxSize / 2, r.Right - BoxSize / 2 };
            int[] y = { r.Top - BoxSize / 2, r.Top + r.Height / 2 - BoxSize / 2, r.Bottom - BoxSize / 2 };
            int[,] place = { { 0, 0 }, { 1, 0 }, { 2, 0 }, { 2, 1 }, { 2, 2 }, { 1, 2 }, { 0, 2 }, { 0, 1 } };
            for (int i = 0; i < handles.Length; i++)
            {
                if (handles[i].Parent != control.Parent) control.Parent.Controls.Add(handles[i]);
                handles[i].Location = new Point(x[place[i, 0]], y[place[i, 1]]);
                handles[i].Visible = true;
                handles[i].BringToFront();
            }
        }

        private static bool Locked(Control ctl)
        {
            System.Reflection.PropertyInfo p = ctl.GetType().GetProperty("LockControl", typeof(bool));
            return p != null && (bool)p.GetValue(ctl, null);
        }

        private void Control_MouseDown(object sender, MouseEventArgs e)
        {
            Control ctl = (Control)sender;
            if (ctl.Parent == null) return;
            Select(ctl);
            if (e.Button != MouseButtons.Left || Locked(ctl)) return;
            start = e.Location;
            dragging = true;
            HideHandles();
        }

        private void Control_MouseMove(object sender, MouseEventArgs e)
        {
            if (!dragging || sender != control) return;
            // start is where the element was taken hold of, in its own coordinates; it stays inside the card.
            Size area = control.Parent.ClientSize;
            int left = Math.Max(0, Math.Min(control.Left + e.X - start.X, area.Width - control.Width));
            int top = Math.Max(0, Math.Min(control.Top + e.Y - start.Y, area.Height - control.Height));
            control.Location = new Point(left, top);
        }

        private void Control_MouseUp(object sender, MouseEventArgs e)
        {
            if (sender != control) return;
            dragging = false;
            ShowHandles();
        }

        private void Handle_MouseDown(object sender, MouseEventArgs e)
        {
            if (control == null || e.Button != MouseButtons.Left || Locked(control)) return;
            start = e.Location;
            startBounds = control.Bounds;
            dragging = true;
        }

        private void Handle_MouseMove(object sender, MouseEventArgs e)
        {
            if (!dragging || control == null) return;
            // The handle stays put while it is dragged, so e is measured from where it was taken hold of.
            int i = (int)((Label)sender).Tag, dx = e.X - start.X, dy = e.Y - start.Y;
            int left = startBounds.Left, top = startBounds.Top, right = startBounds.Right, bottom = startBounds.Bottom;
            if (i == 0 || i == 6 || i == 7) left = Math.Min(left + dx, right - MinSize);
            if (i >= 2 && i <= 4) right = Math.Max(right + dx, left + MinSize);
            if (i <= 2) top = Math.Min(top + dy, bottom - MinSize);
            if (i >= 4 && i <= 6) bottom = Math.Max(bottom + dy, top + MinSize);
            control.SetBounds(left, top, right - left, bottom - top);
        }

        private void Handle_MouseUp(object sender, MouseEventArgs e)
        {
            dragging = false;
            if (control != null) ShowHandles();
        }
    }
}
