// Stand-in for Excel's primary interop assembly (Microsoft.Office.Interop.Excel). No Excel runs:
// the cells are kept in memory, formatting is accepted and dropped, and SaveAs writes the used
// cells as an HTML table. Making the application visible saves the sheet the same way, as
// Book1.html in the program's folder, and reports the file, as the other viewer stand-ins do.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlSheetType { xlWorksheet = -4167 }
    public enum XlHAlign { xlHAlignCenter = -4108, xlHAlignLeft = -4131, xlHAlignRight = -4152 }
    public enum XlVAlign { xlVAlignCenter = -4108 }
    public enum XlLineStyle { xlContinuous = 1 }
    public enum XlBorderWeight { xlHairline = 1, xlThin = 2 }
    public enum XlColorIndex { xlColorIndexAutomatic = -4105 }
    public enum XlFileFormat { xlHtml = 44 }

    public class Application
    {
        private readonly Workbooks workbooks;

        public Application()
        {
            workbooks = new Workbooks(this);
        }

        public Workbooks Workbooks
        {
            get { return workbooks; }
        }

        public object ActiveSheet { get; internal set; }

        private bool visible;

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                Worksheet sheet = ActiveSheet as Worksheet;
                if (value && sheet != null)
                {
                    string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Book1.html");
                    sheet.SaveAs(file, XlFileFormat.xlHtml, null, null, null, null, null, null, null, null);
                    Console.WriteLine("Excel: showed the sheet, saved as " + file);
                }
            }
        }

        /// <summary>
        /// Does nothing here, while Excel's Quit closes the application.
        /// </summary>
        public void Quit()
        {
        }
    }

    public class ApplicationClass : Application
    {
    }

    public class Workbooks
    {
        private readonly Application application;

        internal Workbooks(Application application)
        {
            this.application = application;
        }

        /// <summary>
        /// Template is ignored here, whereas in Excel it chooses how the new workbook is made. Each
        /// call replaces ActiveSheet with a new empty sheet.
        /// </summary>
        public Workbook Add(object Template)
        {
            application.ActiveSheet = new Worksheet();
            return new Workbook();
        }
    }

    public class Workbook
    {
    }

    public class Worksheet
    {
        private const int MaxRows = 65536;
        private const int MaxColumns = 256;
        internal readonly Dictionary<(int Row, int Column), object> values = new Dictionary<(int Row, int Column), object>();

        public Range Cells
        {
            get { return new Range(this, 1, 1, MaxRows, MaxColumns); }
        }

        public Range Columns
        {
            get { return Cells; }
        }

        public Range get_Range(object Cell1, object Cell2)
        {
            int row1, column1, row2, column2;
            Corner(Cell1, true, out row1, out column1);
            Corner(Cell2, false, out row2, out column2);
            return new Range(this, Math.Min(row1, row2), Math.Min(column1, column2), Math.Max(row1, row2), Math.Max(column1, column2));
        }

        /// <summary>
        /// Only a Range or a plain address such as B7 is read, in either letter case. Forms that
        /// Excel accepts, such as $B$7 or A1:B2, throw FormatException in int.Parse here.
        /// </summary>
        private static void Corner(object cell, bool first, out int row, out int column)
        {
            Range range = cell as Range;
            if (range != null)
            {
                row = first ? range.Top : range.Bottom;
                column = first ? range.Left : range.Right;
                return;
            }
            string address = cell.ToString().ToUpperInvariant();
            int index = 0;
            column = 0;
            while (char.IsLetter(address[index]))
            {
                column = column * 26 + address[index] - 'A' + 1;
                index++;
            }
            row = int.Parse(address.Substring(index));
        }

        /// <summary>
        /// Only Filename is used. The file is an HTML table of the used cells whatever FileFormat
        /// asks for, unlike Excel, which writes the requested format.
        /// </summary>
        public void SaveAs(string Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
        {
            int lastRow = 0, lastColumn = 0;
            foreach ((int Row, int Column) cell in values.Keys)
            {
                lastRow = Math.Max(lastRow, cell.Row);
                lastColumn = Math.Max(lastColumn, cell.Column);
            }
            StringBuilder html = new StringBuilder("<html>\n<body>\n<table border=\"1\">\n");
            for (int row = 1; row <= lastRow; row++)
            {
                html.Append("<tr>");
                for (int column = 1; column <= lastColumn; column++)
                {
                    object value;
                    values.TryGetValue((row, column), out value);
                    html.Append("<td>").Append(WebUtility.HtmlEncode(Convert.ToString(value))).Append("</td>");
                }
                html.Append("</tr>\n");
            }
            html.Append("</table>\n</body>\n</html>\n");
            File.WriteAllText(Filename, html.ToString());
        }
    }

    public class Range
    {
        private readonly Worksheet sheet;
        internal readonly int Top, Left, Bottom, Right;
        private readonly Font font = new Font();
        private readonly Interior interior = new Interior();
        private bool merged;

        internal Range(Worksheet sheet, int top, int left, int bottom, int right)
        {
            this.sheet = sheet;
            Top = top;
            Left = left;
            Bottom = bottom;
            Right = right;
        }

        public Range this[int row, int column]
        {
            get { return new Range(sheet, Top + row - 1, Left + column - 1, Top + row - 1, Left + column - 1); }
        }

        public Range Cells
        {
            get { return this; }
        }

        public Font Font
        {
            get { return font; }
        }

        public Interior Interior
        {
            get { return interior; }
        }

        // A merged area keeps its value in its top-left cell only, as in Excel.
        public object MergeCells
        {
            set { merged = Convert.ToBoolean(value); }
        }

        /// <summary>
        /// Value2 can only be set here; Excel also lets it be read.
        /// </summary>
        public object Value2
        {
            set
            {
                for (int row = Top; row <= (merged ? Top : Bottom); row++)
                {
                    for (int column = Left; column <= (merged ? Left : Right); column++)
                    {
                        sheet.values[(row, column)] = value;
                    }
                }
            }
        }

        public object HorizontalAlignment { get; set; }

        public object VerticalAlignment { get; set; }

        public object NumberFormat { get; set; }

        public object RowHeight { get; set; }

        public object AutoFit()
        {
            return null;
        }

        public object BorderAround(XlLineStyle LineStyle, XlBorderWeight Weight, XlColorIndex ColorIndex, object Color)
        {
            return null;
        }
    }

    public class Font
    {
        public object Bold { get; set; }

        public object Size { get; set; }

        public object Underline { get; set; }
    }

    public class Interior
    {
        public object Color { get; set; }
    }
}
