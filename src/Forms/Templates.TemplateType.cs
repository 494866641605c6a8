/*
 * Handles a change of template type on the Templates form. An index from 0 to 9 shows one of four
 * flow layout panels and passes an entry number to btn_Click, carried in the Name of a ComboBox
 * that is created only for that call. Index 10 zeroes the field selections on the open MainForm
 * and shows a User_Profile dialog; on OK with EnableUserProfile set, it clears panel2 and panel3
 * and rebuilds their profile labels and pictures. Each field's Add selector (1, 2 or 3) puts the
 * field on panel2, on panel3, or on both. Placement depends on a comparison of the two numeric
 * inputs. Nothing runs while backgroundWorker1 is busy, and any exception ends the handler
 * silently.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace RalsaLix.Forms
{
	public partial class Templates : Form
	{
		/// <summary>
		/// The index is read from cmbTemplateType rather than from sender. Assigning
		/// cmbTemplateType.SelectedIndex further down raises that control's SelectedIndexChanged
		/// event, which can run this method again.
		/// </summary>
		private void comboBox2_SelectedIndexChanged_1(object sender, EventArgs e)
		{
			// Exceptions from btn_Click, from the dialog, or from building controls all land in
			// the empty catch at the end. A failure part-way leaves the panels and controls
			// already changed as they are, and the closing Focus and border reset are skipped.
			try
			{
				// While backgroundWorker1 is busy the selection change is ignored completely.
				// There is no panel switch, no dialog, no Focus call and no border reset, although
				// the combo box still shows the newly chosen index.
				if (!backgroundWorker1.IsBusy)
				{
					// Indexes 0 to 6 all use flowLayoutPanel1. A SelectedIndex of -1, meaning no
					// selection, also passes this test and takes the same path.
					if (cmbTemplateType.SelectedIndex < 7)
					{
						// loadtemp works as a one-shot skip. When it is set, this change only
						// clears it and leaves every panel as it was, so the next change to an
						// index below 7 does the full switch.
						if (loadtemp)
						{
							loadtemp = false;
						}
						else
						{
							// The other three panels are hidden before panel1 is shown, so only
							// flowLayoutPanel1 is left visible on this path.
							flowLayoutPanel2.Visible = false;
							flowLayoutPanel3.Visible = false;
							flowLayoutPanel4.Visible = false;
							flowLayoutPanel1.Visible = true;
							// The field keeps a copy of panel1's visibility. The dialog branch
							// further down reads it to decide whether to go back to index 0 or to
							// call btn_Click with countIndex2.
							flowLayoutPanel1Visible = true;
							// Fill docking stretches the panel over its container's client area,
							// so the visible panel takes all the space the hidden ones gave up.
							flowLayoutPanel1.Dock = DockStyle.Fill;
							// This ComboBox is never added to the form. btn_Click receives it as
							// sender with only Name set, here to countIndex, so the name string is
							// all that carries the entry number.
							ComboBox sender2 = new ComboBox
							{
								Name = countIndex.ToString()
							};
							btn_Click(sender2, e);
						}
					}
					// Index 7 shows flowLayoutPanel2. The check below limits the entry numbers
					// sent from this branch to the range below 9.
					if (cmbTemplateType.SelectedIndex == 7)
					{
						flowLayoutPanel4.Visible = false;
						flowLayoutPanel3.Visible = false;
						flowLayoutPanel1.Visible = false;
						flowLayoutPanel1Visible = false;
						// The three other panels are hidden first, including panel1, whose
						// visibility copy is set to false to match.
						flowLayoutPanel2.Visible = true;
						flowLayoutPanel2.Dock = DockStyle.Fill;
						// Turning AutoScroll off and then on again after docking makes the panel
						// recompute its scroll range for the content it now shows.
						flowLayoutPanel2.AutoScroll = false;
						flowLayoutPanel2.AutoScroll = true;
						// This is a throwaway sender again: only its Name, chosen just below,
						// reaches btn_Click.
						ComboBox sender2 = new ComboBox();
						// countIndex2 is reused only while it is below 9; otherwise entry 0 is
						// sent. For example, countIndex2 = 4 gives Name "4", and countIndex2 = 12
						// gives Name "0".
						if (countIndex2 < 9)
						{
							sender2.Name = countIndex2.ToString();
							btn_Click(sender2, e);
						}
						else
						{
							sender2.Name = "0";
							btn_Click(sender2, e);
						}
					}
					// Index 8 shows flowLayoutPanel3. The range check below confines this branch's
					// entry numbers to 9 through 17.
					if (cmbTemplateType.SelectedIndex == 8)
					{
						flowLayoutPanel4.Visible = false;
						flowLayoutPanel2.Visible = false;
						flowLayoutPanel1.Visible = false;
						flowLayoutPanel1Visible = false;
						flowLayoutPanel3.Visible = true;
						flowLayoutPanel3.Dock = DockStyle.Fill;
						// The AutoScroll off-and-on toggle has the same purpose as for panel2: the
						// scroll range is rebuilt after the panel is shown and docked.
						flowLayoutPanel3.AutoScroll = false;
						flowLayoutPanel3.AutoScroll = true;
						ComboBox sender2 = new ComboBox();
						// countIndex2 is kept only when it lies between 9 and 17 inclusive, and
						// otherwise falls back to 9. So countIndex2 = 12 gives "12", while 3 or 20
						// each give "9".
						if (countIndex2 < 18 && countIndex2 > 8)
						{
							sender2.Name = countIndex2.ToString();
							btn_Click(sender2, e);
						}
						else
						{
							sender2.Name = "9";
							btn_Click(sender2, e);
						}
					}
					// Index 9 shows flowLayoutPanel4, for entry numbers from 18 upward.
					if (cmbTemplateType.SelectedIndex == 9)
					{
						flowLayoutPanel3.Visible = false;
						flowLayoutPanel2.Visible = false;
						flowLayoutPanel1.Visible = false;
						flowLayoutPanel1Visible = false;
						flowLayoutPanel4.Visible = true;
						flowLayoutPanel4.Dock = DockStyle.Fill;
						// This is the same scroll reset as for the other panels shown from this
						// method.
						flowLayoutPanel4.AutoScroll = false;
						flowLayoutPanel4.AutoScroll = true;
						ComboBox sender2 = new ComboBox();
						// Any countIndex2 above 17 is passed on unchanged, with no upper limit
						// checked here. For example, 25 gives "25", and 12 or 0 give the fallback
						// "18".
						if (countIndex2 > 17)
						{
							sender2.Name = countIndex2.ToString();
							btn_Click(sender2, e);
						}
						else
						{
							sender2.Name = "18";
							btn_Click(sender2, e);
						}
					}
					// panelClear becomes true for every template index below 10, after the panel
					// switch and the btn_Click call. The profile path sets it back to false only
					// once it has swept panel2 and panel3.
					if (cmbTemplateType.SelectedIndex < 10)
					{
						panelClear = true;
					}
					// Index 10 is the profile path. It resets MainForm's selections, shows the
					// User_Profile dialog, and depending on the result either rebuilds the profile
					// controls or returns to a template.
					if (cmbTemplateType.SelectedIndex == 10)
					{
						// The open MainForm is found by its Name property, not by its type. If no
						// form with that name is open, the reset below is skipped and the dialog
						// still opens.
						foreach (Form item in System.Windows.Forms.Application.OpenForms)
						{
							if (item.Name == "MainForm")
							{
								// The cast assumes that a form named "MainForm" really is a
								// MainForm. If it is another type, InvalidCastException ends the
								// handler through the outer catch before the dialog is shown.
								MainForm mainForm = (MainForm)item;
								// A single chained assignment sets each of MainForm's thirteen
								// Column*Add fields to 0. These belong to the MainForm instance,
								// not to the Column*Add selectors of this form that are read
								// later.
								mainForm.Column1Add = (mainForm.Column2Add = (mainForm.Column3Add = (mainForm.Column4Add = (mainForm.Column5Add = (mainForm.Column6Add = (mainForm.Column7Add = (mainForm.Column8Add = (mainForm.Column9Add = (mainForm.Column10Add = (mainForm.Column11Add = (mainForm.Column12Add = (mainForm.Column13Add = 0))))))))))));
								// Every U-prefixed field named in the chain on MainForm is set to
								// -1 in the same way, so they all hold -1 while the dialog is
								// open.
								mainForm.UName = (mainForm.Utitle = (mainForm.UName = (mainForm.Usalagon = (mainForm.Uaddress = (mainForm.Ucompany = (mainForm.Ucountry = (mainForm.Uemail = (mainForm.UFax = (mainForm.Uimage = (mainForm.Uphone = (mainForm.Ustate = (mainForm.Uwebsite = (mainForm.Uzip = -1)))))))))))));
							}
						}
						// ShowDialog blocks until User_Profile closes. The dialog gets this form's
						// EnableUserProfile through the initializer. Afterwards its result is
						// tested together with this form's own EnableUserProfile field.
						DialogResult dialogResult = new User_Profile
						{
							EnableUserProfile = EnableUserProfile
						}.ShowDialog();
						// The profile controls are rebuilt only for an OK result with
						// EnableUserProfile set. Cancel, or any other result, goes straight to the
						// Focus call at the end, with both panels untouched but MainForm's fields
						// already reset.
						if (dialogResult == DialogResult.OK && EnableUserProfile)
						{
							// The sweep over both panels runs five times. Each removal shifts the
							// remaining controls down the collection being enumerated, so a single
							// pass can step over a control that then stays behind.
							for (int i = 0; i < 5; i++)
							{
								// Controls are removed from panel2 while it is being iterated.
								// This is why each removal sits inside its own try and the whole
								// sweep is repeated.
								foreach (Control item2 in panel2.Controls)
								{
									// If handling one control throws, only that control is
									// affected, and the loop moves on to the next child.
									try
									{
										// This is an exact type comparison. Only controls whose
										// runtime type is exactly Label are kept, and Label
										// subclasses fall through to the checks below.
										if (item2.GetType() == typeof(Label))
										{
											continue;
										}
										// A LabelTransparent is detached from panel2 before it is
										// disposed. Disposing releases its window handle, and
										// detaching first keeps the panel from holding a disposed
										// child.
										if (item2 is LabelTransparent)
										{
											panel2.Controls.Remove(item2);
											item2.Dispose();
										}
										// ShapeControl2 pictures added by the image branch are
										// removed and disposed the same way, so rebuilt pictures
										// never stack on top of old ones.
										if (item2 is ShapeControl2.ShapeControl2)
										{
											panel2.Controls.Remove(item2);
											item2.Dispose();
										}
									}
									catch
									{
									}
								}
								// panel3 holds the B-side copies of the fields and gets the same
								// sweep. Plain Labels stay, and LabelTransparent and ShapeControl2
								// children are removed and disposed.
								foreach (Control item3 in panel3.Controls)
								{
									try
									{
										// This is the same exact-type test as for panel2: only
										// controls of type Label itself are skipped.
										if (item3.GetType() == typeof(Label))
										{
											continue;
										}
										if (item3 is LabelTransparent)
										{
											panel3.Controls.Remove(item3);
											item3.Dispose();
										}
										if (item3 is ShapeControl2.ShapeControl2)
										{
											panel3.Controls.Remove(item3);
											item3.Dispose();
										}
									}
									catch
									{
									}
								}
							}
							// Invalidate queues a repaint of each panel, so the areas left by
							// removed controls are redrawn before the new controls appear.
							panel2.Invalidate();
							panel3.Invalidate();
							// The panels have now been cleared for the profile layout, which is
							// why panelClear goes back to false here.
							panelClear = false;
							// One of two coordinate sets is picked by comparing numericUpDown1
							// with numericUpDown2, and equal values take the first set. The first
							// spreads fields over two columns at x 22 and x 250; the second stacks
							// most fields at x 10, with y rising from 135 to 225 in steps of 15.
							if (numericUpDown1.Value >= numericUpDown2.Value)
							{
								// Each assignment gives a field's panel2 location and its B twin
								// for panel3 the same point, so both panels start from an
								// identical layout. Dragging later can move them apart.
								_lblCompanyLocation = (_lblCompanyLocationB = new Point(150, 10));
								_lblSalagonLocation = (_lblSalagonLocationB = new Point(177, 30));
								_lblTitleLocation = (_lblTitleLocationB = new Point(22, 60));
								_lblNameLocation = (_lblNameLocationB = new Point(83, 60));
								// In the first set the address block runs down the left edge at x
								// 22, with y at 85, 103, 119 and 136. Phone, fax and email line up
								// at x 250, level with the first three of those rows.
								_lblAddressLocation = (_lblAddressLocationB = new Point(22, 85));
								_lblStateLocation = (_lblStateLocationB = new Point(22, 103));
								_lblCountryLocation = (_lblCountryLocationB = new Point(22, 119));
								_lblZipLocation = (_lblZipLocationB = new Point(22, 136));
								_lblPhoneLocation = (_lblPhoneLocationB = new Point(250, 85));
								_lblFaxLocation = (_lblFaxLocationB = new Point(250, 102));
								_lblEmailLocation = (_lblEmailLocationB = new Point(250, 119));
								_lblWebsiteLocation = (_lblWebsiteLocationB = new Point(150, 140));
								// The picture spot at (250, 10) sits to the right of the company
								// line at (150, 10), on the same top row.
								_lblImageLocation = (_lblImageLocationB = new Point(250, 10));
							}
							else
							{
								// In the second set company and salutation stay near the top at
								// (59, 9) and (84, 28). Title and name share y 60, and the picture
								// moves to (125, 73), below the name row.
								_lblCompanyLocation = (_lblCompanyLocationB = new Point(59, 9));
								_lblSalagonLocation = (_lblSalagonLocationB = new Point(84, 28));
								_lblTitleLocation = (_lblTitleLocationB = new Point(10, 60));
								_lblNameLocation = (_lblNameLocationB = new Point(73, 60));
								// The contact lines in this set form a single column at x 10, from
								// address at y 135 to email at y 225. The website line follows at
								// (74, 250).
								_lblAddressLocation = (_lblAddressLocationB = new Point(10, 135));
								_lblStateLocation = (_lblStateLocationB = new Point(10, 150));
								_lblCountryLocation = (_lblCountryLocationB = new Point(10, 165));
								_lblZipLocation = (_lblZipLocationB = new Point(10, 180));
								_lblPhoneLocation = (_lblPhoneLocationB = new Point(10, 195));
								_lblFaxLocation = (_lblFaxLocationB = new Point(10, 210));
								_lblEmailLocation = (_lblEmailLocationB = new Point(10, 225));
								_lblWebsiteLocation = (_lblWebsiteLocationB = new Point(74, 250));
								_lblImageLocation = (_lblImageLocationB = new Point(125, 73));
							}
							// The selectors are read from this form's own fields, not from the
							// MainForm instance zeroed above. For the name field, 1 adds a label
							// to panel2 only, 2 adds one to panel3 only using the B text and
							// location, 3 adds both, and any other value adds nothing.
							if (Column1Add == 1)
							{
								// obj.WireControl is given each new control before its properties
								// and handlers are set. The same order is kept for every field
								// below.
								LabelTransparent labelTransparent = new LabelTransparent();
								obj.WireControl(labelTransparent);
								labelTransparent.Text = _lblName;
								// A positive name value gives the label the name "nameExcel"; zero
								// or a negative value gives plain "name". The value itself is also
								// stored in XOffset, so the control still carries it after this
								// method returns.
								if (name > 0)
								{
									labelTransparent.Name = "nameExcel";
								}
								else
								{
									labelTransparent.Name = "name";
								}
								labelTransparent.XOffset = name;
								// Font and Font3 both receive _globalFont, and ForeColor receives
								// _globalColor, so every rebuilt label starts in the shared style.
								labelTransparent.Font = _globalFont;
								labelTransparent.Font3 = _globalFont;
								labelTransparent.ForeColor = _globalColor;
								labelTransparent.BackColor = Color.Transparent;
								labelTransparent.Location = _lblNameLocation;
								// The size-all cursor, control_MouseDown and the Move handler make
								// the label draggable. Labels on panel2 use ctrl_Move, and panel3
								// labels use ctrl_Move3.
								labelTransparent.Cursor = Cursors.SizeAll;
								// The result of TabInexCountBringFront for panel2 is taken before
								// the label is added and then becomes its TabIndex.
								tabinex = TabInexCountBringFront(panel2);
								labelTransparent.TabIndex = tabinex;
								labelTransparent.MouseDown += control_MouseDown;
								labelTransparent.Move += ctrl_Move;
								// The label is added to panel2 first, and only then brought to the
								// front of the panel's z-order, so it draws above everything
								// already there.
								panel2.Controls.Add(labelTransparent);
								labelTransparent.BringToFront();
							}
							// Selector value 2 puts only the B copy on panel3, with the _lblNameB
							// text at _lblNameLocationB.
							if (Column1Add == 2)
							{
								LabelTransparent labelTransparent2 = new LabelTransparent();
								obj.WireControl(labelTransparent2);
								labelTransparent2.Text = _lblNameB;
								if (name > 0)
								{
									labelTransparent2.Name = "nameExcel";
								}
								else
								{
									labelTransparent2.Name = "name";
								}
								labelTransparent2.XOffset = name;
								labelTransparent2.Font = _globalFont;
								labelTransparent2.Font3 = _globalFont;
								labelTransparent2.ForeColor = _globalColor;
								labelTransparent2.BackColor = Color.Transparent;
								labelTransparent2.Location = _lblNameLocationB;
								labelTransparent2.Cursor = Cursors.SizeAll;
								tabinex = TabInexCountBringFront(panel3);
								labelTransparent2.TabIndex = tabinex;
								labelTransparent2.MouseDown += control_MouseDown;
								// ctrl_Move3 instead of ctrl_Move is what ties drag handling for
								// this label to panel3.
								labelTransparent2.Move += ctrl_Move3;
								panel3.Controls.Add(labelTransparent2);
								labelTransparent2.BringToFront();
							}
							// Selector value 3 builds two independent labels, one per panel. Each
							// has its own text, location and Move handler, so moving one does not
							// move the other.
							if (Column1Add == 3)
							{
								LabelTransparent labelTransparent3 = new LabelTransparent();
								obj.WireControl(labelTransparent3);
								labelTransparent3.Text = _lblName;
								if (name > 0)
								{
									labelTransparent3.Name = "nameExcel";
								}
								else
								{
									labelTransparent3.Name = "name";
								}
								labelTransparent3.XOffset = name;
								labelTransparent3.Font = _globalFont;
								labelTransparent3.Font3 = _globalFont;
								labelTransparent3.ForeColor = _globalColor;
								labelTransparent3.BackColor = Color.Transparent;
								labelTransparent3.Location = _lblNameLocation;
								labelTransparent3.Cursor = Cursors.SizeAll;
								tabinex = TabInexCountBringFront(panel2);
								labelTransparent3.TabIndex = tabinex;
								labelTransparent3.MouseDown += control_MouseDown;
								labelTransparent3.Move += ctrl_Move;
								panel2.Controls.Add(labelTransparent3);
								labelTransparent3.BringToFront();
								LabelTransparent labelTransparent4 = new LabelTransparent();
								obj.WireControl(labelTransparent4);
								labelTransparent4.Text = _lblNameB;
								if (name > 0)
								{
									labelTransparent4.Name = "nameExcel";
								}
								else
								{
									labelTransparent4.Name = "name";
								}
								labelTransparent4.XOffset = name;
								labelTransparent4.Font = _globalFont;
								labelTransparent4.Font3 = _globalFont;
								labelTransparent4.ForeColor = _globalColor;
								labelTransparent4.BackColor = Color.Transparent;
								labelTransparent4.Location = _lblNameLocationB;
								labelTransparent4.Cursor = Cursors.SizeAll;
								// The panel3 copy stores its tab number in tabinex2, while the
								// panel2 copy just above uses tabinex.
								tabinex2 = TabInexCountBringFront(panel3);
								labelTransparent4.TabIndex = tabinex2;
								labelTransparent4.MouseDown += control_MouseDown;
								labelTransparent4.Move += ctrl_Move3;
								panel3.Controls.Add(labelTransparent4);
								labelTransparent4.BringToFront();
							}
							// The title field uses Column2Add with the same 1, 2 and 3 meaning.
							// The name is "titleExcel" when title is positive and "title"
							// otherwise, and title also goes into XOffset.
							if (Column2Add == 1)
							{
								LabelTransparent labelTransparent5 = new LabelTransparent();
								obj.WireControl(labelTransparent5);
								labelTransparent5.Text = _lblTitle;
								if (title > 0)
								{
									labelTransparent5.Name = "titleExcel";
								}
								else
								{
									labelTransparent5.Name = "title";
								}
								labelTransparent5.XOffset = title;
								labelTransparent5.Font = _globalFont;
								labelTransparent5.Font3 = _globalFont;
								labelTransparent5.ForeColor = _globalColor;
								labelTransparent5.BackColor = Color.Transparent;
								labelTransparent5.Location = _lblTitleLocation;
								labelTransparent5.Cursor = Cursors.SizeAll;
								tabinex = TabInexCountBringFront(panel2);
								labelTransparent5.TabIndex = tabinex;
								labelTransparent5.MouseDown += control_MouseDown;
								labelTransparent5.Move += ctrl_Move;
								panel2.Controls.Add(labelTransparent5);
								labelTransparent5.BringToFront();
							}
							// This title label goes to panel3 only, with _lblTitleB at
							// _lblTitleLocationB.
							if (Column2Add == 2)
							{
								LabelTransparent labelTransparent6 = new LabelTransparent();
								obj.WireControl(labelTransparent6);
								labelTransparent6.Text = _lblTitleB;
								labelTransparent6.Name = "title";
								if (title > 0)
								{
									labelTransparent6.Name = "titleExcel";
								}
								else
								{
									labelTransparent6.Name = "title";
								}
								labelTransparent6.XOffset = title;
								labelTransparent6.Font = _globalFont;
								labelTransparent6.Font3 = _globalFont;
								labelTransparent6.ForeColor = _globalColor;
								labelTransparent6.BackColor = Color.Transparent;
								labelTransparent6.Location = _lblTitleLocationB;
								labelTransparent6.Cursor = Cursors.SizeAll;
								tabinex = TabInexCountBringFront(panel3);
								labelTransparent6.TabIndex = tabinex;
								labelTransparent6.MouseDown += control_MouseDown;
								labelTransparent6.Move += ctrl_Move3;
								panel3.Controls.Add(labelTransparent6);
								labelTransparent6.BringToFront();
							}
							// Both title copies are created here: panel2 gets _lblTitle with
							// ctrl_Move, and panel3 gets _lblTitleB with ctrl_Move3.
							if (Column2Add == 3)
							{
								LabelTransparent labelTransparent7 = new LabelTransparent();
								obj.WireControl(labelTransparent7);
								labelTransparent7.Text = _lblTitle;
								if (title > 0)
								{
									labelTransparent7.Name = "titleExcel";
								}
								else
								{
									labelTransparent7.Name = "title";
								}
								labelTransparent7.XOffset = title;
								labelTransparent7.Font = _globalFont;
								labelTransparent7.Font3 = _globalFont;
								labelTransparent7.ForeColor = _globalColor;
								labelTransparent7.BackColor = Color.Transparent;
								labelTransparent7.Location = _lblTitleLocation;
								labelTransparent7.Cursor = Cursors.SizeAll;
								tabinex = TabInexCountBringFront(panel2);
								labelTransparent7.TabIndex = tabinex;
								labelTransparent7.MouseDown += control_MouseDown;
								labelTransparent7.Move += ctrl_Move;
								panel2.Controls.Add(labelTransparent7);
								labelTransparent7.BringToFront();
								LabelTransparent labelTransparent8 = new LabelTransparent();
								obj.WireControl(labelTransparent8);
								labelTransparent8.Text = _lblTitleB;
								if (title > 0)
								{
									labelTransparent8.Name = "titleExcel";
								}
								else
								{
									labelTransparent8.Name = "title";
								}
								labelTransparent8.XOffset = title;
								labelTransparent8.Font = _globalFont;
								labelTransparent8.Font3 = _globalFont;
								labelTransparent8.ForeColor = _globalColor;
								labelTransparent8.BackColor = Color.Transparent;
								labelTransparent8.Location = _lblTitleLocationB;
								labelTransparent8.Cursor = Cursors.SizeAll;
								tabinex2 = TabInexCountBringFront(panel3);
								labelTransparent8.TabIndex = tabinex2;
								labelTransparent8.MouseDown += control_MouseDown;
								labelTransparent8.Move += ctrl_Move3;
								panel3.Controls.Add(labelTransparent8);
								labelTransparent8.BringToFront();
							}
							// The company field follows the same pattern under Column3Add. For
							// example, with company = 2 and Column3Add = 3, panel2 and panel3 each
							// get a label named "companyExcel" whose XOffset is 2.
							if (Column3Add == 1)
							{
								LabelTransparent labelTransparent9 = new LabelTransparent();
								obj.WireControl(labelTransparent9);
								labelTransparent9.Text = _lblCompany;
								if (company > 0)
								{
									labelTransparent9.Name = "companyExcel";
								}
								else
								{
									labelTransparent9.Name = "company";
								}
								labelTransparent9.XOffset = company;
								labelTransparent9.Font = _globalFont;
								labelTransparent9.Font3 = _globalFont;
								labelTransparent9.ForeColor = _globalColor;
								labelTransparent9.BackColor = Color.Transparent;
								labelTransparent9.Location = _lblCompanyLocation;
								labelTransparent9.Cursor = Cursors.SizeAll;
								tabinex = TabInexCountBringFront(panel2);
								labelTransparent9.TabIndex = tabinex;
								labelTransparent9.MouseDown += control_MouseDown;
								labelTransparent9.Move += ctrl_Move;
								panel2.Controls.Add(labelTransparent9);
								labelTransparent9.BringToFront();
							}
							// This company copy is placed on panel3 only, at _lblCompanyLocationB.
							if (Column3Add == 2)
							{
								LabelTransparent labelTransparent10 = new LabelTransparent();
								obj.WireControl(labelTransparent10);
								labelTransparent10.Text = _lblCompanyB;
								if (company > 0)
								{
									labelTransparent10.Name = "companyExcel";
								}
								else
								{
									labelTransparent10.Name = "company";
								}
								labelTransparent10.XOffset = company;
								labelTransparent10.Font = _globalFont;
								labelTransparent10.Font3 = _globalFont;
								labelTransparent10.ForeColor = _globalColor;
								labelTransparent10.BackColor = Color.Transparent;
								labelTransparent10.Location = _lblCompanyLocationB;
								labelTransparent10.Cursor = Cursors.SizeAll;
								tabinex = TabInexCountBringFront(panel3);
								labelTransparent10.TabIndex = tabinex;
								labelTransparent10.MouseDown += control_MouseDown;
								labelTransparent10.Move += ctrl_Move3;
								panel3.Controls.Add(labelTransparent10);
								labelTransparent10.BringToFront();
							}
							// Both company labels are built here; in the first coordinate set both
							// start at (150, 10).
							if (Column3Add == 3)
							{
								LabelTransparent labelTransparent11 = new LabelTransparent();
								obj.WireControl(labelTransparent11);
								labelTransparent11.Text = _lblCompany;
								if (company > 0)
								{
									labelTransparent11.Name = "companyExcel";
								}
								else
								{
									labelTransparent11.Name = "company";
								}
								labelTransparent11.XOffset = company;
								labelTransparent11.Font = _globalFont;
								labelTransparent11.Font3 = _globalFont;
								labelTransparent11.ForeColor = _globalColor;
								labelTransparent11.BackColor = Color.Transparent;
								labelTransparent11.Location = _lblCompanyLocation;
								labelTransparent11.Cursor = Cursors.SizeAll;
								tabinex = TabInexCountBringFront(panel2);
								labelTransparent11.TabIndex = tabinex;
								labelTransparent11.MouseDown += control_MouseDown;
								labelTransparent11.Move += ctrl_Move;
								panel2.Controls.Add(labelTransparent11);
								labelTransparent11.BringToFront();
								LabelTransparent labelTransparent12 = new LabelTransparent();
								obj.WireControl(labelTransparent12);
								labelTransparent12.Text = _lblCompanyB;
								if (company > 0)
								{
									labelTransparent12.Name = "companyExcel";
								}
								else
								{
									labelTransparent12.Name = "company";
								}
								labelTransparent12.XOffset = company;
								labelTransparent12.Font = _globalFont;
								labelTransparent12.Font3 = _globalFont;
								labelTransparent12.ForeColor = _globalColor;
								labelTransparent12.BackColor = Color.Transparent;
								labelTransparent12.Location = _lblCompanyLocationB;
								labelTransparent12.Cursor = Cursors.SizeAll;
								tabinex2 = TabInexCountBringFront(panel3);
								labelTransparent12.TabIndex = tabinex2;
								labelTransparent12.MouseDown += control_MouseDown;
								labelTransparent12.Move += ctrl_Move3;
								panel3.Controls.Add(labelTransparent12);
								labelTransparent12.BringToFront();
							}
							// The salutation field uses Column4Add. Its labels are named
							// "salagonExcel" or "salagon" depending on whether salagon is above
							// zero.
							if (Column4Add == 1)
							{
								LabelTransparent labelTransparent13 = new LabelTransparent();
								obj.WireControl(labelTransparent13);
								labelTransparent13.Text = _lblSalagon;
								if (salagon > 0)
								{
									labelTransparent13.Name = "salagonExcel";
								}
								else
								{
									labelTransparent13.Name = "salagon";
								}
								labelTransparent13.XOffset = salagon;
								labelTransparent13.Font = _globalFont;
								labelTransparent13.Font3 = _globalFont;
								labelTransparent13.ForeColor = _globalColor;
								labelTransparent13.BackColor = Color.Transparent;
								labelTransparent13.Location = _lblSalagonLocation;
								labelTransparent13.Cursor = Cursors.SizeAll;
								tabinex = TabInexCountBringFront(panel2);
								labelTransparent13.TabIndex = tabinex;
								labelTransparent13.MouseDown += control_MouseDown;
								labelTransparent13.Move += ctrl_Move;
								panel2.Controls.Add(labelTransparent13);
								labelTransparent13.BringToFront();
							}
							// The panel3-only salutation label uses the B text, the B location and
							// ctrl_Move3.
							if (Column4Add == 2)
							{
								LabelTransparent labelTransparent14 = new LabelTransparent();
								obj.WireControl(labelTransparent14);
								labelTransparent14.Text = _lblSalagonB;
								if (salagon > 0)
								{
									labelTransparent14.Name = "salagonExcel";
								}
								else
								{
									labelTransparent14.Name = "salagon";
								}
								labelTransparent14.XOffset = salagon;
								labelTransparent14.Font = _globalFont;
								labelTransparent14.Font3 = _globalFont;
								labelTransparent14.ForeColor = _globalColor;
								labelTransparent14.BackColor = Color.Transparent;
								// Here the tab index is assigned before Location. The two setters
								// are independent, so this order gives the same result as the
								// other blocks.
								tabinex = TabInexCountBringFront(panel3);
								labelTransparent14.TabIndex = tabinex;
								labelTransparent14.Location = _lblSalagonLocationB;
								labelTransparent14.Cursor = Cursors.SizeAll;
								labelTransparent14.MouseDown += control_MouseDown;
								labelTransparent14.Move += ctrl_Move3;
								panel3.Controls.Add(labelTransparent14);
								labelTransparent14.BringToFront();
							}
							// Both salutation copies are built, each with its own tab number from
							// its own panel.
							if (Column4Add == 3)
							{
								LabelTransparent labelTransparent15 = new LabelTransparent();
								obj.WireControl(labelTransparent15);
								labelTransparent15.Text = _lblSalagon;
								if (salagon > 0)
								{
									labelTransparent15.Name = "salagonExcel";
								}
								else
								{
									labelTransparent15.Name = "salagon";
								}
								labelTransparent15.XOffset = salagon;
								labelTransparent15.Font = _globalFont;
								labelTransparent15.Font3 = _globalFont;
								labelTransparent15.ForeColor = _globalColor;
								labelTransparent15.BackColor = Color.Transparent;
								labelTransparent15.Location = _lblSalagonLocation;
								labelTransparent15.Cursor = Cursors.SizeAll;
								tabinex = TabInexCountBringFront(panel2);
								labelTransparent15.TabIndex = tabinex;
								labelTransparent15.MouseDown += control_MouseDown;
								labelTransparent15.Move += ctrl_Move;
								panel2.Controls.Add(labelTransparent15);
								labelTransparent15.BringToFront();
								LabelTransparent labelTransparent16 = new LabelTransparent();
								obj.WireControl(labelTransparent16);
								labelTransparent16.Text = _lblSalagonB;
								if (salagon > 0)
								{
									labelTransparent16.Name = "salagonExcel";
								}
								else
								{
									labelTransparent16.Name = "salagon";
								}
								labelTransparent16.XOffset = salagon;
								labelTransparent16.Font = _globalFont;
								labelTransparent16.Font3 = _globalFont;
								labelTransparent16.ForeColor = _globalColor;
								labelTransparent16.BackColor = Color.Transparent;
								labelTransparent16.Location = _lblSalagonLocationB;
								labelTransparent16.Cursor = Cursors.SizeAll;
								tabinex2 = TabInexCountBringFront(panel3);
								labelTransparent16.TabIndex = tabinex2;
								labelTransparent16.MouseDown += control_MouseDown;
								labelTransparent16.Move += ctrl_Move3;
								panel3.Controls.Add(labelTransparent16);
								labelTransparent16.BringToFront();
							}
							// The address field uses Column5Add. In the second coordinate set it
							// opens the x 10 column at y 135.
							if (Column5Add == 1)
							{
								LabelTransparent labelTransparent17 = new LabelTransparent();
								obj.WireControl(labelTransparent17);
								labelTransparent17.Text = _lblAddress;
								if (address > 0)
								{
									labelTransparent17.Name = "addressExcel";
								}
								else
								{
									labelTransparent17.Name = "address";
								}
								labelTransparent17.XOffset = address;
								labelTransparent17.Font = _globalFont;
								labelTransparent17.Font3 = _globalFont;
								labelTransparent17.ForeColor = _globalColor;
								labelTransparent17.BackColor = Color.Transparent;
								labelTransparent17.Location = _lblAddressLocation;
								labelTransparent17.Cursor = Cursors.SizeAll;
								tabinex = TabInexCountBringFront(panel2);
								labelTransparent17.TabIndex = tabinex;
								labelTransparent17.MouseDown += control_MouseDown;
								labelTransparent17.Move += ctrl_Move;
								panel2.Controls.Add(labelTransparent17);
								labelTransparent17.BringToFront();
							}
							// The panel3-only address label uses _lblAddressB.
							if (Column5Add == 2)
							{
								LabelTransparent labelTransparent18 = new LabelTransparent();
								obj.WireControl(labelTransparent18);
								labelTransparent18.Text = _lblAddressB;
								if (address > 0)
								{
									labelTransparent18.Name = "addressExcel";
								}
								else
								{
									labelTransparent18.Name = "address";
								}
								labelTransparent18.XOffset = address;
								labelTransparent18.Font = _globalFont;
								labelTransparent18.Font3 = _globalFont;
								labelTransparent18.ForeColor = _globalColor;
								labelTransparent18.BackColor = Color.Transparent;
								labelTransparent18.Location = _lblAddressLocationB;
								labelTransparent18.Cursor = Cursors.SizeAll;
								tabinex = TabInexCountBringFront(panel3);
								labelTransparent18.TabIndex = tabinex;
								labelTransparent18.MouseDown += control_MouseDown;
								labelTransparent18.Move += ctrl_Move3;
								panel3.Controls.Add(labelTransparent18);
								labelTransparent18.BringToFront();
							}
							// Both address labels are built, one per panel, with the same style
							// values.
							if (Column5Add == 3)
							{
								LabelTransparent labelTransparent19 = new LabelTransparent();
								obj.WireControl(labelTransparent19);
								labelTransparent19.Text = _lblAddress;
								if (address > 0)
								{
									labelTransparent19.Name = "addressExcel";
								}
								else
								{
									labelTransparent19.Name = "address";
								}
								labelTransparent19.XOffset = address;
								labelTransparent19.Font = _globalFont;
								labelTransparent19.Font3 = _globalFont;
								labelTransparent19.ForeColor = _globalColor;
								labelTransparent19.BackColor = Color.Transparent;
								labelTransparent19.Location = _lblAddressLocation;
								labelTransparent19.Cursor = Cursors.SizeAll;
								tabinex = TabInexCountBringFront(panel2);
								labelTransparent19.TabIndex = tabinex;
								labelTransparent19.MouseDown += control_MouseDown;
								labelTransparent19.Move += ctrl_Move;
								panel2.Controls.Add(labelTransparent19);
								labelTransparent19.BringToFront();
								LabelTransparent labelTransparent20 = new LabelTransparent();
								obj.WireControl(labelTransparent20);
								labelTransparent20.Text = _lblAddressB;
								if (address > 0)
								{
									labelTransparent20.Name = "addressExcel";
								}
								else
								{
									labelTransparent20.Name = "address";
								}
								labelTransparent20.XOffset = address;
								labelTransparent20.Font = _globalFont;
								labelTransparent20.Font3 = _globalFont;
								labelTransparent20.ForeColor = _globalColor;
								labelTransparent20.BackColor = Color.Transparent;
								labelTransparent20.Location = _lblAddressLocationB;
								labelTransparent20.Cursor = Cursors.SizeAll;
								tabinex2 = TabInexCountBringFront(panel3);
								labelTransparent20.TabIndex = tabinex2;
								labelTransparent20.MouseDown += control_MouseDown;
								labelTransparent20.Move += ctrl_Move3;
								panel3.Controls.Add(labelTransparent20);
								labelTransparent20.BringToFront();
							}
							// From this point the selectors are spelled column6Add to column13Add.
							// They keep the same meaning: 1 for panel2, 2 for panel3, and 3 for
							// both.
							if (column6Add == 1)
							{
								LabelTransparent labelTransparent21 = new LabelTransparent();
								obj.WireControl(labelTransparent21);
								labelTransparent21.Text = _lblState;
								// The name set here is replaced on the very next step. Either way
								// the label ends up as "stateExcel" when state is positive and
								// "state" otherwise.
								labelTransparent21.Name = "state";
								if (state > 0)
								{
									labelTransparent21.Name = "stateExcel";
								}
								else
								{
									labelTransparent21.Name = "state";
								}
								labelTransparent21.XOffset = state;
								labelTransparent21.Font = _globalFont;
								labelTransparent21.Font3 = _globalFont;
								labelTransparent21.ForeColor = _globalColor;
								labelTransparent21.BackColor = Color.Transparent;
								labelTransparent21.Location = _lblStateLocation;
								labelTransparent21.Cursor = Cursors.SizeAll;
								tabinex = TabInexCountBringFront(panel2);
								labelTransparent21.TabIndex = tabinex;
								labelTransparent21.MouseDown += control_MouseDown;
								labelTransparent21.Move += ctrl_Move;
								panel2.Controls.Add(labelTransparent21);
								labelTransparent21.BringToFront();
							}
							// The panel3-only state label is placed at _lblStateLocationB.
							if (column6Add == 2)
							{
								LabelTransparent labelTransparent22 = new LabelTransparent();
								obj.WireControl(labelTransparent22);
								labelTransparent22.Text = _lblStateB;
								if (state > 0)
								{
									labelTransparent22.Name = "stateExcel";
								}
								else
								{
									labelTransparent22.Name = "state";
								}
								labelTransparent22.XOffset = state;
								labelTransparent22.Font = _globalFont;
								labelTransparent22.Font3 = _globalFont;
								labelTransparent22.ForeColor = _globalColor;
								labelTransparent22.BackColor = Color.Transparent;
								labelTransparent22.Location = _lblStateLocationB;
								labelTransparent22.Cursor = Cursors.SizeAll;
								tabinex = TabInexCountBringFront(panel3);
								labelTransparent22.TabIndex = tabinex;
								labelTransparent22.MouseDown += control_MouseDown;
								labelTransparent22.Move += ctrl_Move3;
								panel3.Controls.Add(labelTransparent22);
								labelTransparent22.BringToFront();
							}
							// Both state labels are built; in the first coordinate set both start
							// at (22, 103).
							if (column6Add == 3)
							{
								LabelTransparent labelTransparent23 = new LabelTransparent();
								obj.WireControl(labelTransparent23);
								labelTransparent23.Text = _lblState;
								if (state > 0)
								{
									labelTransparent23.Name = "stateExcel";
								}
								else
								{
									labelTransparent23.Name = "state";
								}
								labelTransparent23.XOffset = state;
								labelTransparent23.Font = _globalFont;
								labelTransparent23.Font3 = _globalFont;
								labelTransparent23.ForeColor = _globalColor;
								labelTransparent23.BackColor = Color.Transparent;
								labelTransparent23.Location = _lblStateLocation;
								labelTransparent23.Cursor = Cursors.SizeAll;
								tabinex = TabInexCountBringFront(panel2);
								labelTransparent23.TabIndex = tabinex;
								labelTransparent23.MouseDown += control_MouseDown;
								labelTransparent23.Move += ctrl_Move;
								panel2.Controls.Add(labelTransparent23);
								labelTransparent23.BringToFront();
								LabelTransparent labelTransparent24 = new LabelTransparent();
								obj.WireControl(labelTransparent24);
								labelTransparent24.Text = _lblStateB;
								if (state > 0)
								{
									labelTransparent24.Name = "stateExcel";
								}
								else
								{
									labelTransparent24.Name = "state";
								}
								labelTransparent24.XOffset = state;
								labelTransparent24.Font = _globalFont;
								labelTransparent24.Font3 = _globalFont;
								labelTransparent24.ForeColor = _globalColor;
								labelTransparent24.BackColor = Color.Transparent;
								labelTransparent24.Location = _lblStateLocationB;
								labelTransparent24.Cursor = Cursors.SizeAll;
								tabinex2 = TabInexCountBringFront(panel3);
								labelTransparent24.TabIndex = tabinex2;
								labelTransparent24.MouseDown += control_MouseDown;
								labelTransparent24.Move += ctrl_Move3;
								panel3.Controls.Add(labelTransparent24);
								labelTransparent24.BringToFront();
							}
							// The country field uses column7Add, with "countryExcel" or "country"
							// chosen by the sign of country.
							if (column7Add == 1)
							{
								LabelTransparent labelTransparent25 = new LabelTransparent();
								obj.WireControl(labelTransparent25);
								labelTransparent25.Text = _lblCountry;
								if (country > 0)
								{
									labelTransparent25.Name = "countryExcel";
								}
								else
								{
									labelTransparent25.Name = "country";
								}
								labelTransparent25.XOffset = country;
								labelTransparent25.Font = _globalFont;
								labelTransparent25.Font3 = _globalFont;
								labelTransparent25.ForeColor = _globalColor;
								labelTransparent25.BackColor = Color.Transparent;
								labelTransparent25.Location = _lblCountryLocation;
								labelTransparent25.Cursor = Cursors.SizeAll;
								tabinex = TabInexCountBringFront(panel2);
								labelTransparent25.TabIndex = tabinex;
								labelTransparent25.MouseDown += control_MouseDown;
								labelTransparent25.Move += ctrl_Move;
								panel2.Controls.Add(labelTransparent25);
								labelTransparent25.BringToFront();
							}
							// The panel3-only country label takes _lblCountryB and ctrl_Move3.
							if (column7Add == 2)
							{
								LabelTransparent labelTransparent26 = new LabelTransparent();
								obj.WireControl(labelTransparent26);
								labelTransparent26.Text = _lblCountryB;
								if (country > 0)
								{
									labelTransparent26.Name = "countryExcel";
								}
								else
								{
									labelTransparent26.Name = "country";
								}
								labelTransparent26.XOffset = country;
								labelTransparent26.Font = _globalFont;
								labelTransparent26.Font3 = _globalFont;
								labelTransparent26.ForeColor = _globalColor;
								labelTransparent26.BackColor = Color.Transparent;
								labelTransparent26.Location = _lblCountryLocationB;
								labelTransparent26.Cursor = Cursors.SizeAll;
								tabinex = TabInexCountBringFront(panel3);
								labelTransparent26.TabIndex = tabinex;
								labelTransparent26.MouseDown += control_MouseDown;
								labelTransparent26.Move += ctrl_Move3;
								panel3.Controls.Add(labelTransparent26);
								labelTransparent26.BringToFront();
							}
							// Both country copies are built, each added to its own panel and then
							// brought to the front.
							if (column7Add == 3)
							{
								LabelTransparent labelTransparent27 = new LabelTransparent();
								obj.WireControl(labelTransparent27);
								labelTransparent27.Text = _lblCountry;
								if (country > 0)
								{
									labelTransparent27.Name = "countryExcel";
								}
								else
								{
									labelTransparent27.Name = "country";
								}
								labelTransparent27.XOffset = country;
								labelTransparent27.Font = _globalFont;
								labelTransparent27.Font3 = _globalFont;
								labelTransparent27.ForeColor = _globalColor;
								labelTransparent27.BackColor = Color.Transparent;
								labelTransparent27.Location = _lblCountryLocation;
								labelTransparent27.Cursor = Cursors.SizeAll;
								tabinex = TabInexCountBringFront(panel2);
								labelTransparent27.TabIndex = tabinex;
								labelTransparent27.MouseDown += control_MouseDown;
								labelTransparent27.Move += ctrl_Move;
								panel2.Controls.Add(labelTransparent27);
								labelTransparent27.BringToFront();
								LabelTransparent labelTransparent28 = new LabelTransparent();
								obj.WireControl(labelTransparent28);
								labelTransparent28.Text = _lblCountryB;
								if (country > 0)
								{
									labelTransparent28.Name = "countryExcel";
								}
								else
								{
									labelTransparent28.Name = "country";
								}
								labelTransparent28.XOffset = country;
								labelTransparent28.Font = _globalFont;
								labelTransparent28.Font3 = _globalFont;
								labelTransparent28.ForeColor = _globalColor;
								labelTransparent28.BackColor = Color.Transparent;
								labelTransparent28.Location = _lblCountryLocationB;
								labelTransparent28.Cursor = Cursors.SizeAll;
								tabinex2 = TabInexCountBringFront(panel3);
								labelTransparent28.TabIndex = tabinex2;
								labelTransparent28.MouseDown += control_MouseDown;
								labelTransparent28.Move += ctrl_Move3;
								panel3.Controls.Add(labelTransparent28);
								labelTransparent28.BringToFront();
							}
							// The zip field uses column8Add. In the first set it is the lowest
							// line of the left column at (22, 136).
							if (column8Add == 1)
							{
								LabelTransparent labelTransparent29 = new LabelTransparent();
								obj.WireControl(labelTransparent29);
								labelTransparent29.Text = _lblZip;
								if (zip > 0)
								{
									labelTransparent29.Name = "zipExcel";
								}
								else
								{
									labelTransparent29.Name = "zip";
								}
								labelTransparent29.XOffset = zip;
								labelTransparent29.Font = _globalFont;
								labelTransparent29.Font3 = _globalFont;
								labelTransparent29.ForeColor = _globalColor;
								labelTransparent29.BackColor = Color.Transparent;
								labelTransparent29.Location = _lblZipLocation;
								labelTransparent29.Cursor = Cursors.SizeAll;
								tabinex = TabInexCountBringFront(panel2);
								labelTransparent29.TabIndex = tabinex;
								labelTransparent29.MouseDown += control_MouseDown;
								labelTransparent29.Move += ctrl_Move;
								panel2.Controls.Add(labelTransparent29);
								labelTransparent29.BringToFront();
							}
							// The panel3-only zip label is placed at _lblZipLocationB.
							if (column8Add == 2)
							{
								LabelTransparent labelTransparent30 = new LabelTransparent();
								obj.WireControl(labelTransparent30);
								labelTransparent30.Text = _lblZipB;
								if (zip > 0)
								{
									labelTransparent30.Name = "zipExcel";
								}
								else
								{
									labelTransparent30.Name = "zip";
								}
								labelTransparent30.XOffset = zip;
								labelTransparent30.Font = _globalFont;
								labelTransparent30.Font3 = _globalFont;
								labelTransparent30.ForeColor = _globalColor;
								labelTransparent30.BackColor = Color.Transparent;
								labelTransparent30.Location = _lblZipLocationB;
								labelTransparent30.Cursor = Cursors.SizeAll;
								tabinex = TabInexCountBringFront(panel3);
								labelTransparent30.TabIndex = tabinex;
								labelTransparent30.MouseDown += control_MouseDown;
								labelTransparent30.Move += ctrl_Move3;
								panel3.Controls.Add(labelTransparent30);
								labelTransparent30.BringToFront();
							}
							// Both zip labels are built from _lblZip and _lblZipB respectively.
							if (column8Add == 3)
							{
								LabelTransparent labelTransparent31 = new LabelTransparent();
								obj.WireControl(labelTransparent31);
								labelTransparent31.Text = _lblZip;
								if (zip > 0)
								{
									labelTransparent31.Name = "zipExcel";
								}
								else
								{
									labelTransparent31.Name = "zip";
								}
								labelTransparent31.XOffset = zip;
								labelTransparent31.Font = _globalFont;
								labelTransparent31.Font3 = _globalFont;
								labelTransparent31.ForeColor = _globalColor;
								labelTransparent31.BackColor = Color.Transparent;
								labelTransparent31.Location = _lblZipLocation;
								labelTransparent31.Cursor = Cursors.SizeAll;
								tabinex = TabInexCountBringFront(panel2);
								labelTransparent31.TabIndex = tabinex;
								labelTransparent31.MouseDown += control_MouseDown;
								labelTransparent31.Move += ctrl_Move;
								panel2.Controls.Add(labelTransparent31);
								labelTransparent31.BringToFront();
								LabelTransparent labelTransparent32 = new LabelTransparent();
								obj.WireControl(labelTransparent32);
								labelTransparent32.Text = _lblZipB;
								if (zip > 0)
								{
									labelTransparent32.Name = "zipExcel";
								}
								else
								{
									labelTransparent32.Name = "zip";
								}
								labelTransparent32.XOffset = zip;
								labelTransparent32.Font = _globalFont;
								labelTransparent32.Font3 = _globalFont;
								labelTransparent32.ForeColor = _globalColor;
								labelTransparent32.BackColor = Color.Transparent;
								labelTransparent32.Location = _lblZipLocationB;
								labelTransparent32.Cursor = Cursors.SizeAll;
								tabinex2 = TabInexCountBringFront(panel3);
								labelTransparent32.TabIndex = tabinex2;
								labelTransparent32.MouseDown += control_MouseDown;
								labelTransparent32.Move += ctrl_Move3;
								panel3.Controls.Add(labelTransparent32);
								labelTransparent32.BringToFront();
							}
							// The phone field uses column9Add. In the first set it heads the right
							// column at (250, 85).
							if (column9Add == 1)
							{
								LabelTransparent labelTransparent33 = new LabelTransparent();
								obj.WireControl(labelTransparent33);
								labelTransparent33.Text = _lblPhone;
								if (phone > 0)
								{
									labelTransparent33.Name = "phoneExcel";
								}
								else
								{
									labelTransparent33.Name = "phone";
								}
								labelTransparent33.XOffset = phone;
								labelTransparent33.Font = _globalFont;
								labelTransparent33.Font3 = _globalFont;
								labelTransparent33.ForeColor = _globalColor;
								labelTransparent33.BackColor = Color.Transparent;
								labelTransparent33.Location = _lblPhoneLocation;
								labelTransparent33.Cursor = Cursors.SizeAll;
								tabinex = TabInexCountBringFront(panel2);
								labelTransparent33.TabIndex = tabinex;
								labelTransparent33.MouseDown += control_MouseDown;
								labelTransparent33.Move += ctrl_Move;
								panel2.Controls.Add(labelTransparent33);
								labelTransparent33.BringToFront();
							}
							// The panel3-only phone label uses the B text and location.
							if (column9Add == 2)
							{
								LabelTransparent labelTransparent34 = new LabelTransparent();
								obj.WireControl(labelTransparent34);
								labelTransparent34.Text = _lblPhoneB;
								if (phone > 0)
								{
									labelTransparent34.Name = "phoneExcel";
								}
								else
								{
									labelTransparent34.Name = "phone";
								}
								labelTransparent34.XOffset = phone;
								labelTransparent34.Font = _globalFont;
								labelTransparent34.Font3 = _globalFont;
								labelTransparent34.ForeColor = _globalColor;
								labelTransparent34.BackColor = Color.Transparent;
								labelTransparent34.Location = _lblPhoneLocationB;
								labelTransparent34.Cursor = Cursors.SizeAll;
								tabinex = TabInexCountBringFront(panel3);
								labelTransparent34.TabIndex = tabinex;
								labelTransparent34.MouseDown += control_MouseDown;
								labelTransparent34.Move += ctrl_Move3;
								panel3.Controls.Add(labelTransparent34);
								labelTransparent34.BringToFront();
							}
							// Both phone copies are built; panel2's label drags through ctrl_Move
							// and panel3's through ctrl_Move3.
							if (column9Add == 3)
							{
								LabelTransparent labelTransparent35 = new LabelTransparent();
								obj.WireControl(labelTransparent35);
								labelTransparent35.Text = _lblPhone;
								if (phone > 0)
								{
									labelTransparent35.Name = "phoneExcel";
								}
								else
								{
									labelTransparent35.Name = "phone";
								}
								labelTransparent35.XOffset = phone;
								labelTransparent35.Font = _globalFont;
								labelTransparent35.Font3 = _globalFont;
								labelTransparent35.ForeColor = _globalColor;
								labelTransparent35.BackColor = Color.Transparent;
								labelTransparent35.Location = _lblPhoneLocation;
								labelTransparent35.Cursor = Cursors.SizeAll;
								tabinex = TabInexCountBringFront(panel2);
								labelTransparent35.TabIndex = tabinex;
								labelTransparent35.MouseDown += control_MouseDown;
								labelTransparent35.Move += ctrl_Move;
								panel2.Controls.Add(labelTransparent35);
								labelTransparent35.BringToFront();
								LabelTransparent labelTransparent36 = new LabelTransparent();
								obj.WireControl(labelTransparent36);
								labelTransparent36.Text = _lblPhoneB;
								if (phone > 0)
								{
									labelTransparent36.Name = "phoneExcel";
								}
								else
								{
									labelTransparent36.Name = "phone";
								}
								labelTransparent36.XOffset = phone;
								labelTransparent36.Font = _globalFont;
								labelTransparent36.Font3 = _globalFont;
								labelTransparent36.ForeColor = _globalColor;
								labelTransparent36.BackColor = Color.Transparent;
								labelTransparent36.Location = _lblPhoneLocationB;
								labelTransparent36.Cursor = Cursors.SizeAll;
								tabinex2 = TabInexCountBringFront(panel3);
								labelTransparent36.TabIndex = tabinex2;
								labelTransparent36.MouseDown += control_MouseDown;
								labelTransparent36.Move += ctrl_Move3;
								panel3.Controls.Add(labelTransparent36);
								labelTransparent36.BringToFront();
							}
							// The fax field uses column10Add, with the name chosen by whether fax
							// is positive.
							if (column10Add == 1)
							{
								LabelTransparent labelTransparent37 = new LabelTransparent();
								obj.WireControl(labelTransparent37);
								labelTransparent37.Text = _lblFax;
								if (fax > 0)
								{
									labelTransparent37.Name = "faxExcel";
								}
								else
								{
									labelTransparent37.Name = "fax";
								}
								labelTransparent37.XOffset = fax;
								labelTransparent37.Font = _globalFont;
								labelTransparent37.Font3 = _globalFont;
								labelTransparent37.ForeColor = _globalColor;
								labelTransparent37.BackColor = Color.Transparent;
								labelTransparent37.Location = _lblFaxLocation;
								labelTransparent37.Cursor = Cursors.SizeAll;
								tabinex = TabInexCountBringFront(panel2);
								labelTransparent37.TabIndex = tabinex;
								labelTransparent37.MouseDown += control_MouseDown;
								labelTransparent37.Move += ctrl_Move;
								panel2.Controls.Add(labelTransparent37);
								labelTransparent37.BringToFront();
							}
							// The panel3-only fax label is placed at _lblFaxLocationB.
							if (column10Add == 2)
							{
								LabelTransparent labelTransparent38 = new LabelTransparent();
								obj.WireControl(labelTransparent38);
								labelTransparent38.Text = _lblFaxB;
								if (fax > 0)
								{
									labelTransparent38.Name = "faxExcel";
								}
								else
								{
									labelTransparent38.Name = "fax";
								}
								labelTransparent38.XOffset = fax;
								labelTransparent38.Font = _globalFont;
								labelTransparent38.Font3 = _globalFont;
								labelTransparent38.ForeColor = _globalColor;
								labelTransparent38.BackColor = Color.Transparent;
								labelTransparent38.Location = _lblFaxLocationB;
								labelTransparent38.Cursor = Cursors.SizeAll;
								tabinex = TabInexCountBringFront(panel3);
								labelTransparent38.TabIndex = tabinex;
								labelTransparent38.MouseDown += control_MouseDown;
								labelTransparent38.Move += ctrl_Move3;
								panel3.Controls.Add(labelTransparent38);
								labelTransparent38.BringToFront();
							}
							// Both fax labels are built. Unlike the earlier dual blocks, the
							// panel3 copy here stores its tab number in tabinex.
							if (column10Add == 3)
							{
								LabelTransparent labelTransparent39 = new LabelTransparent();
								obj.WireControl(labelTransparent39);
								labelTransparent39.Text = _lblFax;
								if (fax > 0)
								{
									labelTransparent39.Name = "faxExcel";
								}
								else
								{
									labelTransparent39.Name = "fax";
								}
								labelTransparent39.XOffset = fax;
								labelTransparent39.Font = _globalFont;
								labelTransparent39.Font3 = _globalFont;
								labelTransparent39.ForeColor = _globalColor;
								labelTransparent39.BackColor = Color.Transparent;
								labelTransparent39.Location = _lblFaxLocation;
								labelTransparent39.Cursor = Cursors.SizeAll;
								tabinex = TabInexCountBringFront(panel2);
								labelTransparent39.TabIndex = tabinex;
								labelTransparent39.MouseDown += control_MouseDown;
								labelTransparent39.Move += ctrl_Move;
								panel2.Controls.Add(labelTransparent39);
								labelTransparent39.BringToFront();
								LabelTransparent labelTransparent40 = new LabelTransparent();
								obj.WireControl(labelTransparent40);
								labelTransparent40.Text = _lblFaxB;
								if (fax > 0)
								{
									labelTransparent40.Name = "faxExcel";
								}
								else
								{
									labelTransparent40.Name = "fax";
								}
								labelTransparent40.XOffset = fax;
								labelTransparent40.Font = _globalFont;
								labelTransparent40.Font3 = _globalFont;
								labelTransparent40.ForeColor = _globalColor;
								labelTransparent40.BackColor = Color.Transparent;
								labelTransparent40.Location = _lblFaxLocationB;
								labelTransparent40.Cursor = Cursors.SizeAll;
								tabinex = TabInexCountBringFront(panel3);
								labelTransparent40.TabIndex = tabinex;
								labelTransparent40.MouseDown += control_MouseDown;
								labelTransparent40.Move += ctrl_Move3;
								panel3.Controls.Add(labelTransparent40);
								labelTransparent40.BringToFront();
							}
							// The email field uses column11Add. In the second set it sits last in
							// the x 10 column at y 225.
							if (column11Add == 1)
							{
								LabelTransparent labelTransparent41 = new LabelTransparent();
								obj.WireControl(labelTransparent41);
								labelTransparent41.Text = _lblEmail;
								if (email > 0)
								{
									labelTransparent41.Name = "emailExcel";
								}
								else
								{
									labelTransparent41.Name = "email";
								}
								labelTransparent41.XOffset = email;
								labelTransparent41.Font = _globalFont;
								labelTransparent41.Font3 = _globalFont;
								labelTransparent41.ForeColor = _globalColor;
								labelTransparent41.BackColor = Color.Transparent;
								labelTransparent41.Location = _lblEmailLocation;
								labelTransparent41.Cursor = Cursors.SizeAll;
								tabinex = TabInexCountBringFront(panel2);
								labelTransparent41.TabIndex = tabinex;
								labelTransparent41.MouseDown += control_MouseDown;
								labelTransparent41.Move += ctrl_Move;
								panel2.Controls.Add(labelTransparent41);
								labelTransparent41.BringToFront();
							}
							// The panel3-only email label takes _lblEmailB.
							if (column11Add == 2)
							{
								LabelTransparent labelTransparent42 = new LabelTransparent();
								obj.WireControl(labelTransparent42);
								labelTransparent42.Text = _lblEmailB;
								if (email > 0)
								{
									labelTransparent42.Name = "emailExcel";
								}
								else
								{
									labelTransparent42.Name = "email";
								}
								labelTransparent42.XOffset = email;
								labelTransparent42.Font = _globalFont;
								labelTransparent42.Font3 = _globalFont;
								labelTransparent42.ForeColor = _globalColor;
								labelTransparent42.BackColor = Color.Transparent;
								labelTransparent42.Location = _lblEmailLocationB;
								labelTransparent42.Cursor = Cursors.SizeAll;
								tabinex = TabInexCountBringFront(panel3);
								labelTransparent42.TabIndex = tabinex;
								labelTransparent42.MouseDown += control_MouseDown;
								labelTransparent42.Move += ctrl_Move3;
								panel3.Controls.Add(labelTransparent42);
								labelTransparent42.BringToFront();
							}
							// Both email copies are built, one for each panel.
							if (column11Add == 3)
							{
								LabelTransparent labelTransparent43 = new LabelTransparent();
								obj.WireControl(labelTransparent43);
								labelTransparent43.Text = _lblEmail;
								if (email > 0)
								{
									labelTransparent43.Name = "emailExcel";
								}
								else
								{
									labelTransparent43.Name = "email";
								}
								labelTransparent43.XOffset = email;
								labelTransparent43.Font = _globalFont;
								labelTransparent43.Font3 = _globalFont;
								labelTransparent43.ForeColor = _globalColor;
								labelTransparent43.BackColor = Color.Transparent;
								labelTransparent43.Location = _lblEmailLocation;
								labelTransparent43.Cursor = Cursors.SizeAll;
								tabinex = TabInexCountBringFront(panel2);
								labelTransparent43.TabIndex = tabinex;
								labelTransparent43.MouseDown += control_MouseDown;
								labelTransparent43.Move += ctrl_Move;
								panel2.Controls.Add(labelTransparent43);
								labelTransparent43.BringToFront();
								LabelTransparent labelTransparent44 = new LabelTransparent();
								obj.WireControl(labelTransparent44);
								labelTransparent44.Text = _lblEmailB;
								if (email > 0)
								{
									labelTransparent44.Name = "emailExcel";
								}
								else
								{
									labelTransparent44.Name = "email";
								}
								labelTransparent44.XOffset = email;
								labelTransparent44.Font = _globalFont;
								labelTransparent44.Font3 = _globalFont;
								labelTransparent44.ForeColor = _globalColor;
								labelTransparent44.BackColor = Color.Transparent;
								labelTransparent44.Location = _lblEmailLocationB;
								labelTransparent44.Cursor = Cursors.SizeAll;
								tabinex = TabInexCountBringFront(panel3);
								labelTransparent44.TabIndex = tabinex;
								labelTransparent44.MouseDown += control_MouseDown;
								labelTransparent44.Move += ctrl_Move3;
								panel3.Controls.Add(labelTransparent44);
								labelTransparent44.BringToFront();
							}
							// The website field uses column12Add. Its start point is (150, 140) in
							// the first set and (74, 250) in the second.
							if (column12Add == 1)
							{
								LabelTransparent labelTransparent45 = new LabelTransparent();
								obj.WireControl(labelTransparent45);
								labelTransparent45.Text = _lblWebsite;
								if (website > 0)
								{
									labelTransparent45.Name = "websiteExcel";
								}
								else
								{
									labelTransparent45.Name = "website";
								}
								labelTransparent45.XOffset = website;
								labelTransparent45.Font = _globalFont;
								labelTransparent45.Font3 = _globalFont;
								labelTransparent45.ForeColor = _globalColor;
								labelTransparent45.BackColor = Color.Transparent;
								labelTransparent45.Location = _lblWebsiteLocation;
								labelTransparent45.Cursor = Cursors.SizeAll;
								tabinex = TabInexCountBringFront(panel2);
								labelTransparent45.TabIndex = tabinex;
								labelTransparent45.MouseDown += control_MouseDown;
								labelTransparent45.Move += ctrl_Move;
								panel2.Controls.Add(labelTransparent45);
								labelTransparent45.BringToFront();
							}
							// The panel3-only website label uses the B text and ctrl_Move3.
							if (column12Add == 2)
							{
								LabelTransparent labelTransparent46 = new LabelTransparent();
								obj.WireControl(labelTransparent46);
								labelTransparent46.Text = _lblWebsiteB;
								if (website > 0)
								{
									labelTransparent46.Name = "websiteExcel";
								}
								else
								{
									labelTransparent46.Name = "website";
								}
								labelTransparent46.XOffset = website;
								labelTransparent46.Font = _globalFont;
								labelTransparent46.Font3 = _globalFont;
								labelTransparent46.ForeColor = _globalColor;
								labelTransparent46.BackColor = Color.Transparent;
								labelTransparent46.Location = _lblWebsiteLocationB;
								labelTransparent46.Cursor = Cursors.SizeAll;
								tabinex = TabInexCountBringFront(panel3);
								labelTransparent46.TabIndex = tabinex;
								labelTransparent46.MouseDown += control_MouseDown;
								labelTransparent46.Move += ctrl_Move3;
								panel3.Controls.Add(labelTransparent46);
								labelTransparent46.BringToFront();
							}
							// Both website labels are built and each is raised to the top of its
							// panel.
							if (column12Add == 3)
							{
								LabelTransparent labelTransparent47 = new LabelTransparent();
								obj.WireControl(labelTransparent47);
								labelTransparent47.Text = _lblWebsite;
								if (website > 0)
								{
									labelTransparent47.Name = "websiteExcel";
								}
								else
								{
									labelTransparent47.Name = "website";
								}
								labelTransparent47.XOffset = website;
								labelTransparent47.Font = _globalFont;
								labelTransparent47.Font3 = _globalFont;
								labelTransparent47.ForeColor = _globalColor;
								labelTransparent47.BackColor = Color.Transparent;
								labelTransparent47.Location = _lblWebsiteLocation;
								labelTransparent47.Cursor = Cursors.SizeAll;
								tabinex = TabInexCountBringFront(panel2);
								labelTransparent47.TabIndex = tabinex;
								labelTransparent47.MouseDown += control_MouseDown;
								labelTransparent47.Move += ctrl_Move;
								panel2.Controls.Add(labelTransparent47);
								labelTransparent47.BringToFront();
								LabelTransparent labelTransparent48 = new LabelTransparent();
								obj.WireControl(labelTransparent48);
								labelTransparent48.Text = _lblWebsiteB;
								if (website > 0)
								{
									labelTransparent48.Name = "websiteExcel";
								}
								else
								{
									labelTransparent48.Name = "website";
								}
								labelTransparent48.XOffset = website;
								labelTransparent48.Font = _globalFont;
								labelTransparent48.Font3 = _globalFont;
								labelTransparent48.ForeColor = _globalColor;
								labelTransparent48.BackColor = Color.Transparent;
								labelTransparent48.Location = _lblWebsiteLocationB;
								labelTransparent48.Cursor = Cursors.SizeAll;
								tabinex = TabInexCountBringFront(panel3);
								labelTransparent48.TabIndex = tabinex;
								labelTransparent48.MouseDown += control_MouseDown;
								labelTransparent48.Move += ctrl_Move3;
								panel3.Controls.Add(labelTransparent48);
								labelTransparent48.BringToFront();
							}
							// column13Add handles the picture. Instead of a label it builds a
							// ShapeControl2 from the file path in _lblImage, and only when that
							// file passes the size check.
							if (column13Add == 1)
							{
								// A missing file makes FileInfo.Length throw, and an unreadable
								// image makes Image.FromFile throw. The empty catch then skips the
								// picture and the method carries on with the other blocks.
								try
								{
									FileInfo fileInfo = new FileInfo(_lblImage);
									decimal fileLength = fileInfo.Length;
									// The byte count divided by 1,048,576 gives mebibytes. For
									// example, 3,145,728 bytes gives 3 and 7,340,032 bytes gives
									// 7.
									decimal fileMb = fileLength / 1048576m;
									// The 6 MB limit below is tested against the value
									// CursorTest.RemoveDecimal returns, not against the raw
									// quotient.
									fileMb = CursorTest.RemoveDecimal(fileMb);
									// A file over the limit is skipped without any message, and
									// the panel simply gets no picture.
									if (fileMb <= 6m)
									{
										// Image.FromFile keeps the file locked for as long as that
										// image exists. Disposing it at the end of the using,
										// after copying it into a new Bitmap, releases the file
										// and keeps only the copy.
										Image image1 = Image.FromFile(_lblImage);
										// Width and height are each capped at 500 pixels
										// separately, so the copy is not scaled in proportion. For
										// example, 1200×400 becomes 500×400, 800×900 becomes
										// 500×500, and 300×200 stays 300×200.
										using (Image loaded = image1) image1 = new Bitmap(loaded, new Size(Math.Min(loaded.Width, 500), Math.Min(loaded.Height, 500)));
										ShapeControl2.ShapeControl2 shapeControl = new ShapeControl2.ShapeControl2();
										obj.WireControl(shapeControl);
										shapeControl.Shape = ShapeControl2.ShapeType.Rectangle;
										// With the fixed 61×59 box and the Stretch layout set
										// below, the picture is drawn squeezed into that box
										// whatever size the copy has.
										shapeControl.Size = new Size(61, 59);
										shapeControl.BorderWidth = 0;
										// A positive image value gives the control the name
										// "imageExcel"; otherwise it is named "image". The value
										// is also stored in Width2.
										if (image > 0)
										{
											shapeControl.Name = "imageExcel";
										}
										else
										{
											shapeControl.Name = "image";
										}
										shapeControl.Width2 = image;
										// The same Bitmap goes into both BackgroundImage and
										// Image. The file path is kept in both PathImage and Text.
										shapeControl.BackgroundImage = image1;
										shapeControl.PathImage = _lblImage;
										shapeControl.Text = _lblImage;
										shapeControl.Image = image1;
										shapeControl.BackgroundImageLayout = ImageLayout.Stretch;
										shapeControl.BackColor = Color.Transparent;
										shapeControl.Location = _lblImageLocation;
										shapeControl.BackgroundImageLayout = ImageLayout.Stretch;
										// The tab number comes from panel2 before the picture is
										// added there, as for the labels.
										tabinex = TabInexCountBringFront(panel2);
										shapeControl.TabIndex = tabinex;
										shapeControl.MouseDown += control_MouseDown;
										// The picture gets the same drag wiring as panel2 labels:
										// control_MouseDown and ctrl_Move.
										shapeControl.Move += ctrl_Move;
										panel2.Controls.Add(shapeControl);
										shapeControl.BringToFront();
									}
								}
								catch
								{
								}
							}
							// Selector value 2 loads _lblImageB instead, places it at
							// _lblImageLocationB on panel3, and uses ctrl_Move3.
							if (column13Add == 2)
							{
								try
								{
									// The same missing-file and size rules apply to the B path. A
									// failure here only skips this picture.
									FileInfo fileInfo2 = new FileInfo(_lblImageB);
									decimal fileLength = fileInfo2.Length;
									decimal fileMb = fileLength / 1048576m;
									fileMb = CursorTest.RemoveDecimal(fileMb);
									if (fileMb <= 6m)
									{
										Image image2 = Image.FromFile(_lblImageB);
										// The B image is capped in the same way, at 500 pixels per
										// side, and the file is released once the copy exists.
										using (Image loaded = image2) image2 = new Bitmap(loaded, new Size(Math.Min(loaded.Width, 500), Math.Min(loaded.Height, 500)));
										ShapeControl2.ShapeControl2 shapeControl2 = new ShapeControl2.ShapeControl2();
										obj.WireControl(shapeControl2);
										shapeControl2.Shape = ShapeControl2.ShapeType.Rectangle;
										shapeControl2.Size = new Size(61, 59);
										shapeControl2.BorderWidth = 0;
										if (image > 0)
										{
											shapeControl2.Name = "imageExcel";
										}
										else
										{
											shapeControl2.Name = "image";
										}
										shapeControl2.Width2 = image;
										shapeControl2.BackgroundImage = image2;
										shapeControl2.PathImage = _lblImageB;
										shapeControl2.Image = image2;
										shapeControl2.Text = _lblImageB;
										shapeControl2.BackgroundImageLayout = ImageLayout.Stretch;
										shapeControl2.BackColor = Color.Transparent;
										shapeControl2.Location = _lblImageLocationB;
										shapeControl2.BackgroundImageLayout = ImageLayout.Stretch;
										// The tab number is taken from panel3, the panel this
										// picture is added to.
										tabinex = TabInexCountBringFront(panel3);
										shapeControl2.TabIndex = tabinex;
										shapeControl2.MouseDown += control_MouseDown;
										shapeControl2.Move += ctrl_Move3;
										panel3.Controls.Add(shapeControl2);
										shapeControl2.BringToFront();
									}
								}
								catch
								{
								}
							}
							// Selector value 3 loads both files in separate try blocks, so a
							// missing or oversized first file still lets the second one be placed.
							if (column13Add == 3)
							{
								try
								{
									// The first half places the _lblImage picture on panel2.
									FileInfo fileInfo3 = new FileInfo(_lblImage);
									decimal fileLength = fileInfo3.Length;
									decimal fileMb = fileLength / 1048576m;
									fileMb = CursorTest.RemoveDecimal(fileMb);
									if (fileMb <= 6m)
									{
										Image image3 = Image.FromFile(_lblImage);
										using (Image loaded = image3) image3 = new Bitmap(loaded, new Size(Math.Min(loaded.Width, 500), Math.Min(loaded.Height, 500)));
										ShapeControl2.ShapeControl2 shapeControl3 = new ShapeControl2.ShapeControl2();
										obj.WireControl(shapeControl3);
										shapeControl3.Shape = ShapeControl2.ShapeType.Rectangle;
										shapeControl3.Size = new Size(61, 59);
										shapeControl3.BorderWidth = 0;
										if (image > 0)
										{
											shapeControl3.Name = "imageExcel";
										}
										else
										{
											shapeControl3.Name = "image";
										}
										shapeControl3.Width2 = image;
										shapeControl3.BackgroundImage = image3;
										shapeControl3.PathImage = _lblImage;
										shapeControl3.Text = _lblImage;
										shapeControl3.Image = image3;
										shapeControl3.BackgroundImageLayout = ImageLayout.Stretch;
										shapeControl3.BackColor = Color.Transparent;
										shapeControl3.Location = _lblImageLocation;
										shapeControl3.BackgroundImageLayout = ImageLayout.Stretch;
										tabinex = TabInexCountBringFront(panel2);
										shapeControl3.TabIndex = tabinex;
										shapeControl3.MouseDown += control_MouseDown;
										shapeControl3.Move += ctrl_Move;
										panel2.Controls.Add(shapeControl3);
										shapeControl3.BringToFront();
									}
								}
								catch
								{
								}
								// The second half places the _lblImageB picture on panel3, on its
								// own and independent of the outcome above.
								try
								{
									FileInfo fileInfo4 = new FileInfo(_lblImageB);
									decimal fileLength = fileInfo4.Length;
									decimal fileMb = fileLength / 1048576m;
									fileMb = CursorTest.RemoveDecimal(fileMb);
									if (fileMb <= 6m)
									{
										Image image4 = Image.FromFile(_lblImageB);
										// The same 500-pixel cap per side applies before the copy
										// is given to the control.
										using (Image loaded = image4) image4 = new Bitmap(loaded, new Size(Math.Min(loaded.Width, 500), Math.Min(loaded.Height, 500)));
										ShapeControl2.ShapeControl2 shapeControl4 = new ShapeControl2.ShapeControl2();
										obj.WireControl(shapeControl4);
										shapeControl4.Shape = ShapeControl2.ShapeType.Rectangle;
										shapeControl4.Size = new Size(61, 59);
										shapeControl4.BorderWidth = 0;
										if (image > 0)
										{
											shapeControl4.Name = "imageExcel";
										}
										else
										{
											shapeControl4.Name = "image";
										}
										shapeControl4.Width2 = image;
										shapeControl4.BackgroundImage = image4;
										shapeControl4.PathImage = _lblImageB;
										shapeControl4.Text = _lblImageB;
										shapeControl4.Image = image4;
										shapeControl4.BackgroundImageLayout = ImageLayout.Stretch;
										shapeControl4.BackColor = Color.Transparent;
										shapeControl4.Location = _lblImageLocationB;
										shapeControl4.BackgroundImageLayout = ImageLayout.Stretch;
										tabinex = TabInexCountBringFront(panel3);
										shapeControl4.TabIndex = tabinex;
										shapeControl4.MouseDown += control_MouseDown;
										shapeControl4.Move += ctrl_Move3;
										panel3.Controls.Add(shapeControl4);
										shapeControl4.BringToFront();
									}
								}
								catch
								{
								}
							}
						}
						else if (dialogResult == DialogResult.OK && !EnableUserProfile)
						{
							// An OK result without EnableUserProfile builds no profile controls.
							// Instead it returns to template display.
							ComboBox comboBox2 = new ComboBox();
							// If panel1 was visible, setting index 0 raises cmbTemplateType's
							// SelectedIndexChanged event, because the index changes from 10.
							// Otherwise btn_Click is called directly with countIndex2 while index
							// 10 stays selected and the shown panel stays as it is.
							if (flowLayoutPanel1Visible)
							{
								cmbTemplateType.SelectedIndex = 0;
							}
							else
							{
								comboBox2.Name = countIndex2.ToString();
								btn_Click(comboBox2, e);
							}
						}
					}
					// Focus returns to the type selector on every path that got past the busy
					// check, whichever index was chosen.
					cmbTemplateType.Focus();
					// obj.Remove runs after every handled change, including index changes that
					// added no controls to obj.WireControl.
					obj.Remove();
					// The foreach casts each child of flowLayoutpicbox to
					// ShapeControl.ShapeControl. A child of another type throws
					// InvalidCastException, which the outer catch absorbs, so later children keep
					// their border width.
					foreach (ShapeControl.ShapeControl control in flowLayoutpicbox.Controls)
					{
						// Setting the border width to 0 clears the outline on each picture control
						// in flowLayoutpicbox after every handled selection.
						control.BorderWidth = 0;
					}
				}
			}
			catch
			{
			}
		}
	}
}
