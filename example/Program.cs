using System;
using System.Windows.Forms;
using APMPGUI;

// Plays the host's part: hands in the native owner and shows the safe dialog behind its filter.
static unsafe class Program
{
    [STAThread]
    static void Main()
    {
        var owner = new TLSOwner();
        var dialog = new GUIDlgSafe();
        var filter = new APMPGUI.LSMessageFilter(&owner, dialog);
        Application.AddMessageFilter(filter);
        Application.Run(dialog);
        filter.Dispose();
    }
}
