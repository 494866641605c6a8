/*
 * Handles a change of selection in cmbUserDetails by placing text controls and an optional picture
 * onto the two design surfaces panel2 and panel3. When index 0 is selected and either panel is
 * visible, it saves panel2's current size and forces both panels to a fixed size chosen by
 * _cardType. It then adds a LabelTransparent for each of twelve text fields and a ShapeControl2
 * for the picture, as the per-field ColumnNAdd switches direct, using the stored texts, locations
 * and numeric field values. Both panels are then set back to panel2's saved size, and only the
 * controls added in this call are shifted by the percentage of that size change. Zoom, rulers,
 * repainting and memory release are then handed to ZoomOutIN, rulerSizeBothside and ReleaseMemory.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using Microsoft.Win32;

namespace RalsaLix
{
	public partial class MainForm : System.Windows.Forms.Form
	{
        /// <summary>
        /// Runs as the SelectedIndexChanged handler, so every change of selection passes through
        /// here. Only index 0 with a visible panel does any work; every other case returns without
        /// touching either panel. Controls are added on each qualifying call and nothing here
        /// removes earlier ones, so selecting index 0 again adds a further set on top of those
        /// already present. The method returns nothing; its effect is the changed child
        /// collections, sizes and z-order of panel2 and panel3, plus the tabinex and tabinex2
        /// fields it writes.
        /// </summary>
        private void cmbUserDetails_SelectedIndexChanged(object sender, EventArgs e)
		{
            // Everything below runs inside this try, and the matching catch at the end discards
            // any exception without a message. A failure part-way through therefore simply stops
            // the method, keeping whatever controls and sizes were already set at that moment.
            try
            {
                // temp and temp1 receive panel2's width and height just before the fixed-size
                // step. They are only read inside the index-0 branch, after one of the two size
                // branches has set them, so their starting value of 0 is never used in the
                // scaling.
                int temp = 0, temp1 = 0;
                // Takes a snapshot of panel2's children before anything is added. The scaling loop
                // near the end compares each child with this array, so it can tell the controls
                // added by this call apart from the ones that were already there.
                Control[] before2 = new Control[panel2.Controls.Count];
                panel2.Controls.CopyTo(before2, 0);
                // Takes the same kind of snapshot for panel3. It has to be captured here, before
                // any of the Column blocks run, or the newly added panel3 controls would appear in
                // it and would be skipped by the scaling loop.
                Control[] before3 = new Control[panel3.Controls.Count];
                panel3.Controls.CopyTo(before3, 0);
                // Work happens only if at least one of the two panels is visible. Both panels are
                // still resized and filled together, even when just one of them is shown.
                if (panel2.Visible == true || panel3.Visible == true)
                {
                    // Only selection index 0 triggers the build. The brace opened here stays open
                    // through the whole label, scaling, zoom and repaint sequence, so none of
                    // those steps run for any other index.
                    if (cmbUserDetails.SelectedIndex == 0)
                    {
                        // _cardType equal to 1 selects the wider-than-tall fixed size. Every other
                        // value, including 0 and negative values, falls to the else branch.
                        if (_cardType == 1)
                        {
                            // The size is read from panel2 before it is overwritten. panel3's own
                            // size is never saved; later it receives panel2's saved values.
                            temp = panel2.Width;
                            temp1 = panel2.Height;
                            // Both panels are forced to 414 by 157 while the new controls are
                            // placed. The stored _lbl…Location points are therefore laid out at
                            // this size, and the scaling step later maps them onto the saved size.
                            panel2.Size = new Size(414, 157);
                            panel3.Size = new Size(414, 157);
                        }
                        else
                        {
                            // Same saving step as the other branch, for every _cardType other than
                            // 1.
                            temp = panel2.Width;
                            temp1 = panel2.Height;
                            // The taller-than-wide fixed size, 225 by 304, is applied to both
                            // panels. It also serves as the divisor for the percentage computed
                            // after all the controls are added.
                            panel2.Size = new Size(225, 304);
                            panel3.Size = new Size(225, 304);
                        }
                    
                    
                    // Each ColumnNAdd switch uses three values: 1 adds to panel2 only, 2 adds to
                    // panel3 only, and 3 adds to both. Any other value, such as 0, adds nothing
                    // for that field. The twelve text fields and the picture are checked one after
                    // another, so later fields end up in front of earlier ones.
                    if (Column1Add == 1)
                    {
                        // The panel2 version of the name field takes its text from _lblName and
                        // its position from _lblNameLocation. It is wired to the plain, unsuffixed
                        // mouse and move handlers.
                        LabelTransparent labelname = new LabelTransparent();
                        this.obj.WireControl(labelname);
                        labelname.Text = _lblName;
                        // A positive value in the int field name sets the control's Name to
                        // "nameExcel". Zero or a negative value sets it to "name". The same
                        // pattern, with the field's own int, is repeated for every text field and
                        // for the picture below.
                        if (name > 0)
                        {
                            labelname.Name = "nameExcel";
                        }
                        else
                        {
                            labelname.Name = "name";
                        }
                        // XOffset receives the same int that chose the Name, so it holds the raw
                        // field value whether or not the Excel-suffixed Name was picked.
                        labelname.XOffset = name;
                        // Font and Font3 both get the shared _globalFont, and ForeColor gets
                        // _globalColor. Every text control built in this method therefore starts
                        // with the same font and color.
                        labelname.Font = _globalFont;
                        labelname.Font3 = _globalFont;
                        labelname.ForeColor = _globalColor;
                        labelname.BackColor = Color.Transparent;
                        // This location is applied while the panel is at the fixed size. If the
                        // panel's saved size differs, the point is moved later by the size-change
                        // percentage.
                        labelname.Location = _lblNameLocation;
                        labelname.Cursor = Cursors.SizeAll;
                        // TabInexCountBringFront is given the panel that the control is about to
                        // join. Its result is stored in the form field tabinex before it is copied
                        // into TabIndex, so the field keeps the last value assigned in this
                        // method.
                        tabinex = TabInexCountBringFront(panel2);
                        labelname.TabIndex = tabinex;
                        // Controls on panel2 get control_MouseDown, control_MouseUp and ctrl_Move.
                        // The panel3 copies use the variants ending in 3. Double-click and click
                        // go to the same ctrl_DoubleClicktext and ctrl_Click handlers for both
                        // panels.
                        labelname.MouseDown += new MouseEventHandler(this.control_MouseDown);
                        labelname.MouseUp += new MouseEventHandler(this.control_MouseUp);
                        labelname.Move += new EventHandler(this.ctrl_Move);

                        labelname.DoubleClick += new EventHandler(this.ctrl_DoubleClicktext);
                        labelname.Click += new EventHandler(ctrl_Click);
                        // The control is added first and then raised. BringToFront only reorders a
                        // control within its parent's collection, so it takes effect only after
                        // Add has given the control a parent.
                        panel2.Controls.Add(labelname);
                        labelname.BringToFront();
                    }
                    // Column1Add of 2 builds only the panel3 version. It reads the B-suffixed
                    // fields _lblNameB and _lblNameLocationB, so panel3 can carry different text
                    // and placement from panel2.
                    if (Column1Add == 2)
                    {
                        LabelTransparent labelname1 = new LabelTransparent();
                        this.obj.WireControl(labelname1);
                        labelname1.Text = _lblNameB;
                        if (name > 0)
                        {
                            labelname1.Name = "nameExcel";
                        }
                        else
                        {
                            labelname1.Name = "name";
                        }
                        labelname1.XOffset = name;
                        labelname1.Font = _globalFont;
                        labelname1.Font3 = _globalFont;
                        labelname1.ForeColor = _globalColor;
                        labelname1.BackColor = Color.Transparent;
                        labelname1.Location = _lblNameLocationB;
                        labelname1.Cursor = Cursors.SizeAll;
                        // The tab index for a panel3 control comes from calling
                        // TabInexCountBringFront on panel3, not on panel2.
                        tabinex = TabInexCountBringFront(panel3);
                        labelname1.TabIndex = tabinex;
                        // The handlers ending in 3 are attached to every control placed on panel3
                        // in this method.
                        labelname1.MouseDown += new MouseEventHandler(this.control_MouseDown3);
                        labelname1.MouseUp += new MouseEventHandler(this.control_MouseUp3);
                        labelname1.Move += new EventHandler(this.ctrl_Move3);

                        labelname1.DoubleClick += new EventHandler(this.ctrl_DoubleClicktext);
                        labelname1.Click += new EventHandler(ctrl_Click);
                        panel3.Controls.Add(labelname1);
                        labelname1.BringToFront();
                    }
                    // Column1Add of 3 builds both copies in a row, panel2 first and then panel3.
                    // Each copy has its own text, location and handlers, but both share the
                    // name-derived Name and XOffset.
                    if (Column1Add == 3)
                    {
                        LabelTransparent labelname = new LabelTransparent();
                        this.obj.WireControl(labelname);
                        labelname.Text = _lblName;
                        if (name > 0)
                        {
                            labelname.Name = "nameExcel";
                        }
                        else
                        {
                            labelname.Name = "name";
                        }
                        labelname.XOffset = name;
                        labelname.Font = _globalFont;
                        labelname.Font3 = _globalFont;
                        labelname.ForeColor = _globalColor;
                        labelname.BackColor = Color.Transparent;
                        labelname.Location = _lblNameLocation;
                        labelname.Cursor = Cursors.SizeAll;
                        tabinex = TabInexCountBringFront(panel2);
                        labelname.TabIndex = tabinex;
                        labelname.MouseDown += new MouseEventHandler(this.control_MouseDown);
                        labelname.MouseUp += new MouseEventHandler(this.control_MouseUp);
                        labelname.Move += new EventHandler(this.ctrl_Move);

                        labelname.DoubleClick += new EventHandler(this.ctrl_DoubleClicktext);
                        labelname.Click += new EventHandler(ctrl_Click);

                        panel2.Controls.Add(labelname);
                        labelname.BringToFront();

                        // The second copy in the both-panels case is set up just like the
                        // panel3-only case above.
                        LabelTransparent labelname1 = new LabelTransparent();
                        this.obj.WireControl(labelname1);
                        labelname1.Text = _lblNameB;
                        if (name > 0)
                        {
                            labelname1.Name = "nameExcel";
                        }
                        else
                        {
                            labelname1.Name = "name";
                        }
                        labelname1.XOffset = name;
                        labelname1.Font = _globalFont;
                        labelname1.Font3 = _globalFont;
                        labelname1.ForeColor = _globalColor;
                        labelname1.BackColor = Color.Transparent;
                        labelname1.Location = _lblNameLocationB;
                        labelname1.Cursor = Cursors.SizeAll;
                        // In this both-panels case the panel3 tab index goes into tabinex2, so
                        // tabinex still holds the panel2 value taken just before.
                        tabinex2 = TabInexCountBringFront(panel3);
                        labelname1.TabIndex = tabinex2;
                        labelname1.MouseDown += new MouseEventHandler(this.control_MouseDown3);
                        labelname1.MouseUp += new MouseEventHandler(this.control_MouseUp3);
                        labelname1.Move += new EventHandler(this.ctrl_Move3);

                        labelname1.DoubleClick += new EventHandler(this.ctrl_DoubleClicktext);
                        labelname1.Click += new EventHandler(ctrl_Click);
                        panel3.Controls.Add(labelname1);
                        labelname1.BringToFront();
                    }
                    // The title field follows the name pattern, using _lblTitle, _lblTitleLocation
                    // and the int title. In these blocks the handlers are attached in a different
                    // order from the name blocks, but each event still gets one handler per
                    // control.
                    if (Column2Add == 1)
                    {
                        LabelTransparent labeltitle = new LabelTransparent();
                        this.obj.WireControl(labeltitle);
                        labeltitle.Text = _lblTitle;
                        // A positive title selects "titleExcel" as the Name; otherwise the Name is
                        // "title".
                        if (title > 0)
                        {
                            labeltitle.Name = "titleExcel";
                        }
                        else
                        {
                            labeltitle.Name = "title";
                        }
                        labeltitle.XOffset = title;
                        labeltitle.Font = _globalFont;
                        labeltitle.Font3 = _globalFont;
                        labeltitle.ForeColor = _globalColor;
                        labeltitle.BackColor = Color.Transparent;
                        labeltitle.Location = _lblTitleLocation;
                        labeltitle.Cursor = Cursors.SizeAll;
                        tabinex = TabInexCountBringFront(panel2);
                        labeltitle.TabIndex = tabinex;
                        labeltitle.MouseDown += new MouseEventHandler(this.control_MouseDown);
                        labeltitle.DoubleClick += new EventHandler(this.ctrl_DoubleClicktext);
                        labeltitle.Click += new EventHandler(ctrl_Click);
                        labeltitle.MouseUp += new MouseEventHandler(this.control_MouseUp);
                        labeltitle.Move += new EventHandler(this.ctrl_Move);

                        panel2.Controls.Add(labeltitle);
                        labeltitle.BringToFront();
                    }
                    // Column2Add of 2 builds only the panel3 title from _lblTitleB and
                    // _lblTitleLocationB, using the handlers ending in 3.
                    if (Column2Add == 2)
                    {
                        LabelTransparent labeltitle = new LabelTransparent();
                        this.obj.WireControl(labeltitle);
                        labeltitle.Text = _lblTitleB;
                        labeltitle.Name = "title";
                        if (title > 0)
                        {
                            labeltitle.Name = "titleExcel";
                        }
                        else
                        {
                            labeltitle.Name = "title";
                        }
                        labeltitle.XOffset = title;
                        labeltitle.Font = _globalFont;
                        labeltitle.Font3 = _globalFont;
                        labeltitle.ForeColor = _globalColor;
                        labeltitle.BackColor = Color.Transparent;
                        labeltitle.Location = _lblTitleLocationB;
                        labeltitle.Cursor = Cursors.SizeAll;
                        tabinex = TabInexCountBringFront(panel3);
                        labeltitle.TabIndex = tabinex;
                        labeltitle.MouseDown += new MouseEventHandler(this.control_MouseDown3);
                        labeltitle.DoubleClick += new EventHandler(this.ctrl_DoubleClicktext);
                        labeltitle.Click += new EventHandler(ctrl_Click);
                        labeltitle.MouseUp += new MouseEventHandler(this.control_MouseUp3);
                        labeltitle.Move += new EventHandler(this.ctrl_Move3);

                        panel3.Controls.Add(labeltitle);
                        labeltitle.BringToFront();
                    }
                    // Column2Add of 3 builds the panel2 title and then the panel3 title, with the
                    // second tab index stored in tabinex2.
                    if (Column2Add == 3)
                    {
                        LabelTransparent labeltitle = new LabelTransparent();
                        this.obj.WireControl(labeltitle);
                        labeltitle.Text = _lblTitle;
                        if (title > 0)
                        {
                            labeltitle.Name = "titleExcel";
                        }
                        else
                        {
                            labeltitle.Name = "title";
                        }
                        labeltitle.XOffset = title;
                        labeltitle.Font = _globalFont;
                        labeltitle.Font3 = _globalFont;
                        labeltitle.ForeColor = _globalColor;
                        labeltitle.BackColor = Color.Transparent;
                        labeltitle.Location = _lblTitleLocation;
                        labeltitle.Cursor = Cursors.SizeAll;
                        tabinex = TabInexCountBringFront(panel2);
                        labeltitle.TabIndex = tabinex;
                        labeltitle.MouseDown += new MouseEventHandler(this.control_MouseDown);
                        labeltitle.DoubleClick += new EventHandler(this.ctrl_DoubleClicktext);
                        labeltitle.Click += new EventHandler(ctrl_Click);
                        labeltitle.MouseUp += new MouseEventHandler(this.control_MouseUp);
                        labeltitle.Move += new EventHandler(this.ctrl_Move);

                        panel2.Controls.Add(labeltitle);
                        labeltitle.BringToFront();

                        // The panel3 title copy is built from the B-suffixed text and location.
                        LabelTransparent labeltitle1 = new LabelTransparent();
                        this.obj.WireControl(labeltitle1);
                        labeltitle1.Text = _lblTitleB;
                        if (title > 0)
                        {
                            labeltitle1.Name = "titleExcel";
                        }
                        else
                        {
                            labeltitle1.Name = "title";
                        }
                        labeltitle1.XOffset = title;
                        labeltitle1.Font = _globalFont;
                        labeltitle1.Font3 = _globalFont;
                        labeltitle1.ForeColor = _globalColor;
                        labeltitle1.BackColor = Color.Transparent;
                        labeltitle1.Location = _lblTitleLocationB;
                        labeltitle1.Cursor = Cursors.SizeAll;
                        tabinex2 = TabInexCountBringFront(panel3);
                        labeltitle1.TabIndex = tabinex2;
                        labeltitle1.MouseDown += new MouseEventHandler(this.control_MouseDown3);
                        labeltitle1.DoubleClick += new EventHandler(this.ctrl_DoubleClicktext);
                        labeltitle1.Click += new EventHandler(ctrl_Click);
                        labeltitle1.MouseUp += new MouseEventHandler(this.control_MouseUp3);
                        labeltitle1.Move += new EventHandler(this.ctrl_Move3);

                        panel3.Controls.Add(labeltitle1);
                        labeltitle1.BringToFront();
                    }
                    // The company field is built from _lblCompany, _lblCompanyLocation and the int
                    // company, which picks the "companyExcel" or "company" Name.
                    if (Column3Add == 1)
                    {
                        LabelTransparent label1 = new LabelTransparent();
                        this.obj.WireControl(label1);
                        label1.Text = _lblCompany;
                        if (company > 0)
                        {
                            label1.Name = "companyExcel";
                        }
                        else
                        {
                            label1.Name = "company";
                        }
                        label1.XOffset = company;
                        label1.Font = _globalFont;
                        label1.Font3 = _globalFont;
                        label1.ForeColor = _globalColor;
                        label1.BackColor = Color.Transparent;
                        label1.Location = _lblCompanyLocation;
                        label1.Cursor = Cursors.SizeAll;
                        tabinex = TabInexCountBringFront(panel2);
                        label1.TabIndex = tabinex;
                        
                        label1.MouseDown += new MouseEventHandler(this.control_MouseDown);
                        label1.DoubleClick += new EventHandler(this.ctrl_DoubleClicktext);
                        label1.Click += new EventHandler(ctrl_Click);
                        label1.MouseUp += new MouseEventHandler(this.control_MouseUp);
                        label1.Move += new EventHandler(this.ctrl_Move);

                        panel2.Controls.Add(label1);
                        label1.BringToFront();
                    }
                    // Column3Add of 2 builds only the panel3 company control, from _lblCompanyB
                    // and _lblCompanyLocationB.
                    if (Column3Add == 2)
                    {
                        LabelTransparent label3 = new LabelTransparent();
                        this.obj.WireControl(label3);
                        label3.Text = _lblCompanyB;
                        if (company > 0)
                        {
                            label3.Name = "companyExcel";
                        }
                        else
                        {
                            label3.Name = "company";
                        }
                        label3.XOffset = company;
                        label3.Font = _globalFont;
                        label3.Font3 = _globalFont;
                        label3.ForeColor = _globalColor;
                        label3.BackColor = Color.Transparent;
                        label3.Location = _lblCompanyLocationB;
                        label3.Cursor = Cursors.SizeAll;
                        tabinex = TabInexCountBringFront(panel3);
                        label3.TabIndex = tabinex;
                        label3.MouseDown += new MouseEventHandler(this.control_MouseDown3);
                        label3.DoubleClick += new EventHandler(this.ctrl_DoubleClicktext);
                        label3.Click += new EventHandler(ctrl_Click);
                        label3.MouseUp += new MouseEventHandler(this.control_MouseUp3);
                        label3.Move += new EventHandler(this.ctrl_Move3);

                        panel3.Controls.Add(label3);
                        label3.BringToFront();
                    }
                    // Column3Add of 3 adds the company control to both panels, panel2 first.
                    if (Column3Add == 3)
                    {
                        LabelTransparent label1 = new LabelTransparent();
                        this.obj.WireControl(label1);
                        label1.Text = _lblCompany;
                        if (company > 0)
                        {
                            label1.Name = "companyExcel";
                        }
                        else
                        {
                            label1.Name = "company";
                        }
                        label1.XOffset = company;
                        label1.Font = _globalFont;
                        label1.Font3 = _globalFont;
                        label1.ForeColor = _globalColor;
                        label1.BackColor = Color.Transparent;
                        label1.Location = _lblCompanyLocation;
                        label1.Cursor = Cursors.SizeAll;
                        tabinex = TabInexCountBringFront(panel2);
                        label1.TabIndex = tabinex;
                        label1.MouseDown += new MouseEventHandler(this.control_MouseDown);
                        label1.DoubleClick += new EventHandler(this.ctrl_DoubleClicktext);
                        label1.Click += new EventHandler(ctrl_Click);
                        label1.MouseUp += new MouseEventHandler(this.control_MouseUp);
                        label1.Move += new EventHandler(this.ctrl_Move);

                        panel2.Controls.Add(label1);
                        label1.BringToFront();

                        // The panel3 company copy gets its tab index from panel3 and stores it in
                        // tabinex2.
                        LabelTransparent label3 = new LabelTransparent();
                        this.obj.WireControl(label3);
                        label3.Text = _lblCompanyB;
                        if (company > 0)
                        {
                            label3.Name = "companyExcel";
                        }
                        else
                        {
                            label3.Name = "company";
                        }
                        label3.XOffset = company;
                        label3.Font = _globalFont;
                        label3.Font3 = _globalFont;
                        label3.ForeColor = _globalColor;
                        label3.BackColor = Color.Transparent;
                        label3.Location = _lblCompanyLocationB;
                        label3.Cursor = Cursors.SizeAll;
                        tabinex2 = TabInexCountBringFront(panel3);
                        label3.TabIndex = tabinex2;
                        label3.MouseDown += new MouseEventHandler(this.control_MouseDown3);
                        label3.DoubleClick += new EventHandler(this.ctrl_DoubleClicktext);
                        label3.Click += new EventHandler(ctrl_Click);
                        label3.MouseUp += new MouseEventHandler(this.control_MouseUp3);
                        label3.Move += new EventHandler(this.ctrl_Move3);

                        panel3.Controls.Add(label3);
                        label3.BringToFront();
                    }

                    // The salagon field follows the same pattern. The int salagon chooses
                    // "salagonExcel" or "salagon" and also becomes XOffset.
                    if (Column4Add == 1)
                    {
                        LabelTransparent label3 = new LabelTransparent();
                        this.obj.WireControl(label3);
                        label3.Text = _lblSalagon;
                        if (salagon > 0)
                        {
                            label3.Name = "salagonExcel";
                        }
                        else
                        {
                            label3.Name = "salagon";
                        }
                        label3.XOffset = salagon;
                        label3.Font = _globalFont;
                        label3.Font3 = _globalFont;
                        label3.ForeColor = _globalColor;
                        label3.BackColor = Color.Transparent;
                        label3.Location = _lblSalagonLocation;
                        label3.Cursor = Cursors.SizeAll;
                        tabinex = TabInexCountBringFront(panel2);
                        label3.TabIndex = tabinex;
                        label3.MouseDown += new MouseEventHandler(this.control_MouseDown);
                        label3.DoubleClick += new EventHandler(this.ctrl_DoubleClicktext);
                        label3.Click += new EventHandler(ctrl_Click);
                        label3.MouseUp += new MouseEventHandler(this.control_MouseUp);
                        label3.Move += new EventHandler(this.ctrl_Move);

                        panel2.Controls.Add(label3);
                        label3.BringToFront();
                    }

                    // Column4Add of 2 builds only the panel3 salagon control. TabIndex is set
                    // before Location here, and neither property depends on the other.
                    if (Column4Add == 2)
                    {
                        LabelTransparent label3 = new LabelTransparent();
                        this.obj.WireControl(label3);
                        label3.Text = _lblSalagonB;
                        if (salagon > 0)
                        {
                            label3.Name = "salagonExcel";
                        }
                        else
                        {
                            label3.Name = "salagon";
                        }
                        label3.XOffset = salagon;
                        label3.Font = _globalFont;
                        label3.Font3 = _globalFont;
                        label3.ForeColor = _globalColor;
                        label3.BackColor = Color.Transparent;
                        tabinex = TabInexCountBringFront(panel3);
                        label3.TabIndex = tabinex;
                        label3.Location = _lblSalagonLocationB;
                        label3.Cursor = Cursors.SizeAll;
                        label3.MouseDown += new MouseEventHandler(this.control_MouseDown3);
                        label3.DoubleClick += new EventHandler(this.ctrl_DoubleClicktext);
                        label3.Click += new EventHandler(ctrl_Click);
                        label3.MouseUp += new MouseEventHandler(this.control_MouseUp3);
                        label3.Move += new EventHandler(this.ctrl_Move3);

                        panel3.Controls.Add(label3);
                        label3.BringToFront();
                    }

                    // Column4Add of 3 adds the salagon control to panel2 and then to panel3.
                    if (Column4Add == 3)
                    {
                        LabelTransparent label3 = new LabelTransparent();
                        this.obj.WireControl(label3);
                        label3.Text = _lblSalagon;
                        if (salagon > 0)
                        {
                            label3.Name = "salagonExcel";
                        }
                        else
                        {
                            label3.Name = "salagon";
                        }
                        label3.XOffset = salagon;
                        label3.Font = _globalFont;
                        label3.Font3 = _globalFont;
                        label3.ForeColor = _globalColor;
                        label3.BackColor = Color.Transparent;
                        label3.Location = _lblSalagonLocation;
                        label3.Cursor = Cursors.SizeAll;
                        tabinex = TabInexCountBringFront(panel2);
                        label3.TabIndex = tabinex;
                        label3.MouseDown += new MouseEventHandler(this.control_MouseDown);
                        label3.DoubleClick += new EventHandler(this.ctrl_DoubleClicktext);
                        label3.Click += new EventHandler(ctrl_Click);
                        label3.MouseUp += new MouseEventHandler(this.control_MouseUp);
                        label3.Move += new EventHandler(this.ctrl_Move);

                        panel2.Controls.Add(label3);
                        label3.BringToFront();

                        // The panel3 salagon copy uses _lblSalagonB and _lblSalagonLocationB, with
                        // its tab index in tabinex2.
                        LabelTransparent label5 = new LabelTransparent();
                        this.obj.WireControl(label5);
                        label5.Text = _lblSalagonB;
                        
                        if (salagon > 0)
                        {
                            label5.Name = "salagonExcel";
                        }
                        else
                        {
                            label5.Name = "salagon";
                        }
                        label5.XOffset = salagon;
                        label5.Font = _globalFont;
                        label5.Font3 = _globalFont;
                        label5.ForeColor = _globalColor;
                        label5.BackColor = Color.Transparent;
                        label5.Location = _lblSalagonLocationB;
                        label5.Cursor = Cursors.SizeAll;
                        tabinex2 = TabInexCountBringFront(panel3);
                        label5.TabIndex = tabinex2;
                        label5.MouseDown += new MouseEventHandler(this.control_MouseDown3);
                        label5.DoubleClick += new EventHandler(this.ctrl_DoubleClicktext);
                        label5.Click += new EventHandler(ctrl_Click);
                        label5.MouseUp += new MouseEventHandler(this.control_MouseUp3);
                        label5.Move += new EventHandler(this.ctrl_Move3);

                        panel3.Controls.Add(label5);
                        label5.BringToFront();
                    }

                    // The address field is built from _lblAddress and _lblAddressLocation. The int
                    // address picks the Name suffix and sets XOffset.
                    if (Column5Add == 1)
                    {
                        LabelTransparent label2 = new LabelTransparent();
                        this.obj.WireControl(label2);
                        label2.Text = _lblAddress;
                        if (address > 0)
                        {
                            label2.Name = "addressExcel";
                        }
                        else
                        {
                            label2.Name = "address";
                        }
                        label2.XOffset = address;
                        label2.Font = _globalFont;
                        label2.Font3 = _globalFont;
                        label2.ForeColor = _globalColor;
                        label2.BackColor = Color.Transparent;
                        label2.Location = _lblAddressLocation;
                        label2.Cursor = Cursors.SizeAll;
                        tabinex = TabInexCountBringFront(panel2);
                        label2.TabIndex = tabinex;
                        label2.MouseDown += new MouseEventHandler(this.control_MouseDown);
                        label2.DoubleClick += new EventHandler(this.ctrl_DoubleClicktext);
                        label2.Click += new EventHandler(ctrl_Click);
                        label2.MouseUp += new MouseEventHandler(this.control_MouseUp);
                        label2.Move += new EventHandler(this.ctrl_Move);

                        panel2.Controls.Add(label2);
                        label2.BringToFront();
                    }
                    // Column5Add of 2 builds only the panel3 address control, from the B-suffixed
                    // text and location.
                    if (Column5Add == 2)
                    {
                        LabelTransparent label2 = new LabelTransparent();
                        this.obj.WireControl(label2);
                        label2.Text = _lblAddressB;
                        if (address > 0)
                            {
                            label2.Name = "addressExcel";
                        }
                        else
                        {
                            label2.Name = "address";
                        }
                        label2.XOffset = address;
                        label2.Font = _globalFont;
                        label2.Font3 = _globalFont;
                        label2.ForeColor = _globalColor;
                        label2.BackColor = Color.Transparent;
                        label2.Location = _lblAddressLocationB;
                        label2.Cursor = Cursors.SizeAll;
                        tabinex = TabInexCountBringFront(panel3);
                        label2.TabIndex = tabinex;
                        label2.MouseDown += new MouseEventHandler(this.control_MouseDown3);
                        label2.DoubleClick += new EventHandler(this.ctrl_DoubleClicktext);
                        label2.Click += new EventHandler(ctrl_Click);
                        label2.MouseUp += new MouseEventHandler(this.control_MouseUp3);
                        label2.Move += new EventHandler(this.ctrl_Move3);

                        panel3.Controls.Add(label2);
                        label2.BringToFront();
                    }
                    // Column5Add of 3 adds the address control to both panels in the usual order,
                    // panel2 first.
                    if (Column5Add == 3)
                    {
                        LabelTransparent label2 = new LabelTransparent();
                        this.obj.WireControl(label2);
                        label2.Text = _lblAddress;
                        if (address > 0)
                        {
                            label2.Name = "addressExcel";
                        }
                        else
                        {
                            label2.Name = "address";
                        }
                        label2.XOffset = address;
                        label2.Font = _globalFont;
                        label2.Font3 = _globalFont;
                        label2.ForeColor = _globalColor;
                        label2.BackColor = Color.Transparent;
                        label2.Location = _lblAddressLocation;
                        label2.Cursor = Cursors.SizeAll;
                        tabinex = TabInexCountBringFront(panel2);
                        label2.TabIndex = tabinex;
                        label2.MouseDown += new MouseEventHandler(this.control_MouseDown);
                        label2.DoubleClick += new EventHandler(this.ctrl_DoubleClicktext);
                        label2.Click += new EventHandler(ctrl_Click);
                        label2.MouseUp += new MouseEventHandler(this.control_MouseUp);
                        label2.Move += new EventHandler(this.ctrl_Move);

                        panel2.Controls.Add(label2);
                        label2.BringToFront();

                        // The panel3 address copy gets its tab index from panel3, stored in
                        // tabinex2.
                        LabelTransparent label6 = new LabelTransparent();
                        this.obj.WireControl(label6);
                        label6.Text = _lblAddressB;
                        if (address > 0)
                        {
                            label6.Name = "addressExcel";
                        }
                        else
                        {
                            label6.Name = "address";
                        }
                        label6.XOffset = address;
                        label6.Font = _globalFont;
                        label6.Font3 = _globalFont;
                        label6.ForeColor = _globalColor;
                        label6.BackColor = Color.Transparent;
                        label6.Location = _lblAddressLocationB;
                        label6.Cursor = Cursors.SizeAll;
                        tabinex2 = TabInexCountBringFront(panel3);
                        label6.TabIndex = tabinex2;
                        label6.MouseDown += new MouseEventHandler(this.control_MouseDown3);
                        label6.DoubleClick += new EventHandler(this.ctrl_DoubleClicktext);
                        label6.Click += new EventHandler(ctrl_Click);
                        label6.MouseUp += new MouseEventHandler(this.control_MouseUp3);
                        label6.Move += new EventHandler(this.ctrl_Move3);

                        panel3.Controls.Add(label6);
                        label6.BringToFront();
                    }

                    // The state field uses the lowercase switch column6Add. Its Name is assigned
                    // once before the positive-value check, and that check then overwrites it in
                    // both branches.
                    if (column6Add == 1)
                    {
                        LabelTransparent label5 = new LabelTransparent();
                        this.obj.WireControl(label5);
                        label5.Text = _lblState;
                        label5.Name = "state";
                        if (state > 0)
                        {
                            label5.Name = "stateExcel";
                        }
                        else
                        {
                            label5.Name = "state";
                        }
                        label5.XOffset = state;
                        label5.Font = _globalFont;
                        label5.Font3 = _globalFont;
                        label5.ForeColor = _globalColor;
                        label5.BackColor = Color.Transparent;
                        label5.Location = _lblStateLocation;
                        label5.Cursor = Cursors.SizeAll;
                        tabinex = TabInexCountBringFront(panel2);
                        label5.TabIndex = tabinex;
                        label5.MouseDown += new MouseEventHandler(this.control_MouseDown);
                        label5.DoubleClick += new EventHandler(this.ctrl_DoubleClicktext);
                        label5.Click += new EventHandler(ctrl_Click);
                        label5.MouseUp += new MouseEventHandler(this.control_MouseUp);
                        label5.Move += new EventHandler(this.ctrl_Move);
                        panel2.Controls.Add(label5);
                        label5.BringToFront();
                    }
                    // column6Add of 2 builds only the panel3 state control, from _lblStateB and
                    // _lblStateLocationB.
                    if (column6Add == 2)
                    {
                        LabelTransparent labeladdress1 = new LabelTransparent();
                        this.obj.WireControl(labeladdress1);
                        labeladdress1.Text = _lblStateB;
                        if (state > 0)
                        {
                            labeladdress1.Name = "stateExcel";
                        }
                        else
                        {
                            labeladdress1.Name = "state";
                        }
                        labeladdress1.XOffset = state;
                        labeladdress1.Font = _globalFont;
                        labeladdress1.Font3 = _globalFont;
                        labeladdress1.ForeColor = _globalColor;
                        labeladdress1.BackColor = Color.Transparent;
                        labeladdress1.Location = _lblStateLocationB;
                        labeladdress1.Cursor = Cursors.SizeAll;
                        tabinex = TabInexCountBringFront(panel3);
                        labeladdress1.TabIndex = tabinex;
                        labeladdress1.MouseDown += new MouseEventHandler(this.control_MouseDown3);
                        labeladdress1.DoubleClick += new EventHandler(this.ctrl_DoubleClicktext);
                        labeladdress1.Click += new EventHandler(ctrl_Click);
                        labeladdress1.MouseUp += new MouseEventHandler(this.control_MouseUp3);
                        labeladdress1.Move += new EventHandler(this.ctrl_Move3);

                        panel3.Controls.Add(labeladdress1);
                        labeladdress1.BringToFront();
                    }
                    // column6Add of 3 adds the state control to both panels.
                    if (column6Add == 3)
                    {
                        LabelTransparent label5 = new LabelTransparent();
                        this.obj.WireControl(label5);
                        label5.Text = _lblState;
                        if (state > 0)
                        {
                            label5.Name = "stateExcel";
                        }
                        else
                        {
                            label5.Name = "state";
                        }
                        label5.XOffset = state;
                        label5.Font = _globalFont;
                        label5.Font3 = _globalFont;
                        label5.ForeColor = _globalColor;
                        label5.BackColor = Color.Transparent;
                        label5.Location = _lblStateLocation;
                        label5.Cursor = Cursors.SizeAll;
                        tabinex = TabInexCountBringFront(panel2);
                        label5.TabIndex = tabinex;
                        label5.MouseDown += new MouseEventHandler(this.control_MouseDown);
                        label5.DoubleClick += new EventHandler(this.ctrl_DoubleClicktext);
                        label5.Click += new EventHandler(ctrl_Click);
                        label5.MouseUp += new MouseEventHandler(this.control_MouseUp);
                        label5.Move += new EventHandler(this.ctrl_Move);

                        panel2.Controls.Add(label5);
                        label5.BringToFront();

                        // The panel3 state copy is wired to the handlers ending in 3, and its tab
                        // index goes into tabinex2.
                        LabelTransparent label5_2 = new LabelTransparent();
                        this.obj.WireControl(label5_2);
                        label5_2.Text = _lblStateB;
                        if (state > 0)
                        {
                            label5_2.Name = "stateExcel";
                        }
                        else
                        {
                            label5_2.Name = "state";
                        }
                        label5_2.XOffset = state;
                        label5_2.Font = _globalFont;
                        label5_2.Font3 = _globalFont;
                        label5_2.ForeColor = _globalColor;
                        label5_2.BackColor = Color.Transparent;
                        label5_2.Location = _lblStateLocationB;
                        label5_2.Cursor = Cursors.SizeAll;
                        tabinex2 = TabInexCountBringFront(panel3);
                        label5_2.TabIndex = tabinex2;
                        label5_2.MouseDown += new MouseEventHandler(this.control_MouseDown3);
                        label5_2.DoubleClick += new EventHandler(this.ctrl_DoubleClicktext);
                        label5_2.Click += new EventHandler(ctrl_Click);
                        label5_2.MouseUp += new MouseEventHandler(this.control_MouseUp3);
                        label5_2.Move += new EventHandler(this.ctrl_Move3);

                        panel3.Controls.Add(label5_2);
                        label5_2.BringToFront();
                    }


                    // The country field is built from _lblCountry, _lblCountryLocation and the int
                    // country, which chooses "countryExcel" or "country".
                    if (column7Add == 1)
                    {
                        LabelTransparent label9 = new LabelTransparent();
                        this.obj.WireControl(label9);
                        label9.Text = _lblCountry;
                        if (country > 0)
                        {
                            label9.Name = "countryExcel";
                        }
                        else
                        {
                            label9.Name = "country";
                        }
                        label9.XOffset = country;
                        label9.Font = _globalFont;
                        label9.Font3 = _globalFont;
                        label9.ForeColor = _globalColor;
                        label9.BackColor = Color.Transparent;
                        label9.Location = _lblCountryLocation;
                        label9.Cursor = Cursors.SizeAll;
                        tabinex = TabInexCountBringFront(panel2);
                        label9.TabIndex = tabinex;
                        label9.MouseDown += new MouseEventHandler(this.control_MouseDown);
                        label9.DoubleClick += new EventHandler(this.ctrl_DoubleClicktext);
                        label9.Click += new EventHandler(ctrl_Click);
                        label9.MouseUp += new MouseEventHandler(this.control_MouseUp);
                        label9.Move += new EventHandler(this.ctrl_Move);

                        panel2.Controls.Add(label9);
                        label9.BringToFront();
                    }
                    // column7Add of 2 builds only the panel3 country control.
                    if (column7Add == 2)
                    {
                        LabelTransparent label7 = new LabelTransparent();
                        this.obj.WireControl(label7);
                        label7.Text = _lblCountryB;
                        if (country > 0)
                        {
                            label7.Name = "countryExcel";
                        }
                        else
                        {
                            label7.Name = "country";
                        }
                        label7.XOffset = country;
                        label7.Font = _globalFont;
                        label7.Font3 = _globalFont;
                        label7.ForeColor = _globalColor;
                        label7.BackColor = Color.Transparent;
                        label7.Location = _lblCountryLocationB;
                        label7.Cursor = Cursors.SizeAll;
                        tabinex = TabInexCountBringFront(panel3);
                        label7.TabIndex = tabinex;
                        label7.MouseDown += new MouseEventHandler(this.control_MouseDown3);
                        label7.DoubleClick += new EventHandler(this.ctrl_DoubleClicktext);
                        label7.Click += new EventHandler(ctrl_Click);
                        label7.MouseUp += new MouseEventHandler(this.control_MouseUp3);
                        label7.Move += new EventHandler(this.ctrl_Move3);

                        panel3.Controls.Add(label7);
                        label7.BringToFront();
                    }
                    // column7Add of 3 adds the country control to panel2 and then to panel3.
                    if (column7Add == 3)
                    {
                        LabelTransparent label9 = new LabelTransparent();
                        this.obj.WireControl(label9);
                        label9.Text = _lblCountry;
                        if (country > 0)
                        {
                            label9.Name = "countryExcel";
                        }
                        else
                        {
                            label9.Name = "country";
                        }
                        label9.XOffset = country;
                        label9.Font = _globalFont;
                        label9.Font3 = _globalFont;
                        label9.ForeColor = _globalColor;
                        label9.BackColor = Color.Transparent;
                        label9.Location = _lblCountryLocation;
                        label9.Cursor = Cursors.SizeAll;
                        tabinex = TabInexCountBringFront(panel2);
                        label9.TabIndex = tabinex;
                        label9.MouseDown += new MouseEventHandler(this.control_MouseDown);
                        label9.DoubleClick += new EventHandler(this.ctrl_DoubleClicktext);
                        label9.Click += new EventHandler(ctrl_Click);
                        label9.MouseUp += new MouseEventHandler(this.control_MouseUp);
                        label9.Move += new EventHandler(this.ctrl_Move);

                        panel2.Controls.Add(label9);
                        label9.BringToFront();

                        // The panel3 country copy reads _lblCountryB and _lblCountryLocationB.
                        LabelTransparent label7 = new LabelTransparent();
                        this.obj.WireControl(label7);
                        label7.Text = _lblCountryB;
                        if (country > 0)
                        {
                            label7.Name = "countryExcel";
                        }
                        else
                        {
                            label7.Name = "country";
                        }
                        label7.XOffset = country;
                        label7.Font = _globalFont;
                        label7.Font3 = _globalFont;
                        label7.ForeColor = _globalColor;
                        label7.BackColor = Color.Transparent;
                        label7.Location = _lblCountryLocationB;
                        label7.Cursor = Cursors.SizeAll;
                        tabinex2 = TabInexCountBringFront(panel3);
                        label7.TabIndex = tabinex2;
                        label7.MouseDown += new MouseEventHandler(this.control_MouseDown3);
                        label7.DoubleClick += new EventHandler(this.ctrl_DoubleClicktext);
                        label7.Click += new EventHandler(ctrl_Click);
                        label7.MouseUp += new MouseEventHandler(this.control_MouseUp3);
                        label7.Move += new EventHandler(this.ctrl_Move3);

                        panel3.Controls.Add(label7);
                        label7.BringToFront();
                    }


                    // The zip field is built from _lblZip and _lblZipLocation, with the int zip
                    // selecting "zipExcel" or "zip".
                    if (column8Add == 1)
                    {
                        LabelTransparent label13 = new LabelTransparent();
                        this.obj.WireControl(label13);
                        label13.Text = _lblZip;
                        if (zip > 0)
                        {
                            label13.Name = "zipExcel";
                        }
                        else
                        {
                            label13.Name = "zip";
                        }
                        label13.XOffset = zip;
                        label13.Font = _globalFont;
                        label13.Font3 = _globalFont;
                        label13.ForeColor = _globalColor;
                        label13.BackColor = Color.Transparent;
                        label13.Location = _lblZipLocation;
                        label13.Cursor = Cursors.SizeAll;
                        tabinex = TabInexCountBringFront(panel2);
                        label13.TabIndex = tabinex;
                        label13.MouseDown += new MouseEventHandler(this.control_MouseDown);
                        label13.DoubleClick += new EventHandler(this.ctrl_DoubleClicktext);
                        label13.Click += new EventHandler(ctrl_Click);
                        label13.MouseUp += new MouseEventHandler(this.control_MouseUp);
                        label13.Move += new EventHandler(this.ctrl_Move);

                        panel2.Controls.Add(label13);
                        label13.BringToFront();
                    }

                    // column8Add of 2 builds only the panel3 zip control.
                    if (column8Add == 2)
                    {
                        LabelTransparent label11 = new LabelTransparent();
                        this.obj.WireControl(label11);
                        label11.Text = _lblZipB;
                        if (zip > 0)
                        {
                            label11.Name = "zipExcel";
                        }
                        else
                        {
                            label11.Name = "zip";
                        }
                        label11.XOffset = zip;
                        label11.Font = _globalFont;
                        label11.Font3 = _globalFont;
                        label11.ForeColor = _globalColor;
                        label11.BackColor = Color.Transparent;
                        label11.Location = _lblZipLocationB;
                        label11.Cursor = Cursors.SizeAll;
                        tabinex = TabInexCountBringFront(panel3);
                        label11.TabIndex = tabinex;
                        label11.MouseDown += new MouseEventHandler(this.control_MouseDown3);
                        label11.DoubleClick += new EventHandler(this.ctrl_DoubleClicktext);
                        label11.Click += new EventHandler(ctrl_Click);
                        label11.MouseUp += new MouseEventHandler(this.control_MouseUp3);
                        label11.Move += new EventHandler(this.ctrl_Move3);

                        panel3.Controls.Add(label11);
                        label11.BringToFront();
                    }
                    // column8Add of 3 adds the zip control to both panels.
                    if (column8Add == 3)
                    {
                        LabelTransparent label13 = new LabelTransparent();
                        this.obj.WireControl(label13);
                        label13.Text = _lblZip;
                        if (zip > 0)
                        {
                            label13.Name = "zipExcel";
                        }
                        else
                        {
                            label13.Name = "zip";
                        }
                        label13.XOffset = zip;
                        label13.Font = _globalFont;
                        label13.Font3 = _globalFont;
                        label13.ForeColor = _globalColor;
                        label13.BackColor = Color.Transparent;
                        label13.Location = _lblZipLocation;
                        label13.Cursor = Cursors.SizeAll;
                        tabinex = TabInexCountBringFront(panel2);
                        label13.TabIndex = tabinex;
                        label13.MouseDown += new MouseEventHandler(this.control_MouseDown);
                        label13.DoubleClick += new EventHandler(this.ctrl_DoubleClicktext);
                        label13.Click += new EventHandler(ctrl_Click);
                        label13.MouseUp += new MouseEventHandler(this.control_MouseUp);
                        label13.Move += new EventHandler(this.ctrl_Move);

                        panel2.Controls.Add(label13);
                        label13.BringToFront();

                        // The panel3 zip copy takes its tab index from panel3 and stores it in
                        // tabinex2.
                        LabelTransparent label11 = new LabelTransparent();
                        this.obj.WireControl(label11);
                        label11.Text = _lblZipB;
                        if (zip > 0)
                        {
                            label11.Name = "zipExcel";
                        }
                        else
                        {
                            label11.Name = "zip";
                        }
                        label11.XOffset = zip;
                        label11.Font = _globalFont;
                        label11.Font3 = _globalFont;
                        label11.ForeColor = _globalColor;
                        label11.BackColor = Color.Transparent;
                        label11.Location = _lblZipLocationB;
                        label11.Cursor = Cursors.SizeAll;
                        tabinex2 = TabInexCountBringFront(panel3);
                        label11.TabIndex = tabinex2;
                        label11.MouseDown += new MouseEventHandler(this.control_MouseDown3);
                        label11.DoubleClick += new EventHandler(this.ctrl_DoubleClicktext);
                        label11.Click += new EventHandler(ctrl_Click);
                        label11.MouseUp += new MouseEventHandler(this.control_MouseUp3);
                        label11.Move += new EventHandler(this.ctrl_Move3);

                        panel3.Controls.Add(label11);
                        label11.BringToFront();
                    }	
			
                  
                    // The phone field is built from _lblPhone and _lblPhoneLocation, with the int
                    // phone choosing the Name and setting XOffset.
                    if (column9Add == 1)
                    {
                        LabelTransparent label40 = new LabelTransparent();
                        this.obj.WireControl(label40);
                        label40.Text = _lblPhone;
                        if (phone > 0)
                        {
                            label40.Name = "phoneExcel";
                        }
                        else
                        {
                            label40.Name = "phone";
                        }
                        label40.XOffset = phone;
                        label40.Font = _globalFont;
                        label40.Font3 = _globalFont;
                        label40.ForeColor = _globalColor;
                        label40.BackColor = Color.Transparent;
                        label40.Location = _lblPhoneLocation;
                        label40.Cursor = Cursors.SizeAll;
                        tabinex = TabInexCountBringFront(panel2);
                        label40.TabIndex = tabinex;
                        label40.MouseDown += new MouseEventHandler(this.control_MouseDown);
                        label40.DoubleClick += new EventHandler(this.ctrl_DoubleClicktext);
                        label40.Click += new EventHandler(ctrl_Click);
                        label40.MouseUp += new MouseEventHandler(this.control_MouseUp);
                        label40.Move += new EventHandler(this.ctrl_Move);
                        panel2.Controls.Add(label40);
                        label40.BringToFront();
                    }

                    // column9Add of 2 builds only the panel3 phone control, from _lblPhoneB and
                    // _lblPhoneLocationB.
                    if (column9Add == 2)
                    {
                        LabelTransparent label20 = new LabelTransparent();
                        this.obj.WireControl(label20);
                        label20.Text = _lblPhoneB;
                        if (phone > 0)
                        {
                            label20.Name = "phoneExcel";
                        }
                        else
                        {
                            label20.Name = "phone";
                        }
                        label20.XOffset = phone;
                        label20.Font = _globalFont;
                        label20.Font3 = _globalFont;
                        label20.ForeColor = _globalColor;
                        label20.BackColor = Color.Transparent;
                        label20.Location = _lblPhoneLocationB;
                        label20.Cursor = Cursors.SizeAll;
                        tabinex = TabInexCountBringFront(panel3);
                        label20.TabIndex = tabinex;
                        label20.MouseDown += new MouseEventHandler(this.control_MouseDown3);
                        label20.DoubleClick += new EventHandler(this.ctrl_DoubleClicktext);
                        label20.Click += new EventHandler(ctrl_Click);
                        label20.MouseUp += new MouseEventHandler(this.control_MouseUp3);
                        label20.Move += new EventHandler(this.ctrl_Move3);

                        panel3.Controls.Add(label20);
                        label20.BringToFront();
                    }
                    // column9Add of 3 adds the phone control to panel2 and then to panel3.
                    if (column9Add == 3)
                    {
                        LabelTransparent label40 = new LabelTransparent();
                        this.obj.WireControl(label40);
                        label40.Text = _lblPhone;
                        if (phone > 0)
                        {
                            label40.Name = "phoneExcel";
                        }
                        else
                        {
                            label40.Name = "phone";
                        }
                        label40.XOffset = phone;
                        label40.Font = _globalFont;
                        label40.Font3 = _globalFont;
                        label40.ForeColor = _globalColor;
                        label40.BackColor = Color.Transparent;
                        label40.Location = _lblPhoneLocation;
                        label40.Cursor = Cursors.SizeAll;
                        tabinex = TabInexCountBringFront(panel2);
                        label40.TabIndex = tabinex;
                        label40.MouseDown += new MouseEventHandler(this.control_MouseDown);
                        label40.DoubleClick += new EventHandler(this.ctrl_DoubleClicktext);
                        label40.Click += new EventHandler(ctrl_Click);
                        label40.MouseUp += new MouseEventHandler(this.control_MouseUp);
                        label40.Move += new EventHandler(this.ctrl_Move);
                        panel2.Controls.Add(label40);
                        label40.BringToFront();

                        // The panel3 phone copy uses the handlers ending in 3 and stores its tab
                        // index in tabinex2.
                        LabelTransparent label20 = new LabelTransparent();
                        this.obj.WireControl(label20);
                        label20.Text = _lblPhoneB;
                        if (phone > 0)
                        {
                            label20.Name = "phoneExcel";
                        }
                        else
                        {
                            label20.Name = "phone";
                        }
                        label20.XOffset = phone;
                        label20.Font = _globalFont;
                        label20.Font3 = _globalFont;
                        label20.ForeColor = _globalColor;
                        label20.BackColor = Color.Transparent;
                        label20.Location = _lblPhoneLocationB;
                        label20.Cursor = Cursors.SizeAll;
                        tabinex2 = TabInexCountBringFront(panel3);
                        label20.TabIndex = tabinex2;
                        label20.MouseDown += new MouseEventHandler(this.control_MouseDown3);
                        label20.DoubleClick += new EventHandler(this.ctrl_DoubleClicktext);
                        label20.Click += new EventHandler(ctrl_Click);
                        label20.MouseUp += new MouseEventHandler(this.control_MouseUp3);
                        label20.Move += new EventHandler(this.ctrl_Move3);

                        panel3.Controls.Add(label20);
                        label20.BringToFront();
                    }
                

				
                    // The fax field is built from _lblFax and _lblFaxLocation, with the int fax
                    // selecting "faxExcel" or "fax".
                    if (column10Add == 1)
                    {
                        LabelTransparent label41 = new LabelTransparent();
                        this.obj.WireControl(label41);
                        label41.Text = _lblFax;
                        if (fax > 0)
                        {
                            label41.Name = "faxExcel";
                        }
                        else
                        {
                            label41.Name = "fax";
                        }
                        label41.XOffset = fax;
                        label41.Font = _globalFont;
                        label41.Font3 = _globalFont;
                        label41.ForeColor = _globalColor;
                        label41.BackColor = Color.Transparent;
                        label41.Location = _lblFaxLocation;
                        label41.Cursor = Cursors.SizeAll;
                        tabinex = TabInexCountBringFront(panel2);
                        label41.TabIndex = tabinex;
                        label41.MouseDown += new MouseEventHandler(this.control_MouseDown);
                        label41.DoubleClick += new EventHandler(this.ctrl_DoubleClicktext);
                        label41.Click += new EventHandler(ctrl_Click);
                        label41.MouseUp += new MouseEventHandler(this.control_MouseUp);
                        label41.Move += new EventHandler(this.ctrl_Move);
                        panel2.Controls.Add(label41);
                        label41.BringToFront();
                    }

                    // column10Add of 2 builds only the panel3 fax control.
                    if (column10Add == 2)
                    {
                        LabelTransparent label21 = new LabelTransparent();
                        this.obj.WireControl(label21);
                        label21.Text = _lblFaxB;
                        if (fax > 0)
                        {
                            label21.Name = "faxExcel";
                        }
                        else
                        {
                            label21.Name = "fax";
                        }
                        label21.XOffset = fax;
                        label21.Font = _globalFont;
                        label21.Font3 = _globalFont;
                        label21.ForeColor = _globalColor;
                        label21.BackColor = Color.Transparent;
                        label21.Location = _lblFaxLocationB;
                        label21.Cursor = Cursors.SizeAll;
                        tabinex = TabInexCountBringFront(panel3);
                        label21.TabIndex = tabinex;
                        label21.MouseDown += new MouseEventHandler(this.control_MouseDown3);
                        label21.DoubleClick += new EventHandler(this.ctrl_DoubleClicktext);
                        label21.Click += new EventHandler(ctrl_Click);
                        label21.MouseUp += new MouseEventHandler(this.control_MouseUp3);
                        label21.Move += new EventHandler(this.ctrl_Move3);

                        panel3.Controls.Add(label21);
                        label21.BringToFront();
                    }
                    // column10Add of 3 adds the fax control to both panels, panel2 first.
                    if (column10Add == 3)
                    {
                        LabelTransparent label41 = new LabelTransparent();
                        this.obj.WireControl(label41);
                        label41.Text = _lblFax;
                        if (fax > 0)
                        {
                            label41.Name = "faxExcel";
                        }
                        else
                        {
                            label41.Name = "fax";
                        }
                        label41.XOffset = fax;
                        label41.Font = _globalFont;
                        label41.Font3 = _globalFont;
                        label41.ForeColor = _globalColor;
                        label41.BackColor = Color.Transparent;
                        label41.Location = _lblFaxLocation;
                        label41.Cursor = Cursors.SizeAll;
                        tabinex = TabInexCountBringFront(panel2);
                        label41.TabIndex = tabinex;
                        label41.MouseDown += new MouseEventHandler(this.control_MouseDown);
                        label41.DoubleClick += new EventHandler(this.ctrl_DoubleClicktext);
                        label41.Click += new EventHandler(ctrl_Click);
                        label41.MouseUp += new MouseEventHandler(this.control_MouseUp);
                        label41.Move += new EventHandler(this.ctrl_Move);
                        panel2.Controls.Add(label41);
                        label41.BringToFront();

                        // The panel3 fax copy is built from _lblFaxB and _lblFaxLocationB. Its tab
                        // index is taken from panel3 and assigned through tabinex.
                        LabelTransparent label21 = new LabelTransparent();
                        this.obj.WireControl(label21);
                        label21.Text = _lblFaxB;
                        if (fax > 0)
                        {
                            label21.Name = "faxExcel";
                        }
                        else
                        {
                            label21.Name = "fax";
                        }
                        label21.XOffset = fax;
                        label21.Font = _globalFont;
                        label21.Font3 = _globalFont;
                        label21.ForeColor = _globalColor;
                        label21.BackColor = Color.Transparent;
                        label21.Location = _lblFaxLocationB;
                        label21.Cursor = Cursors.SizeAll;
                        tabinex = TabInexCountBringFront(panel3);
                        label21.TabIndex = tabinex;
                        label21.MouseDown += new MouseEventHandler(this.control_MouseDown3);
                        label21.DoubleClick += new EventHandler(this.ctrl_DoubleClicktext);
                        label21.Click += new EventHandler(ctrl_Click);
                        label21.MouseUp += new MouseEventHandler(this.control_MouseUp3);
                        label21.Move += new EventHandler(this.ctrl_Move3);

                        panel3.Controls.Add(label21);
                        label21.BringToFront();
                    }
			

                    // The email field is built from _lblEmail and _lblEmailLocation, with the int
                    // email choosing "emailExcel" or "email".
                    if (column11Add == 1)
                    {
                        LabelTransparent label42 = new LabelTransparent();
                        this.obj.WireControl(label42);
                        label42.Text = _lblEmail;
                        if (email > 0)
                        {
                            label42.Name = "emailExcel";
                        }
                        else
                        {
                            label42.Name = "email";
                        }
                        label42.XOffset = email;
                        label42.Font = _globalFont;
                        label42.Font3 = _globalFont;
                        label42.ForeColor = _globalColor;
                        label42.BackColor = Color.Transparent;
                        label42.Location = _lblEmailLocation;
                        label42.Cursor = Cursors.SizeAll;
                        tabinex = TabInexCountBringFront(panel2);
                        label42.TabIndex = tabinex;
                        label42.MouseDown += new MouseEventHandler(this.control_MouseDown);
                        label42.DoubleClick += new EventHandler(this.ctrl_DoubleClicktext);
                        label42.Click += new EventHandler(ctrl_Click);
                        label42.MouseUp += new MouseEventHandler(this.control_MouseUp);
                        label42.Move += new EventHandler(this.ctrl_Move);
                        panel2.Controls.Add(label42);
                        label42.BringToFront();
                    }

                    // column11Add of 2 builds only the panel3 email control.
                    if (column11Add == 2)
                    {
                        LabelTransparent label22 = new LabelTransparent();
                        this.obj.WireControl(label22);
                        label22.Text = _lblEmailB;
                        if (email > 0)
                        {
                            label22.Name = "emailExcel";
                        }
                        else
                        {
                            label22.Name = "email";
                        }
                        label22.XOffset = email;
                        label22.Font = _globalFont;
                        label22.Font3 = _globalFont;
                        label22.ForeColor = _globalColor;
                        label22.BackColor = Color.Transparent;
                        label22.Location = _lblEmailLocationB;
                        label22.Cursor = Cursors.SizeAll;
                        tabinex = TabInexCountBringFront(panel3);
                        label22.TabIndex = tabinex;
                        label22.MouseDown += new MouseEventHandler(this.control_MouseDown3);
                        label22.DoubleClick += new EventHandler(this.ctrl_DoubleClicktext);
                        label22.Click += new EventHandler(ctrl_Click);
                        label22.MouseUp += new MouseEventHandler(this.control_MouseUp3);
                        label22.Move += new EventHandler(this.ctrl_Move3);

                        panel3.Controls.Add(label22);
                        label22.BringToFront();
                    }

                    // column11Add of 3 adds the email control to both panels.
                    if (column11Add == 3)
                    {
                        LabelTransparent label42 = new LabelTransparent();
                        this.obj.WireControl(label42);
                        label42.Text = _lblEmail;
                        if (email > 0)
                        {
                            label42.Name = "emailExcel";
                        }
                        else
                        {
                            label42.Name = "email";
                        }
                        label42.XOffset = email;
                        label42.Font = _globalFont;
                        label42.Font3 = _globalFont;
                        label42.ForeColor = _globalColor;
                        label42.BackColor = Color.Transparent;
                        label42.Location = _lblEmailLocation;
                        label42.Cursor = Cursors.SizeAll;
                        tabinex = TabInexCountBringFront(panel2);
                        label42.TabIndex = tabinex;
                        label42.MouseDown += new MouseEventHandler(this.control_MouseDown);
                        label42.DoubleClick += new EventHandler(this.ctrl_DoubleClicktext);
                        label42.Click += new EventHandler(ctrl_Click);
                        label42.MouseUp += new MouseEventHandler(this.control_MouseUp);
                        label42.Move += new EventHandler(this.ctrl_Move);
                        panel2.Controls.Add(label42);
                        label42.BringToFront();

                        // The panel3 email copy reads the B-suffixed text and location, and its
                        // tab index comes from panel3.
                        LabelTransparent label22 = new LabelTransparent();
                        this.obj.WireControl(label22);
                        label22.Text = _lblEmailB;
                        if (email > 0)
                        {
                            label22.Name = "emailExcel";
                        }
                        else
                        {
                            label22.Name = "email";
                        }
                        label22.XOffset = email;
                        label22.Font = _globalFont;
                        label22.Font3 = _globalFont;
                        label22.ForeColor = _globalColor;
                        label22.BackColor = Color.Transparent;
                        label22.Location = _lblEmailLocationB;
                        label22.Cursor = Cursors.SizeAll;
                        tabinex = TabInexCountBringFront(panel3);
                        label22.TabIndex = tabinex;
                        label22.MouseDown += new MouseEventHandler(this.control_MouseDown3);
                        label22.DoubleClick += new EventHandler(this.ctrl_DoubleClicktext);
                        label22.Click += new EventHandler(ctrl_Click);
                        label22.MouseUp += new MouseEventHandler(this.control_MouseUp3);
                        label22.Move += new EventHandler(this.ctrl_Move3);

                        panel3.Controls.Add(label22);
                        label22.BringToFront();
                    }

                    // The website field is the last text field. It is built from _lblWebsite and
                    // _lblWebsiteLocation, with the int website choosing the Name.
                    if (column12Add == 1)
                    {
                        LabelTransparent label43 = new LabelTransparent();
                        this.obj.WireControl(label43);
                        label43.Text = _lblWebsite;
                        if (website > 0)
                        {
                            label43.Name = "websiteExcel";
                        }
                        else
                        {
                            label43.Name = "website";
                        }
                        label43.XOffset = website;
                        label43.Font = _globalFont;
                        label43.Font3 = _globalFont;
                        label43.ForeColor = _globalColor;
                        label43.BackColor = Color.Transparent;
                        label43.Location = _lblWebsiteLocation;
                        label43.Cursor = Cursors.SizeAll;
                        tabinex = TabInexCountBringFront(panel2);
                        label43.TabIndex = tabinex;
                        label43.MouseDown += new MouseEventHandler(this.control_MouseDown);
                        label43.DoubleClick += new EventHandler(this.ctrl_DoubleClicktext);
                        label43.Click += new EventHandler(ctrl_Click);
                        label43.MouseUp += new MouseEventHandler(this.control_MouseUp);
                        label43.Move += new EventHandler(this.ctrl_Move);
                        panel2.Controls.Add(label43);
                        label43.BringToFront();
                    }

                    // column12Add of 2 builds only the panel3 website control.
                    if (column12Add == 2)
                    {
                        LabelTransparent label23 = new LabelTransparent();
                        this.obj.WireControl(label23);
                        label23.Text = _lblWebsiteB;
                        if (website > 0)
                        {
                            label23.Name = "websiteExcel";
                        }
                        else
                        {
                            label23.Name = "website";
                        }
                        label23.XOffset = website;
                        label23.Font = _globalFont;
                        label23.Font3 = _globalFont;
                        label23.ForeColor = _globalColor;
                        label23.BackColor = Color.Transparent;
                        label23.Location = _lblWebsiteLocationB;
                        label23.Cursor = Cursors.SizeAll;
                        tabinex = TabInexCountBringFront(panel3);
                        label23.TabIndex = tabinex;
                        label23.MouseDown += new MouseEventHandler(this.control_MouseDown3);
                        label23.DoubleClick += new EventHandler(this.ctrl_DoubleClicktext);
                        label23.Click += new EventHandler(ctrl_Click);
                        label23.MouseUp += new MouseEventHandler(this.control_MouseUp3);
                        label23.Move += new EventHandler(this.ctrl_Move3);

                        panel3.Controls.Add(label23);
                        label23.BringToFront();
                    }

                    // column12Add of 3 adds the website control to panel2 and then to panel3.
                    if (column12Add == 3)
                    {
                        LabelTransparent label43 = new LabelTransparent();
                        this.obj.WireControl(label43);
                        label43.Text = _lblWebsite;
                        if (website > 0)
                        {
                            label43.Name = "websiteExcel";
                        }
                        else
                        {
                            label43.Name = "website";
                        }
                        label43.XOffset = website;
                        label43.Font = _globalFont;
                        label43.Font3 = _globalFont;
                        label43.ForeColor = _globalColor;
                        label43.BackColor = Color.Transparent;
                        label43.Location = _lblWebsiteLocation;
                        label43.Cursor = Cursors.SizeAll;
                        tabinex = TabInexCountBringFront(panel2);
                        label43.TabIndex = tabinex;
                        label43.MouseDown += new MouseEventHandler(this.control_MouseDown);
                        label43.DoubleClick += new EventHandler(this.ctrl_DoubleClicktext);
                        label43.Click += new EventHandler(ctrl_Click);
                        label43.MouseUp += new MouseEventHandler(this.control_MouseUp);
                        label43.Move += new EventHandler(this.ctrl_Move);
                        panel2.Controls.Add(label43);
                        label43.BringToFront();

                        // The panel3 website copy uses _lblWebsiteB and _lblWebsiteLocationB with
                        // the handlers ending in 3.
                        LabelTransparent label23 = new LabelTransparent();
                        this.obj.WireControl(label23);
                        label23.Text = _lblWebsiteB;
                        if (website > 0)
                        {
                            label23.Name = "websiteExcel";
                        }
                        else
                        {
                            label23.Name = "website";
                        }
                        label23.XOffset = website;
                        label23.Font = _globalFont;
                        label23.Font3 = _globalFont;
                        label23.ForeColor = _globalColor;
                        label23.BackColor = Color.Transparent;
                        label23.Location = _lblWebsiteLocationB;
                        label23.Cursor = Cursors.SizeAll;
                        tabinex = TabInexCountBringFront(panel3);
                        label23.TabIndex = tabinex;
                        label23.MouseDown += new MouseEventHandler(this.control_MouseDown3);
                        label23.DoubleClick += new EventHandler(this.ctrl_DoubleClicktext);
                        label23.Click += new EventHandler(ctrl_Click);
                        label23.MouseUp += new MouseEventHandler(this.control_MouseUp3);
                        label23.Move += new EventHandler(this.ctrl_Move3);

                        panel3.Controls.Add(label23);
                        label23.BringToFront();
                    }

                    // column13Add controls the picture and uses the same 1, 2 and 3 meanings as
                    // the text fields. The picture is a ShapeControl2 instead of a
                    // LabelTransparent, and it is added last, so it ends up in front of all the
                    // text controls added in this call.
                    if (column13Add == 1)
                    {
                        // This outer try catches anything thrown while the picture control is
                        // being built or added, and discards it. The rest of the method, including
                        // the resize back to the saved size, still runs.
                        try
                        {
                           // The picture stays null unless the file loads and is resized
                           // successfully.
                           Image imageload = null;
                            try
                            {
                                // Image.FromFile keeps the source file open for as long as the
                                // returned Image is alive. That is why the loaded image is
                                // replaced by a copy in the next step.
                                imageload = Image.FromFile(_lblImage);

                                // A new Bitmap is drawn from the loaded image, each side capped at
                                // 500 pixels on its own, and the using block then disposes the
                                // original. For example, a 1200 by 300 source becomes 500 by 300,
                                // so the aspect ratio is not kept; an 800 by 800 source becomes
                                // 500 by 500.
                                using (Image loaded = imageload) imageload = new Bitmap(loaded, new Size(Math.Min(loaded.Width, 500), Math.Min(loaded.Height, 500)));
                            }
                            catch 
                            {
                                // A missing path, an unreadable file or a failed resize all end up
                                // here with a null picture. The control is still created, with no
                                // image.
                                imageload = null;
                            }
                           // The picture control is a rectangular ShapeControl2 with no border,
                           // wired with the same helper as the text controls.
                           ShapeControl2.ShapeControl2 label9 = new ShapeControl2.ShapeControl2();
                            this.obj.WireControl(label9);

                            label9.Shape = ShapeControl2.ShapeType.Rectangle;
                            // The control is always created at 61 by 59, whatever the bitmap size.
                            // The stretch layout set below scales the picture to fit that box.
                            label9.Size = new Size(61, 59);
                            label9.BorderWidth = 0;
                            // A positive value of the int image selects "imageExcel" as the Name;
                            // otherwise the Name is "image". The same value goes into Width2.
                            if (image > 0)
                            {
                                label9.Name = "imageExcel";
                            }
                            else
                            {
                                label9.Name = "image";
                            }
                            label9.Width2 = image;
                            // The same bitmap instance is used as both BackgroundImage and Image.
                            // The file path is kept in both PathImage and Text.
                            label9.BackgroundImage = imageload;
                            label9.PathImage = _lblImage;
                            label9.Image = imageload;
                            label9.Text = _lblImage;
                            label9.BackgroundImageLayout = ImageLayout.Stretch;
                            label9.BackColor = Color.Transparent;


                            label9.Location = _lblImageLocation;
                            label9.Cursor = Cursors.SizeAll;
                            label9.BackgroundImageLayout = ImageLayout.Stretch;
                            // Like the text controls, the picture gets its tab index from the
                            // panel it joins, here panel2.
                            tabinex = TabInexCountBringFront(panel2);
                            label9.TabIndex = tabinex;
                            // The picture gets the panel2 mouse and move handlers but no Click
                            // handler. Its double-click goes to ctrl_DoubleClick, not to
                            // ctrl_DoubleClicktext.
                            label9.MouseDown += new MouseEventHandler(this.control_MouseDown);
                            label9.MouseUp += new MouseEventHandler(this.control_MouseUp);
                            label9.Move += new EventHandler(this.ctrl_Move);
                            label9.DoubleClick += new EventHandler(this.ctrl_DoubleClick);
                            panel2.Controls.Add(label9);
                            label9.BringToFront();
                        }
                        catch { }
                    }

                    // column13Add of 2 builds only the panel3 picture, loading from _lblImageB and
                    // placing it at _lblImageLocationB.
                    if (column13Add == 2)
                    {
                        try
                        {
                            Image imageload1 = null;
                            try
                            {
                                // This is the same load, 500-pixel cap and dispose sequence as for
                                // the panel2 picture, applied to the B path.
                                imageload1 = Image.FromFile(_lblImageB);
                                using (Image loaded = imageload1) imageload1 = new Bitmap(loaded, new Size(Math.Min(loaded.Width, 500), Math.Min(loaded.Height, 500)));
                            }
                            catch
                            {
                                imageload1 = null;
                            }
                            ShapeControl2.ShapeControl2 label11 = new ShapeControl2.ShapeControl2();
                            
                            this.obj.WireControl(label11);
                            label11.Shape = ShapeControl2.ShapeType.Rectangle;
                            label11.Size = new Size(61, 59);
                            label11.BorderWidth = 0;
                            if (image > 0)
                            {
                                label11.Name = "imageExcel";
                            }
                            else
                            {
                                label11.Name = "image";
                            }
                            label11.Width2 = image;
                            label11.BackgroundImage = imageload1;
                            label11.PathImage = _lblImageB;
                            label11.Text = _lblImageB;
                            label11.Image = imageload1;
                            label11.BackgroundImageLayout = ImageLayout.Stretch;
                            label11.BackColor = Color.Transparent;
                            label11.Location = _lblImageLocationB;
                            label11.Cursor = Cursors.SizeAll;
                            label11.BackgroundImageLayout = ImageLayout.Stretch;
                            // The panel3 picture takes its tab index from panel3 and uses the
                            // handlers ending in 3.
                            tabinex = TabInexCountBringFront(panel3);
                            label11.TabIndex = tabinex;
                            label11.MouseDown += new MouseEventHandler(this.control_MouseDown3);
                            label11.MouseUp += new MouseEventHandler(this.control_MouseUp3);
                            label11.Move += new EventHandler(this.ctrl_Move3);
                            label11.DoubleClick += new EventHandler(this.ctrl_DoubleClick);
                            panel3.Controls.Add(label11);
                            label11.BringToFront();
                        }
                        catch { }
                    }
                    // column13Add of 3 builds both pictures inside two separate try blocks. A
                    // failure on the panel2 picture does not stop the panel3 picture from being
                    // built.
                    if (column13Add == 3)
                    {
                        try
                        {
                            Image imageload = null;
                            try
                            {
                                imageload = Image.FromFile(_lblImage);

                                using (Image loaded = imageload) imageload = new Bitmap(loaded, new Size(Math.Min(loaded.Width, 500), Math.Min(loaded.Height, 500)));
                            }
                            catch {
                                imageload = null;
                            }
                            ShapeControl2.ShapeControl2 label9 = new ShapeControl2.ShapeControl2();
                            this.obj.WireControl(label9);

                            label9.Shape = ShapeControl2.ShapeType.Rectangle;
                            label9.Size = new Size(61, 59);
                            label9.BorderWidth = 0;
                            if (image > 0)
                            {
                                label9.Name = "imageExcel";
                            }
                            else
                            {
                                label9.Name = "image";
                            }
                            label9.Width2 = image;
                            label9.BackgroundImage = imageload;
                            label9.PathImage = _lblImage;
                            label9.Image = imageload;
                            label9.Text = _lblImage;
                            label9.BackgroundImageLayout = ImageLayout.Stretch;
                            label9.BackColor = Color.Transparent;
                            label9.Location = _lblImageLocation;
                            label9.Cursor = Cursors.SizeAll;
                            label9.BackgroundImageLayout = ImageLayout.Stretch;
                            tabinex = TabInexCountBringFront(panel2);
                            label9.TabIndex = tabinex;
                            label9.MouseDown += new MouseEventHandler(this.control_MouseDown);
                            label9.MouseUp += new MouseEventHandler(this.control_MouseUp);
                            label9.Move += new EventHandler(this.ctrl_Move);
                            label9.DoubleClick += new EventHandler(this.ctrl_DoubleClick);
                            panel2.Controls.Add(label9);
                            label9.BringToFront();
                        }
                        catch { }
                        // The second, independent try builds the panel3 picture from the
                        // B-suffixed path and location.
                        try
                        {
                            Image imageload1 = null;
                            try
                            {
                                imageload1 = Image.FromFile(_lblImageB);

                                using (Image loaded = imageload1) imageload1 = new Bitmap(loaded, new Size(Math.Min(loaded.Width, 500), Math.Min(loaded.Height, 500)));
                            }
                            catch
                            {
                                imageload1 = null;
                            }
                            ShapeControl2.ShapeControl2 label11 = new ShapeControl2.ShapeControl2();
                            this.obj.WireControl(label11);

                            label11.Shape = ShapeControl2.ShapeType.Rectangle;
                            label11.Size = new Size(61, 59);
                            label11.BorderWidth = 0;
                            if (image > 0)
                            {
                                label11.Name = "imageExcel";
                            }
                            else
                            {
                                label11.Name = "image";
                            }
                            label11.Width2 = image;
                            label11.BackgroundImage = imageload1;
                            label11.PathImage = _lblImageB;
                            label11.Text = _lblImageB;
                            label11.Image = imageload1;
                            label11.BackgroundImageLayout = ImageLayout.Stretch;
                            label11.BackColor = Color.Transparent;
                            label11.Location = _lblImageLocationB;
                            label11.Cursor = Cursors.SizeAll;
                            label11.BackgroundImageLayout = ImageLayout.Stretch;
                            tabinex = TabInexCountBringFront(panel3);
                            label11.TabIndex = tabinex;
                            label11.MouseDown += new MouseEventHandler(this.control_MouseDown3);
                            label11.MouseUp += new MouseEventHandler(this.control_MouseUp3);
                            label11.Move += new EventHandler(this.ctrl_Move3);
                            label11.DoubleClick += new EventHandler(this.ctrl_DoubleClick);
                            panel3.Controls.Add(label11);
                            label11.BringToFront();
                        }
                        catch { }
                    }

                    // Width1id and Height1d are the saved panel2 size. CWidth and CHeight are
                    // panel2's current size, which is the fixed size set at the start of the
                    // branch, so the divisor is never zero.
                    float Width1id = temp;
                    float Height1d = temp1;
                    float CWidth = panel2.Width;
                    float CHeight = panel2.Height;
                    // The percentage is worked out in float. For example, a saved width of 828
                    // against the fixed 414 gives (828 - 414) * 100 / 414 = 100. A saved width of
                    // 207 gives -50, and a saved width equal to the fixed size gives 0, which
                    // leaves positions unchanged.
                    float widthincreasePcst = (Width1id - CWidth) * 100 / CWidth;
                    float heightincreasePcst = (Height1d - CHeight) * 100 / CHeight;
                    // Both panels go back to panel2's saved size. panel3 receives panel2's values,
                    // not a size of its own. Convert.ToInt32 on these floats is exact because they
                    // came from ints.
                    panel2.Height = Convert.ToInt32(Height1d);
                    panel2.Width = Convert.ToInt32(Width1id);
                    panel3.Height = Convert.ToInt32(Height1d);
                    panel3.Width = Convert.ToInt32(Width1id);

                    // Only the children added in this call are moved. Elements that were already
                    // there before this call are at saved-size positions and stay in place. Each
                    // offset is truncated to an int, so small positions can lose a pixel.
                    foreach (Control c in panel2.Controls)
                    {
                        // Each control is moved inside its own try, so a control that throws while
                        // being moved does not stop the rest of the loop.
                        try
                        {
                            // The type test compares exact runtime types, so only plain Label
                            // instances are excluded. LabelTransparent and ShapeControl2 children
                            // are still moved. At +100 percent, a new control at X 50 moves to 50
                            // + 50 = 100. At -50 percent, X 100 becomes 100 + (int)(-50) = 50.
                            if (c.GetType() != typeof(Label) && Array.IndexOf(before2, c) < 0)
                                c.Location = new Point(c.Location.X + (int)(c.Location.X * widthincreasePcst / 100),
                                    c.Location.Y + (int)(c.Location.Y * heightincreasePcst / 100));
                        }
                        catch { }
                    }

                    // panel3's new children are scaled with the percentages worked out from
                    // panel2. This matches the size that panel3 was just given.
                    foreach (Control c in panel3.Controls)
                    {
                        try
                        {
                            if (c.GetType() != typeof(Label) && Array.IndexOf(before3, c) < 0)
                                c.Location = new Point(c.Location.X + (int)(c.Location.X * widthincreasePcst / 100),
                                    c.Location.Y + (int)(c.Location.Y * heightincreasePcst / 100));
                        }
                        catch { }
                    }
                   
                    // Zoom and ruler updates run only after every new control has reached its
                    // final position on the restored panels.
                    ZoomOutIN();
                    rulerSizeBothside();

                    // Both panels are invalidated so that the new controls and positions are
                    // repainted.
                    panel2.Invalidate();
                    panel3.Invalidate();
                    // ReleaseMemory is the final step of the index-0 build, after the controls,
                    // scaling, zoom and repaint requests are all done.
                    ReleaseMemory();
                }
                   
                }
            }
		
			catch(Exception)
			{
			}
		}


	}
}
