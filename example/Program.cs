/*
 * Builds one WinForms window that shows four library components side by side. A combo box of
 * cities reports each selection into a label. A list box renders Book objects through a text
 * template, and a button reads the selected book back as an object. A mail field checks its text
 * against a pattern and shows either the accepted address or the error text. A second button
 * writes a two-paragraph Word document with a heading. The form then runs the message loop until
 * it is closed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BraroVan;
using BraroVan.LogicalComponents;

namespace Example
{
    /// <summary>
    /// The list template below names these fields as placeholders, so the field names must match
    /// the text between the braces.
    /// </summary>
    public class Book
    {
        public string Title = "";
        public int Year;
    }

    static class Program
    {
        /// <summary>
        /// WinForms needs the UI thread to run in a single-threaded apartment.
        /// </summary>
        [STAThread]
        static void Main()
        {
            var form = new Form { Text = "BraroVan", ClientSize = new Size(640, 480) };

            var comboBox = new ComboBoxControl { Location = new Point(10, 10) };
            var comboLabel = new Label { Location = new Point(350, 14), AutoSize = true };
            comboBox.addItems(new List<string> { "Москва", "Казань", "Самара" });
            // The handler gets the selected text; the tests show it also fires with an empty
            // string when the selection is cleared.
            comboBox.SelectedValueChange += value => comboLabel.Text = "Выбрано: " + value;

            var listBox = new ListBoxControl { Location = new Point(10, 50) };
            // Braces mark the placeholders, so the first book renders as "Война и мир издана в
            // 1869 году".
            listBox.setParams("{Title} издана в {Year} году", '{', '}');
            listBox.setItems(new List<Book> { new Book { Title = "Война и мир", Year = 1869 }, new Book { Title = "Мёртвые души", Year = 1842 } });
            var listLabel = new Label { Location = new Point(170, 310), AutoSize = true };
            var listButton = new Button { Text = "Прочитать", Location = new Point(10, 305), Width = 150 };
            listButton.Click += (sender, e) =>
            {
                // getSelectedItem throws ArgumentException when nothing is selected, so the click
                // shows the message instead of crashing.
                try
                {
                    var book = listBox.getSelectedItem<Book>();
                    listLabel.Text = "Title = " + book.Title + ", Year = " + book.Year;
                }
                catch (ArgumentException ex)
                {
                    listLabel.Text = ex.Message;
                }
            };

            var mailControl = new MailControl { Location = new Point(10, 345), validateEmailRegex = new Regex(@"^\S+@\S+\.\S+$") };
            mailControl.setTooltipText("user@example.com");
            var mailLabel = new Label { Location = new Point(290, 350), AutoSize = true };
            // Email is null while the text fails the check, so the label falls back to
            // errorMessage.
            mailControl.TextChange += text => mailLabel.Text = mailControl.Email ?? mailControl.errorMessage;

            var wordLabel = new Label { Location = new Point(170, 400), AutoSize = true };
            var wordButton = new Button { Text = "Документ", Location = new Point(10, 395), Width = 150 };
            wordButton.Click += (sender, e) =>
            {
                // The file goes to the process's working directory, whose value depends on how the
                // program was started.
                string path = Path.Combine(Environment.CurrentDirectory, "example.docx");
                new WordLongTextComponent().createWithLongText(new WordLongTextInfo(path, "Заголовок",
                    new[] { "Первый абзац документа.", "Второй абзац документа." }));
                wordLabel.Text = path;
            };

            // Controls only appear once they are added to the form.
            form.Controls.AddRange(new Control[] { comboBox, comboLabel, listBox, listLabel, listButton, mailControl, mailLabel, wordLabel, wordButton });
            Application.Run(form);
        }
    }
}
