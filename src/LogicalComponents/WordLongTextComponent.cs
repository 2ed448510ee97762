/*
 * Builds a Word document through Office interop from a WordLongTextInfo. It writes a centered,
 * bold, 22-point header, then each string as a left-aligned, 14-point paragraph. It saves the
 * document to the given path. Each call starts its own Word instance and quits it at the end.
 */
using System.ComponentModel;
using Word = Microsoft.Office.Interop.Word;
using System.Reflection;

namespace BraroVan.LogicalComponents
{
    public partial class WordLongTextComponent : Component
    {
        public WordLongTextComponent()
        {
            InitializeComponent();
        }

        public WordLongTextComponent(IContainer container)
        {
            container.Add(this);

            InitializeComponent();
        }

        private object missing = System.Reflection.Missing.Value;

        public void createWithLongText(WordLongTextInfo wordInfo)
        {
            Word.Application word = new Word.Application();
            // Missing.Value fills the optional template, new-template, document-type and visible
            // arguments, so Word uses its defaults.
            Word.Document wordDocument = word.Documents.Add(ref missing, ref missing, ref missing, ref missing);

            wordDocument.PageSetup.RightMargin = 50;
            wordDocument.PageSetup.LeftMargin = 50;

            Word.Paragraphs wordParagraphs = wordDocument.Content.Paragraphs;
            Word.Paragraph headerParagraph = wordParagraphs.Add();
            headerParagraph.Range.Text = wordInfo.header;
            headerParagraph.Format.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            headerParagraph.Range.Font.Name = "Times New Roman";
            headerParagraph.Range.Font.Size = 22;
            headerParagraph.Range.Font.Bold = 2;
            headerParagraph.Format.SpaceAfter = 18;
            // Ends the header with a paragraph mark, so the body text begins in a separate
            // paragraph.
            headerParagraph.Range.InsertParagraphAfter();
            foreach (var par in wordInfo.paragraphs)
            {
                // Fetches the collection again on each pass, because the previous insertion has
                // changed the document content.
                wordParagraphs = wordDocument.Content.Paragraphs;
                Word.Paragraph normalParagraph = wordParagraphs.Add();
                normalParagraph.Range.Text = par;
                normalParagraph.Format.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                normalParagraph.Range.Font.Name = "Times New Roman";
                normalParagraph.Range.Font.Size = 14;
                normalParagraph.Range.Font.Bold = 0;
                normalParagraph.Format.SpaceAfter = 18;
                normalParagraph.Range.InsertParagraphAfter();
            }

            // Saves to wordInfo.path, then closes the document and quits the Word instance started
            // above.
            wordDocument.SaveAs(wordInfo.path);
            wordDocument.Close();
            wordDocument = null;
            word.Quit();
        }
    }

    /// <summary>
    /// Holds the inputs for createWithLongText: the target file path, the header text and the body
    /// paragraphs in order. An empty array produces only the header.
    /// </summary>
    public class WordLongTextInfo
    {
        public string path;
        public string header;
        public string[] paragraphs;

        public WordLongTextInfo(string path, string header, string[] paragraphs)
        {
            this.path = path;
            this.header = header;
            this.paragraphs = paragraphs;
        }
    }
}
