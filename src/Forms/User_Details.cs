/*
 * Edits the text fields and picture of a card layout. OpenFile copies a source panel (panel22)
 * into the preview panel2, cloning its children and rescaling them. Each field's text box then
 * keeps one label on panel2 in step with its text. Any field can instead be bound to a column of
 * the spreadsheet table in _dtOrg, chosen in that field's cmb*E combo, whose item 0 is None; its
 * box then shows that column's value from the grid's first row. The allow flag gates every handler
 * that adds or removes labels, so text and index changes made while loading or resetting leave
 * panel2 alone. Labels are found by Name ("name"/"nameExcel" and so on), so the names written by
 * the field handlers, SaveForm and OpenFile must stay in agreement.
 */
namespace RalsaLix.Forms
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Data;
  using System.Drawing;
  using System.IO;
  using System.Windows.Forms;
  using CtrlCloneTst;
  using RalsaLix.Class_Folder;
  using RalsaLix.Forms;
  using OrientAbleTextControls;
  using ShapeControl;
  using ShapeControl2;

  /// <summary>
  /// Class to perform user details operations
  /// </summary>
  public partial class User_Details : Form
  {
    /// <summary>
    /// User details form equals this value
    /// </summary>
    public static User_Details userDetail;

    /// <summary>
    /// Represents addcontrol in User form
    /// </summary>
    private bool addControl = true;

    /// <summary>
    /// Represents panel2 in User form
    /// </summary>
    private ShapeControl _panel2;

    /// <summary>
    /// Represents panel3 in User form
    /// </summary>
    private ShapeControl _panel3;

    /// <summary>
    /// Represents tabIndex in User form
    /// </summary>
    private int tabinex;

    /// <summary>
    /// Represents Font setting in Watermark fonts field
    /// </summary>
    private Font watermarkFont = new Font("Microsoft Sans Serif", (float)10.25, FontStyle.Regular);

    /// <summary>
    /// Represents watermark color
    /// </summary>
    private Color watermarkColor = Color.Black;

    /// <summary>
    /// PickBox helper shared by every handler. Each label, image or clone placed on panel2 is
    /// passed to its WireControl, and most edits and panel clicks call its Remove before changing
    /// or repainting panel2.
    /// </summary>
    private PickBox obj = new PickBox();

    /// <summary>
    /// Represents dtOrg as row
    /// </summary>
    private DataTable _dtOrg;

    /// <summary>
    /// Represents data allowed
    /// </summary>
    private bool allow;

    /// <summary>
    /// Represents imgTemplate to check template image
    /// </summary>
    private Image imgTemplate;

    /// <summary>
    /// Represents imgfromExcel from excel and image form
    /// </summary>
    private Image imgfromExcel;

    /// <summary>
    /// Selected control is represented by  SelectedControl
    /// </summary>
    private Control SelectedControl;

    /// <summary>
    /// True when panel2 is at least as wide as it is tall. OpenFile sets it after copying the
    /// source panel's size. Every handler that creates a label or image reads it to choose between
    /// two default positions.
    /// </summary>
    private bool cardTypeHorizontal = true;

    /// <summary>
    /// Initializes a new instance of the <see cref="User_Details" /> class
    /// </summary>
    public User_Details()
    {
      // Builds the designer controls and wires all the handlers below. panel22 and _dtOrg stay
      // null until they are assigned through their properties, and OpenFile, run from Load, reads
      // both.
      InitializeComponent();
    }

    /// <summary>
    /// Gets or sets the value of panel2 object
    /// </summary>
    public ShapeControl panel22
    {
      // Source panel whose settings and children OpenFile copies. The code here only reads it;
      // panel2 receives clones, so edits in this form never change the source.
      get
      {
        return this._panel2;
      }

      set
      {
        // Only the reference is stored. Nothing is copied until OpenFile runs from Load or Reset,
        // so the form shows the source panel as it is at that moment.
        this._panel2 = value;
      }
    }

    /// <summary>
    /// Gets or sets the value of panel3 object
    /// </summary>
    public ShapeControl panel33
    {
      get
      {
        // Returns the stored reference. Reset and OpenFile work on the designer's panel3, not on
        // this property.
        return this._panel3;
      }

      set
      {
        this._panel3 = value;
      }
    }

    /// <summary>
    /// Calculates the tabIndex Value on control
    /// </summary>
    /// <param name="cc">Control cc being passed</param>
    /// <returns>returns the value of integer type</returns>
    private static int TabInexCountBringFront(Control cc)
    {
      // Starts at 1, so an empty container, or one whose children all have TabIndex 0 or 1, gives
      // a result of 2.
      int tbCount = 1;
      // Scans only the direct children of cc and keeps the largest TabIndex seen.
      foreach (Control ctrl in cc.Controls)
      {
        if (tbCount < ctrl.TabIndex)
        {
          tbCount = ctrl.TabIndex;
        }
      }

      // Returns one more than the highest child TabIndex: children with tab indexes 3 and 7 give
      // 8. New labels and images take this value, so each one sorts after all existing children.
      return tbCount + 1;
    }

    /// <summary>
    /// Gets or sets the value of data table
    /// </summary>
    public DataTable dtORG
    {
      get
      {
        // Spreadsheet table whose column headers fill the cmb*E combos. btnBrowseExcel_Click and
        // OpenFile bind the grid to it; ResetDataSet and FormClosing dispose it.
        return this._dtOrg;
      }

      set
      {
        // Only the reference is stored. The grid and combos are not rebuilt until
        // btnBrowseExcel_Click or OpenFile runs.
        this._dtOrg = value;
      }
    }

    /// <summary>
    /// Delegate to txtName_TextChanged
    /// </summary>
    /// <param name="sender">
    /// Source of control leads to txtName_TextChanged
    /// </param>
    /// <param name="e">Event argument</param>
    private void txtname_TextChanged(object sender, EventArgs e)
    {
      try
      {
        // allow is false while OpenFile and Reset load values into the boxes. The handler then
        // does nothing, so reading text back from existing labels never creates or removes labels.
        if (this.allow == true)
        {
          // The PickBox Remove call comes before any change to panel2's children, as in every
          // field handler.
          this.obj.Remove();
          // Non-empty text updates the name label or creates it; empty text removes it.
          // Whitespace-only text counts as non-empty and produces a label.
          if (this.txtname.Text.Length > 0)
          {
            // addControl is one flag shared by every field handler. It is set here and cleared
            // when a matching label already exists.
            this.addControl = true;
            foreach (Control cc in this.panel2.Controls)
            {
              // Both the typed label ("name") and the column-bound label ("nameExcel") match.
              // Switching between typed and bound text therefore updates the existing label
              // instead of adding another. If several match, each one receives the text.
              if (cc.Name == "name" || cc.Name == "nameExcel")
              {
                cc.Text = this.txtname.Text;
                this.addControl = false;
              }
            }

            // Reached only when panel2 holds no label for this field, such as the first non-empty
            // text or the first text after the box was emptied.
            if (this.addControl == true)
            {
              LabelTransparent l2 = new LabelTransparent();
              this.obj.WireControl(l2);
              l2.Text = this.txtname.Text;
              // cmbnameE item 0 is None and -1 means no choice, so only a real column choice names
              // the label nameExcel.
              if (this.cmbnameE.SelectedIndex > 0)
              {
                l2.Name = "nameExcel";
              }
              else
              {
                l2.Name = "name";
              }

              // XOffset carries the cmbnameE index: a column number plus one, or 0 or -1. OpenFile
              // reads it back from nameExcel labels to reselect the column; SaveForm overwrites it
              // before saving.
              l2.XOffset = this.cmbnameE.SelectedIndex;
              // New labels take the current font and colour, which button13 and Reset change. Both
              // Font and Font3 are set because SaveForm stores Font3.
              l2.Font = this.watermarkFont;
              l2.Font3 = this.watermarkFont;
              l2.ForeColor = this.watermarkColor;
              l2.BackColor = Color.Transparent;
              // The start position depends on the card orientation decided in OpenFile: (83,60) on
              // a wide card and (73,60) on a tall one.
              if (this.cardTypeHorizontal)
              {
                l2.Location = new Point(83, 60);
              }
              else
              {
                l2.Location = new Point(73, 60);
              }

              l2.Cursor = Cursors.SizeAll;
              // One more than the highest TabIndex on panel2. It is kept in tabinex as well as on
              // the label.
              this.tabinex = TabInexCountBringFront(this.panel2);
              l2.TabIndex = this.tabinex;
              // Move repaints panel2 through ctrl_Move; MouseDown records the label as
              // SelectedControl.
              l2.Move += new EventHandler(this.ctrl_Move);
              l2.MouseDown += new MouseEventHandler(this.control_MouseDown);
              // The label is added only after all its properties are set. It is then brought to
              // the top of panel2's z-order so it draws above the card's other children.
              this.panel2.Controls.Add(l2);
              l2.BringToFront();
            }
          }
          else
          {
            // The removal pass runs five times. Each pass removes and disposes every name or
            // nameExcel label it meets while enumerating panel2.Controls.
            for (int i = 0; i < 5; i++)
            {
              foreach (Control cc in this.panel2.Controls)
              {
                if (cc.Name == "name" || cc.Name == "nameExcel")
                {
                  this.panel2.Controls.Remove(cc);
                  cc.Dispose();
                }
              }
            }
          }

          // panel2 is repainted after every change, including updates that only set text on an
          // existing label.
          this.panel2.Invalidate();
        }
      }
      catch
      {
      }
    }

    /// <summary>
    /// Delegate to txtTitle_TextChanged
    /// </summary>
    /// <param name="sender">
    /// Source of control leads to txtTitle_TextChanged
    /// </param>
    /// <param name="e">Event argument</param>
    private void txttitle_TextChanged(object sender, EventArgs e)
    {
      // The designer wires this handler to txttitle.TextChanged and to
      // cmbtitle.SelectedIndexChanged. It reads only the text box, so the combo event reruns the
      // same update.
      try
      {
        // Same gate, search, create and remove steps as txtname_TextChanged, applied to the title
        // and titleExcel labels, with cmbtitleE deciding the bound name.
        if (this.allow == true)
        {
          this.obj.Remove();
          if (this.txttitle.Text.Length > 0)
          {
            this.addControl = true;
            foreach (Control cc in this.panel2.Controls)
            {
              if (cc.Name == "title" || cc.Name == "titleExcel")
              {
                cc.Text = this.txttitle.Text;
                this.addControl = false;
              }
            }

            if (this.addControl == true)
            {
              LabelTransparent l2 = new LabelTransparent();
              this.obj.WireControl(l2);
              l2.Text = this.txttitle.Text;
              // A real column choice in cmbtitleE (index 1 or more) names the new label
              // titleExcel. None or no choice names it title.
              if (this.cmbtitleE.SelectedIndex > 0)
              {
                l2.Name = "titleExcel";
              }
              else
              {
                l2.Name = "title";
              }

              // Keeps the cmbtitleE index for OpenFile, which reselects the column from titleExcel
              // labels.
              l2.XOffset = this.cmbtitleE.SelectedIndex;
              l2.Font = this.watermarkFont;
              l2.Font3 = this.watermarkFont;
              l2.ForeColor = this.watermarkColor;
              l2.BackColor = Color.Transparent;
              // Start position (22,60) on a wide card or (10,60) on a tall one.
              if (this.cardTypeHorizontal)
              {
                l2.Location = new Point(22, 60);
              }
              else
              {
                l2.Location = new Point(10, 60);
              }

              l2.Cursor = Cursors.SizeAll;
              // One more than the highest TabIndex on panel2, so the new title label sorts after
              // every existing child.
              this.tabinex = TabInexCountBringFront(this.panel2);
              l2.TabIndex = this.tabinex;
              l2.Move += new EventHandler(this.ctrl_Move);
              l2.MouseDown += new MouseEventHandler(this.control_MouseDown);
              this.panel2.Controls.Add(l2);
              l2.BringToFront();
            }
          }
          else
          {
            // Empty title text removes every title and titleExcel label, in five repeated passes.
            for (int i = 0; i < 5; i++)
            {
              foreach (Control cc in this.panel2.Controls)
              {
                if (cc.Name == "title" || cc.Name == "titleExcel")
                {
                  this.panel2.Controls.Remove(cc);
                  cc.Dispose();
                }
              }
            }
          }

          this.panel2.Invalidate();
        }
      }
      catch
      {
      }
    }

    /// <summary>
    /// Delegate to txtCompanyName_TextChanged
    /// </summary>
    /// <param name="sender">
    /// Source of control leads to txtCompanyName_TextChanged
    /// </param>
    /// <param name="e">Event argument</param>
    private void txtcompanyname_TextChanged(object sender, EventArgs e)
    {
      // Also wired to cmbcompany.SelectedIndexChanged; the handler reads only txtcompany, so that
      // event reruns the same update.
      try
      {
        // Keeps the company and companyExcel labels in step with txtcompany, following the steps
        // of txtname_TextChanged.
        if (this.allow == true)
        {
          this.obj.Remove();
          if (this.txtcompany.Text.Length > 0)
          {
            this.addControl = true;
            foreach (Control cc in this.panel2.Controls)
            {
              if (cc.Name == "company" || cc.Name == "companyExcel")
              {
                cc.Text = this.txtcompany.Text;
                this.addControl = false;
              }
            }

            if (this.addControl == true)
            {
              LabelTransparent l2 = new LabelTransparent();
              this.obj.WireControl(l2);
              l2.Text = this.txtcompany.Text;
              // cmbcompanyE index 1 or more marks the label as column-bound (companyExcel);
              // otherwise it is company.
              if (this.cmbcompanyE.SelectedIndex > 0)
              {
                l2.Name = "companyExcel";
              }
              else
              {
                l2.Name = "company";
              }

              // The combo index is carried on XOffset for OpenFile to restore the column choice.
              l2.XOffset = this.cmbcompanyE.SelectedIndex;
              l2.Font = this.watermarkFont;
              l2.Font3 = this.watermarkFont;
              l2.ForeColor = this.watermarkColor;
              l2.BackColor = Color.Transparent;
              // Start position (150,10) on a wide card or (59,9) on a tall one.
              if (this.cardTypeHorizontal)
              {
                l2.Location = new Point(150, 10);
              }
              else
              {
                l2.Location = new Point(59, 9);
              }

              l2.Cursor = Cursors.SizeAll;
              this.tabinex = TabInexCountBringFront(this.panel2);
              l2.TabIndex = this.tabinex;
              l2.Move += new EventHandler(this.ctrl_Move);
              l2.MouseDown += new MouseEventHandler(this.control_MouseDown);
              this.panel2.Controls.Add(l2);
              l2.BringToFront();
            }
          }
          else
          {
            // Empty text removes all company and companyExcel labels in five repeated passes.
            for (int i = 0; i < 5; i++)
            {
              foreach (Control cc in this.panel2.Controls)
              {
                if (cc.Name == "company" || cc.Name == "companyExcel")
                {
                  this.panel2.Controls.Remove(cc);
                  cc.Dispose();
                }
              }
            }
          }

          this.panel2.Invalidate();
        }
      }
      catch
      {
      }
    }

    /// <summary>
    /// Delegate to txtcompanySlagon_TextChanged
    /// </summary>
    /// <param name="sender">
    /// Source of control leads to txtcompanySlagon_TextChanged
    /// </param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data</param>
    private void txtcompanySlagon_TextChanged(object sender, EventArgs e)
    {
      // Also wired to cmbsalagon.SelectedIndexChanged; it reads only txtsalagon, so that event
      // reruns the same update.
      try
      {
        // Keeps the salagon and salagonExcel labels in step with txtsalagon, following the steps
        // of txtname_TextChanged.
        if (this.allow == true)
        {
          this.obj.Remove();
          if (this.txtsalagon.Text.Length > 0)
          {
            this.addControl = true;
            foreach (Control cc in this.panel2.Controls)
            {
              if (cc.Name == "salagon" || cc.Name == "salagonExcel")
              {
                cc.Text = this.txtsalagon.Text;
                this.addControl = false;
              }
            }

            if (this.addControl == true)
            {
              LabelTransparent l2 = new LabelTransparent();
              this.obj.WireControl(l2);
              l2.Text = this.txtsalagon.Text;
              // cmbsalagonE index 1 or more gives the name salagonExcel; None or no choice gives
              // salagon.
              if (this.cmbsalagonE.SelectedIndex > 0)
              {
                l2.Name = "salagonExcel";
              }
              else
              {
                l2.Name = "salagon";
              }

              // Carries the cmbsalagonE index on XOffset for OpenFile.
              l2.XOffset = this.cmbsalagonE.SelectedIndex;
              l2.Font = this.watermarkFont;
              l2.Font3 = this.watermarkFont;
              l2.ForeColor = this.watermarkColor;
              l2.BackColor = Color.Transparent;
              // Start position (177,30) on a wide card or (84,28) on a tall one.
              if (this.cardTypeHorizontal)
              {
                l2.Location = new Point(177, 30);
              }
              else
              {
                l2.Location = new Point(84, 28);
              }

              l2.Cursor = Cursors.SizeAll;
              this.tabinex = TabInexCountBringFront(this.panel2);
              l2.TabIndex = this.tabinex;
              l2.Move += new EventHandler(this.ctrl_Move);
              l2.MouseDown += new MouseEventHandler(this.control_MouseDown);
              this.panel2.Controls.Add(l2);
              l2.BringToFront();
            }
          }
          else
          {
            // Empty text removes all salagon and salagonExcel labels in five repeated passes.
            for (int i = 0; i < 5; i++)
            {
              foreach (Control cc in this.panel2.Controls)
              {
                if (cc.Name == "salagon" || cc.Name == "salagonExcel")
                {
                  this.panel2.Controls.Remove(cc);
                  cc.Dispose();
                }
              }
            }
          }

          this.panel2.Invalidate();
        }
      }
      catch
      {
      }
    }

    /// <summary>
    /// Delegate to txtAddress1_TextChanged
    /// </summary>
    /// <param name="sender">Source of control leads to txtAddress1_TextChanged</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data</param>
    private void txtAddress1_TextChanged(object sender, EventArgs e)
    {
      // Also wired to cmbaddress.SelectedIndexChanged; it reads only txtaddress, so that event
      // reruns the same update.
      try
      {
        // Keeps the address and addressExcel labels in step with txtaddress, following the steps
        // of txtname_TextChanged.
        if (this.allow == true)
        {
          this.obj.Remove();
          if (this.txtaddress.Text.Length > 0)
          {
            this.addControl = true;
            foreach (Control cc in this.panel2.Controls)
            {
              if (cc.Name == "address" || cc.Name == "addressExcel")
              {
                cc.Text = this.txtaddress.Text;
                this.addControl = false;
              }
            }

            if (this.addControl == true)
            {
              LabelTransparent l2 = new LabelTransparent();
              this.obj.WireControl(l2);
              l2.Text = this.txtaddress.Text;
              // cmbaddressE index 1 or more gives addressExcel; otherwise address.
              if (this.cmbaddressE.SelectedIndex > 0)
              {
                l2.Name = "addressExcel";
              }
              else
              {
                l2.Name = "address";
              }

              // Carries the cmbaddressE index on XOffset for OpenFile.
              l2.XOffset = this.cmbaddressE.SelectedIndex;
              l2.Font = this.watermarkFont;
              l2.Font3 = this.watermarkFont;
              l2.ForeColor = this.watermarkColor;
              l2.BackColor = Color.Transparent;
              // Start position (22,85) on a wide card or (10,137) on a tall one.
              if (this.cardTypeHorizontal)
              {
                l2.Location = new Point(22, 85);
              }
              else
              {
                l2.Location = new Point(10, 137);
              }

              l2.Cursor = Cursors.SizeAll;
              this.tabinex = TabInexCountBringFront(this.panel2);
              l2.TabIndex = this.tabinex;
              l2.Move += new EventHandler(this.ctrl_Move);
              l2.MouseDown += new MouseEventHandler(this.control_MouseDown);
              this.panel2.Controls.Add(l2);
              l2.BringToFront();
            }
          }
          else
          {
            // Empty text removes all address and addressExcel labels in five repeated passes.
            for (int i = 0; i < 5; i++)
            {
              foreach (Control cc in this.panel2.Controls)
              {
                if (cc.Name == "address" || cc.Name == "addressExcel")
                {
                  this.panel2.Controls.Remove(cc);
                  cc.Dispose();
                }
              }
            }
          }

          this.panel2.Invalidate();
        }
      }
      catch
      {
      }
    }

    /// <summary>
    /// Delegate to txtState_TextChanged
    /// </summary>
    /// <param name="sender">Source of control leads to txtState_TextChanged</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data</param>
    private void txtState_TextChanged(object sender, EventArgs e)
    {
      // Also wired to cmbstate.SelectedIndexChanged; it reads only txtstate, so that event reruns
      // the same update.
      try
      {
        // Keeps the state and stateExcel labels in step with txtstate, following the steps of
        // txtname_TextChanged.
        if (this.allow == true)
        {
          this.obj.Remove();
          if (this.txtstate.Text.Length > 0)
          {
            this.addControl = true;
            foreach (Control cc in this.panel2.Controls)
            {
              if (cc.Name == "state" || cc.Name == "stateExcel")
              {
                cc.Text = this.txtstate.Text;
                this.addControl = false;
              }
            }

            if (this.addControl == true)
            {
              LabelTransparent l2 = new LabelTransparent();
              this.obj.WireControl(l2);
              l2.Text = this.txtstate.Text;
              // cmbstateE index 1 or more gives stateExcel; otherwise state.
              if (this.cmbstateE.SelectedIndex > 0)
              {
                l2.Name = "stateExcel";
              }
              else
              {
                l2.Name = "state";
              }

              // Carries the cmbstateE index on XOffset for OpenFile.
              l2.XOffset = this.cmbstateE.SelectedIndex;
              l2.Font = this.watermarkFont;
              l2.Font3 = this.watermarkFont;
              l2.ForeColor = this.watermarkColor;
              l2.BackColor = Color.Transparent;
              // Start position (22,103) on a wide card or (10,159) on a tall one.
              if (this.cardTypeHorizontal)
              {
                l2.Location = new Point(22, 103);
              }
              else
              {
                l2.Location = new Point(10, 159);
              }

              l2.Cursor = Cursors.SizeAll;
              this.tabinex = TabInexCountBringFront(this.panel2);
              l2.TabIndex = this.tabinex;
              l2.Move += new EventHandler(this.ctrl_Move);
              l2.MouseDown += new MouseEventHandler(this.control_MouseDown);
              this.panel2.Controls.Add(l2);
              l2.BringToFront();
            }
          }
          else
          {
            // Empty text removes all state and stateExcel labels in five repeated passes.
            for (int i = 0; i < 5; i++)
            {
              foreach (Control cc in this.panel2.Controls)
              {
                if (cc.Name == "state" || cc.Name == "stateExcel")
                {
                  this.panel2.Controls.Remove(cc);
                  cc.Dispose();
                }
              }
            }
          }

          this.panel2.Invalidate();
        }
      }
      catch
      {
      }
    }

    /// <summary>
    /// Delegate to txtCountry_TextChanged
    /// </summary>
    /// <param name="sender">
    /// Source of control leads to txtCountry_TextChanged
    /// </param>
    /// <param name="e">Event argument</param>
    private void txtCountry_TextChanged(object sender, EventArgs e)
    {
      // Also wired to cmbcountry.SelectedIndexChanged; it reads only txtcountry, so that event
      // reruns the same update.
      try
      {
        // Keeps the country and countryExcel labels in step with txtcountry, following the steps
        // of txtname_TextChanged.
        if (this.allow == true)
        {
          this.obj.Remove();
          if (this.txtcountry.Text.Length > 0)
          {
            this.addControl = true;
            foreach (Control cc in this.panel2.Controls)
            {
              if (cc.Name == "country" || cc.Name == "countryExcel")
              {
                cc.Text = this.txtcountry.Text;
                this.addControl = false;
              }
            }

            if (this.addControl == true)
            {
              LabelTransparent l2 = new LabelTransparent();
              this.obj.WireControl(l2);
              l2.Text = this.txtcountry.Text;
              // cmbcountryE index 1 or more gives countryExcel; otherwise country.
              if (this.cmbcountryE.SelectedIndex > 0)
              {
                l2.Name = "countryExcel";
              }
              else
              {
                l2.Name = "country";
              }

              // Carries the cmbcountryE index on XOffset for OpenFile.
              l2.XOffset = this.cmbcountryE.SelectedIndex;
              l2.Font = this.watermarkFont;
              l2.Font3 = this.watermarkFont;
              l2.ForeColor = this.watermarkColor;
              l2.BackColor = Color.Transparent;
              // Start position (22,119) on a wide card or (10,183) on a tall one.
              if (this.cardTypeHorizontal)
              {
                l2.Location = new Point(22, 119);
              }
              else
              {
                l2.Location = new Point(10, 183);
              }

              l2.Cursor = Cursors.SizeAll;
              this.tabinex = TabInexCountBringFront(this.panel2);
              l2.TabIndex = this.tabinex;
              l2.Move += new EventHandler(this.ctrl_Move);
              l2.MouseDown += new MouseEventHandler(this.control_MouseDown);
              this.panel2.Controls.Add(l2);
              l2.BringToFront();
            }
          }
          else
          {
            // Empty text removes all country and countryExcel labels in five repeated passes.
            for (int i = 0; i < 5; i++)
            {
              foreach (Control cc in this.panel2.Controls)
              {
                if (cc.Name == "country" || cc.Name == "countryExcel")
                {
                  this.panel2.Controls.Remove(cc);
                  cc.Dispose();
                }
              }
            }
          }

          this.panel2.Invalidate();
        }
      }
      catch
      {
      }
    }

    /// <summary>
    /// Delegate to txtZip_TextChanged
    /// </summary>
    /// <param name="sender">
    /// Source of control leads to txtZip_TextChanged
    /// </param>
    /// <param name="e">Event argument</param>
    private void txtZip_TextChanged(object sender, EventArgs e)
    {
      // Also wired to cmbzip.SelectedIndexChanged; it reads only txtzip, so that event reruns the
      // same update.
      try
      {
        // Keeps the zip and zipExcel labels in step with txtzip, following the steps of
        // txtname_TextChanged.
        if (this.allow == true)
        {
          this.obj.Remove();
          if (this.txtzip.Text.Length > 0)
          {
            this.addControl = true;
            foreach (Control cc in this.panel2.Controls)
            {
              if (cc.Name == "zip" || cc.Name == "zipExcel")
              {
                cc.Text = this.txtzip.Text;
                this.addControl = false;
              }
            }

            if (this.addControl == true)
            {
              LabelTransparent l2 = new LabelTransparent();
              this.obj.WireControl(l2);
              l2.Text = this.txtzip.Text;
              // cmbzipE index 1 or more gives zipExcel; otherwise zip.
              if (this.cmbzipE.SelectedIndex > 0)
              {
                l2.Name = "zipExcel";
              }
              else
              {
                l2.Name = "zip";
              }

              // Carries the cmbzipE index on XOffset for OpenFile.
              l2.XOffset = this.cmbzipE.SelectedIndex;
              l2.Font = this.watermarkFont;
              l2.Font3 = this.watermarkFont;
              l2.ForeColor = this.watermarkColor;
              l2.BackColor = Color.Transparent;
              // Start position (22,136) on a wide card or (10,206) on a tall one.
              if (this.cardTypeHorizontal)
              {
                l2.Location = new Point(22, 136);
              }
              else
              {
                l2.Location = new Point(10, 206);
              }

              l2.Cursor = Cursors.SizeAll;
              this.tabinex = TabInexCountBringFront(this.panel2);
              l2.TabIndex = this.tabinex;
              l2.Move += new EventHandler(this.ctrl_Move);
              l2.MouseDown += new MouseEventHandler(this.control_MouseDown);
              this.panel2.Controls.Add(l2);
              l2.BringToFront();
            }
          }
          else
          {
            // Empty text removes all zip and zipExcel labels in five repeated passes.
            for (int i = 0; i < 5; i++)
            {
              foreach (Control cc in this.panel2.Controls)
              {
                if (cc.Name == "zip" || cc.Name == "zipExcel")
                {
                  this.panel2.Controls.Remove(cc);
                  cc.Dispose();
                }
              }
            }
          }

          this.panel2.Invalidate();
        }
      }
      catch
      {
      }
    }

    /// <summary>
    /// Delegate to txtPhone_TextChanged
    /// </summary>
    /// <param name="sender">
    /// Source of control leads to txtPhone_TextChanged
    /// </param>
    /// <param name="e">Event argument</param>
    private void txtPhone_TextChanged(object sender, EventArgs e)
    {
      // Also wired to cmbphone.SelectedIndexChanged; it reads only txtphone, so that event reruns
      // the same update.
      try
      {
        // Keeps the phone and phoneExcel labels in step with txtphone, following the steps of
        // txtname_TextChanged.
        if (this.allow == true)
        {
          this.obj.Remove();
          if (this.txtphone.Text.Length > 0)
          {
            this.addControl = true;
            foreach (Control cc in this.panel2.Controls)
            {
              if (cc.Name == "phone" || cc.Name == "phoneExcel")
              {
                cc.Text = this.txtphone.Text;
                this.addControl = false;
              }
            }

            if (this.addControl == true)
            {
              LabelTransparent l2 = new LabelTransparent();
              this.obj.WireControl(l2);
              l2.Text = this.txtphone.Text;
              // cmbphoneE index 1 or more gives phoneExcel; otherwise phone.
              if (this.cmbphoneE.SelectedIndex > 0)
              {
                l2.Name = "phoneExcel";
              }
              else
              {
                l2.Name = "phone";
              }

              // Carries the cmbphoneE index on XOffset for OpenFile.
              l2.XOffset = this.cmbphoneE.SelectedIndex;
              l2.Font = this.watermarkFont;
              l2.Font3 = this.watermarkFont;
              l2.ForeColor = this.watermarkColor;
              l2.BackColor = Color.Transparent;
              // Start position (277,85) on a wide card or (10,228) on a tall one.
              if (this.cardTypeHorizontal)
              {
                l2.Location = new Point(277, 85);
              }
              else
              {
                l2.Location = new Point(10, 228);
              }

              l2.Cursor = Cursors.SizeAll;
              this.tabinex = TabInexCountBringFront(this.panel2);
              l2.TabIndex = this.tabinex;
              l2.Move += new EventHandler(this.ctrl_Move);
              l2.MouseDown += new MouseEventHandler(this.control_MouseDown);
              this.panel2.Controls.Add(l2);
              l2.BringToFront();
            }
          }
          else
          {
            // Empty text removes all phone and phoneExcel labels in five repeated passes.
            for (int i = 0; i < 5; i++)
            {
              foreach (Control cc in this.panel2.Controls)
              {
                if (cc.Name == "phone" || cc.Name == "phoneExcel")
                {
                  this.panel2.Controls.Remove(cc);
                  cc.Dispose();
                }
              }
            }
          }

          this.panel2.Invalidate();
        }
      }
      catch
      {
      }
    }

    /// <summary>
    /// Delegate to txtFax_TextChanged
    /// </summary>
    /// <param name="sender">
    /// Source of control leads to txtFax_TextChanged
    /// </param>
    /// <param name="e">Event argument</param>
    private void txtFax_TextChanged(object sender, EventArgs e)
    {
      // Also wired to cmbfax.SelectedIndexChanged; it reads only txtfax, so that event reruns the
      // same update.
      try
      {
        // Keeps the fax and faxExcel labels in step with txtfax, following the steps of
        // txtname_TextChanged.
        if (this.allow == true)
        {
          this.obj.Remove();
          if (this.txtfax.Text.Length > 0)
          {
            this.addControl = true;
            foreach (Control cc in this.panel2.Controls)
            {
              if (cc.Name == "fax" || cc.Name == "faxExcel")
              {
                cc.Text = this.txtfax.Text;
                this.addControl = false;
              }
            }

            if (this.addControl == true)
            {
              LabelTransparent l2 = new LabelTransparent();
              this.obj.WireControl(l2);
              l2.Text = this.txtfax.Text;
              // cmbfaxE index 1 or more gives faxExcel; otherwise fax.
              if (this.cmbfaxE.SelectedIndex > 0)
              {
                l2.Name = "faxExcel";
              }
              else
              {
                l2.Name = "fax";
              }

              // Carries the cmbfaxE index on XOffset for OpenFile.
              l2.XOffset = this.cmbfaxE.SelectedIndex;
              l2.Font = this.watermarkFont;
              l2.Font3 = this.watermarkFont;
              l2.ForeColor = this.watermarkColor;
              l2.BackColor = Color.Transparent;
              // Start position (277,102) on a wide card or (10,252) on a tall one.
              if (this.cardTypeHorizontal)
              {
                l2.Location = new Point(277, 102);
              }
              else
              {
                l2.Location = new Point(10, 252);
              }

              l2.Cursor = Cursors.SizeAll;
              this.tabinex = TabInexCountBringFront(this.panel2);
              l2.TabIndex = this.tabinex;
              l2.Move += new EventHandler(this.ctrl_Move);
              l2.MouseDown += new MouseEventHandler(this.control_MouseDown);
              this.panel2.Controls.Add(l2);
              l2.BringToFront();
            }
          }
          else
          {
            // Empty text removes all fax and faxExcel labels in five repeated passes.
            for (int i = 0; i < 5; i++)
            {
              foreach (Control cc in this.panel2.Controls)
              {
                if (cc.Name == "fax" || cc.Name == "faxExcel")
                {
                  this.panel2.Controls.Remove(cc);
                  cc.Dispose();
                }
              }
            }
          }

          this.panel2.Invalidate();
        }
      }
      catch
      {
      }
    }

    /// <summary>
    /// Delegate to txtEmail_TextChanged
    /// </summary>
    /// <param name="sender">
    /// Source of control leads to txtEmail_TextChanged
    /// </param>
    /// <param name="e">Event argument</param>
    private void txtEmail_TextChanged(object sender, EventArgs e)
    {
      // Also wired to cmbemail.SelectedIndexChanged; it reads only txtemail, so that event reruns
      // the same update.
      try
      {
        // Keeps the email and emailExcel labels in step with txtemail, following the steps of
        // txtname_TextChanged.
        if (this.allow == true)
        {
          this.obj.Remove();
          if (this.txtemail.Text.Length > 0)
          {
            this.addControl = true;
            foreach (Control cc in this.panel2.Controls)
            {
              if (cc.Name == "email" || cc.Name == "emailExcel")
              {
                cc.Text = this.txtemail.Text;
                this.addControl = false;
              }
            }

            if (this.addControl == true)
            {
              LabelTransparent l2 = new LabelTransparent();
              this.obj.WireControl(l2);
              l2.Text = this.txtemail.Text;
              // cmbemailE index 1 or more gives emailExcel; otherwise email.
              if (this.cmbemailE.SelectedIndex > 0)
              {
                l2.Name = "emailExcel";
              }
              else
              {
                l2.Name = "email";
              }

              // Carries the cmbemailE index on XOffset for OpenFile.
              l2.XOffset = this.cmbemailE.SelectedIndex;
              l2.Font = this.watermarkFont;
              l2.Font3 = this.watermarkFont;
              l2.ForeColor = this.watermarkColor;
              l2.BackColor = Color.Transparent;
              // Start position (277,119) on a wide card or (11,273) on a tall one.
              if (this.cardTypeHorizontal)
              {
                l2.Location = new Point(277, 119);
              }
              else
              {
                l2.Location = new Point(11, 273);
              }

              l2.Cursor = Cursors.SizeAll;
              this.tabinex = TabInexCountBringFront(this.panel2);
              l2.TabIndex = this.tabinex;
              l2.Move += new EventHandler(this.ctrl_Move);
              l2.MouseDown += new MouseEventHandler(this.control_MouseDown);
              this.panel2.Controls.Add(l2);
              l2.BringToFront();
            }
          }
          else
          {
            // Empty text removes all email and emailExcel labels in five repeated passes.
            for (int i = 0; i < 5; i++)
            {
              foreach (Control cc in this.panel2.Controls)
              {
                if (cc.Name == "email" || cc.Name == "emailExcel")
                {
                  this.panel2.Controls.Remove(cc);
                  cc.Dispose();
                }
              }
            }
          }

          this.panel2.Invalidate();
        }
      }
      catch
      {
      }
    }

    /// <summary>
    /// Delegate to txtWebsite_TextChanged
    /// </summary>
    /// <param name="sender">
    /// Source of control leads to txtWebsite_TextChanged
    /// </param>
    /// <param name="e">Event argument</param>
    private void txtWebsite_TextChanged(object sender, EventArgs e)
    {
      // Also wired to cmbwebsite.SelectedIndexChanged; it reads only txtwebsite, so that event
      // reruns the same update.
      try
      {
        // Keeps the website and websiteExcel labels in step with txtwebsite, following the steps
        // of txtname_TextChanged.
        if (this.allow == true)
        {
          this.obj.Remove();
          if (this.txtwebsite.Text.Length > 0)
          {
            this.addControl = true;
            foreach (Control cc in this.panel2.Controls)
            {
              if (cc.Name == "website" || cc.Name == "websiteExcel")
              {
                cc.Text = this.txtwebsite.Text;
                this.addControl = false;
              }
            }

            if (this.addControl == true)
            {
              LabelTransparent l2 = new LabelTransparent();
              this.obj.WireControl(l2);
              l2.Text = this.txtwebsite.Text;
              // cmbwebsiteE index 1 or more gives websiteExcel; otherwise website.
              if (this.cmbwebsiteE.SelectedIndex > 0)
              {
                l2.Name = "websiteExcel";
              }
              else
              {
                l2.Name = "website";
              }

              // Carries the cmbwebsiteE index on XOffset for OpenFile.
              l2.XOffset = this.cmbwebsiteE.SelectedIndex;
              l2.Font = this.watermarkFont;
              l2.Font3 = this.watermarkFont;
              l2.ForeColor = this.watermarkColor;
              l2.BackColor = Color.Transparent;
              // Start position (177,136) on a wide card or (74,286) on a tall one.
              if (this.cardTypeHorizontal)
              {
                l2.Location = new Point(177, 136);
              }
              else
              {
                l2.Location = new Point(74, 286);
              }

              l2.Cursor = Cursors.SizeAll;
              this.tabinex = TabInexCountBringFront(this.panel2);
              l2.TabIndex = this.tabinex;
              l2.Move += new EventHandler(this.ctrl_Move);
              l2.MouseDown += new MouseEventHandler(this.control_MouseDown);
              this.panel2.Controls.Add(l2);
              l2.BringToFront();
            }
          }
          else
          {
            // Empty text removes all website and websiteExcel labels in five repeated passes.
            for (int i = 0; i < 5; i++)
            {
              foreach (Control cc in this.panel2.Controls)
              {
                if (cc.Name == "website" || cc.Name == "websiteExcel")
                {
                  this.panel2.Controls.Remove(cc);
                  cc.Dispose();
                }
              }
            }
          }

          this.panel2.Invalidate();
        }
      }
      catch
      {
      }
    }

    /// <summary>
    /// Delegate to btnBrowseImage_Click
    /// </summary>
    /// <param name="sender">
    /// Source of control leads to btnBrowseImage_Click
    /// </param>
    /// <param name="e">
    /// The <see cref="System.EventArgs"/> instance containing the event data
    /// </param>
    private void btnBrowseImage_Click(object sender, EventArgs e)
    {
      try
      {
        // The button works as a toggle. An empty path box means pick and add an image; a filled
        // box means remove the image and clear the path. Unlike the text handlers, this one does
        // not check allow.
        if (this.txtimage.Text == "")
        {
          OpenFileDialog fileopen = new OpenFileDialog();
          // The first filter entry lists all seven extensions together; the remaining entries
          // offer one extension each.
          fileopen.Filter = "Image Files(*.BMP;*.PNG;*.JPG;*.JPEG;*.GIF;*.TIF)|*.BMP;*.PNG;*.JPG;*.JPEG;*.GIF;*.TIF; |" + "BMP (*.bmp)|*.bmp|GIF (*.gif)|*.gif|JPG (*.jpg)|*.jpg|JPEG (*.jpeg)|*.jpeg|PNG (*.png)|*.png|TIF (*.tif)|*.tif";
          fileopen.Title = @"Select an Image";
          if (fileopen.ShowDialog() == DialogResult.OK)
	        {
		        // The size check divides the byte count by 1,048,576, so a 3,145,728-byte file
		        // gives 3. The value passes through CursorTest.RemoveDecimal before it is compared
		        // with 6.
		        FileInfo fInfo = new FileInfo(fileopen.FileName);
          	decimal fileSize = (decimal)fInfo.Length;
	          decimal fileMb = fileSize/1048576;
	          fileMb = CursorTest.RemoveDecimal(fileMb);
		        if (fileMb <= 6)
	          {
              // Image.FromFile throws for a file that GDI+ cannot decode. The outer catch then
              // shows the invalid-image message, and nothing is added.
              this.imgTemplate = Image.FromFile(fileopen.FileName);
              // Copies the picture into a new bitmap with each side capped at 500 pixels on its
              // own: 1200×400 becomes 500×400 and 300×200 stays 300×200. Disposing the loaded
              // image through using releases the file that FromFile keeps open.
              using (Image loaded = this.imgTemplate) this.imgTemplate = new Bitmap(loaded, new Size(Math.Min(loaded.Width, 500), Math.Min(loaded.Height, 500)));
              // Setting the path fires txtimage_TextChanged, which is empty. The picture control
              // is therefore handled here and not by an event.
              this.txtimage.Text = fileopen.FileName;
              if (this.txtimage.Text.Trim().Length > 0 && this.imgTemplate != null)
              {
                this.addControl = true;
                // An existing image or imageExcel shape only receives the new bitmap. Its
                // position, size, Width2 and PathImage stay as they were.
                foreach (Control cc in this.panel2.Controls)
                {
                  if (cc.Name == "image" || cc.Name == "imageExcel")
                  {
                    ((ShapeControl2)cc).Image = this.imgTemplate;
                    this.addControl = false;
                  }
                }

                if (this.addControl == true)
                {
                  // A new ShapeControl2 holds the picture. Width2 carries the cmbimageE index the
                  // way XOffset does for labels. PathImage keeps the file path, which OpenFile
                  // later puts back into txtimage.
                  ShapeControl2 shape1 = new ShapeControl2();
                  this.obj.WireControl(shape1);
                  shape1.Shape = global::ShapeControl2.ShapeType.Rectangle;
                  // Default size 61×59 with no border. The bitmap is stretched to fill it.
                  shape1.Size = new Size(61, 59);
                  shape1.BorderWidth = 0;
                  shape1.Name = "image";
                  shape1.Width2 = this.cmbimageE.SelectedIndex;
                  shape1.PathImage = this.txtimage.Text;
                  shape1.Text = this.txtimage.Text;
                  shape1.Image = this.imgTemplate;
                  shape1.BackgroundImageLayout = ImageLayout.Stretch;
                  shape1.BackColor = Color.Transparent;
                  // Start position (304,86) on a wide card or (153,73) on a tall one.
                  if (this.cardTypeHorizontal)
                  {
                    shape1.Location = new Point(304, 86);
                  }
                  else
                  {
                    shape1.Location = new Point(153, 73);
                  }

                  shape1.Cursor = Cursors.SizeAll;
                  shape1.BackgroundImageLayout = ImageLayout.Stretch;

                  // One more than the highest TabIndex on panel2, so the picture sorts after the
                  // existing children.
                  this.tabinex = TabInexCountBringFront(this.panel2);
                  shape1.TabIndex = this.tabinex;

                  shape1.Move += new EventHandler(this.ctrl_Move);
                  shape1.MouseDown += new MouseEventHandler(this.control_MouseDown);
                  // Added after its properties are set and brought to the top, so it draws above
                  // the card's other children.
                  this.panel2.Controls.Add(shape1);
                  shape1.BringToFront();
                }
              }
              else
              {
                for (int i = 0; i < 5; i++)
                {
                  foreach (Control cc in this.panel2.Controls)
                  {
                    if (cc.Name == "image" || cc.Name == "imageExcel")
                    {
                      this.panel2.Controls.Remove(cc);
                     
                      cc.Dispose();
                    }
                  }

                  this.obj.Remove();
                  this.panel2.Invalidate();
                }
              }
            }
            else
            {
              // A file above the limit is reported and not loaded; the path box stays empty.
              MessageBox.Show(@"Image is too large(image maximum size should be 6 mb).", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // Runs after any file is chosen, whether or not it was loaded. Cancelling the dialog
            // skips it.
            this.obj.Remove();
            this.panel2.Invalidate();
          }
        }
        else
        {
          // Remove path: the box is emptied first, then every image and imageExcel shape is
          // removed and disposed in five repeated passes, with Remove and a repaint after each
          // pass.
          this.txtimage.Text = string.Empty;
          this.txtimage.ReadOnly = true;
          for (int i = 0; i < 5; i++)
          {
            foreach (Control cc in this.panel2.Controls)
            {
              if (cc.Name == "image" || cc.Name == "imageExcel")
              {
                this.panel2.Controls.Remove(cc);
                cc.Dispose();
              }
            }

            this.obj.Remove();
            this.panel2.Invalidate();
          }
        }
      }
      catch
      {
        // Any exception in this handler, including a decode failure in FromFile, ends here with
        // one message.
        MessageBox.Show(@"Image is not valid.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
    }

    /// <summary>
    /// Delegate to cmbImage_SelectedIndexChanged
    /// </summary>
    /// <param name="sender">
    /// Source of control leads to cmbImage_SelectedIndexChanged
    /// </param>
    /// <param name="e">Event argument</param>
    private void cmbImage_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Delegate to check changed checkbox
    /// </summary>
    /// <param name="sender">
    /// Source of control leads to check changed checkbox
    /// </param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data</param>
    private void chkExcel_CheckedChanged(object sender, EventArgs e)
    {
      try
      {
        // Checking shows the thirteen column-choice combos and enables the spreadsheet controls.
        // Each field already bound to a column is refilled from the grid's first row and locked.
        if (this.chkExcel.Checked == true)
        {
          this.btnViewData.Enabled = true;
          this.txtExcelFileName.Enabled = true;
          this.btnBrowseExcel.Enabled = true;
          // A chained assignment gives all thirteen combos the same Visible value.
          this.cmbnameE.Visible = this.cmbtitleE.Visible = this.cmbcompanyE.Visible = this.cmbsalagonE.Visible = this.cmbaddressE.Visible = this.cmbstateE.Visible = this.cmbcountryE.Visible = this.cmbzipE.Visible = this.cmbphoneE.Visible = this.cmbfaxE.Visible = this.cmbemailE.Visible = this.cmbwebsiteE.Visible = this.cmbimageE.Visible = true;
          try
          {
            // Item k (k ≥ 1) of a cmb*E combo is grid column k−1, because None is inserted at
            // index 0 after the headers are added. With headers Name and Phone, index 2 reads the
            // Phone cell of row 0.
            if (this.cmbnameE.SelectedIndex > 0)
            {
              // Setting Text fires txtname_TextChanged, so when allow is true the card label
              // follows the new value. Each field has its own try, so an empty grid, where Rows[0]
              // throws, only skips that field.
              this.txtname.Text = Convert.ToString(this.view.Rows[0].Cells[this.cmbnameE.SelectedIndex - 1].Value);
              this.txtname.ReadOnly = true;
            }
            else
            {
              // An unbound field becomes typeable again, but its current text is kept.
              this.txtname.ReadOnly = false;
            }
          }
          catch
          {
          }

          try
          {
            // Same refill-and-lock step for the title field.
            if (this.cmbtitleE.SelectedIndex > 0)
            {
              this.txttitle.Text = Convert.ToString(this.view.Rows[0].Cells[this.cmbtitleE.SelectedIndex - 1].Value);
              this.txttitle.ReadOnly = true;
            }
            else
            {
              this.txttitle.ReadOnly = false;
            }
          }
          catch
          {
          }

          try
          {
            // Same refill-and-lock step for the company field.
            if (this.cmbcompanyE.SelectedIndex > 0)
            {
              this.txtcompany.Text = Convert.ToString(this.view.Rows[0].Cells[this.cmbcompanyE.SelectedIndex - 1].Value);
              this.txtcompany.ReadOnly = true;
            }
            else
            {
              this.txtcompany.ReadOnly = false;
            }
          }
          catch
          {
          }

          try
          {
            if (this.cmbcompanyE.SelectedIndex > 0)
            {
              this.txtcompany.Text = Convert.ToString(this.view.Rows[0].Cells[this.cmbcompanyE.SelectedIndex - 1].Value);
              this.txtcompany.ReadOnly = true;
            }
            else
            {
              this.txtcompany.ReadOnly = false;
            }
          }
          catch
          {
          }

          try
          {
            // Same refill-and-lock step for the salagon field.
            if (this.cmbsalagonE.SelectedIndex > 0)
            {
              this.txtsalagon.Text = Convert.ToString(this.view.Rows[0].Cells[this.cmbsalagonE.SelectedIndex - 1].Value);
              this.txtsalagon.ReadOnly = true;
            }
            else
            {
              this.txtsalagon.ReadOnly = false;
            }
          }
          catch
          {
          }

          try
          {
            // Same refill-and-lock step for the address field.
            if (this.cmbaddressE.SelectedIndex > 0)
            {
              this.txtaddress.Text = Convert.ToString(this.view.Rows[0].Cells[this.cmbaddressE.SelectedIndex - 1].Value);
              this.txtaddress.ReadOnly = true;
            }
            else
            {
              this.txtaddress.ReadOnly = false;
            }
          }
          catch
          {
          }

          try
          {
            // Same refill-and-lock step for the state field.
            if (this.cmbstateE.SelectedIndex > 0)
            {
              this.txtstate.Text = Convert.ToString(this.view.Rows[0].Cells[this.cmbstateE.SelectedIndex - 1].Value);
              this.txtstate.ReadOnly = true;
            }
            else
            {
              this.txtstate.ReadOnly = false;
            }
          }
          catch
          {
          }

          try
          {
            // Same refill-and-lock step for the country field.
            if (this.cmbcountryE.SelectedIndex > 0)
            {
              this.txtcountry.Text = Convert.ToString(this.view.Rows[0].Cells[this.cmbcountryE.SelectedIndex - 1].Value);
              this.txtcountry.ReadOnly = true;
            }
            else
            {
              this.txtcountry.ReadOnly = false;
            }
          }
          catch
          {
          }

          try
          {
            // Same refill-and-lock step for the zip field.
            if (this.cmbzipE.SelectedIndex > 0)
            {
              this.txtzip.Text = Convert.ToString(this.view.Rows[0].Cells[this.cmbzipE.SelectedIndex - 1].Value);
              this.txtzip.ReadOnly = true;
            }
            else
            {
              this.txtzip.ReadOnly = false;
            }
          }
          catch
          {
          }

          try
          {
            // Same refill-and-lock step for the phone field.
            if (this.cmbphoneE.SelectedIndex > 0)
            {
              this.txtphone.Text = Convert.ToString(this.view.Rows[0].Cells[this.cmbphoneE.SelectedIndex - 1].Value);
              this.txtphone.ReadOnly = true;
            }
            else
            {
              this.txtphone.ReadOnly = false;
            }
          }
          catch
          {
          }

          try
          {
            // Same refill-and-lock step for the fax field.
            if (this.cmbfaxE.SelectedIndex > 0)
            {
              this.txtfax.Text = Convert.ToString(this.view.Rows[0].Cells[this.cmbfaxE.SelectedIndex - 1].Value);
              this.txtfax.ReadOnly = true;
            }
            else
            {
              this.txtfax.ReadOnly = false;
            }
          }
          catch
          {
          }

          try
          {
            // Same refill-and-lock step for the email field.
            if (this.cmbemailE.SelectedIndex > 0)
            {
              this.txtemail.Text = Convert.ToString(this.view.Rows[0].Cells[this.cmbemailE.SelectedIndex - 1].Value);
              this.txtemail.ReadOnly = true;
            }
            else
            {
              this.txtemail.ReadOnly = false;
            }
          }
          catch
          {
          }

          try
          {
            // Same refill-and-lock step for the website field.
            if (this.cmbwebsiteE.SelectedIndex > 0)
            {
              this.txtwebsite.Text = Convert.ToString(this.view.Rows[0].Cells[this.cmbwebsiteE.SelectedIndex - 1].Value);
              this.txtwebsite.ReadOnly = true;
            }
            else
            {
              this.txtwebsite.ReadOnly = false;
            }
          }
          catch
          {
          }

          try
          {
            // For a bound image column, the path from row 0 goes into txtimage, the box takes
            // txtTest's background, and Browse is disabled because the picture comes from the
            // column. Setting the path here does not load the picture;
            // cmbImageE_SelectedIndexChanged does that.
            if (this.cmbimageE.SelectedIndex > 0)
            {
              this.txtimage.Text = Convert.ToString(this.view.Rows[0].Cells[this.cmbimageE.SelectedIndex - 1].Value);
              this.txtimage.ReadOnly = true;
              this.txtimage.BackColor = this.txtTest.BackColor;
              this.btnBrowseImage.Enabled = false;
            }
            else
            {
              // Unbound: Browse is enabled again, and the path box stays read-only with the file
              // box's background.
              this.btnBrowseImage.Enabled = true;
              this.txtimage.ReadOnly = true;
              this.txtimage.BackColor = this.txtExcelFileName.BackColor;
            }
          }
          catch
          {
          }
        }

        // Unchecking hides the combos, disables the spreadsheet controls, unlocks the text boxes
        // and puts panel2 back in place of the grid. Labels keep their names; SaveForm treats a
        // hidden combo as unbound and renames any xxxExcel label back.
        if (this.chkExcel.Checked == false)
        {
          this.txtimage.BackColor = this.txtExcelFileName.BackColor;
          this.panelViewData.Visible = false;
          this.btnViewData.Enabled = false;
          this.txtExcelFileName.Enabled = false;
          this.btnBrowseExcel.Enabled = false;
          this.btnBrowseImage.Enabled = true;
          this.cmbnameE.Visible = this.cmbtitleE.Visible = this.cmbcompanyE.Visible = this.cmbsalagonE.Visible = this.cmbaddressE.Visible = this.cmbstateE.Visible = this.cmbcountryE.Visible = this.cmbzipE.Visible = this.cmbphoneE.Visible = this.cmbfaxE.Visible = this.cmbemailE.Visible = this.cmbwebsiteE.Visible = this.cmbimageE.Visible = false;
          // txtimage is not in this list. It stays read-only and changes only through Browse or
          // the image combo.
          this.txtname.ReadOnly = this.txttitle.ReadOnly = this.txtcompany.ReadOnly = this.txtsalagon.ReadOnly = this.txtcountry.ReadOnly = this.txtemail.ReadOnly = this.txtfax.ReadOnly = this.txtphone.ReadOnly = this.txtstate.ReadOnly = this.txtzip.ReadOnly = this.txtaddress.ReadOnly = this.txtwebsite.ReadOnly = false;
          this.panel2.Visible = true;
          this.panelViewData.Visible = false;
        }
      }
      catch
      {
      }
    }

    /// <summary>
    /// Delegate to btnBrowseExcel_Click
    /// </summary>
    /// <param name="sender">
    /// Source of control leads to btnBrowseExcel_Click
    /// </param>
    /// <param name="e">
    /// The <see cref="System.EventArgs"/> instance containing the event data
    /// </param>
    private void btnBrowseExcel_Click(object sender, EventArgs e)
    {
      try
      {
        OpenFileDialog fileopen = new OpenFileDialog();
        // The filter offers .xls and .xlsx files together as one choice.
        fileopen.Filter = "Excel File (*.xls,*.xlsx)|*.xls;*.xlsx";
        fileopen.Title = @"Select Excel File ";
        if (fileopen.ShowDialog() == DialogResult.OK)
        {
          string strFileExtension = Path.GetExtension(fileopen.FileName);
          // The extension is checked again after the dialog, ignoring case, so .XLSX passes. Any
          // other extension only shows the invalid-file message.
          if (strFileExtension.Equals(".xls", StringComparison.OrdinalIgnoreCase) || strFileExtension.Equals(".xlsx", StringComparison.OrdinalIgnoreCase))
          {
            // ListSelectionFromExcel receives the path in textBox1 and the tag UserProfile in
            // textBox3. Its result decides what follows: Abort shows a message, OK rebinds the
            // grid, and any other result changes nothing here.
            ListSelectionFromExcel selectionDialogExcel = new ListSelectionFromExcel();
            selectionDialogExcel.textBox1.Text = fileopen.FileName;
            selectionDialogExcel.textBox3.Text = "UserProfile";
            selectionDialogExcel.ShowDialog();
            if (selectionDialogExcel.DialogResult == DialogResult.Abort)
            {
              MessageBox.Show(@"File Reading Process Discarded.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }

            if (selectionDialogExcel.DialogResult == DialogResult.OK)
            {
             
              // The grid is unbound and emptied first, so columns from a previous file do not
              // remain next to the new ones.
              if (this.view.DataSource != null)
              {
                this.view.DataSource = null;
                this.view.Rows.Clear();
                this.view.Columns.Clear();
              }

              // _dtOrg is not assigned in this method; the grid shows whatever table it holds
              // after the dialog closes. When it is null, the grid stays empty and each combo ends
              // with only None.
              this.view.DataSource = this._dtOrg;
              // Collection runs here so that objects freed by the old binding can be reclaimed
              // before the new lists are built.
              this.ReleaseMemory();
              this.txtExcelFileName.Text = fileopen.FileName;
              try
              {
                // Clears every column choice before the lists are rebuilt. Each change fires that
                // combo's handler, whose unbound branch empties the matching box and, with allow
                // true, removes its label, so no field keeps a value from the old file.
                this.cmbnameE.SelectedIndex = this.cmbtitleE.SelectedIndex = this.cmbcompanyE.SelectedIndex = this.cmbsalagonE.SelectedIndex = this.cmbaddressE.SelectedIndex = this.cmbstateE.SelectedIndex = this.cmbcountryE.SelectedIndex = this.cmbzipE.SelectedIndex = this.cmbphoneE.SelectedIndex = this.cmbfaxE.SelectedIndex = this.cmbemailE.SelectedIndex = this.cmbwebsiteE.SelectedIndex = this.cmbimageE.SelectedIndex = -1;
              }
              catch
              {
              }

              // All twelve text boxes become typeable again; txtimage is left read-only.
              this.txtname.ReadOnly = this.txttitle.ReadOnly = this.txtcompany.ReadOnly = this.txtsalagon.ReadOnly = this.txtcountry.ReadOnly = this.txtemail.ReadOnly = this.txtfax.ReadOnly = this.txtphone.ReadOnly = this.txtstate.ReadOnly = this.txtzip.ReadOnly = this.txtaddress.ReadOnly = this.txtwebsite.ReadOnly = false;
              // Items are cleared only after the indexes were set to -1, so no handler runs
              // against a half-cleared list.
              this.cmbnameE.Items.Clear();
              this.cmbtitleE.Items.Clear();
              this.cmbcompanyE.Items.Clear();
              this.cmbsalagonE.Items.Clear();
              this.cmbaddressE.Items.Clear();
              this.cmbstateE.Items.Clear();
              this.cmbcountryE.Items.Clear();
              this.cmbzipE.Items.Clear();
              this.cmbphoneE.Items.Clear();
              this.cmbfaxE.Items.Clear();
              this.cmbemailE.Items.Clear();
              this.cmbwebsiteE.Items.Clear();
              this.cmbimageE.Items.Clear();
              string columnName;
              // Each header is added to all thirteen combos in column order, so item positions
              // match column positions before None is inserted.
              foreach (DataGridViewColumn dc in this.view.Columns)
              {
                columnName = dc.HeaderText;
                this.cmbnameE.Items.Add(columnName);
                this.cmbtitleE.Items.Add(columnName);
                this.cmbcompanyE.Items.Add(columnName);
                this.cmbsalagonE.Items.Add(columnName);
                this.cmbaddressE.Items.Add(columnName);
                this.cmbstateE.Items.Add(columnName);
                this.cmbcountryE.Items.Add(columnName);
                this.cmbzipE.Items.Add(columnName);
                this.cmbphoneE.Items.Add(columnName);
                this.cmbfaxE.Items.Add(columnName);
                this.cmbemailE.Items.Add(columnName);
                this.cmbwebsiteE.Items.Add(columnName);
                this.cmbimageE.Items.Add(columnName);
                // Columns are made unsortable so the grid keeps the table's row order. Rows[0],
                // read by every mapping, therefore stays the table's first row.
                dc.SortMode = DataGridViewColumnSortMode.NotSortable;
                dc.Dispose();
              }

              // Inserting None at index 0 after the headers shifts each header to its column index
              // plus one, which gives the "index − 1" used when cells are read.
              this.cmbnameE.Items.Insert(0, "None");
              this.cmbtitleE.Items.Insert(0, "None");
              this.cmbcompanyE.Items.Insert(0, "None");
              this.cmbsalagonE.Items.Insert(0, "None");
              this.cmbaddressE.Items.Insert(0, "None");
              this.cmbstateE.Items.Insert(0, "None");
              this.cmbcountryE.Items.Insert(0, "None");
              this.cmbzipE.Items.Insert(0, "None");
              this.cmbphoneE.Items.Insert(0, "None");
              this.cmbfaxE.Items.Insert(0, "None");
              this.cmbemailE.Items.Insert(0, "None");
              this.cmbwebsiteE.Items.Insert(0, "None");
              this.cmbimageE.Items.Insert(0, "None");
              // AllowUserToAddRows is false in the designer, so Rows.Count counts data rows only,
              // with no new-row placeholder.
              this.txtRowOrg.Text = Convert.ToString(this.view.Rows.Count);
              this.txtColOrg.Text = Convert.ToString(this.view.Columns.Count);

              // After a successful load the grid replaces the card preview; btnCloseView_Click
              // swaps them back.
              this.panel2.Visible = false;
              this.panelViewData.Visible = true;
            }

            // The dialog is disposed after any result, then memory is collected again.
            selectionDialogExcel.Dispose(); 
            selectionDialogExcel = null;
            this.ReleaseMemory();
          }
          else
          {
            // Reached only when the chosen name does not end in .xls or .xlsx.
            MessageBox.Show(@"File is not valid.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
          }
        }

        // panel2 is repainted whether or not a file was chosen.
        this.panel2.Invalidate();
      }
      catch
      {
      }
    }

    /// <summary>
    /// Delegate to ResetDataSet
    /// </summary>
    public void ResetDataSet()
    {
      // Public reset of the spreadsheet binding. The grid is unbound and cleared, and _dtOrg
      // disposed and set to null, only when the grid is bound; an unbound grid leaves _dtOrg
      // untouched. Collection runs either way.
      try
      {
        if (this.view.DataSource != null)
        {
          this.view.DataSource = null;
          this.view.Rows.Clear();
          this.view.Columns.Clear();

          // Disposing here ends this form's use of the table; a later OpenFile sees null and
          // unchecks the spreadsheet option.
          this._dtOrg.Dispose();
          this._dtOrg = null;
        }
        this.ReleaseMemory();
      }
      catch
      {
      }
    }

    /// <summary>
    /// Releases all the memory occupied for clearing garbage values
    /// </summary>
    private void ReleaseMemory()
    {
      try
      {
        // Five rounds of collect, wait for finalizers, collect. Waiting lets pending finalizers
        // run so that the second collection can reclaim what they released. The rounds run on the
        // calling thread, which is the UI thread for every caller here.
        for (int ctr = 0; ctr < 5; ctr++)
        {
          System.GC.Collect();
          System.GC.WaitForPendingFinalizers();
          System.GC.Collect();
        }
      }
      catch
      {
      }
    }

    /// <summary>
    /// Delegate to btnViewData_Click
    /// </summary>
    /// <param name="sender">
    /// Source of control leads to btnViewData_Click
    /// </param>
    /// <param name="e">
    /// The <see cref="System.EventArgs"/> instance containing the event data
    /// </param>
    private void btnViewData_Click(object sender, EventArgs e)
    {
      // The grid panel and the card preview share one spot inside panel4; showing one hides the
      // other. btnCloseView_Click reverses this.
      this.panel2.Visible = false;
      this.panelViewData.Visible = true;

      this.panel2.Invalidate();
    }

    /// <summary>
    /// Delegate to NameE_SelectedIndexChanged
    /// </summary>
    /// <param name="sender">
    /// Source of control leads to NameE_SelectedIndexChanged
    /// </param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data</param>
    private void cmbNameE_SelectedIndexChanged(object sender, EventArgs e)
    {
      try
      {
        // Unlike the check-box handler, returning to None or to no choice also clears the box.
        // With allow true, that empty text removes the name label.
        if (this.cmbnameE.SelectedIndex > 0)
        {
          // Reads column index − 1 of row 0. An index past the last column, or an empty grid,
          // throws, and the empty catch leaves the box unchanged.
          this.txtname.Text = Convert.ToString(this.view.Rows[0].Cells[this.cmbnameE.SelectedIndex - 1].Value);
          // The box is locked so a bound value cannot be typed over until None is chosen again.
          this.txtname.ReadOnly = true;
        }
        else
        {
          this.txtname.Text = string.Empty;
          this.txtname.ReadOnly = false;
        }
      }
      catch
      {
      }
    }

    /// <summary>
    /// Delegate to TitleE_SelectedIndexChanged
    /// </summary>
    /// <param name="sender">
    /// Source of control leads to TitleE_SelectedIndexChanged
    /// </param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data</param>
    private void cmbTitleE_SelectedIndexChanged(object sender, EventArgs e)
    {
      try
      {
        // Title version of the same mapping: a column choice reads row 0 and locks txttitle, and
        // None clears it and unlocks it.
        if (this.cmbtitleE.SelectedIndex > 0)
        {
          this.txttitle.Text = Convert.ToString(this.view.Rows[0].Cells[this.cmbtitleE.SelectedIndex - 1].Value);
          this.txttitle.ReadOnly = true;
        }
        else
        {
          this.txttitle.Text = string.Empty;
          this.txttitle.ReadOnly = false;
        }
      }
      catch
      {
      }
    }

    /// <summary>
    /// Delegate to cmbCompanyNameE_SelectedIndexChanged
    /// </summary>
    /// <param name="sender">
    /// Source of control leads to cmbCompanyNameE_SelectedIndexChanged
    /// </param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data</param>
    private void cmbCompanyNameE_SelectedIndexChanged(object sender, EventArgs e)
    {
      try
      {
        // Company version: a column choice reads row 0 and locks txtcompany, and None clears it
        // and unlocks it.
        if (this.cmbcompanyE.SelectedIndex > 0)
        {
          this.txtcompany.Text = Convert.ToString(this.view.Rows[0].Cells[this.cmbcompanyE.SelectedIndex - 1].Value);
          this.txtcompany.ReadOnly = true;
        }
        else
        {
          this.txtcompany.Text = string.Empty;
          this.txtcompany.ReadOnly = false;
        }
      }
      catch
      {
      }
    }

    /// <summary>
    /// Delegate to cmbComSalogonE_SelectedIndexChanged
    /// </summary>
    /// <param name="sender">
    /// Source of control leads to cmbComSalogonE_SelectedIndexChanged
    /// </param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data</param>
    private void cmbComSalogonE_SelectedIndexChanged(object sender, EventArgs e)
    {
      try
      {
        // Salagon version: a column choice reads row 0 and locks txtsalagon, and None clears it
        // and unlocks it.
        if (this.cmbsalagonE.SelectedIndex > 0)
        {
          this.txtsalagon.Text = Convert.ToString(this.view.Rows[0].Cells[this.cmbsalagonE.SelectedIndex - 1].Value);
          this.txtsalagon.ReadOnly = true;
        }
        else
        {
          this.txtsalagon.Text = string.Empty;
          this.txtsalagon.ReadOnly = false;
        }
      }
      catch
      {
      }
    }

    /// <summary>
    /// Delegate to cmbAddressE_SelectedIndexChanged
    /// </summary>
    /// <param name="sender">
    /// Source of control leads to cmbAddressE_SelectedIndexChanged
    /// </param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data</param>
    private void cmbAddressE_SelectedIndexChanged(object sender, EventArgs e)
    {
      try
      {
        // Address version: a column choice reads row 0 and locks txtaddress, and None clears it
        // and unlocks it.
        if (this.cmbaddressE.SelectedIndex > 0)
        {
          this.txtaddress.Text = Convert.ToString(this.view.Rows[0].Cells[this.cmbaddressE.SelectedIndex - 1].Value);
          this.txtaddress.ReadOnly = true;
        }
        else
        {
          this.txtaddress.Text = string.Empty;
          this.txtaddress.ReadOnly = false;
        }
      }
      catch
      {
      }
    }

    /// <summary>
    /// Delegate to cmbStateE_SelectedIndexChanged
    /// </summary>
    /// <param name="sender">
    /// Source of control leads to cmbStateE_SelectedIndexChanged
    /// </param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data</param>
    private void cmbStateE_SelectedIndexChanged(object sender, EventArgs e)
    {
      try
      {
        // State version: a column choice reads row 0 and locks txtstate, and None clears it and
        // unlocks it.
        if (this.cmbstateE.SelectedIndex > 0)
        {
          this.txtstate.Text = Convert.ToString(this.view.Rows[0].Cells[this.cmbstateE.SelectedIndex - 1].Value);
          this.txtstate.ReadOnly = true;
        }
        else
        {
          this.txtstate.Text = string.Empty;
          this.txtstate.ReadOnly = false;
        }
      }
      catch
      {
      }
    }

    /// <summary>
    /// Delegate to cmbCountryE_SelectedIndexChanged
    /// </summary>
    /// <param name="sender">
    /// Source of control leads to cmbCountryE_SelectedIndexChanged
    /// </param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data</param>
    private void cmbCountryE_SelectedIndexChanged(object sender, EventArgs e)
    {
      try
      {
        // Country version: a column choice reads row 0 and locks txtcountry, and None clears it
        // and unlocks it.
        if (this.cmbcountryE.SelectedIndex > 0)
        {
          this.txtcountry.Text = Convert.ToString(this.view.Rows[0].Cells[this.cmbcountryE.SelectedIndex - 1].Value);
          this.txtcountry.ReadOnly = true;
        }
        else
        {
          this.txtcountry.Text = string.Empty;
          this.txtcountry.ReadOnly = false;
        }
      }
      catch
      {
      }
    }

    /// <summary>
    /// Delegate to cmbZipE_SelectedIndexChanged
    /// </summary>
    /// <param name="sender">
    /// Source of control leads to cmbZipE_SelectedIndexChanged
    /// </param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data</param>
    private void cmbZipE_SelectedIndexChanged(object sender, EventArgs e)
    {
      try
      {
        // Zip version: a column choice reads row 0 and locks txtzip, and None clears it and
        // unlocks it.
        if (this.cmbzipE.SelectedIndex > 0)
        {
          this.txtzip.Text = Convert.ToString(this.view.Rows[0].Cells[this.cmbzipE.SelectedIndex - 1].Value);
          this.txtzip.ReadOnly = true;
        }
        else
        {
          this.txtzip.Text = string.Empty;
          this.txtzip.ReadOnly = false;
        }
      }
      catch
      {
      }
    }

    /// <summary>
    /// Delegate to cmbPhoneE_SelectedIndexChanged
    /// </summary>
    /// <param name="sender">
    /// Source of control leads to cmbPhoneE_SelectedIndexChanged
    /// </param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data</param>
    private void cmbPhoneE_SelectedIndexChanged(object sender, EventArgs e)
    {
      try
      {
        // Phone version: a column choice reads row 0 and locks txtphone, and None clears it and
        // unlocks it.
        if (this.cmbphoneE.SelectedIndex > 0)
        {
          this.txtphone.Text = Convert.ToString(this.view.Rows[0].Cells[this.cmbphoneE.SelectedIndex - 1].Value);
          this.txtphone.ReadOnly = true;
        }
        else
        {
          this.txtphone.Text = string.Empty;
          this.txtphone.ReadOnly = false;
        }
      }
      catch
      {
      }
    }

    /// <summary>
    /// Delegate to cmbFaxE_SelectedIndexChanged
    /// </summary>
    /// <param name="sender">
    /// Source of control leads to cmbFaxE_SelectedIndexChanged
    /// </param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data</param>
    private void cmbFaxE_SelectedIndexChanged(object sender, EventArgs e)
    {
      try
      {
        // Fax version: a column choice reads row 0 and locks txtfax, and None clears it and
        // unlocks it.
        if (this.cmbfaxE.SelectedIndex > 0)
        {
          this.txtfax.Text = Convert.ToString(this.view.Rows[0].Cells[this.cmbfaxE.SelectedIndex - 1].Value);
          this.txtfax.ReadOnly = true;
        }
        else
        {
          this.txtfax.Text = string.Empty;
          this.txtfax.ReadOnly = false;
        }
      }
      catch
      {
      }
    }

    /// <summary>
    /// Delegate to cmbEmailE_SelectedIndexChanged
    /// </summary>
    /// <param name="sender">
    /// Source of control leads to cmbEmailE_SelectedIndexChanged
    /// </param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data</param>
    private void cmbEmailE_SelectedIndexChanged(object sender, EventArgs e)
    {
      try
      {
        // Email version: a column choice reads row 0 and locks txtemail, and None clears it and
        // unlocks it.
        if (this.cmbemailE.SelectedIndex > 0)
        {
          this.txtemail.Text = Convert.ToString(this.view.Rows[0].Cells[this.cmbemailE.SelectedIndex - 1].Value);
          this.txtemail.ReadOnly = true;
        }
        else
        {
          this.txtemail.Text = string.Empty;
          this.txtemail.ReadOnly = false;
        }
      }
      catch
      {
      }
    }

    /// <summary>
    /// Delegate to cmbWebsiteE_SelectedIndexChanged
    /// </summary>
    /// <param name="sender">
    /// Source of control leads to cmbWebsiteE_SelectedIndexChanged
    /// </param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data</param>
    private void cmbWebsiteE_SelectedIndexChanged(object sender, EventArgs e)
    {
      try
      {
        // Website version: a column choice reads row 0 and locks txtwebsite, and None clears it
        // and unlocks it.
        if (this.cmbwebsiteE.SelectedIndex > 0)
        {
          this.txtwebsite.Text = Convert.ToString(this.view.Rows[0].Cells[this.cmbwebsiteE.SelectedIndex - 1].Value);
          this.txtwebsite.ReadOnly = true;
        }
        else
        {
          this.txtwebsite.Text = string.Empty;
          this.txtwebsite.ReadOnly = false;
        }
      }
      catch
      {
      }
    }

    /// <summary>
    /// Used to resize the Image
    /// </summary>
    /// <param name="img">Image for resizing</param>
    /// <param name="iWidth">Integer width</param>
    /// <param name="iHeight">Integer height</param>
    /// <returns>Returns the image</returns>
    private Image Resizes(Image img, int iWidth, int iHeight)
    {
      // Draws img stretched into a new iWidth×iHeight bitmap with high-quality bicubic sampling.
      // The aspect ratio is not kept: a 400×200 image resized to 100×100 is drawn at half height
      // and a quarter of its width.
      Bitmap destImage = new Bitmap(iWidth, iHeight);
      Graphics graphics = Graphics.FromImage(destImage);
      graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
      graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
      graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
      graphics.DrawImage(img, new Rectangle(0, 0, iWidth, iHeight));
      return destImage;
    }

    /// <summary>
    /// Delegate to cmbImageE_SelectedIndexChanged
    /// </summary>
    /// <param name="sender">
    /// Source of control leads to cmbImageE_SelectedIndexChanged.
    /// </param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data</param>
    private void cmbImageE_SelectedIndexChanged(object sender, EventArgs e)
    {
      try
      {
        // Both cached pictures are dropped first, so after this handler imgTemplate no longer
        // holds a browsed or template picture, whichever branch runs.
        this.imgfromExcel = null;
        this.imgTemplate = null;
        if (this.cmbimageE.SelectedIndex > 0)
        {
          // A bound image takes its picture from the column, so Browse is disabled and the path
          // from row 0 goes into the read-only box.
          this.btnBrowseImage.Enabled = false;
          this.txtimage.Text = Convert.ToString(this.view.Rows[0].Cells[this.cmbimageE.SelectedIndex - 1].Value);
          this.txtimage.ReadOnly = true;
          this.txtimage.BackColor = this.txtTest.BackColor;
          // When allow is false, as during OpenFile, only the path box and the buttons change; the
          // picture on panel2 is left as it was.
          if (this.allow == true)
          {
            // fileMb stays 0 if the path is missing or malformed. The size test then passes and
            // the load below fails instead, which shows lblinvalid.
            decimal fileMb = 0;
            try
            {
              FileInfo fInfo = new FileInfo(this.txtimage.Text);
              decimal fileSize = (decimal)fInfo.Length;
              fileMb = fileSize / 1048576;
              fileMb = CursorTest.RemoveDecimal(fileMb);
            }
            catch
            {
            }

            // Same 6 MB limit as btnBrowseImage_Click, using the same division by 1,048,576.
            if (fileMb <= 6)
            {
              try
              {
                this.lblinvalid.Visible = false;
                // Loads the file, then copies it into a bitmap with each side capped at 500
                // pixels; disposing the loaded image releases the file. A failed load shows
                // lblinvalid and leaves imgfromExcel null.
                this.imgfromExcel = Image.FromFile(this.txtimage.Text);
                using (Image loaded = this.imgfromExcel) this.imgfromExcel = new Bitmap(loaded, new Size(Math.Min(loaded.Width, 500), Math.Min(loaded.Height, 500)));
              }
              catch
              {
                this.lblinvalid.Visible = true;
                this.imgfromExcel = null;
              }

              // Only a successful load updates or adds the picture. A failed load takes the
              // removal branch, so a row whose path cannot be opened shows no picture on the card.
              if (this.txtimage.Text.Trim().Length > 0 && this.imgfromExcel != null)
              {
                this.addControl = true;
                foreach (Control cc in this.panel2.Controls)
                {
                  // An existing image or imageExcel shape only receives the new bitmap; its saved
                  // PathImage is not updated here.
                  if (cc.Name == "image" || cc.Name == "imageExcel")
                  {
                    ((ShapeControl2)cc).Image = this.imgfromExcel;
                    this.addControl = false;
                  }
                }

                if (this.addControl == true)
                {
                  // The new shape is named image even though it is bound. SaveForm renames it
                  // imageExcel when the combo is visible and a column is chosen.
                  ShapeControl2 shape1 = new ShapeControl2();
                  this.obj.WireControl(shape1);
                  shape1.Shape = global::ShapeControl2.ShapeType.Rectangle;
                  shape1.Size = new Size(61, 59);
                  shape1.BorderWidth = 0;
                  shape1.Name = "image";
                  // Width2 carries the cmbimageE index, which OpenFile uses to reselect the column
                  // from an imageExcel shape.
                  shape1.Width2 = this.cmbimageE.SelectedIndex;
                  shape1.PathImage = this.txtimage.Text;
                  shape1.Text = this.txtimage.Text;
                  shape1.Image = this.imgfromExcel;
                  shape1.BackgroundImageLayout = ImageLayout.Stretch;
                  shape1.BackColor = Color.Transparent;
                  // Same start positions as a browsed picture: (304,86) wide or (153,73) tall.
                  if (this.cardTypeHorizontal)
                  {
                    shape1.Location = new Point(304, 86);
                  }
                  else
                  {
                    shape1.Location = new Point(153, 73);
                  }

                  shape1.Cursor = Cursors.SizeAll;
                  shape1.BackgroundImageLayout = ImageLayout.Stretch;

                  this.tabinex = TabInexCountBringFront(this.panel2);
                  shape1.TabIndex = this.tabinex;

                  shape1.Move += new EventHandler(this.ctrl_Move);
                  shape1.MouseDown += new MouseEventHandler(this.control_MouseDown);
                  this.panel2.Controls.Add(shape1);
                  shape1.BringToFront();
                }
              }
              else
              {
                for (int i = 0; i < 5; i++)
                {
                  foreach (Control cc in this.panel2.Controls)
                  {
                    if (cc.Name == "image" || cc.Name == "imageExcel")
                    {
                      this.panel2.Controls.Remove(cc);
                     
                      cc.Dispose();
                    }
                  }

                  this.obj.Remove();
                  this.panel2.Invalidate();
                }
              }
            }
            else
            {
              // An oversized file removes any existing picture, clears the path and reports the
              // limit.
              for (int i = 0; i < 5; i++)
              {
                foreach (Control cc in this.panel2.Controls)
                {
                  if (cc.Name == "image" || cc.Name == "imageExcel")
                  {
                    this.panel2.Controls.Remove(cc);
                   
                    cc.Dispose();
                  }
                }

                this.obj.Remove();
                this.panel2.Invalidate();
              }

              this.txtimage.Text = string.Empty;
              MessageBox.Show(@"Image is too large(image maximum size should be 6 mb).", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
          }
        }
        else
        {
          // None or no choice: the invalid marker is hidden, the path cleared, and Browse enabled
          // again.
          this.lblinvalid.Visible = false;
          this.txtimage.Text = string.Empty;
          this.txtimage.ReadOnly = true;
          this.txtimage.BackColor = this.txtExcelFileName.BackColor;
          this.btnBrowseImage.Enabled = true;

          // With allow true the picture is removed from panel2 as well; during loading it stays.
          if (this.allow == true)
          {
            for (int i = 0; i < 5; i++)
            {
              foreach (Control cc in this.panel2.Controls)
              {
                if (cc.Name == "image" || cc.Name == "imageExcel")
                {
                  this.panel2.Controls.Remove(cc);
                  cc.Dispose();
                }
              }

              this.obj.Remove();
              this.panel2.Invalidate();
            }
          }
        }
      }
      catch
      {
        // Any exception, such as Rows[0] on an empty grid, marks the path invalid, clears it and
        // removes every image shape.
        this.lblinvalid.Visible = true;
        this.txtimage.Text = string.Empty;
        for (int i = 0; i < 5; i++)
        {
          foreach (Control cc in this.panel2.Controls)
          {
            if (cc.Name == "image" || cc.Name == "imageExcel")
            {
              this.panel2.Controls.Remove(cc);
              cc.Dispose();
            }
          }

          this.obj.Remove();
          this.panel2.Invalidate();
        }
      }

      // Runs after every branch, including the catch.
      this.obj.Remove();
      this.panel2.Invalidate();
    }

    /// <summary>
    /// Gets or sets the value of WaterMark Font
    /// </summary>
    public Font WatermarkFont
    {
      get
      {
        // Font given to each new or restyled label. Reset sets it back to Microsoft Sans Serif
        // 10.25 regular.
        return this.watermarkFont;
      }

      set
      {
        // Only the field changes. Existing labels keep their font until button13's OK path
        // restyles them.
        this.watermarkFont = value;
      }
    }

    /// <summary>
    /// Gets or sets the value of WaterMark Color
    /// </summary>
    public Color WatermarkColor
    {
      get
      {
        // Colour given to each new or restyled label; Reset sets it back to black.
        return this.watermarkColor;
      }

      set
      {
        // Only the field changes; existing labels are restyled only through button13.
        this.watermarkColor = value;
      }
    }

    /// <summary>
    /// Delegate to Btn_FontSetting_Click
    /// </summary>
    /// <param name="sender">
    /// Source of control leads to Btn_FontSetting_Click
    /// </param>
    /// <param name="e">
    /// The <see cref="System.EventArgs"/> instance containing the event data
    /// </param>
    private void button13_Click(object sender, EventArgs e)
    {
      try
      {
        // The dialog opens with the current font and colour.
        Font_and_Color_Setting frmFont = new Font_and_Color_Setting();
        frmFont.WatermarkColor = this.watermarkColor;
        frmFont.WatermarkFont = this.watermarkFont;
        // On OK, each LabelTransparent on panel2 receives this.watermarkFont and
        // this.watermarkColor as they stand now. The dialog's own properties are not read back
        // here, so new values reach these fields only through the public WatermarkFont and
        // WatermarkColor setters.
        if (frmFont.ShowDialog() == DialogResult.OK)
        {
          // Only LabelTransparent children are restyled; OrientedTextLabel, lines and shapes keep
          // their fonts.
          foreach (Control cc in this.panel2.Controls)
          {
            if (cc is LabelTransparent)
            {
              ((LabelTransparent)cc).Font = this.watermarkFont;
              ((LabelTransparent)cc).Font3 = this.watermarkFont;
              ((LabelTransparent)cc).ForeColor = this.watermarkColor;
            }
          }
        }

        // Disposed after either result.
        frmFont.Dispose();
      }
      catch
      {
      }

      this.panel2.Invalidate();
    }

    /// <summary>
    /// Delegate to button17 - if this button is used all controls are cleared
    /// </summary>
    /// <param name="sender">
    /// Source of control leads to Reset button
    /// </param>
    /// <param name="e">
    /// The <see cref="System.EventArgs"/> instance containing the event data
    /// </param>
    private void button17_Click(object sender, EventArgs e)
    {
      try
      {
        // allow is turned off first, so emptying the boxes and clearing the combos below does not
        // touch panel2's labels; ResetPanel then removes all of them at once.
        this.allow = false;
        this.txtname.Text = string.Empty;
        this.txttitle.Text = string.Empty;
        this.txtcompany.Text = string.Empty;
        this.txtsalagon.Text = string.Empty;
        this.txtcountry.Text = string.Empty;
        this.txtemail.Text = string.Empty;
        this.txtfax.Text = string.Empty;
        this.txtphone.Text = string.Empty;
        this.txtstate.Text = string.Empty;
        this.txtzip.Text = string.Empty;
        this.txtaddress.Text = string.Empty;
        this.txtwebsite.Text = string.Empty;
        this.txtimage.Text = string.Empty;
        // Setting -1 fires each combo's handler, whose unbound branch clears its box again.
        // cmbImageE's handler also resets the path box and re-enables Browse.
        this.cmbnameE.SelectedIndex = this.cmbtitleE.SelectedIndex = this.cmbcompanyE.SelectedIndex = this.cmbsalagonE.SelectedIndex = this.cmbaddressE.SelectedIndex = this.cmbstateE.SelectedIndex = this.cmbcountryE.SelectedIndex = this.cmbzipE.SelectedIndex = this.cmbphoneE.SelectedIndex = this.cmbfaxE.SelectedIndex = this.cmbemailE.SelectedIndex = this.cmbwebsiteE.SelectedIndex = this.cmbimageE.SelectedIndex = -1;
        this.txtname.ReadOnly = this.txttitle.ReadOnly = this.txtcompany.ReadOnly = this.txtsalagon.ReadOnly = this.txtcountry.ReadOnly = this.txtemail.ReadOnly = this.txtfax.ReadOnly = this.txtphone.ReadOnly = this.txtstate.ReadOnly = this.txtzip.ReadOnly = this.txtaddress.ReadOnly = this.txtwebsite.ReadOnly = false;

        // Font and colour return to their field defaults, so labels created after Reset use them.
        this.watermarkFont = new Font("Microsoft Sans Serif", (float)10.25, FontStyle.Regular);
        this.watermarkColor = Color.Black;
        // panel2's own font follows txtname's font.
        this.panel2.Font = txtname.Font;

        // All children of panel2 and panel3 are disposed before the layout is rebuilt.
        this.ResetPanel();
        // allow is true while OpenFile runs. Clearing the boxes there finds no labels because
        // panel2 is already empty, and OpenFile turns allow off itself while it reads labels back.
        this.allow = true;
        panel2.Visible = false;
        // Rebuilds panel2 from panel22, so Reset returns the card to the source layout, not to an
        // empty card.
        this.OpenFile();
        this.allow = false;
        // The net effect leaves allow true, so the field handlers act on panel2 again.
        this.allow = true;
        // The grid is hidden and the card preview shown, whichever was showing before.
        this.panelViewData.Visible = false;
        panel2.Visible = true;
      }
      catch
      {
      }
    }

    /// <summary>
    /// Resets the Panel control
    /// </summary>
    private void ResetPanel()
    {
      try
      {
        // Disposes every child of panel2 and panel3, then detaches them. The children are copied
        // first, because disposing a control also removes it from its parent's collection.
        foreach (Control ct in new System.Collections.ArrayList(this.panel2.Controls))
        {
          ct.Dispose();
        }
        // Clear runs after the disposals as a final step, so panel2 ends with no children.
        this.panel2.Controls.Clear();
      }
      catch
      {
      }

      // panel3 is the designer's hidden shape. Its children are disposed the same way, in a
      // separate try, so a failure on panel2 does not skip it.
      try
      {
        foreach (Control ct in new System.Collections.ArrayList(this.panel3.Controls))
        {
          ct.Dispose();
        }
        this.panel3.Controls.Clear();
      }
      catch
      {
      }
    }

    /// <summary>
    /// Saves the user form.
    /// </summary>
    private void SaveForm()
    {
      try
      {
        // Output goes to a fixed file name in the user's temp folder, opened with FileMode.Create,
        // so each save replaces the previous file.
        string path = System.IO.Path.GetTempPath() + @"\tinkutemp.bzm";
        FileStream fstreamObj = new FileStream(path, FileMode.Create, FileAccess.Write);
        // BinaryFormatter serializes the whole List<Class2>, so every value passed into each
        // Class2, including images, fonts and colours, must be serializable.
        System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatterObj = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
        // Gets one record per saved child of panel2, in collection order, followed by one record
        // for panel2 itself.
        List<Class2> listObj = new List<Class2>();
        // Each child is matched by type. A child of none of the five handled types is not saved.
        foreach (Control control in this.panel2.Controls)
        {
          if (control is ShapeControl2)
          {
            ShapeControl2 shapeControl = new ShapeControl2();
            shapeControl = (ShapeControl2)control;
            // Width2 is reset to -1 on the live control before the decision below. The saved value
            // therefore reflects the combo's state now, not its state when the shape was made.
            shapeControl.Width2 = -1;
            if (shapeControl.Name == "imageExcel" || shapeControl.Name == "image")
            {
              // A picture counts as bound only when a column is chosen and the combo is visible,
              // which means the spreadsheet option is checked. Datasource 0 and an empty
              // DataSetName2 are written with it.
              if (this.cmbimageE.SelectedIndex > 0 && this.cmbimageE.Visible)
              {
                shapeControl.Name = "imageExcel";
                shapeControl.Width2 = this.cmbimageE.SelectedIndex;
                shapeControl.Datasource = 0;
                shapeControl.DataSetName2 = string.Empty;
              }
            }

            if (shapeControl.Name == "imageExcel" || shapeControl.Name == "image")
            {
              // Parsed as (index > 0 and hidden) or index < 1. Example: index 3 and visible gives
              // imageExcel with Width2 3; index 3 and hidden gives image with Width2 -1.
              if (this.cmbimageE.SelectedIndex > 0 && this.cmbimageE.Visible == false || this.cmbimageE.SelectedIndex < 1)
              {
                shapeControl.Name = "image";
                shapeControl.Width2 = -1;
              }
            }

            // The ShapeControl2 record passes the control's properties in the order of this Class2
            // overload, including its parent's name and its location.
            listObj.Add(new Class2(shapeControl.TabIndex, shapeControl.DataSetName2, shapeControl.IndexCount, shapeControl.DrawErase, shapeControl.DrawWidth, shapeControl.EraseWidth, shapeControl.DrawColor, shapeControl.StoreShapes, shapeControl.SetbgTransparent, shapeControl.LockControl, shapeControl.UnLockControl, shapeControl.CardName, shapeControl.ShowGrid, shapeControl.Count, shapeControl.Image, shapeControl.Visible, shapeControl.Name, shapeControl.GernerateLabel, shapeControl.Foreground, shapeControl.BackColors, shapeControl.ValueofEncode, shapeControl.ValueofEncoded, shapeControl.Width2, shapeControl.Height2, shapeControl.Rotate, shapeControl.Aligment, shapeControl.LabelLocation, shapeControl.Encoding, shapeControl.PathImage, shapeControl.DataSetName, shapeControl.Datasource, shapeControl.RotateAngle, shapeControl.Brightness, shapeControl.Contrast, shapeControl.Hue, shapeControl.GrayScale, shapeControl.InvertColor, shapeControl.FlipImageHorizontal, shapeControl.FlipImageVertical, shapeControl.Parent.Name, shapeControl.Text, shapeControl.BackgroundImage, shapeControl.Width, shapeControl.Height, shapeControl.BackgroundImageLayout, shapeControl.Location, shapeControl.Shape, shapeControl.BorderWidth, shapeControl.BorderColor, shapeControl.BackColor, shapeControl.controlName, shapeControl.UseGradient, shapeControl.Fill, shapeControl.FillColor, shapeControl.CenterColor, shapeControl.SurroundColor, shapeControl.BorderStyle, shapeControl.Font, shapeControl.ForeColor));
          }

          // CustomControl children are saved as they are, with no field renaming.
          if (control is RalsaLix.CustomControls.CustomControl)
          {
            RalsaLix.CustomControls.CustomControl ccontrol = new RalsaLix.CustomControls.CustomControl();
            ccontrol = (RalsaLix.CustomControls.CustomControl)control;
            listObj.Add(new Class2(ccontrol.TabIndex, ccontrol.IndexCount, ccontrol.TranspancyOpacity, ccontrol.LockControl, ccontrol.UnLockControl, ccontrol.FillStyleName, ccontrol.RotateAngle, ccontrol.SelectImage, ccontrol.PathImage, ccontrol.Style, ccontrol.PenColor, ccontrol.BackColors, ccontrol.Count, ccontrol.SolidColor, ccontrol.Transparent, ccontrol.UseBorder, ccontrol.Parent.Name, ccontrol.controlName, ccontrol.Text, ccontrol.BackgroundImage, ccontrol.Width, ccontrol.Height, ccontrol.BackgroundImageLayout, ccontrol.Location, ccontrol.Shape, ccontrol.BorderWidth, ccontrol.BorderColor, ccontrol.BackColor, ccontrol.UseGradient, ccontrol.Fill, ccontrol.FillColor, ccontrol.CenterColor, ccontrol.SurroundColor, ccontrol.BorderStyle, ccontrol.Font, ccontrol.ForeColor));
          }

          // OrientedTextLabel children are saved as they are, with no field renaming.
          if (control is OrientedTextLabel)
          {
            OrientedTextLabel orientedlabels = new OrientedTextLabel();
            orientedlabels = (OrientedTextLabel)control;
            listObj.Add(new Class2(orientedlabels.TabIndex, orientedlabels.UseOutLineShadow, orientedlabels.IndexCount, orientedlabels.PenColor, orientedlabels.BackcolorStyle, orientedlabels.HashStyle, orientedlabels.Count, orientedlabels.UseOutLine, orientedlabels.UseShadow, orientedlabels.OutLineSize, orientedlabels.OutLineColor, orientedlabels.TranspancyOpacity, orientedlabels.LockControl, orientedlabels.UnLockControl, orientedlabels.SolidColor, orientedlabels.Transparent, orientedlabels.UseBorder, orientedlabels.XOffset, orientedlabels.YOffset, orientedlabels.ShadowColor, orientedlabels.BorderWidth, orientedlabels.BorderColor, orientedlabels.BorderStyles, orientedlabels.GradientMode, orientedlabels.UseGradient, orientedlabels.GradientColorOne, orientedlabels.GradientColorTwo, orientedlabels.BackColor, orientedlabels.Font, orientedlabels.Parent.Name, orientedlabels.Location, orientedlabels.controlName, orientedlabels.Text, orientedlabels.Width, orientedlabels.Height, orientedlabels.UseTransparent, orientedlabels.RotationAngle, orientedlabels.ShapeOrientation, orientedlabels.ShapeDirection, orientedlabels.ShapeColor, orientedlabels.BorderStyle, orientedlabels.AutoSize));
          }

          if (control is LabelTransparent)
          {
            LabelTransparent labels = new LabelTransparent();
            labels = (LabelTransparent)control;
            // XOffset is reset to -1 on every label, including labels that belong to no field. A
            // label not matched below is saved with -1.
            labels.XOffset = -1;
           
            // Each field gets a pair of checks. The first renames the label xxxExcel and stores
            // the combo index when a column is chosen and the combo is visible; the second reverts
            // it to the plain name with -1 when the combo is hidden or on None.
            if (labels.Name == "name" || labels.Name == "nameExcel")
            {
              if (this.cmbnameE.SelectedIndex > 0 && this.cmbnameE.Visible)
              {
                labels.Name = "nameExcel";
                labels.XOffset = this.cmbnameE.SelectedIndex;
                labels.Datasource = 0;
                labels.DataSetName2 = string.Empty;
              }
            }

            // Same precedence as for the picture: (index > 0 and hidden) or index < 1 makes the
            // label a typed name label again.
            if (labels.Name == "name" || labels.Name == "nameExcel")
            {
              if (this.cmbnameE.SelectedIndex > 0 && this.cmbnameE.Visible == false || this.cmbnameE.SelectedIndex < 1)
              {
                labels.Name = "name";
                labels.XOffset = -1;
              }
            }

            // Title pair: bound to cmbtitleE's column when visible with a choice, otherwise saved
            // as title.
            if (labels.Name == "titleExcel" || labels.Name == "title")
            {
              if (this.cmbtitleE.SelectedIndex > 0 && this.cmbtitleE.Visible)
              {
                labels.Name = "titleExcel";
                labels.XOffset = this.cmbtitleE.SelectedIndex;
                labels.Datasource = 0;
                labels.DataSetName2 = string.Empty;
              }
            }

            if (labels.Name == "titleExcel" || labels.Name == "title")
            {
              if (this.cmbtitleE.SelectedIndex > 0 && this.cmbtitleE.Visible == false || this.cmbtitleE.SelectedIndex < 1)
              {
                labels.Name = "title";
                labels.XOffset = -1;
              }
            }

            // Salagon pair: bound to cmbsalagonE's column when visible with a choice, otherwise
            // saved as salagon.
            if (labels.Name == "salagonExcel" || labels.Name == "salagon")
            {
              if (this.cmbsalagonE.SelectedIndex > 0 && this.cmbsalagonE.Visible)
              {
                labels.Name = "salagonExcel";
                labels.XOffset = this.cmbsalagonE.SelectedIndex;
                labels.Datasource = 0;
                labels.DataSetName2 = string.Empty;
              }
            }

            if (labels.Name == "salagonExcel" || labels.Name == "salagon")
            {
              if (this.cmbsalagonE.SelectedIndex > 0 && this.cmbsalagonE.Visible == false || this.cmbsalagonE.SelectedIndex < 1)
              {
                labels.Name = "salagon";
                labels.XOffset = -1;
              }
            }

            // Company pair: bound to cmbcompanyE's column when visible with a choice, otherwise
            // saved as company.
            if (labels.Name == "companyExcel" || labels.Name == "company")
            {
              if (this.cmbcompanyE.SelectedIndex > 0 && this.cmbcompanyE.Visible)
              {
                labels.Name = "companyExcel";
                labels.XOffset = this.cmbcompanyE.SelectedIndex;
                labels.Datasource = 0;
                labels.DataSetName2 = string.Empty;
              }
            }

            if (labels.Name == "companyExcel" || labels.Name == "company")
            {
              if (this.cmbcompanyE.SelectedIndex > 0 && this.cmbcompanyE.Visible == false || this.cmbcompanyE.SelectedIndex < 1)
              {
                labels.Name = "company";
                labels.XOffset = -1;
              }
            }

            // Address pair: bound to cmbaddressE's column when visible with a choice, otherwise
            // saved as address.
            if (labels.Name == "addressExcel" || labels.Name == "address")
            {
              if (this.cmbaddressE.SelectedIndex > 0 && this.cmbaddressE.Visible)
              {
                labels.Name = "addressExcel";
                labels.XOffset = this.cmbaddressE.SelectedIndex;
                labels.Datasource = 0;
                labels.DataSetName2 = string.Empty;
              }
            }

            if (labels.Name == "addressExcel" || labels.Name == "address")
            {
              if (this.cmbaddressE.SelectedIndex > 0 && this.cmbaddressE.Visible == false || this.cmbaddressE.SelectedIndex < 1)
              {
                labels.Name = "address";
                labels.XOffset = -1;
              }
            }

            // State pair: bound to cmbstateE's column when visible with a choice, otherwise saved
            // as state.
            if (labels.Name == "stateExcel" || labels.Name == "state")
            {
              if (this.cmbstateE.SelectedIndex > 0 && this.cmbstateE.Visible)
              {
                labels.Name = "stateExcel";
                labels.XOffset = this.cmbstateE.SelectedIndex;
                labels.Datasource = 0;
                labels.DataSetName2 = string.Empty;
              }
            }

            if (labels.Name == "stateExcel" || labels.Name == "state")
            {
              if (this.cmbstateE.SelectedIndex > 0 && this.cmbstateE.Visible == false || this.cmbstateE.SelectedIndex < 1)
              {
                labels.Name = "state";
                labels.XOffset = -1;
              }
            }

            // Country pair: bound to cmbcountryE's column when visible with a choice, otherwise
            // saved as country.
            if (labels.Name == "countryExcel" || labels.Name == "country")
            {
              if (this.cmbcountryE.SelectedIndex > 0 && this.cmbcountryE.Visible)
              {
                labels.Name = "countryExcel";
                labels.XOffset = this.cmbcountryE.SelectedIndex;
                labels.Datasource = 0;
                labels.DataSetName2 = string.Empty;
              }
            }

            if (labels.Name == "countryExcel" || labels.Name == "country")
            {
              if (this.cmbcountryE.SelectedIndex > 0 && this.cmbcountryE.Visible == false || this.cmbcountryE.SelectedIndex < 1)
              {
                labels.Name = "country";
                labels.XOffset = -1;
              }
            }

            // Zip pair: bound to cmbzipE's column when visible with a choice, otherwise saved as
            // zip.
            if (labels.Name == "zipExcel" || labels.Name == "zip")
            {
              if (this.cmbzipE.SelectedIndex > 0 && this.cmbzipE.Visible)
              {
                labels.Name = "zipExcel";
                labels.XOffset = this.cmbzipE.SelectedIndex;
                labels.Datasource = 0;
                labels.DataSetName2 = string.Empty;
              }
            }

            if (labels.Name == "zipExcel" || labels.Name == "zip")
            {
              if (this.cmbzipE.SelectedIndex > 0 && this.cmbzipE.Visible == false || this.cmbzipE.SelectedIndex < 1)
              {
                labels.Name = "zip";
                labels.XOffset = -1;
              }
            }

            // Phone pair: bound to cmbphoneE's column when visible with a choice, otherwise saved
            // as phone.
            if (labels.Name == "phoneExcel" || labels.Name == "phone")
            {
              if (this.cmbphoneE.SelectedIndex > 0 && this.cmbphoneE.Visible)
              {
                labels.Name = "phoneExcel";
                labels.XOffset = this.cmbphoneE.SelectedIndex;
                labels.Datasource = 0;
                labels.DataSetName2 = string.Empty;
              }
            }

            if (labels.Name == "phoneExcel" || labels.Name == "phone")
            {
              if (this.cmbphoneE.SelectedIndex > 0 && this.cmbphoneE.Visible == false || this.cmbphoneE.SelectedIndex < 1)
              {
                labels.Name = "phone";
                labels.XOffset = -1;
              }
            }

            // Fax pair: bound to cmbfaxE's column when visible with a choice, otherwise saved as
            // fax.
            if (labels.Name == "faxExcel" || labels.Name == "fax")
            {
              if (this.cmbfaxE.SelectedIndex > 0 && this.cmbfaxE.Visible)
              {
                labels.Name = "faxExcel";
                labels.XOffset = this.cmbfaxE.SelectedIndex;
                labels.Datasource = 0;
                labels.DataSetName2 = string.Empty;
              }
            }

            if (labels.Name == "faxExcel" || labels.Name == "fax")
            {
              if (this.cmbfaxE.SelectedIndex > 0 && this.cmbfaxE.Visible == false || this.cmbfaxE.SelectedIndex < 1)
              {
                labels.Name = "fax";
                labels.XOffset = -1;
              }
            }

            // Email pair: bound to cmbemailE's column when visible with a choice, otherwise saved
            // as email.
            if (labels.Name == "emailExcel" || labels.Name == "email")
            {
              if (this.cmbemailE.SelectedIndex > 0 && this.cmbemailE.Visible)
              {
                labels.Name = "emailExcel";
                labels.XOffset = this.cmbemailE.SelectedIndex;
                labels.Datasource = 0;
                labels.DataSetName2 = string.Empty;
              }
            }

            if (labels.Name == "emailExcel" || labels.Name == "email")
            {
              if (this.cmbemailE.SelectedIndex > 0 && this.cmbemailE.Visible == false || this.cmbemailE.SelectedIndex < 1)
              {
                labels.Name = "email";
                labels.XOffset = -1;
              }
            }

            // Website pair: bound to cmbwebsiteE's column when visible with a choice, otherwise
            // saved as website.
            if (labels.Name == "websiteExcel" || labels.Name == "website")
            {
              if (this.cmbwebsiteE.SelectedIndex > 0 && this.cmbwebsiteE.Visible)
              {
                labels.Name = "websiteExcel";
                labels.XOffset = this.cmbwebsiteE.SelectedIndex;
                labels.Datasource = 0;
                labels.DataSetName2 = string.Empty;
              }
            }

            if (labels.Name == "websiteExcel" || labels.Name == "website")
            {
              if (this.cmbwebsiteE.SelectedIndex > 0 && this.cmbwebsiteE.Visible == false || this.cmbwebsiteE.SelectedIndex < 1)
              {
                labels.Name = "website";
                labels.XOffset = -1;
              }
            }

            // Font3 is saved rather than Font; the field handlers and button13 set both to the
            // same value.
            listObj.Add(new Class2(labels.TabIndex, labels.DataSetName2, labels.IndexCount, labels.Wordsrink, labels.Wordwrap, labels.LineAligment, labels.Aligment, labels.TranspancyOpacity, labels.LockControl, labels.UnLockControl, labels.Name, labels.Datasource, labels.DataSetName, labels.SolidColor, labels.Transparent, labels.UseBorder, labels.XOffset, labels.YOffset, labels.ShadowColor, labels.BorderWidth, labels.BorderColor, labels.BorderStyles, labels.GradientMode, labels.UseGradient, labels.GradientColorOne, labels.GradientColorTwo, labels.BackColor, labels.Font3, labels.Parent.Name, labels.Location, labels.controlName, labels.Text, labels.Width, labels.Height, labels.UseTransparent, labels.RotationAngle, labels.TextOrientation, labels.TextDirection, labels.ForeColor, labels.BorderStyle, labels.AutoSize));
          }

          // Line controls are saved with their width, caps, colour, style and direction; they have
          // no field binding.
          if (control is LineControl)
          {
            LineControl linecontrols = new LineControl();
            linecontrols = (LineControl)control;
            listObj.Add(new Class2(linecontrols.TabIndex, linecontrols.IndexCount, linecontrols.TranspancyOpacity, linecontrols.LockControl, linecontrols.UnLockControl, linecontrols.LineWidth, linecontrols.StatrCap, linecontrols.EndCap, linecontrols.LineColor, linecontrols.lineStyle, linecontrols.lineDirection, linecontrols.Parent.Name, linecontrols.controlName, linecontrols.Location, linecontrols.Height, linecontrols.Width));
          }
        }

        // The panel record is written with both zoom factors set to 3, the value panel2 also gets
        // in the designer.
        panel2.ZoomfactroX = 3;
        panel2.ZoomfactroY = 3;
        // Disposes the main form's previous table, and that form's panel DataSetforExcel, before
        // any new table is handed over.
        this.CreatedatasetForSave();
      
        // The table goes to the main form only when the spreadsheet option is checked. Otherwise
        // MainTable stays null after CreatedatasetForSave.
        if (this._dtOrg != null && this.chkExcel.Checked)
        {
          MainForm.mainobj.MainTable = _dtOrg;
        }

        // The panel record passes null for its DataTable argument, so the table reaches the main
        // form through MainTable, not through the file.
        Class2 panel = new Class2(panel2.FillStyleName, panel2.SolidColor, panel2.Style, panel2.SelectImage, panel2.PenColor, panel2.BackColors, panel2.FillCount, panel2.SelectColor, panel2.PathImage, (DataTable)null, panel2.DrawErase, panel2.DrawWidth, panel2.EraseWidth, panel2.DrawColor, panel2.StoreShapes, panel2.UseWatermark, panel2.WatermarkOpacity, panel2.WatermarkAligment, panel2.WatermarkFont, panel2.WatermarkColor, panel2.WatermarkText, panel2.DrawToBitmap, panel2.ZoomfactroX, panel2.ZoomfactroY, panel2.CardWidth, panel2.CardHeight, panel2.GridSize, panel2.GridColor, panel2.CardName, panel2.ShowGrid, panel2.Count, panel2.Image, panel2.Visible, panel2.Name, panel2.GernerateLabel, panel2.Foreground, panel2.BackColors, panel2.ValueofEncode, panel2.ValueofEncoded, panel2.Width2, panel2.Height2, panel2.Rotate, panel2.Aligment, panel2.LabelLocation, panel2.Encoding, panel2.PathImage, panel2.DataSetName, panel2.Datasource, panel2.RotateAngle, panel2.Brightness, panel2.Contrast, panel2.Hue, panel2.GrayScale, panel2.InvertColor, panel2.FlipImageHorizontal, panel2.FlipImageVertical, panel2.Parent.Name, panel2.Text, panel2.Image, panel2.Width, panel2.Height, panel2.ImageLayout, panel2.Location, panel2.Shape, panel2.BorderWidth, panel2.BorderColor, panel2.BackColor, panel2.controlName, panel2.UseGradient, panel2.Fill, panel2.FillColor, panel2.CenterColor, panel2.SurroundColor, panel2.BorderStyle, panel2.Font, panel2.ForeColor);
        listObj.Add(panel);
        // The list is written in one call, then the stream is closed.
        formatterObj.Serialize(fstreamObj, listObj);
        fstreamObj.Close();
        fstreamObj.Dispose(); 
        GC.Collect();
      }
      catch (Exception Exc)
      {
        // Errors are shown to the user and not rethrown, so the caller continues after a failed
        // save.
        MessageBox.Show(Exc.Message.ToString(), "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
    }

   

    /// <summary>
    /// Creates dataset for saving
    /// </summary>
    private void CreatedatasetForSave()
    {
      try
      {
        // Acts only when the main form already holds a table: it disposes that table and sets it
        // to null. It then clears the main form's panel DataSetforExcel in its own try, so a
        // failure there does not stop the rest.
        if (MainForm.mainobj.MainTable != null)
        {
          MainForm.mainobj.MainTable.Dispose();
          MainForm.mainobj.MainTable = null;
         

          try
          {
            if (MainForm.mainobj.panel2.DataSetforExcel != null)
            {
              MainForm.mainobj.panel2.DataSetforExcel.Dispose();
              MainForm.mainobj.panel2.DataSetforExcel = null;
            }
          }
          catch
          {
          }

          // Collection runs only after something was disposed; a plain collection runs in every
          // case.
          this.ReleaseMemory();
        }
        GC.Collect();
      }
      catch
      {
      }
    }

    /// <summary>
    /// Delegate to btnFinal - Used to save the data
    /// </summary>
    /// <param name="sender">
    /// Source of control leads to btnFinal
    /// </param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data</param>
    private void btnFinal_Click(object sender, EventArgs e)
    {
      try
      {
        // SaveForm reports its own errors and returns normally, so DialogResult becomes OK after
        // any SaveForm call that returns.
        this.SaveForm();
        this.DialogResult = DialogResult.OK;
      }
      catch
      {
      }

      // Close runs whether or not the save succeeded.
      this.Close();
    }

    /// <summary>
    /// Handles the load of the <see cref="User_Details" /> form
    /// </summary>
    /// <param name="sender">
    /// Source of control leads to User_Details_Load
    /// </param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data</param>
    private void User_Details_Load(object sender, EventArgs e)
    {
      try
      {
        // Caps the window at 1019×563, slightly larger than the designer's client size of
        // 1003×525.
        MaximumSize = new Size(1019, 563);

        // The icon is taken from MainForm's resources, not this form's.
        System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MainForm));
        this.Icon = (Icon)resources.GetObject("$this.Icon");

        // Publishes this instance through the static userDetail field.
        userDetail = this;
        // Enlarges the grid panel from its 22×30 design size to 474×304 at (14,20) inside panel4.
        this.panelViewData.Location = new Point(14, 20);
        this.panelViewData.Size = new Size(474, 304);
        // Copies the source panel and reads field values back from its labels; panel22 must be set
        // before the form loads.
        this.OpenFile();
        this.allow = false;
        // The net effect leaves allow true, so typing now updates labels.
        this.allow = true;
        // Shows the preview even if OpenFile failed part-way and left it hidden.
        this.panel2.Visible = true;
      }
      catch
      {
      }
    }

    /// <summary>
    /// Delegate to ctrl_Move
    /// </summary>
    /// <param name="sender">Control invoking ctrl_Move</param>
    /// <param name="e">Event argument</param>
    private void ctrl_Move(object sender, EventArgs e)
    {
      // Repaints the card whenever a wired child moves.
      this.panel2.Invalidate();
    }

    /// <summary>
    /// Delegate to ctrl_Resize
    /// </summary>
    /// <param name="sender">Control invoking ctrl_Resize</param>
    /// <param name="e">Event argument</param>
    private void ctrl_Resize(object sender, EventArgs e)
    {
      try
      {
        // Only OrientedTextLabel clones are wired to this handler, in OpenFile.
        Control control = (Control)sender;
        if (control is OrientedTextLabel)
        {
          // The font size is the smaller of half the width and half the height, using integer
          // division: 60×30 gives min(30,15) = 15. A box under 2 pixels in either direction gives
          // 0, which Font rejects; the empty catch then leaves the font unchanged.
          control.Font = new Font(control.Font.Name, (float)Math.Min(control.Width / 2, control.Height / 2), FontStyle.Regular);
        }
      }
      catch
      {
      }
    }

    /// <summary>
    /// Delegate to control_MouseDown
    /// </summary>
    /// <param name="sender">Control invoking control_MouseDown</param>
    /// <param name="e">Event argument</param>
    private void control_MouseDown(object sender, MouseEventArgs e)
    {
      try
      {
        // Records the last control pressed on panel2.
        this.SelectedControl = (Control)sender;
      }
      catch
      {
      }
    }

    /// <summary>
    /// Used to Open the file
    /// </summary>
    private void OpenFile()
    {
      try
      {
        // panel2 is hidden while it is rebuilt and shown at the end. If anything throws before
        // then, the outer catch leaves it hidden; Load and Reset both show it afterwards.
        this.panel2.Visible = false;
        int width = 0;
        int height = 0;
        // Copies the source panel's settings one by one. panel22 must be assigned first, or the
        // first read throws and the outer catch skips the rest of OpenFile.
        this.panel2.GridColor = this.panel22.GridColor;
        this.panel2.GridSize = this.panel22.GridSize;
        this.panel2.Text = this.panel22.Text;
        this.panel2.ShowGrid = this.panel22.ShowGrid;
        this.panel2.Image = this.panel22.BackgroundImage;
        this.panel2.Image = this.panel22.Image;
        // panel2 takes the source size here. The scaling below treats this as the starting size.
        this.panel2.Width = this.panel22.Width;
        this.panel2.Height = this.panel22.Height;
        this.panel2.ZoomfactroX = this.panel22.ZoomfactroX;
        this.panel2.ZoomfactroY = this.panel22.ZoomfactroY;
        this.panel2.Width2 = this.panel22.Width2;
        this.panel2.Height2 = this.panel22.Height2;
        this.panel2.CardHeight = this.panel22.CardHeight;
        this.panel2.CardWidth = this.panel22.CardWidth;
        this.panel2.ImageLayout = this.panel22.ImageLayout;
        this.panel2.Shape = this.panel22.Shape;
        this.panel2.SelectColor = this.panel22.SelectColor;
        this.panel2.BorderColor = this.panel22.BorderColor;
        this.panel2.BorderWidth = this.panel22.BorderWidth;
        this.panel2.BorderStyle = this.panel22.BorderStyle;
        this.panel2.CenterColor = this.panel22.CenterColor;
        this.panel2.Fill = this.panel22.Fill;
        this.panel2.FillColor = this.panel22.FillColor;
        this.panel2.SurroundColor = this.panel22.SurroundColor;
        this.panel2.Text = this.panel22.Text;
        this.panel2.UseGradient = this.panel22.UseGradient;
        this.panel2.ForeColor = this.panel22.ForeColor;
        this.panel2.Font = this.panel22.Font;
        this.panel2.Image = this.panel22.Image;
        this.panel2.Brightness = this.panel22.Brightness;
        this.panel2.Contrast = this.panel22.Contrast;
        this.panel2.Hue = this.panel22.Hue;
      
        this.panel2.PathImage = this.panel22.PathImage;
        this.panel2.GrayScale = this.panel22.GrayScale;
        this.panel2.InvertColor = this.panel22.InvertColor;
        this.panel2.FlipImageHorizontal = this.panel22.FlipImageHorizontal;
        this.panel2.FlipImageVertical = this.panel22.FlipImageVertical;
        this.panel2.UseBorder = this.panel22.UseBorder;
        this.panel2.UseWatermark = this.panel22.UseWatermark;
        this.panel2.WatermarkOpacity = this.panel22.WatermarkOpacity;
        this.panel2.WatermarkAligment = this.panel22.WatermarkAligment;
        this.panel2.WatermarkFont = this.panel22.WatermarkFont;
        this.panel2.WatermarkColor = this.panel22.WatermarkColor;
        this.panel2.WatermarkText = this.panel22.WatermarkText;
        this.panel2.CardName = this.panel22.CardName;
        this.panel2.StoreShapes = this.panel22.StoreShapes;
        this.panel2.DrawColor = this.panel22.DrawColor;
        this.panel2.DrawErase = this.panel22.DrawErase;
        this.panel2.EraseWidth = this.panel22.EraseWidth;
        this.panel2.DrawWidth = this.panel22.DrawWidth;
        this.panel2.BackColors = this.panel22.BackColors;
        this.panel2.SolidColor = this.panel22.SolidColor;
        this.panel2.SelectImage = this.panel22.SelectImage;
        this.panel2.Style = this.panel22.Style;
        this.panel2.PenColor = this.panel22.PenColor;
        this.panel2.PathImage = this.panel22.PathImage;
        this.panel2.FillCount = this.panel22.FillCount;
        this.panel2.SelectColor = this.panel22.SelectColor;
        this.panel2.FillStyleName = this.panel22.FillStyleName;
        // Source size, captured after panel2 took panel22's size and before panel2 is resized to
        // the preview.
        width = this.panel2.Width;
        height = this.panel2.Height;
        // With a table present the grid is rebound and the spreadsheet option checked. That fires
        // chkExcel_CheckedChanged before the combo lists are rebuilt below.
        if (this._dtOrg != null)
        {
          this.view.DataSource = this._dtOrg;
          this.chkExcel.Checked = true;
          // The file name shown is the main form's path box, not a value read here.
          this.txtExcelFileName.Text = MainForm.mainobj.txtExcelPath.Text;
        }

        // Boxes are unlocked and cleared. With allow false (Load) this leaves labels alone; after
        // Reset, panel2 is already empty.
        this.txtname.ReadOnly = this.txttitle.ReadOnly = this.txtcompany.ReadOnly = this.txtsalagon.ReadOnly = this.txtcountry.ReadOnly = this.txtemail.ReadOnly = this.txtfax.ReadOnly = this.txtphone.ReadOnly = this.txtstate.ReadOnly = this.txtzip.ReadOnly = this.txtaddress.ReadOnly = this.txtwebsite.ReadOnly = false;
        this.txtname.Text = string.Empty;
        this.txttitle.Text = string.Empty;
        this.txtcompany.Text = string.Empty;
        this.txtsalagon.Text = string.Empty;
        this.txtcountry.Text = string.Empty;
        this.txtemail.Text = string.Empty;
        this.txtfax.Text = string.Empty;
        this.txtphone.Text = string.Empty;
        this.txtstate.Text = string.Empty;
        this.txtzip.Text = string.Empty;
        this.txtaddress.Text = string.Empty;
        this.txtwebsite.Text = string.Empty;
        this.txtimage.Text = string.Empty;
        string columnName;
        // Rebuilds the thirteen combo lists from the grid's headers, as btnBrowseExcel_Click does,
        // with None at index 0.
        if (this._dtOrg != null)
        {
          this.cmbnameE.Items.Clear();
          this.cmbtitleE.Items.Clear();
          this.cmbcompanyE.Items.Clear();
          this.cmbsalagonE.Items.Clear();
          this.cmbaddressE.Items.Clear();
          this.cmbstateE.Items.Clear();
          this.cmbcountryE.Items.Clear();
          this.cmbzipE.Items.Clear();
          this.cmbphoneE.Items.Clear();
          this.cmbfaxE.Items.Clear();
          this.cmbemailE.Items.Clear();
          this.cmbwebsiteE.Items.Clear();
          this.cmbimageE.Items.Clear();
          this.txtExcelFileName.Text = MainForm.mainobj.txtExcelPath.Text;
          foreach (DataGridViewColumn dc in this.view.Columns)
          {
            columnName = dc.HeaderText;
            this.cmbnameE.Items.Add(columnName);
            this.cmbtitleE.Items.Add(columnName);
            this.cmbcompanyE.Items.Add(columnName);
            this.cmbsalagonE.Items.Add(columnName);
            this.cmbaddressE.Items.Add(columnName);
            this.cmbstateE.Items.Add(columnName);
            this.cmbcountryE.Items.Add(columnName);
            this.cmbzipE.Items.Add(columnName);
            this.cmbphoneE.Items.Add(columnName);
            this.cmbfaxE.Items.Add(columnName);
            this.cmbemailE.Items.Add(columnName);
            this.cmbwebsiteE.Items.Add(columnName);
            this.cmbimageE.Items.Add(columnName);
            // Unsortable columns keep Rows[0] as the table's first row for every mapping.
            dc.SortMode = DataGridViewColumnSortMode.NotSortable;
            dc.Dispose();
          }

          this.cmbnameE.Items.Insert(0, "None");
          this.cmbtitleE.Items.Insert(0, "None");
          this.cmbcompanyE.Items.Insert(0, "None");
          this.cmbsalagonE.Items.Insert(0, "None");
          this.cmbaddressE.Items.Insert(0, "None");
          this.cmbstateE.Items.Insert(0, "None");
          this.cmbcountryE.Items.Insert(0, "None");
          this.cmbzipE.Items.Insert(0, "None");
          this.cmbphoneE.Items.Insert(0, "None");
          this.cmbfaxE.Items.Insert(0, "None");
          this.cmbemailE.Items.Insert(0, "None");
          this.cmbwebsiteE.Items.Insert(0, "None");
          this.cmbimageE.Items.Insert(0, "None");
          // Row and column totals shown under the grid; Rows.Count counts data rows only.
          this.txtRowOrg.Text = Convert.ToString(this.view.Rows.Count);
          this.txtColOrg.Text = Convert.ToString(this.view.Columns.Count);

          // Checking again after the lists are filled lets the check-box handler refill bound
          // fields; setting a value it already has fires no event.
          this.chkExcel.Checked = true;
        }
        else
        {
          // Unchecking runs the check-box handler's hide branch, if it was checked before.
          this.chkExcel.Checked = false;
        }

        this.panel2.Invalidate();
        // Each child of panel22 is cloned through ControlFactory.CloneCtrl and added to panel2, so
        // edits here never touch the source. Only five types are kept; a clone of any other type
        // is not added.
        foreach (Control cc in panel22.Controls)
        {
          Control cc2 = ControlFactory.CloneCtrl(cc);
      
          if (cc2 is LabelTransparent)
          {
            LabelTransparent l2 = (LabelTransparent)cc2;
            this.obj.WireControl(l2);
            // Clones get the same Move and MouseDown wiring as controls created by the field
            // handlers.
            cc2.Move += new EventHandler(this.ctrl_Move);
            cc2.MouseDown += new MouseEventHandler(this.control_MouseDown);
            this.panel2.Controls.Add(l2);
          }
          else if (cc2 is OrientedTextLabel)
          {
            OrientedTextLabel l2 = (OrientedTextLabel)cc2;
            this.obj.WireControl(l2);
            cc2.Move += new EventHandler(this.ctrl_Move);
            // Only OrientedTextLabel clones also get ctrl_Resize, which ties their font size to
            // their box.
            cc2.Resize += new EventHandler(this.ctrl_Resize);
            cc2.MouseDown += new MouseEventHandler(this.control_MouseDown);
            this.panel2.Controls.Add(l2);
          }
          else if (cc2 is LineControl)
          {
            LineControl l2 = (LineControl)cc2;
            this.obj.WireControl(l2);
            cc2.Move += new EventHandler(this.ctrl_Move);
            cc2.MouseDown += new MouseEventHandler(this.control_MouseDown);
            this.panel2.Controls.Add(l2);
          }
          else if (cc2 is RalsaLix.CustomControls.CustomControl)
          {
            RalsaLix.CustomControls.CustomControl l2 = (RalsaLix.CustomControls.CustomControl)cc2;
            this.obj.WireControl(l2);
            cc2.Move += new EventHandler(this.ctrl_Move);
            cc2.MouseDown += new MouseEventHandler(this.control_MouseDown);
            this.panel2.Controls.Add(l2);
          }
          else if (cc2 is ShapeControl2)
          {
            ShapeControl2 l2 = (ShapeControl2)cc2;
            this.obj.WireControl(l2);
            // A clone with a picture becomes imgTemplate; with several, the last one added wins.
            if (l2.Image != null)
            {
              this.imgTemplate = l2.Image;
            }

            cc2.Move += new EventHandler(this.ctrl_Move);
            cc2.MouseDown += new MouseEventHandler(this.control_MouseDown);
            this.panel2.Controls.Add(l2);
          }
        }

        this.panel2.Invalidate();
        LabelTransparent labelTransparent;
        float labelwidth1 = (float)414;
        float labelheight1 = (float)157;
        // Orientation comes from panel2's size, which is still the source size, and a square card
        // counts as wide. The preview becomes 390×234 at (56,56) for a wide card or 246×301 at
        // (131,22) for a tall one.
        if (this.panel2.Width >= this.panel2.Height)
        {
          cardTypeHorizontal = true;
          labelwidth1 = (float)390;
          labelheight1 = (float)234;
          this.panel2.Location = new Point(56, 56); 
        }
        else
        {
          cardTypeHorizontal = false;
          labelwidth1 = (float)246;
          labelheight1 = (float)301;
          this.panel2.Location = new Point(131, 22);
        }
        float width1 = (float)width;
        float height1 = (float)height;
        // Percentage growth from source to preview. A 195×117 source gives cWidth =
        // (390−195)×100/195 = 100 and cHeight = (234−117)×100/117 = 100, so positions and sizes
        // double.
        float cWidth = ((float)labelwidth1 - width1) * 100 / width1;
        float cHeight = ((float)labelheight1 - height1) * 100 / height1;
        // Resized only after both percentages are computed from the saved source size.
        this.panel2.Height = Convert.ToInt32(labelheight1);
        this.panel2.Width = Convert.ToInt32(labelwidth1);
        try
        {
          // A wide source scales the watermark font by preview width over source width: from 195
          // to 390, size 12 becomes 24 after rounding. A tall source divides by the source height
          // only for a Diagonal Up watermark.
          if (width1 >= height1)
          {
            this.panel2.WatermarkFont = new Font(this.panel2.WatermarkFont.Name, Convert.ToInt32(labelwidth1 * this.panel2.WatermarkFont.Size / width1), this.panel2.WatermarkFont.Style);
          }
          else
          {
            if (this.panel2.WatermarkAligment == "Diagonal Up")
            {
              this.panel2.WatermarkFont = new Font(this.panel2.WatermarkFont.Name, Convert.ToInt32(labelwidth1 * this.panel2.WatermarkFont.Size / height1), this.panel2.WatermarkFont.Style);
            }
            else
            {
              this.panel2.WatermarkFont = new Font(this.panel2.WatermarkFont.Name, Convert.ToInt32(labelwidth1 * this.panel2.WatermarkFont.Size / width1), this.panel2.WatermarkFont.Style);
            }
          }
        }
        catch
        {
        }

        // Every child except a plain Label is moved and resized by the same percentages. With
        // cWidth 100, X 20 becomes 20 + 20 = 40 and width 61 becomes 122. Each added part is
        // truncated to int.
        foreach (Control ccc in this.panel2.Controls)
        {
          try
          {
            if (ccc.GetType() != typeof(Label))
            {
              ccc.Location = new Point(ccc.Location.X + (int)((ccc.Location.X * cWidth) / 100), ccc.Location.Y + (int)((ccc.Location.Y * cHeight) / 100));
              ccc.Size = new Size(ccc.Width + (int)((ccc.Width * cWidth) / 100), ccc.Height + (int)((ccc.Height * cHeight) / 100));
              if (ccc is OrientedTextLabel)
              {
                // OrientedTextLabel font size becomes the smaller of half its new width and half
                // its new height.
                ccc.Font = new Font(ccc.Font.FontFamily, (float)Math.Min(ccc.Width / 2, ccc.Height / 2), FontStyle.Regular);
              }

              if (ccc is LabelTransparent)
              {
                labelTransparent = (LabelTransparent)ccc;
                // LabelTransparent fonts grow by the width percentage only, and the added part is
                // truncated. Size 10.25 with cWidth 100 becomes 10.25 + 10 = 20.25.
                labelTransparent.Font = new Font(labelTransparent.Font.Name, labelTransparent.Font.Size + (int)((labelTransparent.Font.Size * cWidth) / 100), labelTransparent.Font.Style);
              }
            }
          }
          catch
          {
          }
        }

        this.panel2.Invalidate();
        // allow stays false while field values are read back, so setting box text and combo
        // indexes below creates and removes no labels.
        this.allow = false;
        foreach (Control control in this.panel2.Controls)
        {
          try
          {
            if (control is LabelTransparent)
            {
              // A typed label fills its box; Datasource 1 also locks the box.
              if (control.Name == "name")
              {
                this.txtname.Text = control.Text;
                if (((LabelTransparent)control).Datasource == 1)
                {
                  this.txtname.ReadOnly = true;
                }
              }
              else if (control.Name == "nameExcel")
              {
                // A bound label restores the combo from XOffset, and the combo's handler fills the
                // box from row 0 and locks it. An index past the end of the rebuilt list throws,
                // and the per-control catch skips that label.
                this.cmbnameE.SelectedIndex =(int) ((LabelTransparent)control).XOffset;
              }
              else if (control.Name == "title")
              {
                // Title label: fills txttitle and locks it when Datasource is 1.
                this.txttitle.Text = control.Text;
                if (((LabelTransparent)control).Datasource == 1)
                {
                  this.txttitle.ReadOnly = true;
                }
              }
              else if (control.Name == "titleExcel")
              {
                // Bound title label: restores cmbtitleE from XOffset.
                this.cmbtitleE.SelectedIndex = (int)((LabelTransparent)control).XOffset;
              }
              else if (control.Name == "salagon")
              {
                // Salagon label: fills txtsalagon and locks it when Datasource is 1.
                this.txtsalagon.Text = control.Text;
                if (((LabelTransparent)control).Datasource == 1)
                {
                  this.txtsalagon.ReadOnly = true;
                }
              }
              else if (control.Name == "salagonExcel")
              {
                // Bound salagon label: restores cmbsalagonE from XOffset.
                this.cmbsalagonE.SelectedIndex = (int)((LabelTransparent)control).XOffset;
              }
              else if (control.Name == "company")
              {
                // Company label: fills txtcompany and locks it when Datasource is 1.
                this.txtcompany.Text = control.Text;
                if (((LabelTransparent)control).Datasource == 1)
                {
                  this.txtcompany.ReadOnly = true;
                }
              }
              else if (control.Name == "companyExcel")
              {
                // Bound company label: restores cmbcompanyE from XOffset.
                this.cmbcompanyE.SelectedIndex = (int)((LabelTransparent)control).XOffset;
              }
              else if (control.Name == "address")
              {
                // Address label: fills txtaddress and locks it when Datasource is 1.
                this.txtaddress.Text = control.Text;
                if (((LabelTransparent)control).Datasource == 1)
                {
                  this.txtaddress.ReadOnly = true;
                }
              }
              else if (control.Name == "addressExcel")
              {
                // Bound address label: restores cmbaddressE from XOffset.
                this.cmbaddressE.SelectedIndex = (int)((LabelTransparent)control).XOffset;
              }
              else if (control.Name == "state")
              {
                // State label: fills txtstate and locks it when Datasource is 1.
                this.txtstate.Text = control.Text;
                if (((LabelTransparent)control).Datasource == 1)
                {
                  this.txtstate.ReadOnly = true;
                }
              }
              else if (control.Name == "stateExcel")
              {
                // Bound state label: restores cmbstateE from XOffset.
                this.cmbstateE.SelectedIndex = (int)((LabelTransparent)control).XOffset;
              }
              else if (control.Name == "country")
              {
                // Country label: fills txtcountry and locks it when Datasource is 1.
                this.txtcountry.Text = control.Text;
                if (((LabelTransparent)control).Datasource == 1)
                {
                  this.txtcountry.ReadOnly = true;
                }
              }
              else if (control.Name == "countryExcel")
              {
                // Bound country label: restores cmbcountryE from XOffset.
                this.cmbcountryE.SelectedIndex = (int)((LabelTransparent)control).XOffset;
              }
              else if (control.Name == "zip")
              {
                // Zip label: fills txtzip and locks it when Datasource is 1.
                this.txtzip.Text = control.Text;
                if (((LabelTransparent)control).Datasource == 1)
                {
                  this.txtzip.ReadOnly = true;
                }
              }
              else if (control.Name == "zipExcel")
              {
                // Bound zip label: restores cmbzipE from XOffset.
                this.cmbzipE.SelectedIndex = (int)((LabelTransparent)control).XOffset;
              }
              else if (control.Name == "phone")
              {
                // Phone label: fills txtphone and locks it when Datasource is 1.
                this.txtphone.Text = control.Text;
                if (((LabelTransparent)control).Datasource == 1)
                {
                  this.txtphone.ReadOnly = true;
                }
              }
              else if (control.Name == "phoneExcel")
              {
                // Bound phone label: restores cmbphoneE from XOffset.
                this.cmbphoneE.SelectedIndex = (int)((LabelTransparent)control).XOffset;
              }
              else if (control.Name == "fax")
              {
                // Fax label: fills txtfax and locks it when Datasource is 1.
                this.txtfax.Text = control.Text;
                if (((LabelTransparent)control).Datasource == 1)
                {
                  this.txtfax.ReadOnly = true;
                }
              }
              else if (control.Name == "faxExcel")
              {
                // Bound fax label: restores cmbfaxE from XOffset.
                this.cmbfaxE.SelectedIndex = (int)((LabelTransparent)control).XOffset;
              }
              else if (control.Name == "email")
              {
                // Email label: fills txtemail and locks it when Datasource is 1.
                this.txtemail.Text = control.Text;
                if (((LabelTransparent)control).Datasource == 1)
                {
                  this.txtemail.ReadOnly = true;
                }
              }
              else if (control.Name == "emailExcel")
              {
                // Bound email label: restores cmbemailE from XOffset.
                this.cmbemailE.SelectedIndex = (int)((LabelTransparent)control).XOffset;
              }
              else if (control.Name == "website")
              {
                // Website label: fills txtwebsite and locks it when Datasource is 1.
                this.txtwebsite.Text = control.Text;
                if (((LabelTransparent)control).Datasource == 1)
                {
                  this.txtwebsite.ReadOnly = true;
                }
              }
              else if (control.Name == "websiteExcel")
              {
                // Bound website label: restores cmbwebsiteE from XOffset.
                this.cmbwebsiteE.SelectedIndex = (int)((LabelTransparent)control).XOffset;
              }
            }
            else if (control is ShapeControl2)
            {
              // A typed picture fills txtimage with its saved path only while no image column is
              // selected. If one is, the shape's Name is cleared, so later searches for image or
              // imageExcel no longer find it.
              if (control.Name == "image")
              {
                if (this.cmbimageE.SelectedIndex < 0)
                {
                  this.txtimage.Text = ((ShapeControl2)control).PathImage;
                }
                else
                {
                  control.Name = string.Empty;
                }

                if (((ShapeControl2)control).Datasource == 1)
                {
                }
              }
              else if (control.Name == "imageExcel")
              {
                // A bound picture restores cmbimageE from Width2. With allow false, that combo's
                // handler updates only the path box and the buttons.
                this.cmbimageE.SelectedIndex =(int) ((ShapeControl2)control).Width2;
              }
            }
          }
          catch
          {
          }
        }

        // Field handlers act on panel2 again from here on.
        this.allow = true;
        this.panel2.Visible = true;
        this.panel2.Invalidate();
      }
      catch
      {
      }
    }

    /// <summary>
    /// Delegate to Ctrl_Move3
    /// </summary>
    /// <param name="sender">Control invoking Ctrl_Move3</param>
    /// <param name="e">Event argument</param>
    private void ctrl_Move3(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Delegate to btnCancel_Click
    /// </summary>
    /// <param name="sender">
    /// Source of control leads to btnCancel_Click
    /// </param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data</param>
    private void button14_Click(object sender, EventArgs e)
    {
      // Cancel closes without saving; FormClosing still disposes the table.
      this.DialogResult = DialogResult.Cancel;
      this.Close();
    }

    /// <summary>
    /// Delegate to panel2_Click
    /// </summary>
    /// <param name="sender">Control invoking panel2_click</param>
    /// <param name="e">Event argument</param>
    private void panel2_Click(object sender, EventArgs e)
    {
      // A click on the card background calls the PickBox Remove.
      this.obj.Remove();   
    }//panel 2 end

    /// <summary>
    /// Delegate to panel3_Click
    /// </summary>
    /// <param name="sender">Control invoking panel3_click</param>
    /// <param name="e">Event argument</param>
    private void panel3_Click(object sender, EventArgs e)
    {
      // Same call for a click on the hidden panel3.
      this.obj.Remove();
    }//panel 3 end

    /// <summary>
    /// Delegate to btnCloseView_Click
    /// </summary>
    /// <param name="sender">
    /// Source of control leads to btnCloseView_Click
    /// </param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data</param>
    private void btnCloseView_Click(object sender, EventArgs e)
    {
      // Returns from the grid view to the card preview.
      this.panel2.Visible = true;
      this.panelViewData.Visible = false;
    }

    /// <summary>
    /// Delegate to pictureBox7_Click
    /// </summary>
    /// <param name="sender">
    /// Source of control leads to pictureBox7_Click
    /// </param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data</param>
    private void pictureBox7_Click(object sender, EventArgs e)
    {
      // The information icon beside Browse only repeats the 6 MB limit that both image loaders
      // apply.
      MessageBox.Show(@"Image maximum size should be 6 mb.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    /// <summary>
    /// Delegate to groupBoxUserProfile_Enter
    /// </summary>
    /// <param name="sender">
    /// Source of control leads to groupBoxUserProfile_Enter
    /// </param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data</param>
    private void groupBoxUserProfile_Enter(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Delegate to txtimage_TextChanged
    /// </summary>
    /// <param name="sender">
    /// Source of control leads to txtimage_TextChanged
    /// </param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data</param>
    private void txtimage_TextChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Delegate to User_Details_FormClosing
    /// </summary>
    /// <param name="sender">
    /// Source of control leads to User_Details_FormClosing
    /// </param>
    /// <param name="e">
    /// The <see cref="System.Windows.Forms.FormClosingEventArgs"/> instance containing the event data
    /// </param>
    private void User_Details_FormClosing(object sender, FormClosingEventArgs e)
    {
      try
      {
       
       // Runs on every close, by OK, Cancel or the window's close box, and disposes the table this
       // form holds.
       if (this._dtOrg != null)
        {
          this._dtOrg.Dispose();
          this._dtOrg = null;

          this.ReleaseMemory();
        }
      }
      catch
      {
      }
    }
  }
}
