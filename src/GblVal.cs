/*
 * Values shared by the dialog and its host: the message box caption, the command picked last,
 * which the host reads after the dialog closes, and the command table read from slides.xml.
 */
using System.Reflection;
using System.Xml.Serialization;

namespace icondlg
{
    public static class GblVal
    {
        public static string productname = "icondlg";
        public static string icondlgcommand;
        public static Table slides_table = (Table)new XmlSerializer(typeof(Table)).Deserialize(Assembly.GetExecutingAssembly().GetManifestResourceStream("icondlg.slides.xml"));
    }
}
