/*
 * Checks the DCube control's wrapper against CubeStub: building the grid, grouping by row fields,
 * expansion, saving and loading, export, print preview, fonts, dialogs and IDCPrivate. Going by
 * the assertions, SalesCube.Create gives three fields, with Region first and the data field third,
 * and records North with 120 in Q1 and South with 1500.5 in Q2. Each test makes its own control.
 */
namespace CubeInterop.Tests
{
    using System;
    using System.IO;
    using System.Runtime.InteropServices;
    using CubeInterop.Stubs;
    using DataDynamics.DynamiCube.Interop;
    using stdole;
    using Xunit;

    public class CubeTests
    {
        [Fact]
        public void RefreshData_BuildsTheGridFromTheRecords()
        {
            DCubeClass cube = SalesCube.Create(out CubeStub control);
            // Before RefreshData there are no rows: passing -1 asks for the first row, and -1
            // coming back means there is none.
            Assert.Equal(-1, cube.GetNextRow(-1));
            cube.RefreshData();

            Assert.Equal(new object[] { "North", "South" }, new[] { cube.get_RowHeading(0, 0), cube.get_RowHeading(1, 0) });
            Assert.Equal(new object[] { "Q1", "Q2" }, new[] { cube.get_ColHeading(0, 0), cube.get_ColHeading(1, 0) });
            // Rows walk 0, 1, then -1 at the end, and the property forms get_NextRow and
            // get_NextCol agree with the methods.
            Assert.Equal(new[] { 0, 1, -1 }, new[] { cube.GetNextRow(-1), cube.get_NextRow(0), cube.GetNextRow(1) });
            Assert.Equal(new[] { 1, -1 }, new[] { cube.GetNextCol(0), cube.get_NextCol(1) });
            Assert.Equal(120.0, cube.get_DataValue(0, 0));
            // The text form groups thousands and shows two decimals, so 1500.5 gives "1,500.50".
            Assert.Equal("1,500.50", cube.get_TextValue(1, 1));
            // North has no Q2 record, so that cell is null, with value 0.0 and empty text.
            Assert.True(cube.get_IsNull(0, 1));
            Assert.False(cube.get_IsNull(0, 0));
            Assert.Equal(0.0, cube.get_DataValue(0, 1));
            Assert.Equal("", cube.get_TextValue(0, 1));
            // The last of the four cells of the 2-by-2 grid is expected at data position 3.
            Assert.Equal(3, cube.DataPosition(1, 1));
            // One row field and one column field give depth 1 everywhere, and no totals are
            // expected.
            Assert.Equal(new[] { 1, 1, 1, 1 }, new[] { cube.GetRowDepth(0), cube.get_RowDepth(1), cube.GetColDepth(0), cube.GetMaxColDepth() });
            Assert.False(cube.IsRowHasTotal(0) || cube.IsColumnHasTotal(0));
            // The data field behind column 1 must be the layout's third field itself.
            Assert.Same(control.Fields.List[2], cube.GetDataFieldFromColumn(1));
        }

        [Fact]
        public void RecalcData_GroupsByEveryRowFieldAndSumsRepeatedKeys()
        {
            CubeStub control = new CubeStub();
            DCubeClass cube = Host.Wrap<DCubeClass>(control);
            // The fields are added through the wrapper so that the control's own layout gets them;
            // each record's values follow the field order Region, Sales, City.
            Fields fields = Host.Wrap<FieldsClass>(control.Fields);
            fields.Add("Region", "Region", OrientationConstants.DCRow);
            fields.Add("Sales", "Sales", OrientationConstants.DCData);
            fields.Add("City", "City", OrientationConstants.DCRow);
            cube.AddRow(new object[] { "North", 5, "Oslo" });
            cube.AddRow(new object[] { "North", 7, "Bergen" });
            cube.AddRow(new object[] { "North", 1, "Oslo" });
            // Grouping by both row fields gives (North, Oslo) with 5 + 1 = 6 and (North, Bergen)
            // with 7, in that order; with no column field, the column depth is 0 and the single
            // data column has no next column.
            cube.RecalcData();

            Assert.Equal(new[] { 2, 0 }, new[] { cube.GetMaxRowDepth(), cube.GetMaxColDepth() });
            Assert.Equal(new object[] { "North", "Bergen" }, new[] { cube.get_RowHeading(1, 0), cube.get_RowHeading(1, 1) });
            Assert.Equal(new[] { 6.0, 7.0 }, new[] { cube.get_DataValue(0, 0), cube.get_DataValue(1, 0) });
            Assert.Equal(-1, cube.GetNextCol(0));
        }

