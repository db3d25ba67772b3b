/*
 * One library's page of the dialog: the menu tabs (TabPageEx) on the left and the large preview
 * on the right.
 */
using System.Windows.Forms;

namespace icondlg
{
    public partial class MainControl : UserControl
    {
        public MainControl()
        {
            InitializeComponent();
        }
    }
}
