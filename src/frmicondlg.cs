/*
 * The dialog the host opens. Each of the first three libraries of GblVal.slides_table gets a top
 * tab, and each of its menus a TabPageEx in that tab's MainControl. The host reads
 * GblVal.icondlgcommand after the dialog closes.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace icondlg
{
    public partial class frmicondlg : Form
    {
        public frmicondlg()
        {
            InitializeComponent();
            try
            {
                MainControl[] mainControls = { mainControl1, mainControl2, mainControl3 };
                string[] libraries = GblVal.slides_table.Items.Select(_row => _row.SldLibrary).Distinct().Take(mainControls.Length).ToArray();
                for (int i = 0; i < libraries.Length; i++)
                {
                    // SlideControl picks its preview by the selected tab, so select it first.
                    tabControl1.SelectedIndex = i;
                    tabControl1.TabPages[i].Text = libraries[i];
                    foreach (string menuCaption in GblVal.slides_table.Items.Where(_row => _row.SldLibrary == libraries[i]).Select(_row => _row.MenuCaption).Distinct())
                    {
                        mainControls[i].tabControl1.TabPages.Add(new TabPageEx(menuCaption, this));
                    }
                }
                tabControl1.SelectedIndex = 0;
                // Building the pages selects rows, and one of those selections enables OK; it
                // stays off until the user picks a row.
                btnOK.Enabled = false;
            }
            catch (Exception ex)
            {
                iutility.GblVal.AppendLog("frmicondlg() " + ex.Message + " " + ex.StackTrace);
            }
        }
    }
}
