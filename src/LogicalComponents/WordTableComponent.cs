/*
 * A component that can be hosted by the designer and can register itself with a container. It
 * keeps Missing.Value to pass for optional arguments in Office interop calls.
 */
using System.ComponentModel;
using Excel = Microsoft.Office.Interop.Excel;
using Word = Microsoft.Office.Interop.Word;
using System.Reflection;
using System.Net.Mail;

namespace BraroVan.LogicalComponents
{
    public partial class WordTableComponent : Component
    {
        public WordTableComponent()
        {
            InitializeComponent();
        }

        public WordTableComponent(IContainer container)
        {
            container.Add(this);

            InitializeComponent();
        }

        private object missing = System.Reflection.Missing.Value;
    }
}
