/*
 * Declares opaque value types whose byte size comes from the StructLayout Size, not from their
 * single private field, so managed code can hold blocks of that size without reading their
 * contents.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Drawing;
using System.Windows.Forms;

[StructLayout(LayoutKind.Sequential, Size = 0x10)]
[NativeCppClass, UnsafeValueType]
internal struct tagRECT
{
    /// <summary>
    /// Only the first 4 of the 16 bytes are named; Size 0x10 supplies the rest as padding.
    /// </summary>
    private int data;
}

[NativeCppClass, StructLayout(LayoutKind.Sequential, Size=0x18)]
internal struct tagSTGMEDIUM
{
    private long data;
    [NativeCppClass, StructLayout(LayoutKind.Explicit, Size=8)]
    internal struct hh
    {
        [FieldOffset(0)]
        private long data;
    }
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size=8)]
internal struct tagSIZE
{
    private int data;
}

[NativeCppClass]
[UnsafeValueType, StructLayout(LayoutKind.Sequential, Size=0x3c)]
internal struct tagTEXTMETRICW
{
    private int data;
}

[StructLayout(LayoutKind.Sequential, Size=0x38), NativeCppClass, UnsafeValueType]
internal struct tagTEXTMETRICA
{
    private int data;
}
