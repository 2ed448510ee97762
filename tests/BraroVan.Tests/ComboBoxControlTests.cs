/*
 * Checks that the combo box accepts only values that are among its items, raises
 * SelectedValueChange on each change, and stops offering items after clear.
 */
using System.Windows.Forms;
using BraroVan;
using Xunit;

namespace BraroVan.Tests
{
    public class ComboBoxControlTests
    {
        [Fact]
        public void SelectsAddedItemRaisesChangeAndClears()
        {
            var control = new ComboBoxControl();
            control.addItems(new List<string> { "один", "два", "три" });
            var raised = new List<string>();
            control.SelectedValueChange += raised.Add;

            control.SelectedValue = "два";
            Assert.Equal("два", control.SelectedValue);
            Assert.Equal(new[] { "два" }, raised);

            // A value that is not among the items is ignored: the selection stays and no event
            // fires.
            control.SelectedValue = "четыре";
            Assert.Equal("два", control.SelectedValue);
            Assert.Single(raised);

            ((ComboBox)control.Controls[0]).SelectedIndex = -1;
            // Clearing the inner ComboBox's selection directly still raises the event, with an
            // empty string.
            Assert.Equal(new[] { "два", "" }, raised);

            control.clear();
            Assert.Equal("", control.SelectedValue);
            // After clear the items are gone, so the same value can no longer be selected.
            control.SelectedValue = "два";
            Assert.Equal("", control.SelectedValue);
        }
    }
}
