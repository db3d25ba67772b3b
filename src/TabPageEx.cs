/*
 * Builds one dialog tab from the GblVal.slides_table rows whose MenuCaption equals the tab text,
 * and passes those same rows to a SlideControl and a SlideControlMain.
 */
using System;
using System.Windows.Forms;
using System.Linq;

namespace icondlg
{
    public class TabPageEx : TabPage
    {
        private Table mslides_table { get; set; }
        private SlideControl slideControl;
        private SlideControlMain slideControlMain;
        public TabPageEx(string tabpagetext, frmicondlg maindlg)
        {
            this.Text = tabpagetext;
            mslides_table = GblVal.slides_table;
            DataRow[] menuRows = mslides_table.Items.Where(_row => _row.MenuCaption.Equals(tabpagetext)).ToArray();
            
            // SlideControl links to the SlideControlMain of the tab that is selected now, not to
            // the slideControlMain made here.
            slideControl = new SlideControl(menuRows, maindlg);
            slideControlMain = new SlideControlMain(menuRows, maindlg);
            slideControl.Dock = DockStyle.Fill;
            this.Controls.Add(slideControl);
            this.Controls.Add(slideControlMain);
            
        }
    }
}
