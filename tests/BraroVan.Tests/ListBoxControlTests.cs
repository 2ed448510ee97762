/*
 * Checks that items are rendered as text through the placeholder template and that a selected line
 * is turned back into a typed object, with errors for a missing template or selection.
 */
using System.Windows.Forms;
using BraroVan;
using Xunit;

namespace BraroVan.Tests
{
    public class ListBoxControlTests
    {
        public class Person
        {
            public string? Name = "";
            public int Age;
        }

        [Fact]
        public void RendersItemsFromTemplateAndRebuildsSelected()
        {
            var control = new ListBoxControl();
            control.setParams("{Name} is {Age} years", '{', '}');
            // A null Name renders as nothing, which gives the line " is 40 years".
            control.setItems(new List<Person> { new Person { Name = "Ann Lee", Age = 5 }, new Person { Name = null, Age = 40 } });

            var lines = ((ListBox)control.Controls[0]).Items.Cast<string>();
            Assert.Equal(new[] { "Ann Lee is 5 years", " is 40 years" }, lines);

            // Reading back must recover the name "Ann Lee" whole, even though it contains a space,
            // along with the number 5.
            control.SelectedIndex = 0;
            var person = control.getSelectedItem<Person>();
            Assert.Equal("Ann Lee", person.Name);
            Assert.Equal(5, person.Age);
        }

        [Fact]
        public void ThrowsWithoutParamsOrSelection()
        {
            var control = new ListBoxControl();
            // Items cannot be set before setParams supplies a template.
            Assert.Throws<ArgumentException>(() => control.setItems(new List<Person> { new Person() }));
            Assert.Throws<ArgumentException>(() => control.getSelectedItem<Person>());

            control.setParams("{Name} is {Age} years", '{', '}');
            control.setItems(new List<Person> { new Person { Name = "Bob", Age = 40 } });
            // Having items is not enough: reading with no line selected also throws.
            Assert.Throws<ArgumentException>(() => control.getSelectedItem<Person>());
        }
    }
}
