// Stand-in for the control's data item collection.
namespace CubeInterop.Stubs
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using DataDynamics.DynamiCube.Interop;

    /// <summary>
    /// The data items in the order they were appended; positions count from 0.
    /// </summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class DataItemsStub : DataItems
    {
        private readonly List<DataItemStub> m_items = new List<DataItemStub>();

        public IEnumerator GetEnumerator()
        {
            return m_items.GetEnumerator();
        }

        public DataItem Item(object Index)
        {
            string caption = Index as string;
            return caption != null ? ByCaption(caption) : m_items[Convert.ToInt32(Index)];
        }

        public short _Count()
        {
            return (short) m_items.Count;
        }

        public void Append(object @object)
        {
            m_items.Add((DataItemStub) @object);
        }

        public void Delete(string Name)
        {
            m_items.Remove(ByCaption(Name));
        }

        /// <summary>
        /// Appends a copy of each item, caption and picture, to the target.
        /// </summary>
        public void CopyTo(DataItems pTarget)
        {
            foreach (DataItemStub item in m_items)
            {
                DataItemStub copy = new DataItemStub(item.Caption);
                copy.let_Picture(item.get_Picture());
                pTarget.Append(copy);
            }
        }

        public int Count()
        {
            return m_items.Count;
        }

        private DataItemStub ByCaption(string caption)
        {
            return m_items.Find(item => item.Caption == caption);
        }
    }
}
