namespace CubeInterop.Example
{
    using System;
    using System.IO;
    using CubeInterop.Stubs;
    using DataDynamics.DynamiCube.Interop;

    /// <summary>
    /// Builds a small sales grid, collapses a row, saves it with its data, loads it into a second
    /// control and exports it as HTML, printing what the control's events report on the way.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // The host's part, done once: two stand-in controls wrapped as the coclass, the first
            // one's layout, and the providers that connect handlers to their events.
            CubeStub control = new CubeStub();
            DCubeClass cube = Host.Wrap<DCubeClass>(control);
            DCubeClass second = Host.Wrap<DCubeClass>(new CubeStub());
            Fields fields = Host.Wrap<FieldsClass>(control.Fields);
            IDCubeEvents_Event events = Host.Events(cube);
            IDCubeEvents_Event secondEvents = Host.Events(second);

            events.Expand += (isExpanding, isRow) => Console.WriteLine("Expand: expanding {0}, row {1}", isExpanding, isRow);
            events.BeforeQuery += (ref string sql) => Console.WriteLine("BeforeQuery: {0}", sql);
            secondEvents.LoadCompleted += () => Console.WriteLine("LoadCompleted on the second control");

            // Field order fixes each record's layout: AddRow expects the Region, Quarter and Sales
            // values at positions 0, 1 and 2.
            Field region = fields.Add("Region", "Region", OrientationConstants.DCRow);
            fields.Add("Quarter", "Quarter", OrientationConstants.DCColumn);
            fields.Add("Sales", "Sales", OrientationConstants.DCData);
            cube.AddRow(new object[] { "North", "Q1", 120.0 });
            cube.AddRow(new object[] { "North", "Q2", 80.5 });
            cube.AddRow(new object[] { "South", "Q1", 200.0 });
            cube.AddRow(new object[] { "North", "Q1", 30.0 });
            cube.AddRow(new object[] { "East", "Q2", 1500.0 });
            cube.AddRow(new object[] { "South", "Q2", 45.25 });
            // Builds rows and columns in first-seen order and sums repeats: North gets 120 + 30 =
            // 150 under Q1, giving rows North, South, East and columns Q1, Q2. Without it both
            // loops below end at once, as GetNextRow(-1) returns -1 on an empty grid.
            cube.RefreshData();
            ((IDCPrivate) cube).LoadFieldDataItems(region, "SELECT DISTINCT Region FROM Sales");

            Console.Write("{0,-8}", "Region");
            for (int column = cube.GetNextCol(-1); column >= 0; column = cube.GetNextCol(column))
                Console.Write("{0,10}", cube.get_ColHeading(column, 0));
            Console.WriteLine();
            for (int row = cube.GetNextRow(-1); row >= 0; row = cube.GetNextRow(row))
            {
                Console.Write("{0,-8}", cube.get_RowHeading(row, 0));
                for (int column = cube.GetNextCol(-1); column >= 0; column = cube.GetNextCol(column))
                    Console.Write("{0,10}", cube.get_TextValue(row, column));
                Console.WriteLine();
            }

            // Marks row 0 (North) at field position 0 as collapsed and raises an event with
            // expanding false and row true.
            cube.ExpandRow(0, 0, false);
            Console.WriteLine("Row 0 expanded: {0}", cube.IsRowHeadingExpanded(0, 0));

            string saved = Path.Combine(Path.GetTempPath(), "example-cube.txt");
            Console.WriteLine("Saved with data: {0}", cube.Save(saved, SaveOptions.SOLayoutWithData));
            // Arguments run left to right, so Load has rebuilt the second grid before the cell is
            // read; South is row 1 and Q2 column 1, giving 45.25.
            Console.WriteLine("Loaded: {0}, South/Q2 = {1}", second.Load(saved), second.get_TextValue(1, 1));

            string html = Path.Combine(Path.GetTempPath(), "example-cube.html");
            second.ExportToHTML(html);
            Console.WriteLine("Exported {0}:", html);
            Console.Write(File.ReadAllText(html));
        }
    }
}
