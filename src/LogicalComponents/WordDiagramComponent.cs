/*
 * A component that can be hosted by the designer and can register itself with a container. It
 * keeps Missing.Value for optional Office interop arguments and turns 1-based column numbers into
 * spreadsheet column letters.
 */
using System.ComponentModel;
using Excel = Microsoft.Office.Interop.Excel;
using Word = Microsoft.Office.Interop.Word;
using System.Reflection;
using System.Net.Mail;

namespace BraroVan.LogicalComponents
{
    public partial class WordDiagramComponent : Component
    {
        public WordDiagramComponent()
        {
            InitializeComponent();
        }

        public WordDiagramComponent(IContainer container)
        {
            container.Add(this);

            InitializeComponent();
        }

        private object missing = System.Reflection.Missing.Value;

        private string? GetExcelColumnName(int columnNumber)
        {
            string columnName = "";
            while (columnNumber > 0)
            {
                // Works in base 26 with no zero digit. For 28: remainder 1 gives "B" and leaves 1;
                // then remainder 0 gives "A", so the result is "AB". Zero or a negative number
                // returns an empty string.
                int remainder = (columnNumber - 1) % 26;
                columnName = Convert.ToChar(65 + remainder) + columnName;
                columnNumber = (columnNumber - remainder) / 26;
            }
            return columnName;
        }
    }
}
