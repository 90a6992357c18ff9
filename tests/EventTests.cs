/*
 * Checks the event path: Host.Events builds the provider over the control's wrapper, each handler
 * added through IDCubeEvents_Event becomes a sink on the control, and control.Raise fires a
 * dispatch id with its arguments to those sinks. Control actions such as ExpandColumn,
 * LoadFieldDataItems and Load are also expected to fire their events, and handlers write results
 * back through ref parameters and the Return objects.
 */
namespace CubeInterop.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using CubeInterop.Stubs;
    using DataDynamics.DynamiCube.Interop;
    using Xunit;

    public class EventTests
    {
        [Fact]
        public void Handler_ReceivesTheEventWithItsArguments()
        {
            DCubeClass cube = SalesCube.Create(out CubeStub control);
            IDCubeEvents_Event events = Host.Events(cube);
            List<string> received = new List<string>();
            events.MouseDown += (button, shift, x, y) => received.Add("MouseDown " + button + " " + shift + " " + x + " " + y);
            events.Expand += (isExpanding, isRow) => received.Add("Expand " + isExpanding + " " + isRow);

            // Raise delivers the four arguments to the MouseDown handler. The grid is refreshed
            // before ExpandColumn so that there is a heading to collapse, and collapsing it fires
            // Expand with isExpanding and isRow both false.
            control.Raise(-605, (short) 1, (short) 2, 30, 40);
            cube.RefreshData();
            cube.ExpandColumn(0, 0, false);

            Assert.Equal(new[] { "MouseDown 1 2 30 40", "Expand False False" }, received);
        }

        [Fact]
        public void TwoHandlersOnOneEvent_BothReceive_AndRemovingOneLeavesTheOther()
        {
            DCubeClass cube = SalesCube.Create(out CubeStub control);
            IDCubeEvents_Event events = Host.Events(cube);
            int first = 0, second = 0;
            IDCubeEvents_ClickEventHandler secondHandler = () => second++;
            events.Click += () => first++;
            events.Click += secondHandler;

            // Each handler is counted separately, so removing the second after one Click leaves
            // first at 2 and second at 1.
            control.Raise(-600);
            events.Click -= secondHandler;
            control.Raise(-600);

            Assert.Equal(new[] { 2, 1 }, new[] { first, second });
        }

        [Fact]
        public void HandlerRemovedOrNeverAdded_GetsNothingAndThrowsNothing()
        {
            DCubeClass cube = SalesCube.Create(out CubeStub control);
            IDCubeEvents_Event events = Host.Events(cube);
            int calls = 0;
            IDCubeEvents_DblClickEventHandler handler = () => calls++;

            // Removing a handler that was never added, even twice, must not throw; after the add
            // and remove, only the SelChange sink stays, so DblClick reaches nothing.
            events.DblClick -= handler;
            events.SelChange += () => { };
            events.DblClick -= handler;
            events.DblClick += handler;
            events.DblClick -= handler;
            control.Raise(-601);

            Assert.Equal(0, calls);
            Assert.Equal(1, control.Events.SinkCount);
        }

        [Fact]
        public void Dispose_UnadvisesEverySink()
        {
            DCubeClass cube = SalesCube.Create(out CubeStub control);
            IDCubeEvents_Event events = Host.Events(cube);
            int calls = 0;
            events.Click += () => calls++;
            events.Click += () => calls++;
            events.Pivot += () => calls++;
            // Each of the three handlers is its own sink, two of them on Click.
            Assert.Equal(3, control.Events.SinkCount);

            ((IDisposable) events).Dispose();
            // Disposing the provider unadvises all three sinks, so these raises reach no handler.
            control.Raise(-600);
            control.Raise(5);

            Assert.Equal(0, control.Events.SinkCount);
            Assert.Equal(0, calls);
        }

        [Fact]
        public void BeforeQuery_TheSqlTheHandlersLeaveIsTheOneTheControlKeeps()
        {
            DCubeClass cube = SalesCube.Create(out CubeStub control);
            IDCubeEvents_Event events = Host.Events(cube);
            bool completed = false;
            // The handler gets the SQL by reference; what it leaves is what the control stores on
            // the Region field, and QueryCompleted follows.
            events.BeforeQuery += (ref string sql) => sql += " ORDER BY Region";
            events.QueryCompleted += () => completed = true;

            IDCPrivate cubePrivate = (IDCPrivate) cube;
            cubePrivate.LoadFieldDataItems(Host.Wrap<FieldsClass>(control.Fields).Item("Region"), "SELECT DISTINCT Region FROM Sales");

            Assert.Equal("SELECT DISTINCT Region FROM Sales ORDER BY Region", control.Fields.List[0].Query);
            Assert.True(completed);
        }

        [Fact]
        public void LoadProgress_CancelLoadStopsTheLoad()
        {
            string path = SalesCube.TempFile();
            // The records are saved with the layout so that Load has records to report progress
            // on; a fresh control then loads them.
            SalesCube.Create(out _).Save(path, SaveOptions.SOLayoutWithData);
            DCubeClass cube = Host.Wrap<DCubeClass>(new CubeStub());
            IDCubeEvents_Event events = Host.Events(cube);
            List<int> progress = new List<int>();
            bool completed = false;
            events.LoadProgress += (recordIndex, cancelLoad) =>
            {
                progress.Add(recordIndex);
                // Setting cancelLoad at record 1 stops the load after indices 0 and 1, so Load
                // returns false and LoadCompleted never fires.
                cancelLoad.Value = recordIndex == 1;
            };
            events.LoadCompleted += () => completed = true;

            Assert.False(cube.Load(path));
            File.Delete(path);

            Assert.Equal(new[] { 0, 1 }, progress);
            Assert.False(completed);
        }

        [Fact]
        public void ErrorAndKeyPress_HandlersWriteBackThroughTheirArguments()
        {
            DCubeClass cube = SalesCube.Create(out CubeStub control);
            IDCubeEvents_Event events = Host.Events(cube);
            events.Error += (number, text, scode, source, helpFile, helpContext, cancel) =>
            {
                text.Value = number + ": " + text.Value + " in " + source;
                cancel.Value = true;
            };
            events.KeyPress += key => key.Value = (short) char.ToUpperInvariant((char) key.Value);
            // The test passes the Return stubs directly so it can read what the handlers wrote:
            // the error text is rewritten, the display is cancelled and 'q' is raised to 'Q'.
            ReturnStringStub description = new ReturnStringStub { Value = "Invalid filter" };
            ReturnBoolStub cancelDisplay = new ReturnBoolStub();
            ReturnIntegerStub keyAscii = new ReturnIntegerStub { Value = (short) 'q' };

            control.Raise(-608, (short) 7, description, 0, "Cube", "", 0, cancelDisplay);
            control.Raise(200, keyAscii);

            Assert.Equal("7: Invalid filter in Cube", description.Value);
            Assert.True(cancelDisplay.Value);
            Assert.Equal((short) 'Q', keyAscii.Value);
        }
    }
}
