/*
 * The command table, as slides.xml holds it.
 */
using System.Collections.Generic;

namespace icondlg
{
    public class Table
    {
        public List<DataRow> Items { get; set; }
    }
}
