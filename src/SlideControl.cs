/*
 * Lists one tab's command rows and, on each selection, shows the row's preview in the
 * SlideControlMain of the dialog's current tab as well as in its own picture box, which the
 * designer hides. The constructor picks that SlideControlMain by tab index, binds the same rows to
 * its list, and selects the first entry in both lists. Each selection looks the row up by Guid,
 * loads its embedded JPEG, halves it, records the row's LispFunction in GblVal.icondlgcommand and,
 * for user changes, enables OK. Double-clicks close the dialog.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;


namespace icondlg
{
    public partial class SlideControl : UserControl
    {

        DataRow[] mslides_row { get; set; }

        private frmicondlg mmaindlg { get; set; }

        /// <summary>
        /// Guards only this control's handler; SlideControlMain checks its own flag.
        /// </summary>
        bool manual = false;
        bool iconselectedbyuser = false;

        /// <summary>
        /// Control whose picture box shows the visible preview; set in the constructor.
        /// </summary>
        public SlideControlMain SlideControlMain { get; set; }

        public SlideControl()
        {
            InitializeComponent();
        }
        
        public SlideControl(DataRow[] slides_row, frmicondlg maindlg)
        {

            InitializeComponent();

            try
            {
                mslides_row = slides_row;
                mmaindlg = maindlg;
                listBox1.DataSource = mslides_row;
                listBox1.DisplayMember = "Caption";
                listBox1.ValueMember = "Guid";

                if (maindlg.tabControl1.SelectedIndex == 0)
                {
                    this.SlideControlMain = maindlg.mainControl1.slideControlMain1;
                }

                if (maindlg.tabControl1.SelectedIndex == 1)
                {
                    this.SlideControlMain = maindlg.mainControl2.slideControlMain1;
                }

                if (maindlg.tabControl1.SelectedIndex == 2)
                {
                    this.SlideControlMain = maindlg.mainControl3.slideControlMain1;
                }

                
                // The main control gets the same rows and dialog, so both lists hold the same
                // Guids.
                this.SlideControlMain.mmaindlg = maindlg;
                this.SlideControlMain.mslides_row = mslides_row;
                this.SlideControlMain.listBox1.DataSource = mslides_row;
                this.SlideControlMain.listBox1.DisplayMember = "Caption";
                this.SlideControlMain.listBox1.ValueMember = "Guid";

                manual = true;
                
                // The main list is selected first and this list second, so this control's
                // ShowSlideMain is the last to set the main picture and the command.
                this.SlideControlMain.listBox1.SelectedIndex = 0;
                this.SlideControlMain.listBox1_SelectedIndexChanged(null, null);

                listBox1.SelectedIndex = 0;
                // A null sender shows the first row without enabling OK.
                listBox1_SelectedIndexChanged(null, null);

                manual = false;
             }
            catch (Exception ex)
            {
                iutility.GblVal.AppendLog("SlideControl() " + ex.Message + " " + ex.StackTrace);
            }
        }

        /// <summary>
        /// The two try blocks are separate, so a failure in the first still lets ShowSlideMain run.
        /// An early return leaves only the first block; ShowSlideMain then finds no string value
        /// and does nothing.
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (listBox1.SelectedValue == null)
                    return;

                if (sender != null)
                {
                    if (manual == false)
                    {
                        mmaindlg.btnOK.Enabled = true;
                    }
                }
                ShowSlide();
            }
            catch (Exception ex)
            {
                iutility.GblVal.AppendLog("listBox1_SelectedIndexChanged() " + ex.Message + " " + ex.StackTrace);
            }
            try
            {
                ShowSlideMain();
            }
            catch (Exception ex)
            {
                iutility.GblVal.AppendLog("listBox1_SelectedIndexChanged() " + ex.Message + " " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Same lookup as ShowSlideMain, but it fills this control's hidden picture box.
        /// </summary>
        public void ShowSlide()
        {
            try
            {
                if (listBox1.SelectedValue is string)
                {
                    DataRow[] matches = mslides_row.Where(_row => _row.Guid.Equals((string)listBox1.SelectedValue)).ToArray();
                    if (matches.Length > 1)
                    {
                        MessageBox.Show((string)listBox1.SelectedValue, GblVal.productname);
                        return;
                    }

                    DataRow row = mslides_row.Where(_row => _row.Guid.Equals((string)listBox1.SelectedValue)).SingleOrDefault();

                    Image img = GetImageIcon(row.SldLibrary.Replace("-", "_"), row.SldName.ToUpper() + ".jpg", Assembly.GetExecutingAssembly());
                    axSlide1.Image = img;
                    SetImage(axSlide1);
                    GblVal.icondlgcommand = row.LispFunction;
                }
            }
            catch (Exception ex)
            {
                iutility.GblVal.AppendLog("ShowSlide() " + ex.Message + " " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Shows the selected row in SlideControlMain's picture box; a null SlideControlMain
        /// throws, and the catch logs it.
        /// </summary>
        public void ShowSlideMain()
        {
            try
            {
                if (listBox1.SelectedValue is string)
                {
                    DataRow[] matches = mslides_row.Where(_row => _row.Guid.Equals((string)listBox1.SelectedValue)).ToArray();
                    // ShowSlide makes the same check first, so for one selection a duplicate Guid
                    // is reported in two message boxes.
                    if (matches.Length > 1)
                    {
                        MessageBox.Show((string)listBox1.SelectedValue, GblVal.productname);
                        return;
                    }

                    // A missing row leaves row null, and the next line throws into the catch.
                    DataRow row = mslides_row.Where(_row => _row.Guid.Equals((string)listBox1.SelectedValue)).SingleOrDefault();

                    Image img = GetImageIcon(row.SldLibrary.Replace("-", "_"), row.SldName.ToUpper() + ".jpg", Assembly.GetExecutingAssembly());
                    this.SlideControlMain.axSlide1.Image = img;
                    SetImage(this.SlideControlMain.axSlide1);
                    // Writes the same value that ShowSlide has already written for this row.
                    GblVal.icondlgcommand = row.LispFunction;
                }
            }
            catch (Exception ex)
            {
                iutility.GblVal.AppendLog("ShowSlide() " + ex.Message + " " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Same scaling as in SlideControlMain. Example: portrait 600×800 into 300×400, where the
        /// target is taller than wide, takes 300/600 = 0.5 and gives 300×400.
        /// </summary>
        public Size GenerateImageDimensions(int currW, int currH, int destW, int destH)
        {
            double scaleFactor = 0;

            string ori;
            if (currH > currW) ori = "portrait"; else ori = "landscape";
            switch (ori.ToLower())
            {
                case "landscape":
                    if (destH > destW)
                        scaleFactor = (double)destW / currW;
                    else
                        scaleFactor = (double)destH / currH;
                    break;
                case "portrait":
                    if (destH > destW)
                        scaleFactor = (double)destW / currW;
                    else
                        scaleFactor = (double)destH / currH;
                    break;
            }

            return new Size((int)(currW * scaleFactor), (int)(currH * scaleFactor));
        }

        /// <summary>
        /// Puts a half-size copy of the box's image back into the box with Zoom; the catch logs the
        /// error and shows it in a message box.
        /// </summary>
        private void SetImage(PictureBox pb)
        {
            try
            {
                Image img = pb.Image;

                Size s = GenerateImageDimensions(img.Width, img.Height, Convert.ToInt32(img.Width * 0.5), Convert.ToInt32(img.Height * 0.5));

                Bitmap scaledBmp = new Bitmap(img, s.Width, s.Height);
                Graphics shrB = Graphics.FromImage(img);
                shrB.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                shrB.Dispose();

                pb.Image = null;
                pb.SizeMode = PictureBoxSizeMode.Zoom;
                pb.Image = scaledBmp;
                img.Dispose();

            }
            catch (Exception ex)
            {
                iutility.GblVal.AppendLog("SetImage() " + ex.Message + " " + ex.StackTrace);
                MessageBox.Show(ex.Message);
            }

        }

        private void ShowSlide1()
        {
            if (listBox1.SelectedValue is string)
            {
                DataRow[] matches = mslides_row.Where(_row => _row.SldName.Equals((string)listBox1.SelectedValue)).ToArray();
                if (matches.Length > 1)
                {
                    MessageBox.Show((string)listBox1.SelectedValue, GblVal.productname);
                    return;
                }
                else
                {
                    DataRow row = mslides_row.Where(_row => _row.SldName.Equals((string)listBox1.SelectedValue)).SingleOrDefault();
                    axSlide1.Image = GetImageIcon(row.SldLibrary, row.SldName.ToUpper() + ".jpg", Assembly.GetExecutingAssembly());
                    GblVal.icondlgcommand = row.LispFunction;
                }
            }
        }

        private void axSlide1_LButtonDblClk(object sender, EventArgs e)
        {
            mmaindlg.Close();
        }

        /// <summary>
        /// The command recorded by the last selection stays set after closing.
        /// </summary>
        private void listBox1_DoubleClick(object sender, EventArgs e)
        {
            mmaindlg.Close();
        }


        /// <summary>
        /// On a missing resource it logs the name, writes it to the console and returns a blank
        /// 100×100 bitmap.
        /// </summary>
        private Bitmap GetImageIcon(string slbName, string sldfileName, Assembly curAssembly)
        {
            try
            {
                return new Bitmap(curAssembly.GetManifestResourceStream("icondlg.icons." + slbName + "." + sldfileName));
            }
            catch (Exception ex)
            {
                iutility.GblVal.AppendLog("GetImageIcon() " + ex.Message + " " + ex.StackTrace);
                Console.WriteLine("icondlg.icons." + slbName + "." + sldfileName);
                return new Bitmap(100, 100);
            }

        }

        private void axSlide1_Click(object sender, EventArgs e)
        {

        }

        private void axSlide1_DoubleClick(object sender, EventArgs e)
        {
            mmaindlg.Close();
        }

        /// <summary>
        /// Recolors only this control's own picture box, not the one in SlideControlMain.
        /// </summary>
        private void setBackgroundToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ColorDialog dlg = new ColorDialog();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                axSlide1.BackColor = dlg.Color;
            }
        }
    }
}
