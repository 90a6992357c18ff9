// Stand-in for the control's field object.
namespace CubeInterop.Stubs
{
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using DataDynamics.DynamiCube.Interop;
    using stdole;

    /// <summary>
    /// A field of the layout: its source name, display name and orientation, with the settings
    /// that the Field interface reads and writes.
    /// </summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class FieldStub : Field
    {
        private readonly Dictionary<string, string> m_footerExpressions = new Dictionary<string, string>();
        private StdPicture m_footerPicture;

        public FieldStub(string sourceName, string name, OrientationConstants orientation)
        {
            SourceName = sourceName;
            Name = name;
            Orientation = orientation;
            Detail = true;
        }

        public string SourceName { get; private set; }

        public string Name { get; private set; }

        public OrientationConstants Orientation { get; private set; }

        public bool Detail { get; private set; }

        /// <summary>
        /// The SQL that LoadFieldDataItems kept for this field; the stand-in runs none.
        /// </summary>
        public string Query { get; set; }

        public string get_GroupFooterExpression(string VarName)
        {
            string expr;
            return m_footerExpressions.TryGetValue(VarName, out expr) ? expr : "";
        }

        public void set_GroupFooterExpression(string VarName, string expr)
        {
            m_footerExpressions[VarName] = expr;
        }

        public StdPicture get_GroupFooterPicture()
        {
            return m_footerPicture;
        }

        public void let_GroupFooterPicture(StdPicture retval)
        {
            m_footerPicture = retval;
        }

        public void set_GroupFooterPicture(ref StdPicture retval)
        {
            m_footerPicture = retval;
        }

        public void ShowDetail(bool val)
        {
            Detail = val;
        }

        public Field Clone()
        {
            FieldStub clone = new FieldStub(SourceName, Name, Orientation);
            CopyTo(clone);
            return clone;
        }

        public void CopyTo(Field newField)
        {
            foreach (KeyValuePair<string, string> expression in m_footerExpressions)
                newField.set_GroupFooterExpression(expression.Key, expression.Value);
            newField.let_GroupFooterPicture(m_footerPicture);
            newField.ShowDetail(Detail);
        }
    }
}
