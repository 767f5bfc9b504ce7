/*
 * Relabels Windows Forms controls and menu items for a chosen culture by looking up each item's
 * Name as a key in the given ResourceManager and writing the result to its Text. Each item is
 * handled on its own inside a try with an empty catch, so a failure on one item leaves it as it
 * was and the loop carries on. The two methods share no state and can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Globalization;
using System.Resources;
using System.Diagnostics;
using System.Windows.Forms;

namespace Programa_ELUt
{
    public static class SwitchLanguage
    {
        // Control's text changes
        public static void ChangeControlsText(List<Control> clist, ResourceManager rman, CultureInfo cult)
        {
            var timer = new Stopwatch();
            timer.Start();

            var rm = rman;
            var cul = cult;
            foreach (Control ctrl in clist)
            {
                try
                {
                    // GetString returns null for a missing key without throwing; such a control
                    // (a value put in by code) keeps its text.
                    string texto = rm.GetString(ctrl.Name, cul);
                    if (texto != null) ctrl.Text = texto;
                }
                catch
                {

                }
            }

            timer.Stop();
            var ts = timer.Elapsed;
            var elapsedTime = String.Format("{0:00}:{1:00}:{2:00}.{3:00}", ts.Hours, ts.Minutes, ts.Seconds, ts.Milliseconds / 10);
        }

        // ToolStripItens (MenuItem)
        public static void ChangeMenuItemsText(List<ToolStripMenuItem> mlist, ResourceManager rman, CultureInfo cult)
        {
            var timer = new Stopwatch();
            timer.Start();

            var rm = rman;
            var cul = cult;
            foreach (ToolStripMenuItem mitem in mlist)
            {
                try
                {
                    // Unlike ChangeControlsText, the lookup result is assigned with no null check,
                    // so a missing key writes null to Text.
                    mitem.Text = rm.GetString(mitem.Name, cul);
                }
                catch
                {

                }
            }

            timer.Stop();
            var ts = timer.Elapsed;
            var elapsedTime = String.Format("{0:00}:{1:00}:{2:00}.{3:00}", ts.Hours, ts.Minutes, ts.Seconds, ts.Milliseconds / 10);
        }
    }
}
