/*
 * Intercepts window message 2035 and has the owning dialog show itself normally, holding two
 * unmanaged pointers given at construction. The owner pointer goes to Module1.sbw when created,
 * and explicit disposal passes both pointers to Module1 routines.
 */
using System;
using System.Windows.Forms;
using CG.Animation;

public unsafe partial class LSMessageFilter : IMessageFilter, IDisposable
{
    private APMPGUI.GUIDlgCryptAby FOwner;
    private TLSStringList* m_pDropStringList;
    private TLSOwner* m_pLSOwner;

    public LSMessageFilter(TLSOwner* pLSOwner, TLSStringList* pDropStringList, APMPGUI.GUIDlgCryptAby aOwner)
    {
        m_pLSOwner = pLSOwner;
        if (m_pLSOwner != null) {
            Module1.sbw (m_pLSOwner);
        }
        m_pDropStringList = pDropStringList;
        FOwner = aOwner;
    }

    public virtual bool PreFilterMessage(ref Message m)
    {
        // Returning true consumes message 2035 so it is not dispatched further; every other
        // message passes through untouched.
        if (m.Msg == 2035) {
            FOwner.DoShowNormal();
            return true;
        }
        return false;
    }

    /// <summary>
    /// Each pointer reaches its Module1 routine only when non-null and is then cleared, so a
    /// repeated Dispose makes no further calls.
    /// </summary>
    private void tlg()
    {
        if (m_pDropStringList != null) {
            Module1.sbs (m_pDropStringList);
        }
        m_pDropStringList = null;
        if (m_pLSOwner != null) {
            Module1.sbx (m_pLSOwner);
        }
        m_pLSOwner = null;
    }

    protected virtual void Dispose(bool disposing)
    {
        if (disposing)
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
