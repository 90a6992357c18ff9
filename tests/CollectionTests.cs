/*
 * Drives the field, field-collection and data-item stubs through the wrappers that Host.Wrap
 * returns, so every call crosses the interop declarations rather than reaching the stub classes
 * directly. Each test builds its own collections, so the tests share no state.
 */
namespace CubeInterop.Tests
{
    using CubeInterop.Stubs;
    using DataDynamics.DynamiCube.Interop;
    using stdole;
    using Xunit;

    public class CollectionTests
    {
        [Fact]
        public void Fields_FindByPositionNameAndVarName_AndDelete()
        {
            Fields fields = Host.Wrap<FieldsClass>(new FieldsStub());
            Field region = fields.Add("reg", "Region", OrientationConstants.DCRow);
            Field quarter = fields.Add("qtr", "Quarter", OrientationConstants.DCColumn);
            Field sales = fields.Add("amt", "Sales", OrientationConstants.DCData);

            Assert.Equal(3, fields.Count());
            // Item with a short index and ItemByPosition must give the same object for each of
            // positions 0, 1 and 2.
            for (short position = 0; position < fields.Count(); position++)
                Assert.Same(fields.Item(position), fields.ItemByPosition(position));
            // Item with a string matches the display name, while ItemByVarName matches only the
            // source name, so "Quarter" is found by the first and not by the second.
            Assert.Same(quarter, fields.Item("Quarter"));
            Assert.Same(quarter, fields.ItemByVarName("qtr"));
            Assert.Null(fields.ItemByVarName("Quarter"));

            // The layout goes from Region, Quarter, Sales to Quarter, Sales after Delete by name,
            // then to Sales alone after DeleteAt(0), since each removal shifts the later fields
            // down by one.
            fields.Delete("Region");
            Assert.Same(quarter, fields.Item(0));
            fields.DeleteAt(0);
            Assert.Same(sales, fields.Item(0));
            Assert.Equal(1, fields.Count());
            fields.DeleteAll();
            Assert.Equal(0, fields.Count());
        }

        [Fact]
        public void Field_GroupFooterSettings_CloneAndCopyTo()
        {
            FieldsStub layout = new FieldsStub();
            Fields fields = Host.Wrap<FieldsClass>(layout);
            // The result of Add is wrapped again as FieldClass so that its footer calls also go
            // through the coclass declarations.
            Field field = Host.Wrap<FieldClass>(fields.Add("amt", "Sales", OrientationConstants.DCData));
            StdPicture picture = new TestPicture();
            field.set_GroupFooterExpression("amt", "Sum(amt)");
            field.set_GroupFooterExpression("qty", "Count(qty)");
            field.set_GroupFooterPicture(ref picture);
            field.ShowDetail(false);
            Assert.Equal("Sum(amt)", field.get_GroupFooterExpression("amt"));
            Assert.Equal("", field.get_GroupFooterExpression("other"));
            Assert.Same(picture, field.get_GroupFooterPicture());

            // The clone is taken before "amt" is changed, so it must still hold "Sum(amt)": its
            // expressions are copies, not shared with the original.
            Field clone = field.Clone();
            field.set_GroupFooterExpression("amt", "Max(amt)");
            Assert.Equal(new[] { "Sum(amt)", "Count(qty)" }, new[] { clone.get_GroupFooterExpression("amt"), clone.get_GroupFooterExpression("qty") });
            Assert.Same(picture, clone.get_GroupFooterPicture());
            Assert.False(((FieldStub) clone).Detail);

            // The target is the layout's second field, List[1]; CopyTo overwrites its expression,
            // picture and detail flag with the original's current values, "Max(amt)" included, but
            // keeps its own name "X".
            Field target = Host.Wrap<FieldClass>(fields.Add("x", "X", OrientationConstants.DCHidden));
            field.CopyTo(target);
            Assert.Equal("Max(amt)", target.get_GroupFooterExpression("amt"));
            Assert.Same(picture, target.get_GroupFooterPicture());
            Assert.False(layout.List[1].Detail);
            Assert.Equal("X", layout.List[1].Name);
        }

        [Fact]
        public void DataItems_AppendFindDeleteAndCopy_WithEachItemsPicture()
        {
            DataItems items = Host.Wrap<DataItemsClass>(new DataItemsStub());
            DataItemStub northStub = new DataItemStub("North");
            // north wraps the same object as northStub, so the picture set through the wrapper is
            // the one the list holds after Append.
            DataItem north = Host.Wrap<DataItemClass>(northStub);
            StdPicture picture = new TestPicture();
            north.set_Picture(ref picture);
            Assert.Same(picture, north.get_Picture());
            items.Append(northStub);
            items.Append(new DataItemStub("South"));

            Assert.Equal(2, items.Count());
            Assert.Equal(2, items._Count());
            Assert.Same(items.Item(0), items.Item("North"));
            Assert.Null(items.Item(1).get_Picture());

            DataItems copy = Host.Wrap<DataItemsClass>(new DataItemsStub());
            // CopyTo appends new items with the same captions, so the copied North is a different
            // object that still shares the original's picture.
            items.CopyTo(copy);
            Assert.Equal(2, copy.Count());
            Assert.NotSame(items.Item("North"), copy.Item("North"));
            Assert.Same(picture, copy.Item("North").get_Picture());

            items.Delete("North");
            Assert.Equal(1, items.Count());
            Assert.Same(items.Item("South"), items.Item(0));
            Assert.Equal(2, copy.Count());
        }
    }
}
