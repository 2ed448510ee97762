/*
 * Wraps one combo box in a user control that exposes its selection as text. Items are appended
 * from string lists or cleared. The selection is read as the item's text and can be set only to an
 * item already in the list. Each selected-index change is passed on through SelectedValueChange
 * with the current text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BraroVan
{
    public partial class ComboBoxControl : UserControl
    {
        public ComboBoxControl()
        {
            InitializeComponent();
        }

        public string SelectedValue
        {
            get
            {
                // Gives an empty string rather than null when nothing is selected, so subscribers
                // never receive null.
                return comboBoxCustom.SelectedItem != null ? comboBoxCustom.SelectedItem.ToString() : "";
            }
            set
            {
                // A value not in the list is ignored and the current selection stays.
                if (comboBoxCustom.Items.Contains(value))
                    comboBoxCustom.SelectedItem = value;
            }
        }

        /// <summary>
        /// Appends after any existing items, so call clear first to replace the list.
        /// </summary>
        public void addItems(List<string> items)
        {
            foreach (var item in items)
            {
                comboBoxCustom.Items.Add(item);
            }
        }

        public void clear()
        {
            comboBoxCustom.Items.Clear();
        }

        /// <summary>
        /// Raised with the selected item's text, or an empty string when nothing is selected, each time
        /// the selected index changes.
        /// </summary>
        public event Action<string>? SelectedValueChange;

        private void comboBoxCustom_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reads SelectedValue at the time of the change, so a cleared selection sends an empty
            // string.
            SelectedValueChange?.Invoke(SelectedValue);
        }
    }
}
