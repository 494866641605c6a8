/*
 * Copies cells from one worksheet of an Excel workbook into a DataGridView through Excel interop,
 * or only checks that sheet's size. Each method starts Excel, opens the file read-only and reads
 * the sheet at 1-based index x. It then closes the workbook, quits Excel and releases the COM
 * objects. On any exception it closes whatever was opened and returns false. ImportExcelOnRange2
 * also fills the static sheet-name list and used-cell count that GetSheetNames and UsedRangeCount
 * return, so those reflect the last such call.
 */
using EX = Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RalsaLix.Class_Folder
{
	public static class ExcelUtils
	{
	    /// <summary>
	    /// Holds the sheet names from the last ImportExcelOnRange2 call; GetSheetNames hands out
	    /// this same list, which later imports clear.
	    /// </summary>
	    private static List<string> myCollection = new List<string>();
	    /// <summary>
	    /// Cell total of the last used range read, e.g. 100 rows by 5 columns gives 500.
	    /// </summary>
	    private static int usedrangeCount;

        /// <summary>
        /// Adds one grid column and copies the first used-range column of every used row, with no
        /// row cap.
        /// </summary>
        public static Boolean ImportExcelOnRange(string filename, DataGridView view,string from,string to,int x)
        {
          EX.Application excel = null;
          EX.Workbook wb = null;
         try
            {
          if(myCollection!=null)
          {
             myCollection.Clear();
          }
          excel = new EX.ApplicationClass();
          // The third argument opens the file read-only.
          wb = excel.Workbooks.Open(filename, 0, true, 5, "", "",true, EX.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
			// Worksheets is 1-based; an out-of-range x throws, and the catch returns false.
			EX.Worksheet sheet1 = (EX.Worksheet)wb.Worksheets[x];
			EX.Range d = sheet1.UsedRange;
			view.Columns.Add("Column 1", "Column 1");
			for (int i = 1; i <= d.Rows.Count; i++)
			{			
			    int rowvall = view.Rows.Add();
			    // Cells on a Range are relative to its top-left, so if the used range starts at
			    // B3, i = 1 reads B3.
			    view[0, rowvall].Value = (d.Cells[i, 1] as EX.Range).Value2;
			}
			wb.Close(true, null, null);
			excel.Quit();
			ReleaseObject(sheet1);
			ReleaseObject(wb);
			ReleaseObject(excel);
            return true;
			}
			catch 
			{
			  // Any failure during opening or copying is reported as false, after the workbook
			  // and Excel that were opened are closed and released.
			  CloseExcel(excel, wb);
			  return false;
			}
        }

        public static List<string> GetSheetNames()
        {
         return myCollection;
        }

		public static int UsedRangeCount()
		{
		 return usedrangeCount;
		}
		
	/// <summary>
	/// Closes the workbook unsaved and quits Excel after a failed import, so no hidden Excel
	/// process is left running.
	/// </summary>
	private static void CloseExcel(EX.Application excel, EX.Workbook wb)
	{
		if (wb != null) { wb.Close(false, null, null); ReleaseObject(wb); }
		if (excel != null) { excel.Quit(); ReleaseObject(excel); }
	}

	private static void ReleaseObject(object obj)
   	 {
        			try
        			{
            						System.Runtime.InteropServices.Marshal.ReleaseComObject(obj);
        			}
			catch (ArgumentException) { } // not a COM object (the Excel stand-in): nothing to release
			finally
			{
					// Runs after every release attempt, even when the release throws.
					GC.Collect();
			}
	}

	/// <summary>
	/// Copies at most 12 columns and 5000 rows, so 8000 used rows yield 5000 grid rows.
	/// </summary>
	public static Boolean ImportExcelOnRange2(string filename, DataGridView view,string from,string to,int x)
        {
          EX.Application excel = null;
          EX.Workbook wb = null;
         try
            {
          if(myCollection!=null)
          {
             myCollection.Clear();
          }
          EX.Worksheet sheet11;
          excel = new EX.ApplicationClass();
            wb = excel.Workbooks.Open(filename, 0, true, 5, "", "",true, EX.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
			EX.Worksheet sheet1 = (EX.Worksheet)wb.Worksheets[x];
			EX.Range d = sheet1.UsedRange;
			usedrangeCount =sheet1.UsedRange.Count;
			int columnNumber = 1;
			int columncount =sheet1.UsedRange.Columns.Count;
			if(columncount > 12)
			 {
				columncount = 12;
			 }
		
			for (int col = 1; col <= columncount; col++)
			{	
								
			// Only the header text is numbered: "Column 1", "Column 2", and so on.
			view.Columns.Add("Column 1","Column " + columnNumber );
			columnNumber = columnNumber +1;
			}
			// Records the name of every sheet in workbook order, not only sheet x.
			for(int z=1; z<wb.Worksheets.Count+1; z++)
			{
			sheet11 = (EX.Worksheet)wb.Worksheets[z];
			string name = sheet11.Name;
			myCollection.Add(name);
			}
			int countrow = d.Rows.Count;
			if(countrow >5000)
			{
			 countrow =5000;
			}
			for (int row = 1; row <= countrow; row++)
			{				
			    int rowval = view.Rows.Add();
			      for (int col = 1; col <= columncount; col++)
			        {			
			       		// Value2 gives the raw value, so dates arrive as serial numbers rather
			       		// than DateTime.
			       		view[col-1, rowval].Value = (d.Cells[row, col] as EX.Range).Value2;
			         }
			}

			wb.Close(true, null, null);
			excel.Quit();
			ReleaseObject(sheet1);
			ReleaseObject(wb);
			ReleaseObject(excel);
			
            return true;
			
			}
			catch
			{
			  CloseExcel(excel, wb);
			  return false;
			}
        }
        
        /// <summary>
        /// Only measures sheet x: returns true when its used range has under 5000 rows, so exactly
        /// 5000 gives false.
        /// </summary>
        public static Boolean ImportExcelOnRange(string filename,int x)
        {
          EX.Application excel = null;
          EX.Workbook wb = null;
         try
            {
          
          excel = new EX.ApplicationClass();
          wb = excel.Workbooks.Open(filename, 0, true, 5, "", "",true, EX.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
			EX.Worksheet sheet1 = (EX.Worksheet)wb.Worksheets[x];
			EX.Range d = sheet1.UsedRange;
			// Read before the workbook is closed, because the range cannot be queried after Excel
			// quits.
			int count =sheet1.UsedRange.Rows.Count;
			wb.Close(true, null, null);
			excel.Quit();
			ReleaseObject(sheet1);
			ReleaseObject(wb);
			ReleaseObject(excel);
			if(count < 5000)
			{
			return true;
			}
			else
			{
			 return false;
			}
			}
			catch 
			{
			  CloseExcel(excel, wb);
			  return false;
			}
        }
	}
}
