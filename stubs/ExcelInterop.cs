// Stand-in for the Microsoft.Office.Interop.Excel automation API (Excel is a host program and is not rebuilt here).
// Only the members Class_Folder/ExcelUtils.cs calls. Workbooks.Open reads the whole .xls or .xlsx file with
// ExcelDataReader instead of starting Excel; indices are 1-based as in Excel. These are plain objects, not COM objects.
using System;
using System.Collections.Generic;
using System.IO;
using ExcelDataReader;

namespace Microsoft.Office.Interop.Excel
{
	public enum XlPlatform { xlWindows = 2 }

	public class Application
	{
		public Workbooks Workbooks { get; } = new Workbooks();

		public void Quit() { }
	}

	public class ApplicationClass : Application { }

	public class Workbooks
	{
		/// <summary>Reads every sheet of the file; the options after the file name (read-only, format, ...) change nothing here.</summary>
		public Workbook Open(string Filename, params object[] options)
		{
			List<Worksheet> sheets = new List<Worksheet>();
			using (FileStream stream = File.Open(Filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
			using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
			{
				do
				{
					List<object[]> rows = new List<object[]>();
					while (reader.Read())
					{
						object[] row = new object[reader.FieldCount];
						for (int c = 0; c < row.Length; c++)
							row[c] = reader.GetValue(c);
						rows.Add(row);
					}
					sheets.Add(new Worksheet(reader.Name, rows));
				} while (reader.NextResult());
			}
			return new Workbook(sheets);
		}
	}

	public class Workbook
	{
		internal Workbook(List<Worksheet> sheets) { Worksheets = new Sheets(sheets); }

		public Sheets Worksheets { get; }

		public void Close(object SaveChanges, object Filename, object RouteWorkbook) { }
	}

	public class Sheets
	{
		private readonly List<Worksheet> sheets;

		internal Sheets(List<Worksheet> sheets) { this.sheets = sheets; }

		public int Count { get { return sheets.Count; } }

		public object this[int Index] { get { return sheets[Index - 1]; } }
	}

	public class Worksheet
	{
		internal Worksheet(string name, List<object[]> rows)
		{
			Name = name;
			// As in Excel, the used range runs from the first to the last row and column holding a value; an empty sheet gives A1.
			int r0 = int.MaxValue, c0 = int.MaxValue, r1 = -1, c1 = -1;
			for (int r = 0; r < rows.Count; r++)
				for (int c = 0; c < rows[r].Length; c++)
					if (rows[r][c] != null)
					{
						r0 = Math.Min(r0, r); c0 = Math.Min(c0, c); r1 = Math.Max(r1, r); c1 = Math.Max(c1, c);
					}
			UsedRange = r1 < 0 ? new Range(rows, 0, 0, 1, 1) : new Range(rows, r0, c0, r1 - r0 + 1, c1 - c0 + 1);
		}

		public string Name { get; set; }

		public Range UsedRange { get; }
	}

	public class Range
	{
		private readonly List<object[]> rows;
		private readonly int row0, col0, rowCount, colCount, kind; // kind: 0 cells, 1 Rows, 2 Columns

		internal Range(List<object[]> rows, int row0, int col0, int rowCount, int colCount, int kind = 0)
		{
			this.rows = rows; this.row0 = row0; this.col0 = col0; this.rowCount = rowCount; this.colCount = colCount; this.kind = kind;
		}

		public Range Rows { get { return new Range(rows, row0, col0, rowCount, colCount, 1); } }

		public Range Columns { get { return new Range(rows, row0, col0, rowCount, colCount, 2); } }

		public Range Cells { get { return new Range(rows, row0, col0, rowCount, colCount); } }

		/// <summary>Rows: the number of rows; Columns: the number of columns; otherwise the number of cells.</summary>
		public int Count { get { return kind == 1 ? rowCount : kind == 2 ? colCount : rowCount * colCount; } }

		/// <summary>The cell at (RowIndex, ColumnIndex), counted from 1 at this range's top-left cell.</summary>
		public object this[object RowIndex, object ColumnIndex]
		{
			get { return new Range(rows, row0 + Convert.ToInt32(RowIndex) - 1, col0 + Convert.ToInt32(ColumnIndex) - 1, 1, 1); }
		}

		/// <summary>The top-left cell's value: text, double or bool; a date comes as its serial number, an empty cell as null.</summary>
		public object Value2
		{
			get
			{
				object value = row0 < rows.Count && col0 < rows[row0].Length ? rows[row0][col0] : null;
				return value is DateTime ? ((DateTime)value).ToOADate() : value;
			}
		}
	}
}
