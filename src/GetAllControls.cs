/*
 * Collects every control under an owner by depth-first recursion, adding each child before its own
 * descendants. The owner itself is not added, and results are appended to the list without
 * clearing it.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Programa_ELUt
{
    //FUNCIONALIDADES: obter todos os controlos existente num certo elemento
    public static class GetAllControls
    {
        public static void FindControls(Control owner, List<Control> list)
        {
            foreach (Control control in owner.Controls)
            {
                list.Add(control);

                if (control.HasChildren)
                {
                    FindControls(control, list);
                }
            }
        }

        /// <summary>
        /// Walks the tree the same way as the other overload and passes name unchanged into each
        /// recursive call.
        /// </summary>
        public static void FindControls(Control owner, List<Control> list, string name)
        {
            foreach (Control control in owner.Controls)
            {
                list.Add(control);

                if (control.HasChildren)
                {
                    FindControls(control, list, name);
                }
            }

        }


    }
}
