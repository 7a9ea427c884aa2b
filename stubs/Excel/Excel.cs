// Stand-in for the spreadsheet application's automation assembly (Microsoft.Office.Interop.Excel): only the
// members that PelneTra's sample export and CustEx's file exports call. Cell values are kept per sheet, and
// SaveAs writes them to the file as a SpreadsheetML (XML spreadsheet) workbook, which the spreadsheet
// application opens. A leading apostrophe marks a value as text, as in the application, and is not stored.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Xml;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlFileFormat { xlWorkbookNormal = -4143 }

    public enum XlSaveAsAccessMode { xlNoChange = 1 }

    public class ApplicationClass
    {
        public bool DisplayAlerts = true;
        public Workbooks Workbooks = new Workbooks();

        public void Quit() { }
    }

    public class Workbooks
    {
        public Workbook Add(object Template) { return new Workbook(); }
    }

    public class Workbook
    {
        public Sheets Worksheets = new Sheets();

        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended,
            object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage,
            object TextVisualLayout, object Local)
        {
            const string ss = "urn:schemas-microsoft-com:office:spreadsheet";
            using (XmlWriter w = XmlWriter.Create(Filename.ToString(), new XmlWriterSettings { Indent = true }))
            {
                w.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
                w.WriteStartElement("Workbook", ss);
                w.WriteAttributeString("xmlns", "ss", null, ss);
                foreach (Worksheet sheet in Worksheets.mList)
                {
                    w.WriteStartElement("Worksheet", ss);
                    w.WriteAttributeString("Name", ss, sheet.Name);
                    w.WriteStartElement("Table", ss);
                    int lastRow = 0;
                    foreach (KeyValuePair<int, SortedDictionary<int, object>> row in sheet.mCells)
                    {
                        w.WriteStartElement("Row", ss);
                        if (row.Key != lastRow + 1) w.WriteAttributeString("Index", ss, row.Key.ToString());
                        lastRow = row.Key;
                        foreach (KeyValuePair<int, object> cell in row.Value)
                        {
                            w.WriteStartElement("Cell", ss);
                            w.WriteAttributeString("Index", ss, cell.Key.ToString());
                            w.WriteStartElement("Data", ss);
                            w.WriteAttributeString("Type", ss, cell.Value is string ? "String" : "Number");
                            w.WriteString(Convert.ToString(cell.Value, System.Globalization.CultureInfo.InvariantCulture));
                            w.WriteEndElement();
                            w.WriteEndElement();
                        }
                        w.WriteEndElement();
                    }
                    w.WriteEndElement();
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            }
        }
    }

    public class Sheets
    {
        internal readonly List<Worksheet> mList = new List<Worksheet> { new Worksheet("Sheet1"), new Worksheet("Sheet2"), new Worksheet("Sheet3") };

        // By name or by 1-based position.
        public object this[object Index]
        {
            get
            {
                if (Index is int) return mList[(int)Index - 1];
                Worksheet sheet = mList.Find(s => s.Name == Index.ToString());
                if (sheet == null) throw new ArgumentException("no sheet " + Index);
                return sheet;
            }
        }
    }

    public class Worksheet
    {
        public string Name;
        internal readonly SortedDictionary<int, SortedDictionary<int, object>> mCells = new SortedDictionary<int, SortedDictionary<int, object>>();

        public Worksheet(string pName) { Name = pName; }

        public Range Cells { get { return new Range(this, 0, 0); } }
    }

    public class Range
    {
        readonly Worksheet mSheet;
        readonly int mRow, mColumn;

        internal Range(Worksheet pSheet, int pRow, int pColumn) { mSheet = pSheet; mRow = pRow; mColumn = pColumn; }

        // Cells[row, column]: reading gives the cell's Range, writing sets its value.
        [IndexerName("_Default")]
        public object this[object RowIndex, object ColumnIndex]
        {
            get { return get_Item(RowIndex, ColumnIndex); }
            set { ((Range)get_Item(RowIndex, ColumnIndex)).Value2 = value; }
        }

        // Row and column from 1; the column also as letters ("A", "AB").
        public object get_Item(object RowIndex, object ColumnIndex)
        {
            return new Range(mSheet, Convert.ToInt32(RowIndex), ColumnNumber(ColumnIndex));
        }

        public int Column { get { return mColumn; } }

        public object Value2
        {
            get
            {
                SortedDictionary<int, object> row;
                object v;
                return mSheet.mCells.TryGetValue(mRow, out row) && row.TryGetValue(mColumn, out v) ? v : null;
            }
            set
            {
                string s = value as string;
                if (s != null && s.StartsWith("'")) value = s.Substring(1);
                if (!mSheet.mCells.ContainsKey(mRow)) mSheet.mCells[mRow] = new SortedDictionary<int, object>();
                mSheet.mCells[mRow][mColumn] = value;
            }
        }

        static int ColumnNumber(object c)
        {
            string s = c.ToString();
            int n;
            if (int.TryParse(s, out n)) return n;
            n = 0;
            foreach (char ch in s.ToUpperInvariant()) n = n * 26 + (ch - 'A' + 1);
            return n;
        }
    }
}
