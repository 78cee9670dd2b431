/*
 * Xunit checks for both message filters: each ignores message 2034 but consumes 2035, restoring a
 * minimized dialog, and each takes one owner reference that repeated Dispose calls give back only
 * once.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using APMPGUI;
using Xunit;

public unsafe class Tests
{
    /// <summary>
    /// Shared by both filter tests; the dialog is never shown beforehand, so Visible stays false
    /// until the filter itself restores it.
    /// </summary>
    static void BringsDialogBack(GUIDlgSafe dialog, IMessageFilter filter)
    {
        dialog.WindowState = FormWindowState.Minimized;
        var m = Message.Create(IntPtr.Zero, 2034, IntPtr.Zero, IntPtr.Zero);
        Assert.False(filter.PreFilterMessage(ref m));
        Assert.False(dialog.Visible);
        Assert.Equal(FormWindowState.Minimized, dialog.WindowState);
        m.Msg = 2035;
        Assert.True(filter.PreFilterMessage(ref m));
        Assert.True(dialog.Visible);
        Assert.Equal(FormWindowState.Normal, dialog.WindowState);
        dialog.Close();
    }

    [Fact]
    public void SafeFilterBringsDialogBack()
    {
        var dialog = new GUIDlgSafe();
        BringsDialogBack(dialog, new APMPGUI.LSMessageFilter(null, dialog));
    }

    [Fact]
    public void CryptFilterBringsDialogBack()
    {
        var dialog = new GUIDlgCryptAby();
        BringsDialogBack(dialog, new LSMessageFilter(null, null, dialog));
    }

    [Fact]
    public void FiltersReleaseNativeObjectsOnce()
    {
        var owner = new TLSOwner();
        var safe = new APMPGUI.LSMessageFilter(&owner, null);
        var list = (TLSStringList*)Marshal.AllocHGlobal(sizeof(TLSStringList));
        var crypt = new LSMessageFilter(&owner, list, null);
        // One reference per filter built with the owner: 0 becomes 2.
        Assert.Equal(2, owner.References);
        safe.Dispose();
        safe.Dispose();
        crypt.Dispose();
        crypt.Dispose();
        // Second Dispose calls must not release again: 2 drops to 0, not -2.
        Assert.Equal(0, owner.References);
        new APMPGUI.LSMessageFilter(null, null).Dispose();
    }
}
