// Stand-in for the control's field collection, its layout.
namespace CubeInterop.Stubs
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using DataDynamics.DynamiCube.Interop;

    /// <summary>
    /// The fields in layout order; positions count from 0.
    /// </summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class FieldsStub : Fields
    {
        private readonly List<FieldStub> m_fields = new List<FieldStub>();

        /// <summary>
        /// The fields as the control reads them, in layout order.
        /// </summary>
        public IList<FieldStub> List
        {
            get { return m_fields; }
        }

        public short Count()
        {
            return (short) m_fields.Count;
        }

        public IEnumerator GetEnumerator()
        {
            return m_fields.GetEnumerator();
        }

        public void Delete(string Name)
        {
            m_fields.Remove(ByName(Name));
        }

        public Field Item(object Index)
        {
            string name = Index as string;
            return name != null ? ByName(name) : m_fields[Convert.ToInt32(Index)];
        }

        public Field Add(string sourceName, string Name, OrientationConstants location)
        {
            FieldStub field = new FieldStub(sourceName, Name, location);
            m_fields.Add(field);
            return field;
        }

        public void DeleteAll()
        {
            m_fields.Clear();
        }

        public Field ItemByVarName(string VarName)
        {
            return m_fields.Find(field => field.SourceName == VarName);
        }

        public void DeleteAt(short Index)
        {
            m_fields.RemoveAt(Index);
        }

        public Field ItemByPosition(short Position)
        {
            return m_fields[Position];
        }

        private FieldStub ByName(string name)
        {
            return m_fields.Find(field => field.Name == name);
        }
    }
}
