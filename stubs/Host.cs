// Stand-in for the host's part: what creating a coclass hands a caller on Windows.
namespace CubeInterop.Stubs
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using DataDynamics.DynamiCube.Interop;

    /// <summary>
    /// Turns a stand-in object into the runtime-callable wrapper of a coclass, so that every call
    /// on the result goes through the interop library's own declarations.
    /// </summary>
    public static class Host
    {
        /// <summary>
        /// T is the coclass: DCubeClass, FieldsClass, FieldClass, DataItemsClass or DataItemClass.
        /// </summary>
        public static T Wrap<T>(object standIn)
        {
            IntPtr unknown = Marshal.GetIUnknownForObject(standIn);
            try
            {
                return (T) Marshal.GetTypedObjectForIUnknown(unknown, typeof(T));
            }
            finally
            {
                Marshal.Release(unknown);
            }
        }

        /// <summary>
        /// Does for a control's wrapper what the .NET Framework runtime does for a COM event
        /// interface and Mono does not: creates the provider that ComEventInterface names. Handlers
        /// are then added and removed through IDCubeEvents_Event; the result is also IDisposable.
        /// </summary>
        public static IDCubeEvents_Event Events(object wrapper)
        {
            ComEventInterfaceAttribute events = typeof(IDCubeEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>();
            return (IDCubeEvents_Event) Activator.CreateInstance(events.EventProvider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { wrapper }, null);
        }
    }
}
