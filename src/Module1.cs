using System;
using System.Runtime.InteropServices;

namespace CG.Animation { }

// The host's owner object; the filters take and give back references on it.
public struct TLSOwner
{
    public int References;
}

// A list of dropped files, allocated by the caller with Marshal.AllocHGlobal.
public struct TLSStringList { }

internal static unsafe class Module1
{
    internal static void sbw(TLSOwner* pOwner) { pOwner->References++; }

    internal static void sbx(TLSOwner* pOwner) { pOwner->References--; }

    internal static void sbs(TLSStringList* pList) { Marshal.FreeHGlobal((IntPtr)pList); }
}
