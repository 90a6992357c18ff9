/*
 * Declares the field COM interface. Through CoClass, new Field() creates a FieldClass.
 */
namespace DataDynamics.DynamiCube.Interop
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using stdole;

    [ComImport, Guid("4B7CC040-DB80-3001-AAB6-00C04FA372BC"), CoClass(typeof(FieldClass))]
    public interface Field : IField
    {
    }
}
