/*
 * Checks that MailControl keeps only addresses that match validateEmailRegex. Valid values are set
 * through Email, which raises TextChange. A failed check leaves Email null or unchanged and puts
 * its reason in errorMessage.
 */
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BraroVan;
using Xunit;

namespace BraroVan.Tests
{
    public class MailControlTests
    {
        [Fact]
        public void WritesValidAddressAndReportsInvalidOne()
        {
            var control = new MailControl { validateEmailRegex = new Regex(@"^\S+@\S+\.\S+$") };
            var raised = new List<string?>();
            control.TextChange += raised.Add;

            control.Email = "a@b.cd";
            Assert.Equal("a@b.cd", control.Email);
            // One assignment raises TextChange exactly once, with the new text.
            Assert.Equal(new[] { "a@b.cd" }, raised);

            // Typed by the user: the text box takes it, the check fails.
            ((TextBox)control.Controls[0]).Text = "bad";
            Assert.Null(control.Email);
            Assert.Equal("Некорректный адрес эл. почты!", control.errorMessage);

            control.Email = "e@f.gh";
            Assert.Equal("e@f.gh", control.Email);
            Assert.Equal("", control.errorMessage);

            // Assigning null is rejected: the error message is set, but the last valid address is
            // kept.
            control.Email = null;
            Assert.Equal("Некорректный адрес эл. почты!", control.errorMessage);
            Assert.Equal("e@f.gh", control.Email);
        }

        [Fact]
        public void EmptyPatternGivesNull()
        {
            // Without a pattern, nothing can pass the check, so Email is null and errorMessage
            // reports the empty pattern.
            var control = new MailControl();
            Assert.Null(control.Email);
            Assert.Equal("Пустой шаблон!", control.errorMessage);
        }
    }
}
