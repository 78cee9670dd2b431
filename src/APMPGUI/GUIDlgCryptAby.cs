/*
 * Derives from the safe dialog, adding no members or behavior.
 */
namespace APMPGUI
{
	public class GUIDlgCryptAby : GUIDlgSafe
	{
	}
}
