/*
 * Stand-in for the iutility library, which cannot be had here: only AppendLog, which icondlg's
 * catch blocks call. It appends one line, the time and the text, to iutility.log in the temp folder.
 */
using System;
using System.IO;

namespace iutility
{
    public static class GblVal
    {
        public static void AppendLog(string text)
        {
            File.AppendAllText(Path.Combine(Path.GetTempPath(), "iutility.log"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + text + Environment.NewLine);
        }
    }
}
