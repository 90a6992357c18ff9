// Stand-in for the pivot-grid ActiveX control, a native Windows control that no registry serves
// and that this machine cannot create. Every answer is computed from what its callers gave it.
namespace CubeInterop.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using DataDynamics.DynamiCube.Interop;
    using stdole;

    /// <summary>
    /// Keeps a layout (Fields) and the records added to it, and builds a grid from them: one row
    /// per distinct set of row-field values and one column per distinct set of column-field
    /// values, in first-seen order, each cell summing its data field. It adds no totals, opens no
    /// window and has no printer or renderer. Its events go to the sinks advised on its one
    /// connection point.
    /// </summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class CubeStub : DCube, IDCPrivate, IConnectionPointContainer
    {
        private readonly List<object[]> m_records = new List<object[]>();
        private readonly List<object[]> m_rows = new List<object[]>();
        private readonly List<object[]> m_columns = new List<object[]>();
        private readonly Dictionary<(int, int), double> m_cells = new Dictionary<(int, int), double>();
        private readonly HashSet<(bool, int, int)> m_collapsed = new HashSet<(bool, int, int)>();
        private readonly Dictionary<int, int> m_previewWidths = new Dictionary<int, int>();
        private FieldStub m_dataField;
        private StdFont m_headingsFont, m_fieldFont, m_totalsFont, m_font, m_filteredFieldFont, m_headerFont, m_footerFont;
        private IntPtr m_dbFieldCache;
        private int m_stamp;

        public CubeStub()
        {
            Fields = new FieldsStub();
            Events = new ConnectionPointStub(this);
        }

        /// <summary>
        /// The layout; the declared IDCube has no Fields member, so the host hands it on.
        /// </summary>
        public FieldsStub Fields { get; private set; }

        /// <summary>
        /// The connection point for IDCubeEvents.
        /// </summary>
        public ConnectionPointStub Events { get; private set; }

        /// <summary>
        /// The name of the last dialog asked for: About, PropSheet, _PropSheet or PerformanceDlg.
        /// </summary>
        public string LastDialog { get; private set; }

        /// <summary>
        /// The cell that EnsureVisible was last given, as row and column.
        /// </summary>
        public (int Row, int Column) VisibleCell { get; private set; }

        public StdFont get_HeadingsFont()
        {
            return m_headingsFont;
        }

        public void let_HeadingsFont(StdFont retval)
        {
            m_headingsFont = retval;
        }

        public void set_HeadingsFont(ref StdFont retval)
        {
            m_headingsFont = retval;
        }

        public StdFont get_FieldFont()
        {
            return m_fieldFont;
        }

        public void let_FieldFont(StdFont retval)
        {
            m_fieldFont = retval;
        }

        public void set_FieldFont(ref StdFont retval)
        {
            m_fieldFont = retval;
        }

        public StdFont get_TotalsFont()
        {
            return m_totalsFont;
        }

        public void let_TotalsFont(StdFont retval)
        {
            m_totalsFont = retval;
        }

        public void set_TotalsFont(ref StdFont retval)
        {
            m_totalsFont = retval;
        }

        public StdFont get_Font()
        {
            return m_font;
        }

        public void let_Font(StdFont retval)
        {
            m_font = retval;
        }

        public void set_Font(ref StdFont retval)
        {
            m_font = retval;
        }

        public void PerformanceDlg()
        {
            LastDialog = "PerformanceDlg";
        }

        public int GetNextCol(int Column)
        {
            return Column + 1 < m_columns.Count ? Column + 1 : -1;
        }

        public int GetNextRow(int Row)
        {
            return Row + 1 < m_rows.Count ? Row + 1 : -1;
        }

        public int GetColDepth(int Column)
        {
            return Positions(OrientationConstants.DCColumn).Length;
        }

        public int GetRowDepth(int Row)
        {
            return Positions(OrientationConstants.DCRow).Length;
        }

        public void Refresh()
        {
            Build();
        }

        public void PrintPreview()
        {
        }

        public bool Print(bool DisplayPrintDialog, short FromPage, short ToPage)
        {
            return false;
        }

        public void RefreshData()
        {
            Build();
        }

        public void RecalcData()
        {
            Build();
        }

        public int DataPosition(int Row, int Column)
        {
            return Row * m_columns.Count + Column;
        }

        public double get_DataValue(int Row, int Column)
        {
            double value;
            return m_cells.TryGetValue((Row, Column), out value) ? value : 0;
        }

        public bool get_IsNull(int Row, int Column)
        {
            return !m_cells.ContainsKey((Row, Column));
        }

        public StdFont get_FilteredFieldFont()
        {
            return m_filteredFieldFont;
        }

        public void let_FilteredFieldFont(StdFont retval)
        {
            m_filteredFieldFont = retval;
        }

        public void set_FilteredFieldFont(ref StdFont retval)
        {
            m_filteredFieldFont = retval;
        }

        public StdFont get_HeaderFont()
        {
            return m_headerFont;
        }

        public void let_HeaderFont(StdFont retval)
        {
            m_headerFont = retval;
        }

        public void set_HeaderFont(ref StdFont retval)
        {
            m_headerFont = retval;
        }

        public StdFont get_FooterFont()
        {
            return m_footerFont;
        }

        public void let_FooterFont(StdFont retval)
        {
            m_footerFont = retval;
        }

        public void set_FooterFont(ref StdFont retval)
        {
            m_footerFont = retval;
        }

        /// <summary>
        /// Writes a line per field and, for the options with data, a line per record.
        /// </summary>
        public bool Save(string FileName, SaveOptions Options)
        {
            List<string> lines = Fields.List.Select(field => string.Join("\t", "field", field.SourceName, field.Name, (int) field.Orientation)).ToList();
            if (Options == SaveOptions.SOLayoutWithData || Options == SaveOptions.SOCompressedLayoutWithData)
                lines.AddRange(m_records.Select(record => "record\t" + string.Join("\t", record.Select(Text))));
            File.WriteAllLines(FileName, lines);
            return true;
        }

        /// <summary>
        /// Reads a file that Save wrote, in place of the layout and records, and builds the grid;
        /// false where the file is missing or a LoadProgress handler cancels the load.
        /// </summary>
        public bool Load(string FileName)
        {
            if (!File.Exists(FileName))
                return false;
            Fields.DeleteAll();
            m_records.Clear();
            foreach (string[] parts in File.ReadAllLines(FileName).Select(line => line.Split('\t')))
            {
                if (parts[0] == "field")
                    Fields.Add(parts[1], parts[2], (OrientationConstants) int.Parse(parts[3]));
                else
                {
                    ReturnBoolStub cancelLoad = new ReturnBoolStub();
                    Raise(10, m_records.Count, cancelLoad);
                    if (cancelLoad.Value)
                        return false;
                    m_records.Add(parts.Skip(1).Select(Parse).ToArray());
                }
            }
            Build();
            Raise(7);
            return true;
        }

        public object get_ColHeading(int Column, int Depth)
        {
            return m_columns[Column][Depth];
        }

        public object get_RowHeading(int Row, int Depth)
        {
            return m_rows[Row][Depth];
        }

        /// <summary>
        /// Record holds one value per field, in the order of Fields.
        /// </summary>
        public void AddRow(object Record)
        {
            m_records.Add(((Array) Record).Cast<object>().ToArray());
        }

        public void About()
        {
            LastDialog = "About";
        }

        public HitRecord CalcHit()
        {
            return new HitRecordStub();
        }

        public void AddRowEx(object Record)
        {
            AddRow(Record);
        }

        public int get_NextCol(int Column)
        {
            return GetNextCol(Column);
        }

        public int get_NextRow(int Row)
        {
            return GetNextRow(Row);
        }

        public int get_ColDepth(int Column)
        {
            return GetColDepth(Column);
        }

        public int get_RowDepth(int Row)
        {
            return GetRowDepth(Row);
        }

        public void _PropSheet()
        {
            LastDialog = "_PropSheet";
        }

        public void _DDRenderToCanvas(object pPrinter, object pPages)
        {
        }

        public void PropSheet(int Options)
        {
            LastDialog = "PropSheet";
        }

        public void SetPreviewColumnWidth(int Column, int Width)
        {
            m_previewWidths[Column] = Width;
        }

        public int GetPreviewColumnWidth(int Column)
        {
            int width;
            return m_previewWidths.TryGetValue(Column, out width) ? width : 0;
        }

        public int GetPreviewColumnCount()
        {
            return m_columns.Count;
        }

        public string get_TextValue(int Row, int Column)
        {
            return get_IsNull(Row, Column) ? "" : get_DataValue(Row, Column).ToString("N2", CultureInfo.InvariantCulture);
        }

        public void EnsureVisible(int Row, int Column)
        {
            VisibleCell = (Row, Column);
        }

        public void ExpandRow(int RowIndex, int FieldPosition, bool Expand)
        {
            SetExpanded(true, RowIndex, FieldPosition, Expand);
        }

        public void ExpandColumn(int ColumnIndex, int FieldPosition, bool Expand)
        {
            SetExpanded(false, ColumnIndex, FieldPosition, Expand);
        }

        public bool IsRowHeadingExpanded(int RowIndex, int FieldPosition)
        {
            return !m_collapsed.Contains((true, RowIndex, FieldPosition));
        }

        public bool IsColumnHeadingExpanded(int ColumnIndex, int FieldPosition)
        {
            return !m_collapsed.Contains((false, ColumnIndex, FieldPosition));
        }

        public int GetMaxColDepth()
        {
            return GetColDepth(0);
        }

        public int GetMaxRowDepth()
        {
            return GetRowDepth(0);
        }

        public bool IsColumnHasTotal(int ColumnIndex)
        {
            return false;
        }

        public bool IsRowHasTotal(int RowIndex)
        {
            return false;
        }

        /// <summary>
        /// Writes the grid as CSV; the stand-in has no totals or colours to include.
        /// </summary>
        public void ExportToExcel(string FileName, bool includeTotals, bool exportFormattedNumbers, bool includeColors, bool mergeSameRowsAndColumns)
        {
            File.WriteAllLines(FileName, Table(exportFormattedNumbers).Select(cells => string.Join(",", cells.Select(CsvCell))));
        }

        /// <summary>
        /// Writes the grid as an HTML table, headings in th cells.
        /// </summary>
        public void ExportToHTML(string FileName, bool includeTotals, bool exportFormattedNumbers, bool includeColors, bool mergeSameRowsAndColumns)
        {
            int headingCount = Positions(OrientationConstants.DCRow).Length;
            List<string[]> table = Table(exportFormattedNumbers);
            IEnumerable<string> rows = table.Select((cells, row) => "<tr>" + string.Concat(cells.Select((cell, column) =>
                (row == 0 || column < headingCount ? "<th>" + WebUtility.HtmlEncode(cell) + "</th>" : "<td>" + WebUtility.HtmlEncode(cell) + "</td>"))) + "</tr>");
            File.WriteAllText(FileName, "<table>\n" + string.Join("\n", rows) + "\n</table>\n");
        }

        public Field GetDataFieldFromColumn(int ColumnIndex)
        {
            return m_dataField;
        }

        public Field CreateFieldObject()
        {
            return new FieldStub("", "", OrientationConstants.DCHidden);
        }

        public void SetDBFieldCache(IntPtr farrayptr)
        {
            m_dbFieldCache = farrayptr;
        }

        /// <summary>
        /// Writes the pointer that SetDBFieldCache kept into the memory farrayptr points at.
        /// </summary>
        public void GetDBFieldCache(IntPtr farrayptr)
        {
            Marshal.WriteIntPtr(farrayptr, m_dbFieldCache);
        }

        public void AddNewField(Field fieldObject)
        {
            Fields.List.Add((FieldStub) fieldObject);
        }

        public Field CloneField(Field Field)
        {
            return Field.Clone();
        }

        /// <summary>
        /// Keeps the SQL that the BeforeQuery handlers left on the field; the stand-in has no
        /// database and runs none.
        /// </summary>
        public void LoadFieldDataItems(Field Field, string queryStr)
        {
            object[] args = { queryStr };
            Raise(566, args);
            ((FieldStub) Field).Query = (string) args[0];
            Raise(4);
        }

        public int GetStamp()
        {
            return m_stamp;
        }

        public void IncStamp()
        {
            m_stamp++;
        }

        public object GetTypeInfo()
        {
            return this;
        }

        public void PostRefresh()
        {
            Build();
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Answers for IDCubeEvents only, as CONNECT_E_NOCONNECTION does for any other interface.
        /// </summary>
        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(IDCubeEvents).GUID)
                throw new COMException("No connection point for this interface.", unchecked((int) 0x80040200));
            ppCP = Events;
        }

        /// <summary>
        /// Raises the IDCubeEvents member with this DispId; it stands in for the user's mouse and
        /// keys and for the control's own notices.
        /// </summary>
        public void Raise(int dispId, params object[] args)
        {
            Events.Raise(dispId, args);
        }

        private int[] Positions(OrientationConstants orientation)
        {
            return Enumerable.Range(0, Fields.List.Count).Where(position => Fields.List[position].Orientation == orientation).ToArray();
        }

        private void Build()
        {
            int[] rowPositions = Positions(OrientationConstants.DCRow);
            int[] columnPositions = Positions(OrientationConstants.DCColumn);
            int dataPosition = Positions(OrientationConstants.DCData).DefaultIfEmpty(-1).First();
            m_dataField = dataPosition < 0 ? null : Fields.List[dataPosition];
            m_rows.Clear();
            m_columns.Clear();
            m_cells.Clear();
            foreach (object[] record in m_records)
            {
                (int, int) cell = (IndexOf(m_rows, rowPositions.Select(position => record[position]).ToArray()),
                    IndexOf(m_columns, columnPositions.Select(position => record[position]).ToArray()));
                double sum;
                m_cells.TryGetValue(cell, out sum);
                m_cells[cell] = sum + (dataPosition < 0 ? 0 : Convert.ToDouble(record[dataPosition], CultureInfo.InvariantCulture));
            }
        }

        private static int IndexOf(List<object[]> keys, object[] key)
        {
            int index = keys.FindIndex(known => known.SequenceEqual(key));
            if (index >= 0)
                return index;
            keys.Add(key);
            return keys.Count - 1;
        }

        private void SetExpanded(bool isRow, int index, int fieldPosition, bool expand)
        {
            if (expand)
                m_collapsed.Remove((isRow, index, fieldPosition));
            else
                m_collapsed.Add((isRow, index, fieldPosition));
            Raise(9, expand, isRow);
        }

        /// <summary>
        /// The grid as text: a heading line of the row-field names and column headings, then a
        /// line per row of its headings and cells, formatted or raw.
        /// </summary>
        private List<string[]> Table(bool formatted)
        {
            int[] rowPositions = Positions(OrientationConstants.DCRow);
            List<string[]> table = new List<string[]>();
            table.Add(rowPositions.Select(position => Fields.List[position].Name)
                .Concat(m_columns.Select(column => string.Join(" / ", column))).ToArray());
            for (int row = 0; row < m_rows.Count; row++)
                table.Add(m_rows[row].Select(Text).Concat(Enumerable.Range(0, m_columns.Count).Select(column =>
                    formatted || get_IsNull(row, column) ? get_TextValue(row, column) : get_DataValue(row, column).ToString("R", CultureInfo.InvariantCulture))).ToArray());
            return table;
        }

        private static string Text(object value)
        {
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        private static string CsvCell(string cell)
        {
            return cell.IndexOfAny(new[] { ',', '"', '\n' }) < 0 ? cell : "\"" + cell.Replace("\"", "\"\"") + "\"";
        }

        private static object Parse(string text)
        {
            double number;
            return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number) ? (object) number : text;
        }
    }
}
