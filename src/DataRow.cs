/*
 * One command row of the shipped table: the tab (SldLibrary, MenuCaption) it stands in, the text
 * its list shows, the icon it previews and the command the host runs.
 */
namespace icondlg
{
    public class DataRow
    {
        public string Guid { get; set; }
        public string Caption { get; set; }
        public string MenuCaption { get; set; }
        public string SldLibrary { get; set; }
        public string SldName { get; set; }
        public string LispFunction { get; set; }
    }
}
