/*
 * Static helpers that find a top-level menu entry by exact caption and test whether an entry has
 * drop-down items.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace QuaviNex.Core;

public class MenuStripUtils
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static ToolStripMenuItem FindMenuItemByText(MenuStrip mainMenu, string text)
	{
		foreach (ToolStripItem entry in mainMenu.Items)
		{
			ToolStripMenuItem item = entry as ToolStripMenuItem;
			// Separators and other non-menu entries are skipped, and the first case-sensitive
			// match wins.
			if (item != null && item.Text == text)
			{
				return item;
			}
		}
		return null;
	}

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool IsSubMenuOwner(ToolStripItem item)
	{
		// An empty drop-down list counts as no submenu.
		if (item is ToolStripMenuItem && ((ToolStripMenuItem)item).DropDownItems.Count > 0)
		{
			return true;
		}
		return false;
	}
}
