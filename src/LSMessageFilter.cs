using System;
using System.Windows.Forms;
using CG.Animation;

public unsafe partial class LSMessageFilter : IMessageFilter, IDisposable
{
    private APMPGUI.GUIDlgCryptAby FOwner;
    private TLSStringList* m_pDropStringList;
    private TLSOwner* m_pLSOwner;

    private void tlg()
    {
        if (m_pDropStringList != null) {
            Module1.sbs (m_pDropStringList);
        }
        // Cleared after release so repeated disposal never passes the same pointer to the native
        // helper twice.
        m_pDropStringList = null;
        if (m_pLSOwner != null) {
            Module1.sbx (m_pLSOwner);
        }
        m_pLSOwner = null;
    }

    protected virtual void Dispose(bool A_0)
    {
        // Native structures are released only on the disposing path.
        if (A_0)
        {
            tlg();
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
