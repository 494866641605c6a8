/*
 * Edits and deletes saved print profiles, and works out how many card cells fit on one page. An
 * edit refreshes the printer list and reads the selected profile's .drp file, a BinaryFormatter
 * list of Class2 holding PageSettings, profile name and printer name. It then lets the user rename
 * the profile through AddPageSetting and change paper and margins through a PageSetupDialog, and
 * rewrites the file. The paper, orientation and margin values are copied into the form's text
 * boxes and into shared fields such as paperheight, paperwidth, t, l, r, b2 and
 * paperHeightValidate. CellValuePerPage2 reads those fields together with the chosen frame size
 * and returns a column-by-row count that also caps numericMaximumCell, so a profile edit has to
 * finish before a recount is meaningful.
 */
namespace RalsaLix.Forms
{
    using RalsaLix;
    using RalsaLix.Class_Folder;
    using System;
    using System.Collections.Generic;
    using System.Data.OleDb;
    using System.Drawing.Imaging;
    using System.Drawing.Printing;
    using System.IO;
    using System.Runtime.Serialization.Formatters.Binary;
    using System.Windows.Forms;

    public partial class Print : System.Windows.Forms.Form
    {
        /// <summary>
        /// Works in two phases. First it rebuilds the printer combo and tries to keep the current
        /// printer selected. Then it edits the selected profile. If the profile's printer is no
        /// longer installed, the user is offered a fresh page setup. Otherwise the saved profile is
        /// loaded, edited and saved again.
        /// </summary>
        private void btnEdit_Click(object sender, System.EventArgs e)
        {
            try
            {
                // With no printers installed the method stops here, before the combo or any
                // profile is touched.
                int count = System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count;
                if (count < 1)
                {
                    System.Windows.Forms.MessageBox.Show("Printer is not installed.", "Message", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
                else
                {
                    // allow is false only while the combo is repopulated and reselected. Both the
                    // success path and the catch below set it back to true.
                    this.allow = false;
                    // If nothing is selected, SelectedItem is null and ToString throws. The catch
                    // then clears the selection, which the second phase reads as "printer not
                    // found".
                    string selectedPrinter = this.cmbPrinter.SelectedItem.ToString();
                    this.cmbPrinter.Items.Clear();
                    foreach (string printerName in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
                    {
                        this.cmbPrinter.Items.Add(printerName);
                    }
                    // The index is cleared before the name is assigned. If the old name is not
                    // among the installed printers, the assignment matches nothing and
                    // SelectedIndex stays -1.
                    this.cmbPrinter.SelectedIndex = -1;
                    this.cmbPrinter.SelectedItem = selectedPrinter;
                    this.allow = true;
                }
            }
            catch
            {
                this.cmbPrinter.SelectedIndex = -1;
                this.allow = true;
            }
            try
            {
                // A profile whose printer vanished gets a new page setup built from scratch. Every
                // other case falls through to loading the saved profile at the bottom of this
                // block.
                if (this.cmbPrinter.SelectedIndex == -1 && this.listBoxPrintProfile.SelectedIndex > -1)
                {
                    if (System.Windows.Forms.MessageBox.Show("Selected print profile printer is not found.\nDo you want to change printer?", "Message", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // The path is built from the list text before any rename. The delete below
                        // uses it, so the old file name is the one removed.
                        string path = System.Windows.Forms.Application.StartupPath + @"\Formats\" + this.listBoxPrintProfile.SelectedItem.ToString() + ".drp";
                        this.allowPrint = "YES";
                        this.x = 0f;
                        this.y = 0f;
                        AddPageSetting setting = new AddPageSetting();
                        setting.Text = "Edit Print Profile";
                        // Index 0 is the default profile. Its name is fixed, so the name box and
                        // its label are hidden.
                        if (this.listBoxPrintProfile.SelectedIndex == 0)
                        {
                            setting.ProfileName = "Default Print Profile";
                            setting.textBox1.Visible = false;
                            setting.lblname.Visible = false;
                            if (this.cmbPrinter.SelectedIndex > -1)
                            {
                                setting.ProfilePrinter = System.Convert.ToString(this.cmbPrinter.SelectedItem.ToString());
                            }
                        }
                        else
                        {
                            setting.ProfileName = this.profilename;
                            if (this.cmbPrinter.SelectedIndex > -1)
                            {
                                setting.ProfilePrinter = System.Convert.ToString(this.cmbPrinter.SelectedItem.ToString());
                            }
                        }
                        // Cancelling here leaves the file and all form fields unchanged.
                        if (setting.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                        {
                            return;
                        }
                        // A new dialog starts from zeroed margins on profilePrinter. AllowPrinter
                        // is false, so the printer cannot be changed inside the dialog.
                        this.PageDlg = new System.Windows.Forms.PageSetupDialog();
                        this.PageDlg.Reset();
                        this.PageDlg.Document = new System.Drawing.Printing.PrintDocument();
                        this.PageDlg.PrinterSettings.PrinterName = this.profilePrinter;
                        this.PageDlg.PageSettings.Margins.Bottom = 0;
                        this.PageDlg.PageSettings.Margins.Top = 0;
                        this.PageDlg.PageSettings.Margins.Right = 0;
                        this.PageDlg.PageSettings.Margins.Left = 0;
                        this.PageDlg.EnableMetric = true;
                        this.PageDlg.AllowPrinter = false;
                        if (this.PageDlg.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                        {
                            return;
                        }
                        try
                        {
                            this.currentSetting = this.PageDlg.PageSettings;
                            if (System.IO.File.Exists(path))
                            {
                                System.IO.File.Delete(path);
                            }
                            this.listBoxPrintProfile.Items[this.listBoxPrintProfile.SelectedIndex] = this.profilename;
                            this.txtPaper.Text = this.currentSetting.PaperSize.PaperName;
                            if (this.currentSetting.Landscape)
                            {
                                this.txtOrientation.Text = "Landscape";
                            }
                            else
                            {
                                this.txtOrientation.Text = "Portrait";
                            }
                            try
                            {
                                this.allow = false;
                                this.cmbPrinter.SelectedIndex = -1;
                                this.cmbPrinter.SelectedItem = this.currentSetting.PrinterSettings.PrinterName;
                                this.allow = true;
                            }
                            catch
                            {
                                this.allow = true;
                            }
                            this.top = this.currentSetting.Margins.Top;
                            this.left = this.currentSetting.Margins.Left;
                            this.right = this.currentSetting.Margins.Right;
                            this.bottom = this.currentSetting.Margins.Bottom;
                            // PaperSize is in hundredths of an inch, and multiplying by 0.254
                            // gives millimetres. For example, an A4 width of 827 becomes 210.058
                            // mm.
                            this.paperheight = this.currentSetting.PaperSize.Height;
                            this.paperheight *= 0.254;
                            this.txtHelght1.Text = this.paperheight.ToString();
                            this.paperwidth = this.currentSetting.PaperSize.Width;
                            this.paperwidth *= 0.254;
                            this.txtWidth1.Text = this.paperwidth.ToString();
                            // Millimetres times 3.779527559 (96 / 25.4) gives pixels at 96 per
                            // inch, rounded by Convert.ToInt32. For example, 296.926 mm becomes
                            // 1122 px.
                            this.paperHeightValidate = System.Convert.ToInt32((this.paperheight * 3.779527559));
                            this.paperWidthValidate = System.Convert.ToInt32((this.paperwidth * 3.779527559));
                            this.paaperWidthForLoop = this.paperWidthValidate;
                            // PaperSize keeps its portrait dimensions, so in landscape the pixel
                            // and text values are swapped, making width the long side.
                            if (this.currentSetting.Landscape)
                            {
                                this.paperHeightValidate = System.Convert.ToInt32((this.paperwidth * 3.779527559));
                                this.paperWidthValidate = System.Convert.ToInt32((this.paperheight * 3.779527559));
                                this.txtHelght1.Text = this.paperwidth.ToString();
                                this.txtWidth1.Text = this.paperheight.ToString();
                                this.paaperWidthForLoop = this.paperWidthValidate;
                            }
                            this.heightPanel = (double)((double)panel2.CardHeight);
                            this.widthPanel = (double)((double)panel2.CardWidth);
                            this.t = this.currentSetting.Margins.Top;
                            this.l = this.currentSetting.Margins.Left;
                            this.r = this.currentSetting.Margins.Right;
                            this.b2 = this.currentSetting.Margins.Bottom;
                            // Each margin goes from hundredths of an inch to millimetres to
                            // pixels. A 100 margin becomes 25.4 mm and then 96 px.
                            // CellValuePerPage2 reads these values.
                            this.t = System.Convert.ToInt32((this.t * 0.254 * 3.779527559));
                            this.l = System.Convert.ToInt32((this.l * 0.254 * 3.779527559));
                            this.r = System.Convert.ToInt32((this.r * 0.254 * 3.779527559));
                            this.b2 = System.Convert.ToInt32((this.b2 * 0.254 * 3.779527559));
                            this.txtSource.Text = this.currentSetting.PaperSource.SourceName;
                            this.txtTop.Text = (this.top * 0.254).ToString();
                            this.txtLeft.Text = (this.left * 0.254).ToString();
                            this.txtBottom.Text = (this.bottom * 0.254).ToString();
                            this.txtRight.Text = (this.right * 0.254).ToString();
                            // These give the printable area in millimetres: paper size minus both
                            // opposite margins.
                            this.paperheight4 = this.paperheight - ((this.top * 0.254) + (this.bottom * 0.254));
                            this.paperwidth4 = this.paperwidth - ((this.left * 0.254) + (this.right * 0.254));
                            // Setting the index to -1 and back raises SelectedIndexChanged twice,
                            // so anything tied to the card size reruns with the new paper values.
                            // When nothing was selected, the first entry is chosen instead.
                            int selectedIndex = this.comboxCardSize.SelectedIndex;
                            this.comboxCardSize.SelectedIndex = -1;
                            if (selectedIndex > -1)
                            {
                                this.comboxCardSize.SelectedIndex = selectedIndex;
                            }
                            else
                            {
                                this.comboxCardSize.SelectedIndex = 0;
                            }
                            path = System.Windows.Forms.Application.StartupPath + @"\Formats\" + this.listBoxPrintProfile.SelectedItem.ToString() + ".drp";
                            // FileMode.Create truncates or creates the file. Exactly one Class2 is
                            // written, which the loading loops below depend on.
                            System.IO.FileStream serializationStream = new System.IO.FileStream(path, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                            BinaryFormatter formatter = new BinaryFormatter();
                            List<Class2> list = new List<Class2>();
                            list.Add(new Class2(this.currentSetting, this.profilename, this.currentSetting.PrinterSettings.PrinterName));
                            formatter.Serialize(serializationStream, list);
                            serializationStream.Close();
                            serializationStream.Dispose();
                            System.GC.Collect();
                            // This runs last, after every paper and margin field has been updated.
                            this.UpdateFitToWindow();
                        }
                        catch (System.UnauthorizedAccessException ex)
                        {
                            System.Windows.Forms.MessageBox.Show(ex.Message.ToString(), "Message", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        }
                    }
                    // Returns whether the user answered Yes or No, so the load path below never
                    // runs for a missing printer.
                    return;
                }
                // From here on, the profile's printer is installed, and the saved file is the
                // starting point for the edit.
                string fileName = System.Windows.Forms.Application.StartupPath + @"\Formats\" + this.listBoxPrintProfile.SelectedItem.ToString() + ".drp";
                // FileMode.Open throws when the file is missing. The outer catch shows that
                // message, and nothing else runs.
                System.IO.FileStream profileStream = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                try
                {
                    // Each element overwrites currentSetting and profilename, so the last element
                    // wins. Files written by this method hold one element.
                    foreach (Class2 savedProfile in (List<Class2>)new BinaryFormatter().Deserialize(profileStream))
                    {
                        this.currentSetting = null;
                        this.currentSetting = savedProfile.PageSetup;
                        // The printer name is reapplied from PrinterNameSave so the restored
                        // PageSettings targets the printer stored with the profile.
                        this.currentSetting.PrinterSettings.PrinterName = savedProfile.PrinterNameSave;
                        // PageDlg keeps the loaded settings. The Custom-size and printer-mismatch
                        // branches below copy margins, source and orientation from it.
                        this.PageDlg.PageSettings = this.currentSetting;
                        this.profilename = savedProfile.ProfileName;
                    }
                    profileStream.Close();
                    profileStream.Dispose();
                    GC.Collect();
                }
                finally
                {
                    if (profileStream != null)
                    {
                        ((IDisposable)profileStream).Dispose();
                    }
                }
                this.allowPrint = "YES";
                this.x = 0f;
                this.y = 0f;
                AddPageSetting profilesetting = new AddPageSetting();
                profilesetting.Text = "Edit Print Profile";
                if (this.listBoxPrintProfile.SelectedIndex == 0)
                {
                    profilesetting.ProfileName = "Default Print Profile";
                    profilesetting.textBox1.Visible = false;
                    profilesetting.lblname.Visible = false;
                    if (this.cmbPrinter.SelectedIndex > -1)
                    {
                        profilesetting.ProfilePrinter = System.Convert.ToString(this.cmbPrinter.SelectedItem.ToString());
                    }
                }
                else
                {
                    profilesetting.ProfileName = this.profilename;
                    if (this.cmbPrinter.SelectedIndex > -1)
                    {
                        profilesetting.ProfilePrinter = System.Convert.ToString(this.cmbPrinter.SelectedItem.ToString());
                    }
                }
                // If the rename dialog is cancelled, the else branch at the end rereads the file
                // instead.
                if (profilesetting.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    try
                    {
                        // A saved printer that is no longer installed is replaced by default
                        // PageSettings with zero margins.
                        bool printerFound = false;
                        foreach (string installedPrinter in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
                        {
                            if (this.currentSetting.PrinterSettings.PrinterName == installedPrinter)
                            {
                                printerFound = true;
                                break;
                            }
                        }
                        if (!printerFound)
                        {
                            this.currentSetting = new System.Drawing.Printing.PageSettings();
                            this.currentSetting.Margins.Bottom = 0;
                            this.currentSetting.Margins.Left = 0;
                            this.currentSetting.Margins.Right = 0;
                            this.currentSetting.Margins.Top = 0;
                        }
                        // A Custom paper size is dropped in favour of default PageSettings. The
                        // margins, paper source and orientation still come from the loaded
                        // profile, held in PageDlg.
                        if (this.currentSetting.PaperSize.Kind.ToString() == "Custom")
                        {
                            this.currentSetting = new System.Drawing.Printing.PageSettings();
                            this.currentSetting.Margins.Bottom = 0;
                            this.currentSetting.Margins.Left = 0;
                            this.currentSetting.Margins.Right = 0;
                            this.currentSetting.Margins.Top = 0;
                            this.currentSetting.Margins.Bottom = this.PageDlg.PageSettings.Margins.Bottom;
                            this.currentSetting.Margins.Left = this.PageDlg.PageSettings.Margins.Left;
                            this.currentSetting.Margins.Right = this.PageDlg.PageSettings.Margins.Right;
                            this.currentSetting.Margins.Top = this.PageDlg.PageSettings.Margins.Top;
                            this.currentSetting.PaperSource = this.PageDlg.PageSettings.PaperSource;
                            this.currentSetting.Landscape = this.PageDlg.PageSettings.Landscape;
                        }
                        // When the chosen printer differs from the stored one, settings are
                        // rebuilt the same way and then pointed at profilePrinter.
                        if (this.currentSetting.PrinterSettings.PrinterName != this.profilePrinter)
                        {
                            this.currentSetting = new System.Drawing.Printing.PageSettings();
                            this.currentSetting.Margins.Bottom = 0;
                            this.currentSetting.Margins.Left = 0;
                            this.currentSetting.Margins.Right = 0;
                            this.currentSetting.Margins.Top = 0;
                            this.currentSetting.Margins.Bottom = this.PageDlg.PageSettings.Margins.Bottom;
                            this.currentSetting.Margins.Left = this.PageDlg.PageSettings.Margins.Left;
                            this.currentSetting.Margins.Right = this.PageDlg.PageSettings.Margins.Right;
                            this.currentSetting.Margins.Top = this.PageDlg.PageSettings.Margins.Top;
                            this.currentSetting.PaperSource = this.PageDlg.PageSettings.PaperSource;
                            this.currentSetting.Landscape = this.PageDlg.PageSettings.Landscape;
                            this.currentSetting.PrinterSettings.PrinterName = this.profilePrinter;
                        }
                    }
                    catch
                    {
                        // Any failure while checking the printer or paper falls back to zero
                        // margins on profilePrinter.
                        this.currentSetting = new System.Drawing.Printing.PageSettings();
                        this.currentSetting.Margins.Bottom = 0;
                        this.currentSetting.Margins.Left = 0;
                        this.currentSetting.Margins.Right = 0;
                        this.currentSetting.Margins.Top = 0;
                        this.currentSetting.PrinterSettings.PrinterName = this.profilePrinter;
                    }
                    // A new dialog opens on the adjusted settings, with the printer fixed as
                    // before.
                    this.PageDlg = new System.Windows.Forms.PageSetupDialog();
                    this.PageDlg.Reset();
                    this.PageDlg.EnableMetric = true;
                    this.PageDlg.PageSettings = this.currentSetting;
                    this.PageDlg.AllowPrinter = false;
                    if (this.PageDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        try
                        {
                            // Same delete-then-rename order as the first branch. The old name's
                            // file goes and the new name is written at 377.
                            if (System.IO.File.Exists(fileName))
                            {
                                System.IO.File.Delete(fileName);
                            }
                            this.listBoxPrintProfile.Items[this.listBoxPrintProfile.SelectedIndex] = this.profilename;
                            // currentSetting takes the dialog's result only after OK, so a
                            // cancelled dialog never reaches here.
                            this.currentSetting = this.PageDlg.PageSettings;
                            this.txtPaper.Text = this.currentSetting.PaperSize.PaperName;
                            if (this.currentSetting.Landscape)
                            {
                                this.txtOrientation.Text = "Landscape";
                            }
                            else
                            {
                                this.txtOrientation.Text = "Portrait";
                            }
                            try
                            {
                                this.allow = false;
                                this.cmbPrinter.SelectedIndex = -1;
                                this.cmbPrinter.SelectedItem = this.currentSetting.PrinterSettings.PrinterName;
                                this.allow = true;
                            }
                            catch
                            {
                                this.allow = true;
                            }
                            // These are the same unit conversions and landscape swap as in the
                            // first branch, applied to the newly confirmed settings.
                            this.top = this.currentSetting.Margins.Top;
                            this.left = this.currentSetting.Margins.Left;
                            this.right = this.currentSetting.Margins.Right;
                            this.bottom = this.currentSetting.Margins.Bottom;
                            this.paperheight = this.currentSetting.PaperSize.Height;
                            this.paperheight *= 0.254;
                            this.txtHelght1.Text = this.paperheight.ToString();
                            this.paperwidth = this.currentSetting.PaperSize.Width;
                            this.paperwidth *= 0.254;
                            this.txtWidth1.Text = this.paperwidth.ToString();
                            this.paperHeightValidate = System.Convert.ToInt32((this.paperheight * 3.779527559));
                            this.paperWidthValidate = System.Convert.ToInt32((this.paperwidth * 3.779527559));
                            this.paaperWidthForLoop = this.paperWidthValidate;
                            if (this.currentSetting.Landscape)
                            {
                                this.paperHeightValidate = System.Convert.ToInt32((this.paperwidth * 3.779527559));
                                this.paperWidthValidate = System.Convert.ToInt32((this.paperheight * 3.779527559));
                                this.txtHelght1.Text = this.paperwidth.ToString();
                                this.txtWidth1.Text = this.paperheight.ToString();
                                this.paaperWidthForLoop = this.paperWidthValidate;
                            }
                            this.heightPanel = (double)(double)panel2.CardHeight;
                            this.widthPanel = (double)(double)panel2.CardWidth;
                            this.t = this.currentSetting.Margins.Top;
                            this.l = this.currentSetting.Margins.Left;
                            this.r = this.currentSetting.Margins.Right;
                            this.b2 = this.currentSetting.Margins.Bottom;
                            this.t = System.Convert.ToInt32((this.t * 0.254 * 3.779527559));
                            this.l = System.Convert.ToInt32((this.l * 0.254 * 3.779527559));
                            this.r = System.Convert.ToInt32((this.r * 0.254 * 3.779527559));
                            this.b2 = System.Convert.ToInt32((this.b2 * 0.254 * 3.779527559));
                            this.txtSource.Text = this.currentSetting.PaperSource.SourceName;
                            this.txtTop.Text = (this.top * 0.254).ToString();
                            this.txtLeft.Text = (this.left * 0.254).ToString();
                            this.txtBottom.Text = (this.bottom * 0.254).ToString();
                            this.txtRight.Text = (this.right * 0.254).ToString();
                            this.paperheight4 = this.paperheight - ((this.top * 0.254) + (this.bottom * 0.254));
                            this.paperwidth4 = this.paperwidth - ((this.left * 0.254) + (this.right * 0.254));
                            // Same reselection trick as above, to re-raise SelectedIndexChanged on
                            // the card size combo.
                            int index = this.comboxCardSize.SelectedIndex;
                            this.comboxCardSize.SelectedIndex = -1;
                            if (index > -1)
                            {
                                this.comboxCardSize.SelectedIndex = index;
                            }
                            else
                            {
                                this.comboxCardSize.SelectedIndex = 0;
                            }
                            // The path comes from the list text just replaced with profilename.
                            fileName = System.Windows.Forms.Application.StartupPath + @"\Formats\" + this.listBoxPrintProfile.SelectedItem.ToString() + ".drp";
                            System.IO.FileStream saveStream = new System.IO.FileStream(fileName, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                            BinaryFormatter formatter2 = new BinaryFormatter();
                            List<Class2> list2 = new List<Class2>();
                            list2.Add(new Class2(this.currentSetting, this.profilename, this.currentSetting.PrinterSettings.PrinterName));
                            formatter2.Serialize(saveStream, list2);
                            saveStream.Close();
                            saveStream.Dispose();
                            System.GC.Collect();
                            this.UpdateFitToWindow();
                        }
                        catch (System.UnauthorizedAccessException exception2)
                        {
                            System.Windows.Forms.MessageBox.Show(exception2.Message.ToString(), "Message", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        }
                    }
                    else
                    {
                        // Page setup was cancelled, so the file is reread. This restores
                        // currentSetting, profilename and PageDlg, discarding the adjustments made
                        // above.
                        fileName = System.Windows.Forms.Application.StartupPath + @"\Formats\" + this.listBoxPrintProfile.SelectedItem.ToString() + ".drp";
                        System.IO.FileStream restoreStream = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                        try
                        {
                            foreach (Class2 restoredProfile in (List<Class2>)new BinaryFormatter().Deserialize(restoreStream))
                            {
                                this.currentSetting = null;
                                this.currentSetting = restoredProfile.PageSetup;
                                this.currentSetting.PrinterSettings.PrinterName = restoredProfile.PrinterNameSave;
                                this.PageDlg.PageSettings = this.currentSetting;
                                this.profilename = restoredProfile.ProfileName;
                            }
                            restoreStream.Close();
                            restoreStream.Dispose();
                            GC.Collect();
                        }
                        finally
                        {
                            if (restoreStream != null)
                            {
                                ((IDisposable)restoreStream).Dispose();
                            }
                        }
                        return;
                    }
                }
                else
                {
                    // The rename dialog was cancelled, so the saved profile is reloaded the same
                    // way before returning.
                    fileName = System.Windows.Forms.Application.StartupPath + @"\Formats\" + this.listBoxPrintProfile.SelectedItem.ToString() + ".drp";
                    System.IO.FileStream reloadStream = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                    try
                    {
                        foreach (Class2 reloadedProfile in (List<Class2>)new BinaryFormatter().Deserialize(reloadStream))
                        {
                            this.currentSetting = null;
                            this.currentSetting = reloadedProfile.PageSetup;
                            this.currentSetting.PrinterSettings.PrinterName = reloadedProfile.PrinterNameSave;
                            this.PageDlg.PageSettings = this.currentSetting;
                            this.profilename = reloadedProfile.ProfileName;
                        }
                        reloadStream.Close();
                        reloadStream.Dispose();
                        GC.Collect();
                    }
                    finally
                    {
                        if (reloadStream != null)
                        {
                            ((IDisposable)reloadStream).Dispose();
                        }
                    }
                    return;
                }
            }
            catch (System.Exception exception)
            {
                // This catches everything not handled above, including a missing .drp file and a
                // null profile selection.
                System.Windows.Forms.MessageBox.Show(exception.Message.ToString(), "Message", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Deletes the selected profile's file and list entry after confirmation. With no
        /// selection, SelectedItem is null and the resulting exception is shown as a message.
        /// </summary>
        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (System.Windows.Forms.MessageBox.Show("Are you sure want to delete selected print profile?", "Message", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    string path = System.Windows.Forms.Application.StartupPath + @"\Formats\" + this.listBoxPrintProfile.SelectedItem.ToString() + ".drp";
                    if (System.IO.File.Exists(path))
                    {
                        System.IO.File.Delete(path);
                    }
                    // The entry is removed even when no file existed for it.
                    this.listBoxPrintProfile.Items.RemoveAt(this.listBoxPrintProfile.SelectedIndex);
                    if (this.listBoxPrintProfile.Items.Count > 0)
                    {
                        // After a removal the last remaining profile is selected. An empty list is
                        // left with no selection.
                        this.listBoxPrintProfile.SelectedIndex = this.listBoxPrintProfile.Items.Count - 1;
                    }
                }
            }
            catch (System.Exception exception)
            {
                System.Windows.Forms.MessageBox.Show(exception.Message.ToString(), "Message", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }

        #region fit to frame

        /// <summary>
        /// The fit-to-frame option and the divide-card option are enabled alternately. Either way
        /// the view is refitted and the per-page cell count is recomputed.
        /// </summary>
        private void chkFittoframe_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (this.chkFittoframe.Checked)
                {
                    this.chkDivideCard.Enabled = false;
                    this.cmbFittoFrame.Enabled = true;
                    this.cmbFittoFrame.Focus();
                    this.UpdateFitToWindow();
                    this.MaximumCellValue2 = this.CellValuePerPage2();
                    // Frame index 0 uses the whole paper size as the cell. Spacing is zeroed and
                    // locked, and the early return keeps the margin group disabled.
                    if (this.cmbFittoFrame.SelectedIndex == 0)
                    {
                        this.grBoxMargin.Enabled = false;
                        this.numericCellMargin.Value = new decimal(0);
                        this.numeriHorizontal.Value = new decimal(0);
                        this.numericVertical.Value = new decimal(0);
                        return;
                    }
                    this.grBoxMargin.Enabled = true;
                }
                else
                {
                    // With fit-to-frame off, the cell size comes from panel2 and spacing can be
                    // edited again.
                    this.chkDivideCard.Enabled = true;
                    this.cmbFittoFrame.Enabled = false;
                    this.UpdateFitToWindow();
                    this.MaximumCellValue2 = this.CellValuePerPage2();
                    this.grBoxMargin.Enabled = true;
                }
            }
            catch
            {
            }
        }
        #endregion


        private void cmbFittoFrame_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Opens the printer settings form modally. Its result is not used.
        /// </summary>
        private void button5_Click(object sender, System.EventArgs e)
        {
            PrinterSetting printer = new PrinterSetting();
            printer.ShowDialog();
        }

        /// <summary>
        /// changevale gates the recount. The margin group is only locked when fit-to-frame is on
        /// and frame index 0 is chosen.
        /// </summary>
        private void cmbFittoFrame_SelectedIndexChanged_1(object sender, System.EventArgs e)
        {
            if (this.changevale)
            {
                this.MaximumCellValue2 = this.CellValuePerPage2();
            }
            if (this.cmbFittoFrame.SelectedIndex == 0 && this.chkFittoframe.Checked)
            {
                this.grBoxMargin.Enabled = false;
                this.numericCellMargin.Value = new decimal(0);
                this.numeriHorizontal.Value = new decimal(0);
                this.numericVertical.Value = new decimal(0);
            }
            else
            {
                this.grBoxMargin.Enabled = true;
            }
        }

        /// <summary>
        /// Counts how many cells fit on a page as columns times rows. It uses the paper and margin
        /// pixel fields set by a profile edit. Both counts start at 1 and grow by at most 25, and
        /// the product also becomes numericMaximumCell's Maximum and Value.
        /// </summary>
        private int CellValuePerPage2()
        {
            this.bottomMinus = 0;
            this.rightMinus = 0;
            // Without fit-to-frame, the cell takes panel2's current size.
            this.MainPanelwidth = this.panel2.Width;
            this.MainPanelheight = this.panel2.Height;
            if (this.chkFittoframe.Checked)
            {
                if (this.cmbFittoFrame.SelectedIndex == 0)
                {
                    // Index 0 uses the whole page in pixels, as computed at the last profile edit.
                    this.MainPanelheight = this.paperHeightValidate;
                    this.MainPanelwidth = this.paperWidthValidate;
                }
                else if (this.cmbFittoFrame.SelectedItem.ToString() == "4 x 6 (inch)")
                {
                    // Frame sizes are inches times 96 px. For example, 4 x 6 in gives 384 x 576.
                    this.MainPanelwidth = System.Convert.ToInt32((int)384);
                    this.MainPanelheight = System.Convert.ToInt32((int)576);
                }
                else if (this.cmbFittoFrame.SelectedItem.ToString() == "5 x 7 (inch)")
                {
                    this.MainPanelwidth = System.Convert.ToInt32((int)480);
                    this.MainPanelheight = System.Convert.ToInt32((int)672);
                }
                else if (this.cmbFittoFrame.SelectedItem.ToString() == "8 x 10 (inch)")
                {
                    this.MainPanelwidth = System.Convert.ToInt32((int)768);
                    this.MainPanelheight = System.Convert.ToInt32((int)960);
                }
                else if (this.cmbFittoFrame.SelectedItem.ToString() == "3.5 x 5 (inch)")
                {
                    this.MainPanelwidth = System.Convert.ToInt32((int)336);
                    this.MainPanelheight = System.Convert.ToInt32((int)480);
                }
                else if (this.cmbFittoFrame.SelectedItem.ToString() == "Wallet")
                {
                    // 240 x 336 px is 2.5 x 3.5 inches at 96 px per inch.
                    this.MainPanelwidth = System.Convert.ToInt32((int)240);
                    this.MainPanelheight = System.Convert.ToInt32((int)336);
                }
                else if (this.cmbFittoFrame.SelectedItem.ToString() == "Contact Sheet")
                {
                    // 192 px is 2 inches, so this frame is a 2 x 2 inch square.
                    this.MainPanelwidth = System.Convert.ToInt32((int)192);
                    this.MainPanelheight = System.Convert.ToInt32((int)192);
                }
            }
            // Exactly one checked side gives 1 and both give 2. With neither checked,
            // Required_number_of_sides keeps its previous value.
            if ((this.checkBackSide.Checked && !this.checkFrontSide.Checked) || (!this.checkBackSide.Checked && this.checkFrontSide.Checked))
            {
                this.Required_number_of_sides = 1;
            }
            if (this.checkBackSide.Checked && this.checkFrontSide.Checked)
            {
                this.Required_number_of_sides = 2;
            }
            int requestedCells = 0;
            int paperWidthPx = 0;
            int paperHeightPx = 0;
            // paperheight and paperwidth hold portrait millimetres, so landscape swaps them to get
            // the page's pixel width and height.
            if (this.currentSetting.Landscape)
            {
                paperWidthPx = System.Convert.ToInt32((this.paperheight * 3.779527559));
                paperHeightPx = System.Convert.ToInt32((this.paperwidth * 3.779527559));
            }
            else
            {
                paperHeightPx = System.Convert.ToInt32((this.paperheight * 3.779527559));
                paperWidthPx = System.Convert.ToInt32((this.paperwidth * 3.779527559));
            }
            float cellWidth = this.MainPanelwidth;
            float cellHeight = this.MainPanelheight;
            // Dividing applies only while the checkbox is enabled, which means fit-to-frame is
            // off. The shorter side is halved, for example 384 x 576 becomes 192 x 576.
            if (this.chkDivideCard.Checked && this.chkDivideCard.Enabled)
            {
                if (this.MainPanelwidth >= this.MainPanelheight)
                {
                    cellHeight = this.MainPanelheight / ((float)2f);
                }
                else
                {
                    cellWidth = this.MainPanelwidth / ((float)2f);
                }
            }
            int marginLeft = System.Convert.ToInt32(this.l);
            int marginTop = System.Convert.ToInt32(this.t);
            int marginRight = System.Convert.ToInt32(this.r);
            int marginBottom = System.Convert.ToInt32(this.b2);
            // The column gap is the vertical spacing plus the cell margin. Each is truncated to
            // whole millimetres before conversion, so 2 mm and 1 mm give 8 + 4 = 12 px.
            int columnGap = System.Convert.ToInt32((int)this.numericVertical.Value * 3.779527559) + System.Convert.ToInt32((int)this.numericCellMargin.Value * 3.779527559);
            int rowGap = System.Convert.ToInt32((int)this.numeriHorizontal.Value * 3.779527559);
            int sides = this.Required_number_of_sides;
            int rows = 1;
            int columns = 1;
            // If all sides of one cell plus the cell margin fit across the printable width, sides
            // sit next to each other in a row. Otherwise the else branch stacks them vertically.
            if ((cellWidth * sides) + System.Convert.ToInt32((int)this.numericCellMargin.Value * 3.779527559) <= System.Math.Abs((int)(paperWidthPx - (marginLeft + marginRight))))
            {
                // The first column is already counted. The loop adds at most 25 more, so columns
                // never exceed 26.
                int usedWidth = ((int)(cellWidth * sides)) + columnGap;
                int column;
                for (column = 0; column < 25; column++)
                {
                    // Example: a 4 x 6 frame on A4 portrait, zero margins, one side, no gaps. 384
                    // + 384 = 768 is below 794, so columns becomes 2. Then 768 + 384 = 1152
                    // reaches 794, so the loop stops.
                    if (usedWidth + ((int)cellWidth * sides) + System.Convert.ToInt32((int)this.numericCellMargin.Value * 3.779527559) >= System.Math.Abs((int)(paperWidthPx - (marginLeft + marginRight))))
                    {
                        break;
                    }
                    usedWidth += ((int)cellWidth * sides) + columnGap;
                    columns++;
                }
                int usedHeight = ((int)cellHeight) + rowGap;
                for (int row = 0; row < 0x19; row++)
                {
                    // Here a row may end exactly at the printable height, because the test is >
                    // rather than >=. Continuing the example, 576 + 576 = 1152 exceeds 1122, so
                    // rows stays 1 and the result is 2.
                    if (usedHeight + cellHeight > paperHeightPx - (marginBottom + marginTop))
                    {
                        break;
                    }
                    usedHeight += ((int)cellHeight) + rowGap;
                    rows++;
                }
            }
            else
            {
                // With stacked sides, each column is one cell wide and is measured with > against
                // the printable width.
                int usedWidth = ((int)cellWidth) + columnGap;
                int column;
                for (column = 0; column < 25; column++)
                {
                    if (usedWidth + cellWidth > System.Math.Abs((int)(paperWidthPx - (marginLeft + marginRight))))
                    {
                        break;
                    }
                    usedWidth += ((int)cellWidth) + columnGap;
                    columns++;
                }
                // Each row is all stacked sides plus the cell margin plus the row gap. A row is
                // refused as soon as the total would reach the printable height.
                int usedHeight = ((int)(cellHeight * sides)) + System.Convert.ToInt32((int)this.numericCellMargin.Value * 3.779527559) + rowGap;
                for (int row = 0; row < 0x19; row++)
                {
                    if (usedHeight + (cellHeight * sides) + System.Convert.ToInt32((int)this.numericCellMargin.Value * 3.779527559) >= paperHeightPx - (marginBottom + marginTop))
                    {
                        break;
                    }
                    usedHeight += ((int)cellHeight * sides) + System.Convert.ToInt32((int)this.numericCellMargin.Value * 3.779527559) + rowGap;
                    rows++;
                }
            }
            // Both branches set Maximum and Value to columns times rows.
            if (requestedCells >= (columns * rows))
            {
                this.numericMaximumCell.Maximum = columns * rows;
                this.numericMaximumCell.Value = columns * rows;
            }
            else
            {
                this.numericMaximumCell.Maximum = columns * rows;
                this.numericMaximumCell.Value = this.numericMaximumCell.Maximum;
            }
            return (columns * rows);
        }
    }
}
