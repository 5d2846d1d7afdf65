// Stand-in for Word's interop library: Word is a host program and is not rebuilt here.
// It keeps the header text and the body text typed through the selection, in order, and
// SaveAs writes them to the given path as plain text (the header first, then the body).
// Like Word's processes, an instance counts as open from its start until Quit.
using System.IO;
using System.Text;

namespace Microsoft.Office.Interop.Word
{
    public enum WdViewType { wdNormalView, wdOutlineView }

    public enum WdSeekView { wdSeekMainDocument, wdSeekPrimaryHeader, wdSeekCurrentPageHeader }

    public enum WdParagraphAlignment { wdAlignParagraphLeft, wdAlignParagraphCenter, wdAlignParagraphRight }

    public enum WdUnits { wdLine }

    public enum WdSaveOptions { wdDoNotSaveChanges = 0 }

    public interface _Application
    {
    }

    public interface _Document
    {
    }

    public interface Application : _Application
    {
        Documents Documents { get; }

        Window ActiveWindow { get; }

        Selection Selection { get; }

        void Quit(ref object saveChanges, ref object originalFormat, ref object routeDocument);
    }

    public class ApplicationClass : Application
    {
        public ApplicationClass()
        {
            OpenInstances++;
            this.ActiveWindow = new Window();
            this.Selection = new Selection(this.ActiveWindow.View);
            this.ActiveWindow.ActivePane = new Pane { Selection = this.Selection };
            this.Documents = new Documents(this.Selection);
        }

        public Documents Documents { get; }

        public Window ActiveWindow { get; }

        public Selection Selection { get; }

        /// <summary>Word instances started and not yet quit, as Word's processes would be.</summary>
        public static int OpenInstances { get; private set; }

        public void Quit(ref object saveChanges, ref object originalFormat, ref object routeDocument)
        {
            OpenInstances--;
        }
    }

    public class Documents
    {
        private readonly Selection selection;

        internal Documents(Selection selection)
        {
            this.selection = selection;
        }

        /// <summary>
        /// The arguments are ignored, and every Document made here shares the application's one
        /// Selection, so text typed for any of them lands in the same header and body.
        /// </summary>
        public Document Add(ref object template, ref object newTemplate, ref object documentType, ref object visible)
        {
            return new Document(this.selection);
        }
    }

    public class Document : _Document
    {
        private readonly Selection selection;

        internal Document(Selection selection)
        {
            this.selection = selection;
        }

        public Paragraphs Paragraphs { get; } = new Paragraphs();

        /// <summary>
        /// Only fileName is used: a format or other option passed in a2 to a16 has no effect,
        /// unlike Word's SaveAs.
        /// </summary>
        public void SaveAs(ref object fileName, ref object a2, ref object a3, ref object a4, ref object a5, ref object a6, ref object a7, ref object a8, ref object a9, ref object a10, ref object a11, ref object a12, ref object a13, ref object a14, ref object a15, ref object a16)
        {
            File.WriteAllText((string)fileName, this.selection.Header.ToString() + "\n" + this.selection.Body.ToString(), Encoding.UTF8);
        }

        /// <summary>
        /// Close does nothing here, while Word closes the document.
        /// </summary>
        public void Close(ref object saveChanges, ref object originalFormat, ref object routeDocument)
        {
        }
    }

    public class Window
    {
        public View View { get; } = new View();

        public Pane ActivePane { get; set; }
    }

    public class View
    {
        public WdViewType Type { get; set; }

        public WdSeekView SeekView { get; set; }
    }

    public class Pane
    {
        public Selection Selection { get; set; }
    }

    /// <summary>Where text goes in: the header or the body, as the view's SeekView says.</summary>
    public class Selection
    {
        private readonly View view;

        internal Selection(View view)
        {
            this.view = view;
        }

        internal StringBuilder Header { get; } = new StringBuilder();

        internal StringBuilder Body { get; } = new StringBuilder();

        public Font Font { get; } = new Font();

        public ParagraphFormat ParagraphFormat { get; } = new ParagraphFormat();

        private StringBuilder Target
        {
            get { return this.view.SeekView == WdSeekView.wdSeekMainDocument ? this.Body : this.Header; }
        }

        public void InsertAfter(string text)
        {
            this.Target.Append(text);
        }

        public void TypeText(string text)
        {
            this.Target.Append(text);
        }

        public void TypeParagraph()
        {
            this.Target.Append("\n");
        }

        /// <summary>
        /// MoveDown moves nothing and reports 0 units moved; Word moves the selection down and
        /// returns how far it went.
        /// </summary>
        public int MoveDown(ref object unit, ref object count, ref object extend)
        {
            return 0;
        }
    }

    public class Font
    {
        public float Size { get; set; }

        public int Bold { get; set; }
    }

    public class ParagraphFormat
    {
        public WdParagraphAlignment Alignment { get; set; }

        public float LineSpacing { get; set; }
    }

    public class Paragraphs
    {
        public Paragraph Last { get; } = new Paragraph();
    }

    public class Paragraph
    {
        public WdParagraphAlignment Alignment { get; set; }
    }
}
