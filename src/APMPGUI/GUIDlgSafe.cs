/*
 * Form whose DoShowNormal shows it, restores normal size, then activates.
 */
using System.Windows.Forms;

namespace APMPGUI
{
	public class GUIDlgSafe : Form
	{
		public void DoShowNormal()
		{
			Show();
			WindowState = FormWindowState.Normal;
			Activate();
		}
	}
}
