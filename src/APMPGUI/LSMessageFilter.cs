/*
 * Intercepts window message 2035 in a Windows Forms message filter and asks the owning dialog to
 * show itself normally. It also holds a native owner pointer, passing it to Module1.sbw on
 * construction and to Module1.sbx on disposal.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace APMPGUI
{
	public class LSMessageFilter : IMessageFilter, IDisposable
	{
		private GUIDlgSafe FOwner;
		/// <summary>
		/// Null means there is nothing to pass to Module1.sbx on release.
		/// </summary>
		private unsafe TLSOwner* m_pLSOwner;

		public unsafe LSMessageFilter(TLSOwner* pLSOwner, GUIDlgSafe aOwner)
		{
			m_pLSOwner = pLSOwner;
			if (m_pLSOwner != null)
			{
				Module1.sbw(m_pLSOwner);
			}
			FOwner = aOwner;
		}

		private unsafe void ReleaseOwner()
		{
			if (m_pLSOwner != null)
			{
				Module1.sbx(m_pLSOwner);
			}
			// Clearing the pointer makes a repeated Dispose skip Module1.sbx.
			m_pLSOwner = null;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool PreFilterMessage(ref Message m)
		{
			bool handled = false;
			if (m.Msg == 2035)
			{
				// Returning true stops Windows Forms from dispatching this message any further.
				handled = true;
				FOwner.DoShowNormal();
			}
			return handled;
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// The pointer is released only when disposing is true, which here means through the
			// public Dispose().
			if (disposing)
			{
				ReleaseOwner();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
