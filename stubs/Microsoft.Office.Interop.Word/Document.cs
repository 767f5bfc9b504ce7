// Stands in for Microsoft Word: no Word behaviour is copied here; each member does what
// src/Document.cs needs from it, on the .docx package itself.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Xml;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// An open .docx package: its parts are held in memory and the XML ones parsed on first use;
    /// nothing goes back to the file it was read from.
    /// </summary>
    public class _Document
    {
        internal const string W = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";
        internal const string MainPart = "word/document.xml";

        internal readonly _Application Application;
        private readonly List<string> names = new List<string>();
        private readonly Dictionary<string, byte[]> parts = new Dictionary<string, byte[]>();
        private readonly Dictionary<string, XmlDocument> xml = new Dictionary<string, XmlDocument>();

        internal _Document(_Application application, string path)
        {
            Application = application;
            using (ZipArchive zip = ZipFile.OpenRead(path))
                foreach (ZipArchiveEntry entry in zip.Entries)
                    using (Stream s = entry.Open())
                    using (MemoryStream m = new MemoryStream())
                    {
                        s.CopyTo(m);
                        AddPart(entry.FullName, m.ToArray());
                    }
        }

        /// <summary>The main text first, then any headers, footers, footnotes and endnotes.</summary>
        public IEnumerable<Range> StoryRanges
        {
            get
            {
                List<Range> stories = new List<Range> { new Range(this, MainPart, null) };
                foreach (string name in names)
                    if (name.StartsWith("word/header") || name.StartsWith("word/footer")
                        || name == "word/footnotes.xml" || name == "word/endnotes.xml")
                        stories.Add(new Range(this, name, null));
                return stories;
            }
        }

        /// <summary>Writes the package, as it now stands, to FileName; the other arguments are ignored.</summary>
        public void SaveAs2(ref object FileName, ref object o2, ref object o3, ref object o4, ref object o5,
            ref object o6, ref object o7, ref object o8, ref object o9, ref object o10, ref object o11,
            ref object o12, ref object o13, ref object o14, ref object o15, ref object o16, ref object o17)
        {
            using (ZipArchive zip = ZipFile.Open((string)FileName, ZipArchiveMode.Create))
                foreach (string name in names)
                    using (Stream s = zip.CreateEntry(name).Open())
                    {
                        byte[] data = xml.ContainsKey(name) ? Serialize(xml[name]) : parts[name];
                        s.Write(data, 0, data.Length);
                    }
        }

        /// <summary>Writes the main text as a PDF to OutputFileName; only the format is read
        /// from the other arguments.</summary>
        public void ExportAsFixedFormat(string OutputFileName, WdExportFormat ExportFormat, bool o3,
            WdExportOptimizeFor o4, WdExportRange o5, int o6, int o7, WdExportItem o8, bool o9, bool o10,
            WdExportCreateBookmarks o11, bool o12, bool o13, bool o14, ref object o15)
        {
            if (ExportFormat == WdExportFormat.wdExportFormatPDF)
                PdfExport.Write(this, OutputFileName);
        }

        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
        }

        internal bool HasPart(string name)
        {
            return parts.ContainsKey(name);
        }

        internal byte[] Part(string name)
        {
            return parts[name];
        }

        internal void AddPart(string name, byte[] data)
        {
            names.Add(name);
            parts[name] = data;
        }

        /// <summary>The parsed part; a part not in the package is added from emptyXml.</summary>
        internal XmlDocument Xml(string name, string emptyXml = null)
        {
            XmlDocument doc;
            if (!xml.TryGetValue(name, out doc))
            {
                doc = new XmlDocument { PreserveWhitespace = true };
                if (HasPart(name))
                    doc.Load(new MemoryStream(parts[name]));
                else
                {
                    doc.LoadXml(emptyXml);
                    AddPart(name, null);
                }
                xml[name] = doc;
            }
            return doc;
        }

        private static byte[] Serialize(XmlDocument doc)
        {
            MemoryStream m = new MemoryStream();
            using (XmlWriter w = XmlWriter.Create(m, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
                doc.Save(w);
            return m.ToArray();
        }
    }

    /// <summary>A whole story part, or the run within it where a search or the Selection stands.</summary>
    public class Range
    {
        internal readonly _Document Document;
        internal readonly string Part;
        internal readonly XmlElement Run;
        private Find find;

        internal Range(_Document document, string part, XmlElement run)
        {
            Document = document;
            Part = part;
            Run = run;
        }

        public Find Find
        {
            get { return find ?? (find = new Find(this)); }
        }

        public InlineShapes InlineShapes
        {
            get { return new InlineShapes(this); }
        }
    }

    public class Replacement
    {
        public string Text { get; set; }
    }

    /// <summary>
    /// Searches the text elements (w:t) of the range's story, so a text is found only when it sits
    /// inside one run, as the template's placeholders do.
    /// </summary>
    public class Find
    {
        private readonly Range range;

        internal Find(Range range)
        {
            this.range = range;
            Replacement = new Replacement();
        }

        public string Text { get; set; }
        public Replacement Replacement { get; private set; }
        // Every search covers the whole story, so the wrap setting changes nothing here.
        public WdFindWrap Wrap { get; set; }

        /// <summary>Finds Text and puts the application's Selection on the run that holds it; the
        /// arguments (all missing in the caller) are ignored.</summary>
        public bool Execute(object o1, object o2, object o3, object o4, object o5, object o6, object o7,
            object o8, object o9, object o10, object o11, object o12, object o13, object o14, object o15)
        {
            foreach (XmlElement t in Texts())
                if (t.InnerText.Contains(Text))
                {
                    range.Document.Application.Selection.Range = new Range(range.Document, range.Part, (XmlElement)t.ParentNode);
                    return true;
                }
            return false;
        }

        /// <summary>With Replace set to wdReplaceAll, replaces every Text in the story by
        /// Replacement.Text; otherwise it only finds, as above.</summary>
        public bool Execute(object o1, object o2, object o3, object o4, object o5, object o6, object o7,
            object o8, object o9, object o10, ref object Replace, object o12, object o13, object o14, object o15)
        {
            if (!(Replace is WdReplace) || (WdReplace)Replace != WdReplace.wdReplaceAll)
                return Execute(o1, o2, o3, o4, o5, o6, o7, o8, o9, o10, Replace, o12, o13, o14, o15);
            bool found = false;
            foreach (XmlElement t in Texts())
                if (t.InnerText.Contains(Text))
                {
                    t.InnerText = t.InnerText.Replace(Text, Replacement.Text ?? "");
                    t.SetAttribute("space", "http://www.w3.org/XML/1998/namespace", "preserve");
                    found = true;
                }
            return found;
        }

        private IEnumerable<XmlElement> Texts()
        {
            if (string.IsNullOrEmpty(Text))
                return new XmlElement[0];
            List<XmlElement> texts = new List<XmlElement>();
            foreach (XmlElement t in range.Document.Xml(range.Part).GetElementsByTagName("t", _Document.W))
                texts.Add(t);
            return texts;
        }
    }
}