        [Fact]
        public void ExpandAndCollapse_KeepEachHeadingsState_AndEnsureVisibleKeepsTheCell()
        {
            DCubeClass cube = SalesCube.Create(out CubeStub control);
            cube.Refresh();
            Assert.True(cube.IsRowHeadingExpanded(0, 0));

            // Collapsing row 0 and column 1 must leave the other row and column expanded, so the
            // state is kept per heading.
            cube.ExpandRow(0, 0, false);
            cube.ExpandColumn(1, 0, false);
            Assert.False(cube.IsRowHeadingExpanded(0, 0));
            Assert.True(cube.IsRowHeadingExpanded(1, 0));
            Assert.True(cube.IsColumnHeadingExpanded(0, 0));
            Assert.False(cube.IsColumnHeadingExpanded(1, 0));
            cube.ExpandRow(0, 0, true);
            Assert.True(cube.IsRowHeadingExpanded(0, 0));

            // EnsureVisible is expected to hand its row and column to the control, which records
            // them as VisibleCell.
            cube.EnsureVisible(1, 0);
            Assert.Equal((1, 0), control.VisibleCell);
            Assert.NotNull(cube.CalcHit());
        }

        [Theory]
        [InlineData(SaveOptions.SOLayout, false)]
        [InlineData(SaveOptions.SOLayoutWithData, true)]
        [InlineData(SaveOptions.SOCompressedLayout, false)]
        [InlineData(SaveOptions.SOCompressedLayoutWithData, true)]
        public void SaveThenLoad_RestoresTheLayoutAndOnlyWithDataTheRecords(SaveOptions options, bool withData)
        {
            DCubeClass cube = SalesCube.Create(out _);
            string path = SalesCube.TempFile();
            // Every option saves; only the two WithData options also carry the records, so only
            // then does the loaded control have rows and a value at (1,1) straight after Load.
            Assert.True(cube.Save(path, options));

            CubeStub otherControl = new CubeStub();
            DCubeClass other = Host.Wrap<DCubeClass>(otherControl);
            Assert.True(other.Load(path));
            File.Delete(path);

            Fields fields = Host.Wrap<FieldsClass>(otherControl.Fields);
            Assert.Equal(3, fields.Count());
            Assert.Same(fields.Item("Quarter"), fields.ItemByVarName("Quarter"));
            Assert.Equal(withData ? 0 : -1, other.GetNextRow(-1));
            Assert.Equal(withData ? 1500.5 : 0.0, other.get_DataValue(1, 1));
        }

        [Fact]
        public void Load_MissingFile_ReturnsFalse()
        {
            DCubeClass cube = SalesCube.Create(out _);
            // TempFile gives a path with no file yet, and Load reports that as false rather than
            // throwing.
            Assert.False(cube.Load(SalesCube.TempFile()));
        }

        [Fact]
        public void ExportToExcel_WritesFormattedTextOrRawValues()
        {
            DCubeClass cube = SalesCube.Create(out _);
            cube.RefreshData();
            string path = SalesCube.TempFile();

            cube.ExportToExcel(path);
            // Lines are comma-separated with the headings first; an empty cell is an empty value,
            // and a formatted number that contains a comma is quoted.
            Assert.Equal(new[] { "Region,Q1,Q2", "North,120.00,", "South,,\"1,500.50\"" }, File.ReadAllLines(path));
            // A second export to the same path replaces the file, and unformatted values come out
            // as raw numbers, 120 and 1500.5.
            cube.ExportToExcel(path, exportFormattedNumbers: false);
            Assert.Equal(new[] { "Region,Q1,Q2", "North,120,", "South,,1500.5" }, File.ReadAllLines(path));
            File.Delete(path);
        }

        [Fact]
        public void ExportToHTML_WritesHeadingsAndCellsAsATable()
        {
            DCubeClass cube = SalesCube.Create(out _);
            cube.RefreshData();
            string path = SalesCube.TempFile();

            cube.ExportToHTML(path, exportFormattedNumbers: false);
            string html = File.ReadAllText(path);
            File.Delete(path);
            Assert.Contains("<tr><th>Region</th><th>Q1</th><th>Q2</th></tr>", html);
            Assert.Contains("<tr><th>South</th><td></td><td>1500.5</td></tr>", html);
        }

