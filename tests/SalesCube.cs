namespace CubeInterop.Tests
{
    using System;
    using System.IO;
    using CubeInterop.Stubs;
    using DataDynamics.DynamiCube.Interop;

    /// <summary>
    /// The host's part for the tests: a stand-in control wrapped as DCubeClass, laid out as
    /// Region (row), Quarter (column) and Sales (data), with three records added and not yet
    /// refreshed. The grid they make is North/Q1 = 120 and South/Q2 = 1500.5.
    /// </summary>
    public static class SalesCube
    {
        public static DCubeClass Create(out CubeStub control)
        {
            control = new CubeStub();
            DCubeClass cube = Host.Wrap<DCubeClass>(control);
            Fields fields = Host.Wrap<FieldsClass>(control.Fields);
            fields.Add("Region", "Region", OrientationConstants.DCRow);
            fields.Add("Quarter", "Quarter", OrientationConstants.DCColumn);
            fields.Add("Sales", "Sales", OrientationConstants.DCData);
            cube.AddRow(new object[] { "North", "Q1", 100.0 });
            cube.AddRow(new object[] { "South", "Q2", 1500.5 });
            cube.AddRowEx(new object[] { "North", "Q1", 20.0 });
            return cube;
        }

        public static string TempFile()
        {
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".tmp");
        }
    }
}
