// Stands in for Microsoft Word: no Word behaviour is copied here; each member does what
// src/Document.cs needs from it, on the .docx package itself.

namespace Microsoft.Office.Interop.Word
{
    public interface _Application
    {
        bool Visible { get; set; }
        Documents Documents { get; }
        Selection Selection { get; }
        void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument);
    }

    /// <summary>No program is started: the documents are worked on in memory.</summary>
    public class Application : _Application
    {
        public Application()
        {
            Documents = new Documents(this);
            Selection = new Selection();
        }

        public bool Visible { get; set; }
        public Documents Documents { get; private set; }
        public Selection Selection { get; private set; }

        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
        }
    }

    public class Documents
    {
        private readonly _Application application;

        internal Documents(_Application application)
        {
            this.application = application;
        }

        /// <summary>Reads the package at FileName; the other arguments are ignored. The Selection
        /// starts at the beginning of the main text.</summary>
        public _Document Open(ref object FileName, ref object o2, ref object o3, ref object o4,
            ref object o5, ref object o6, ref object o7, ref object o8, ref object o9, ref object o10,
            ref object o11, ref object o12, ref object o13, ref object o14, ref object o15, ref object o16)
        {
            _Document doc = new _Document(application, (string)FileName);
            application.Selection.Range = new Range(doc, _Document.MainPart, null);
            return doc;
        }
    }

    public class Selection
    {
        public Range Range { get; internal set; }
    }

    public enum WdFindWrap { wdFindContinue }

    public enum WdReplace { wdReplaceAll }

    public enum WdExportFormat { wdExportFormatPDF }

    public enum WdExportOptimizeFor { wdExportOptimizeForPrint }

    public enum WdExportRange { wdExportAllDocument }

    public enum WdExportItem { wdExportDocumentContent }

    public enum WdExportCreateBookmarks { wdExportCreateNoBookmarks }
}
