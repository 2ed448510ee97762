/*
 * Writes a document through WordLongTextComponent and reads back the saved text. Each line holds
 * one paragraph's tab-separated alignment, font name, size, bold value and text.
 */
using BraroVan.LogicalComponents;
using Xunit;

namespace BraroVan.Tests
{
    public class WordLongTextComponentTests
    {
        [Fact]
        public void WritesHeaderThenParagraphsInOrder()
        {
            // A unique temporary name keeps runs apart, and the finally block removes the file
            // even when an assertion fails.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".docx");
            try
            {
                new WordLongTextComponent().createWithLongText(new WordLongTextInfo(path, "Заголовок", new[] { "Первый абзац", "Второй абзац" }));

                var lines = File.ReadAllLines(path);
                // The heading comes first: centred, Times New Roman at size 22, with Bold value 2.
                Assert.Equal("wdAlignParagraphCenter\tTimes New Roman\t22\t2\tЗаголовок", lines[0]);
                // Lines with an empty text field are dropped, so only paragraphs with text are
                // compared, in order.
                var texts = lines.Select(line => line.Split('\t').Last()).Where(text => text != "");
                Assert.Equal(new[] { "Заголовок", "Первый абзац", "Второй абзац" }, texts);
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
