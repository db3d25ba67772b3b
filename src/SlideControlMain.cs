/*
 * Shows one tab's command rows in a list above a large preview picture, and records the chosen
 * row's LispFunction in the shared GblVal.icondlgcommand. A selection looks the row up by its
 * Guid, loads a JPEG from the assembly's embedded resources, halves it and shows it zoomed.
 * Selections made by the user also enable the owning dialog's OK button. Double-clicking the list
 * or the picture closes the dialog, leaving the last recorded command in place.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Drawing;

namespace icondlg
{
    public partial class SlideControlMain : UserControl
    {

        /// <summary>
        /// Rows that ShowSlide looks up by Guid; public so that a SlideControl can assign the rows
        /// it binds to listBox1.
        /// </summary>
        public DataRow[] mslides_row { get; set; }

        /// <summary>
        /// Owning dialog, used to enable OK and to close it; public so that a SlideControl can
        /// assign it.
        /// </summary>
        public frmicondlg mmaindlg { get; set; }

        /// <summary>
        /// True while code, not the user, sets the selection, so the handler leaves OK disabled.
        /// </summary>
        bool manual = false;
        bool iconselectedbyuser = false;

        public SlideControlMain()
        {
            InitializeComponent();
        }

        public SlideControlMain(DataRow[] slides_row, frmicondlg maindlg)
        {
            InitializeComponent();
            try
            {
                mslides_row = slides_row;
                mmaindlg = maindlg;
                // SelectedValue becomes the row's Guid string, which ShowSlide needs for its
                // lookup.
                listBox1.DataSource = mslides_row;
                listBox1.DisplayMember = "Caption";
                listBox1.ValueMember = "Guid";
                // Setting SelectedIndex raises the handler with a non-null sender, and manual
                // stops that call from enabling OK. With an empty array, setting index 0 throws
                // and the catch only logs it.
                manual = true;
                listBox1.SelectedIndex = 0;
                listBox1_SelectedIndexChanged(null, null);
                manual = false;
            }
            catch (Exception ex)
            {
                iutility.GblVal.AppendLog("SlideControl() " + ex.Message + " " + ex.StackTrace);
            }
        }

        /// <summary>
        /// A null sender marks a direct call from code, which never enables OK.
        /// </summary>
        public void listBox1_SelectedIndexChanged(object sender, EventArgs e)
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
        }

        /// <summary>
        /// Finds the selected row by Guid, shows its picture and records its command.
        /// </summary>
        private void ShowSlide()
        {
            try
            {
                if (listBox1.SelectedValue is string)
                {
                    DataRow[] matches = mslides_row.Where(_row => _row.Guid.Equals((string)listBox1.SelectedValue)).ToArray();
                    // A Guid shared by several rows is shown in a message box, and nothing else
                    // changes.
                    if (matches.Length > 1)
                    {
                        MessageBox.Show((string)listBox1.SelectedValue, GblVal.productname);
                        return;
                    }

                    // If no row matches, row is null and the next line throws; the catch logs it
                    // and the old picture and command stay.
                    DataRow row = mslides_row.Where(_row => _row.Guid.Equals((string)listBox1.SelectedValue)).SingleOrDefault();

                    // Library "a-b" and name "x1" give the resource "icondlg.icons.a_b.X1.jpg".
                    Image img = GetImageIcon(row.SldLibrary.Replace("-", "_"), row.SldName.ToUpper() + ".jpg", Assembly.GetExecutingAssembly());
                    axSlide1.Image = img;
                    SetImage(axSlide1);

                    // Shared static value, so whichever control shows a row last decides the
                    // command.
                    GblVal.icondlgcommand = row.LispFunction;
                }
            }
            catch (Exception ex)
            {
                iutility.GblVal.AppendLog("ShowSlide() " + ex.Message + " " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Scales by one factor, so the aspect ratio holds, and truncates the result. Both branches
        /// use destW/currW when the target is taller than wide, else destH/currH. Example: 800×600
        /// into 400×300 takes 300/600 = 0.5, giving 400×300.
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
        /// Replaces the box's image with a half-size copy shown with Zoom. An empty box makes it
        /// throw, log and show a message box.
        /// </summary>
        private void SetImage(PictureBox pb)
        {
            try
            {
                Image img = pb.Image;

                // Convert.ToInt32 rounds ties to even, so a width of 801 gives a target of 400.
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
        /// Closing keeps the command recorded by the last selection.
        /// </summary>
        private void listBox1_DoubleClick(object sender, EventArgs e)
        {
            mmaindlg.Close();
        }


        /// <summary>
        /// A missing resource makes the Bitmap constructor throw. The name is then logged and
        /// written to the console, and a blank 100×100 bitmap is returned in its place.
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
        /// Changes the preview's background only when the color dialog returns OK.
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
