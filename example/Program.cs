/*
 * Does the host's part: opens the dialog, then reads the command the user picked.
 */
using System;
using System.Windows.Forms;
using icondlg;

static class Program
{
    [STAThread]
    static void Main()
    {
        DialogResult result = new frmicondlg().ShowDialog();
        Console.WriteLine(result + " " + GblVal.icondlgcommand);
    }
}