        [Fact]
        public void Print_FailsWithoutAPrinter_AndPreviewKeepsColumnWidths()
        {
            DCubeClass cube = SalesCube.Create(out _);
            cube.RefreshData();

            Assert.False(cube.Print(false, 1, 1));
            cube.PrintPreview();
            // Preview widths are kept per column: a column never set reads 0, and the preview is
            // expected to have two columns.
            cube.SetPreviewColumnWidth(1, 250);
            Assert.Equal(250, cube.GetPreviewColumnWidth(1));
            Assert.Equal(0, cube.GetPreviewColumnWidth(0));
            Assert.Equal(2, cube.GetPreviewColumnCount());
        }

        [Fact]
        public void FontProperties_EachKeepTheFontItWasGiven()
        {
            DCubeClass cube = SalesCube.Create(out _);
            StdFont[] fonts = new StdFont[7];
            for (int i = 0; i < fonts.Length; i++)
                fonts[i] = new TestFont { Name = "Font" + i, Size = 8 };

            // The seven font properties are set alternately through let_ and set_ with distinct
            // names, so any two properties that shared storage would show the wrong name.
            cube.let_HeadingsFont(fonts[0]);
            cube.set_FieldFont(ref fonts[1]);
            cube.let_TotalsFont(fonts[2]);
            cube.set_Font(ref fonts[3]);
            cube.let_FilteredFieldFont(fonts[4]);
            cube.set_HeaderFont(ref fonts[5]);
            cube.let_FooterFont(fonts[6]);

            Assert.Equal(new[] { "Font0", "Font1", "Font2", "Font3", "Font4", "Font5", "Font6" }, new[]
            {
                cube.get_HeadingsFont().Name, cube.get_FieldFont().Name, cube.get_TotalsFont().Name, cube.get_Font().Name,
                cube.get_FilteredFieldFont().Name, cube.get_HeaderFont().Name, cube.get_FooterFont().Name,
            });
        }

        [Fact]
        public void Dialogs_ReachTheControl()
        {
            DCubeClass cube = SalesCube.Create(out CubeStub control);
            // Each dialog call must reach the control, which records its name in LastDialog.
            cube.About();
            Assert.Equal("About", control.LastDialog);
            cube.PropSheet(0);
            Assert.Equal("PropSheet", control.LastDialog);
            cube._PropSheet();
            Assert.Equal("_PropSheet", control.LastDialog);
            cube.PerformanceDlg();
            Assert.Equal("PerformanceDlg", control.LastDialog);
        }

        [Fact]
        public void IDCPrivate_FromTheControlsWrapper_ManagesFieldsCacheAndStamp()
        {
            DCubeClass cube = SalesCube.Create(out CubeStub control);
            IDCPrivate cubePrivate = (IDCPrivate) cube;

            // A field from CreateFieldObject is outside the layout until AddNewField makes it the
            // fourth field, List[3].
            Field field = cubePrivate.CreateFieldObject();
            field.set_GroupFooterExpression("Sales", "Sum(Sales)");
            cubePrivate.AddNewField(field);
            Assert.Equal(4, Host.Wrap<FieldsClass>(control.Fields).Count());
            Field clone = cubePrivate.CloneField(field);
            Assert.NotSame(field, clone);
            Assert.Equal("Sum(Sales)", clone.get_GroupFooterExpression("Sales"));
            // LoadFieldDataItems keeps the SQL on the field as Query.
            cubePrivate.LoadFieldDataItems(field, "SELECT Region FROM Sales");
            Assert.Equal("SELECT Region FROM Sales", control.Fields.List[3].Query);

            // GetDBFieldCache writes the cached pointer into memory that the caller owns, so a
            // block of one pointer's size is allocated around the call and freed afterwards.
            IntPtr memory = Marshal.AllocHGlobal(IntPtr.Size);
            cubePrivate.SetDBFieldCache(new IntPtr(0x5150));
            cubePrivate.GetDBFieldCache(memory);
            Assert.Equal(new IntPtr(0x5150), Marshal.ReadIntPtr(memory));
            Marshal.FreeHGlobal(memory);

            int stamp = cubePrivate.GetStamp();
            cubePrivate.IncStamp();
            Assert.Equal(stamp + 1, cubePrivate.GetStamp());
            Assert.NotNull(cubePrivate.GetTypeInfo());
            // PostRefresh builds the grid, so the row headings can be read afterwards without
            // RefreshData.
            cubePrivate.PostRefresh();
            Assert.Equal("South", cube.get_RowHeading(1, 0));
        }
    }
}
