/*
 * A dialog with designer-laid controls and no added behaviour.
 */
using System.Resources;
using System.Windows.Forms;

namespace Programa_ELUt {
    public partial class FormExtRet: Form{
        public FormExtRet() {
            InitializeComponent();
        }
    }
}
