// Stand-in for Microsoft Word's interop, which needs Word itself: a plain document that keeps its
// paragraphs in order and saves them as text, one line a paragraph with its formatting. Only the
// members that the library calls are here.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Microsoft.Office.Interop.Word
{
    public enum WdParagraphAlignment
    {
        wdAlignParagraphLeft = 0,
        wdAlignParagraphCenter = 1
    }

    public class Application
    {
        public Documents Documents { get; } = new Documents();

        public void Quit()
        {
        }
    }

    public class Documents
    {
        public Document Add(ref object template, ref object newTemplate, ref object documentType, ref object visible)
        {
            return new Document();
        }
    }

    public class Document
    {
        internal readonly List<Paragraph> paragraphs = new List<Paragraph>();

        public Document()
        {
            Content = new Range(this, null);
        }

        public PageSetup PageSetup { get; } = new PageSetup();

        public Range Content { get; }

        public void SaveAs(string fileName)
        {
            File.WriteAllLines(fileName, paragraphs.Select(p => string.Join("\t",
                p.Format.Alignment, p.Range.Font.Name, p.Range.Font.Size, p.Range.Font.Bold, p.Range.Text)));
        }

        public void Close()
        {
        }
    }

    public class PageSetup
    {
        public float LeftMargin { get; set; }
        public float RightMargin { get; set; }
    }

    public class Range
    {
        private readonly Document document;
        private readonly Paragraph paragraph;

        internal Range(Document document, Paragraph paragraph)
        {
            this.document = document;
            this.paragraph = paragraph;
            Paragraphs = new Paragraphs(document);
        }

        public string Text { get; set; } = "";

        public Font Font { get; } = new Font();

        public Paragraphs Paragraphs { get; }

        /// <summary>
        /// Inserts an empty paragraph after this range's paragraph, or at the end for the whole
        /// document.
        /// </summary>
        public void InsertParagraphAfter()
        {
            int index = paragraph == null ? document.paragraphs.Count : document.paragraphs.IndexOf(paragraph) + 1;
            document.paragraphs.Insert(index, new Paragraph(document));
        }
    }

    public class Paragraphs
    {
        private readonly Document document;

        internal Paragraphs(Document document)
        {
            this.document = document;
        }

        /// <summary>
        /// Appends an empty paragraph to the end of the document.
        /// </summary>
        public Paragraph Add()
        {
            var paragraph = new Paragraph(document);
            document.paragraphs.Add(paragraph);
            return paragraph;
        }
    }

    public class Paragraph
    {
        internal Paragraph(Document document)
        {
            Range = new Range(document, this);
        }

        public Range Range { get; }

        public ParagraphFormat Format { get; } = new ParagraphFormat();
    }

    public class ParagraphFormat
    {
        public WdParagraphAlignment Alignment { get; set; }
        public float SpaceAfter { get; set; }
    }

    public class Font
    {
        public string Name { get; set; } = "";
        public float Size { get; set; }
        public int Bold { get; set; }
    }
}
