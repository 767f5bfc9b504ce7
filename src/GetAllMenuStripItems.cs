/*
 * Flattens a MenuStrip into one list of menu items, walking depth-first so each parent comes just
 * before its submenu items.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Programa_ELUt
{
    public static class GetAllMenuStripItems
    {
        public static List<ToolStripMenuItem> GetItems(MenuStrip menuStrip)
        {
            var list = new List<ToolStripMenuItem>();
            foreach (ToolStripMenuItem item in menuStrip.Items)
                GetMenuItems(item, list);

            return list;
        }

        private static void GetMenuItems(ToolStripMenuItem item, List<ToolStripMenuItem> items)
        {
            items.Add(item);

            // Dropdown entries that are not ToolStripMenuItem, such as separators, are skipped
            // along with anything below them.
            foreach (var dropDownItem in item.DropDownItems)
                if (dropDownItem is ToolStripMenuItem)
                    GetMenuItems((ToolStripMenuItem)dropDownItem, items);
        }
    }
}
