/*
 * The dialog's jobs, each through a real frmicondlg built from the shipped table. One class, so
 * the tests run one after another: they share the static GblVal values.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using icondlg;
using Xunit;

/// <summary>
/// Runs the dialog's jobs against real frmicondlg instances built from the table in
/// GblVal.slides_table. Helpers find a menu page's list by walking its SlideControl's children and
/// raise DoubleClick without a mouse. The tests share GblVal.slides_table and
/// GblVal.icondlgcommand, so each builds a fresh dialog and asserts the command only after its own
/// pick. The missing-icon test swaps the table and restores it in finally, so later tests still see
/// the shipped rows.
/// </summary>
public class DialogTests
{
    static DataRow[] Rows(string menuCaption)
    {
        // Keeps table order, so the caption checks also require each list to follow that order;
        // rows from any library with this menu caption are included.
        return GblVal.slides_table.Items.Where(_row => _row.MenuCaption == menuCaption).ToArray();
    }

    // A menu tab holds its SlideControl, whose panel holds the list first.
    static ListBox List(TabPage page)
    {
        // Single throws if the page holds no SlideControl or more than one.
        return (ListBox)page.Controls.OfType<SlideControl>().Single().Controls[0].Controls[0];
    }

    static void DoubleClick(Control control)
    {
        // OnDoubleClick is protected on Control, so reflection calls it to fire the DoubleClick
        // handlers directly.
        typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
    }

    [Fact]
    public void Open_ShowsLibrariesMenusCaptionsAndPreviews_WithOkOff()
    {
        using (frmicondlg dlg = new frmicondlg())
        {
            // Not cut to three, unlike the dialog; the loop below indexes 0 to 2, so the shipped
            // table must have at least three libraries.
            string[] libraries = GblVal.slides_table.Items.Select(_row => _row.SldLibrary).Distinct().ToArray();
            MainControl[] mainControls = { dlg.mainControl1, dlg.mainControl2, dlg.mainControl3 };
            for (int i = 0; i < 3; i++)
            {
                Assert.Equal(libraries[i], dlg.tabControl1.TabPages[i].Text);
                TabPage[] pages = mainControls[i].tabControl1.TabPages.Cast<TabPage>().ToArray();
                Assert.Equal(GblVal.slides_table.Items.Where(_row => _row.SldLibrary == libraries[i]).Select(_row => _row.MenuCaption).Distinct(), pages.Select(_page => _page.Text));
                foreach (TabPage page in pages)
                {
                    Assert.Equal(Rows(page.Text).Select(_row => _row.Caption), List(page).Items.Cast<DataRow>().Select(_row => _row.Caption));
                }
                // The shipped icons are 200×150; the preview shows them halved.
                Assert.Equal(new Size(100, 75), mainControls[i].slideControlMain1.axSlide1.Image.Size);
                // The preview's own list is not hidden behind the picture.
                ListBox mainList = mainControls[i].slideControlMain1.listBox1;
                // GetChildAtPoint returns the topmost child at the list's centre, so an
                // overlapping picture would be returned instead of the list.
                Assert.Same(mainList, mainList.Parent.GetChildAtPoint(new Point(mainList.Left + mainList.Width / 2, mainList.Top + mainList.Height / 2)));
            }
            Assert.False(dlg.btnOK.Enabled);
        }
    }

    [Fact]
    public void Pick_ShowsTheRowsIconHalved_RecordsItsCommand_AndEnablesOk()
    {
        using (frmicondlg dlg = new frmicondlg())
        {
            TabPage page = dlg.mainControl2.tabControl1.TabPages[0];
            // Needs at least two rows under the first menu of the second library.
            DataRow row = Rows(page.Text)[1];
            // The resource name swaps hyphens for underscores and uppercases the name: library X-0
            // and name saknas give icondlg.icons.X_0.SAKNAS.jpg.
            Bitmap icon = new Bitmap(typeof(frmicondlg).Assembly.GetManifestResourceStream("icondlg.icons." + row.SldLibrary.Replace("-", "_") + "." + row.SldName.ToUpper() + ".jpg"));

            List(page).SelectedIndex = 1;

            Bitmap preview = (Bitmap)dlg.mainControl2.slideControlMain1.axSlide1.Image;
            Assert.Equal(new Size(icon.Width / 2, icon.Height / 2), preview.Size);
            // Comparing the centre pixel checks the picture's content, not only its size.
            Assert.Equal(icon.GetPixel(icon.Width / 2, icon.Height / 2), preview.GetPixel(preview.Width / 2, preview.Height / 2));
            Assert.Equal(row.LispFunction, GblVal.icondlgcommand);
            Assert.True(dlg.btnOK.Enabled);

            // A pick in the preview's own list records that row's command.
            ListBox mainList = dlg.mainControl2.slideControlMain1.listBox1;
            mainList.SelectedIndex = 1;
            Assert.Equal(((DataRow)mainList.SelectedItem).LispFunction, GblVal.icondlgcommand);
        }
    }

    [Fact]
    public void Close_ByOkOrDoubleClick_KeepsTheChosenCommand()
    {
        Action<frmicondlg>[] closers =
        {
            _dlg => _dlg.btnOK.PerformClick(),
            _dlg => DoubleClick(List(_dlg.mainControl1.tabControl1.TabPages[0])),
            _dlg => DoubleClick(_dlg.mainControl1.slideControlMain1.axSlide1),
        };
        DialogResult[] expected = { DialogResult.OK, DialogResult.Cancel, DialogResult.Cancel };
        for (int i = 0; i < closers.Length; i++)
        {
            using (frmicondlg dlg = new frmicondlg())
            {
                TabPage page = dlg.mainControl1.tabControl1.TabPages[0];
                // Shown fires inside ShowDialog's modal loop, so the pick and the close happen
                // before ShowDialog returns.
                dlg.Shown += (_sender, _e) =>
                {
                    List(page).SelectedIndex = 1;
                    // The loop variable is captured, but the handler runs during this iteration's
                    // ShowDialog, so i still holds this iteration's value.
                    closers[i](dlg);
                };
                // btnOK.DialogResult is OK, so the button closer returns OK; the double-click
                // closers are expected to end with Cancel.
                Assert.Equal(expected[i], dlg.ShowDialog());
                Assert.Equal(Rows(page.Text)[1].LispFunction, GblVal.icondlgcommand);
            }
        }
    }

    [Fact]
    public void MissingIcon_ShowsABlankBitmapHalved_AndLogsIt()
    {
        string log = Path.Combine(Path.GetTempPath(), "iutility.log");
        // Clears earlier entries, so the Contains check below can only match this run's log line.
        File.Delete(log);
        Table shipped = GblVal.slides_table;
        GblVal.slides_table = new Table { Items = new List<DataRow> { new DataRow { Guid = "1", Caption = "Saknas", MenuCaption = "Saknas", SldLibrary = "X-0", SldName = "saknas", LispFunction = "(c:saknas)" } } };
        try
        {
            using (frmicondlg dlg = new frmicondlg())
            {
                Assert.Equal(new Size(50, 50), dlg.mainControl1.slideControlMain1.axSlide1.Image.Size);
                // No row was picked by hand: building the pages alone recorded the only row's
                // command.
                Assert.Equal("(c:saknas)", GblVal.icondlgcommand);
            }
            Assert.Contains("GetImageIcon() ", File.ReadAllText(log));
        }
        finally
        {
            GblVal.slides_table = shipped;
        }
    }

    [Fact]
    public void GenerateImageDimensions_ScalesLandscapeAndPortraitByOneFactor()
    {
        foreach (Func<int, int, int, int, Size> generate in new Func<int, int, int, int, Size>[] { new SlideControl().GenerateImageDimensions, new SlideControlMain().GenerateImageDimensions })
        {
            // Source and target of one shape: both sides are halved.
            Assert.Equal(new Size(400, 300), generate(800, 600, 400, 300));
            Assert.Equal(new Size(300, 400), generate(600, 800, 300, 400));
            // A target of another shape: the factor follows its shorter side.
            Assert.Equal(new Size(200, 150), generate(800, 600, 200, 300));
            // The source's longer side 800 maps to the target's 100, so the factor is 1/8 and 600
            // becomes 75.
            Assert.Equal(new Size(75, 100), generate(600, 800, 300, 100));
        }
    }
}
