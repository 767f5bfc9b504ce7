// Stands in for Microsoft Word: no Word behaviour is copied here; each member does what
// src/Document.cs needs from it, on the .docx package itself.
using System;
using System.IO;
using System.Xml;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// Lays out the main text paragraph by paragraph (plain text, bold where a paragraph's first
    /// run is bold, inline pictures below their paragraph's text) on A4 pages, through PDFsharp.
    /// </summary>
    internal static class PdfExport
    {
        private const double Margin = 56.7, Size = 10, Line = 13;

        /// <summary>
        /// Word exports the laid-out document with its own fonts, sizes, headers and footers. This
        /// stub writes only the main text's paragraphs in one sans-serif face at 10 points,
        /// breaking lines at spaces, with table cells coming out as plain lines.
        /// </summary>
        internal static void Write(_Document doc, string path)
        {
            if (GlobalFontSettings.FontResolver == null)
                GlobalFontSettings.FontResolver = new SansFontResolver();
            XmlDocument main = doc.Xml(_Document.MainPart);
            XmlNamespaceManager ns = new XmlNamespaceManager(main.NameTable);
            ns.AddNamespace("w", _Document.W);
            ns.AddNamespace("a", "http://schemas.openxmlformats.org/drawingml/2006/main");
            ns.AddNamespace("r", "http://schemas.openxmlformats.org/officeDocument/2006/relationships");
            XmlDocument rels = doc.HasPart("word/_rels/document.xml.rels") ? doc.Xml("word/_rels/document.xml.rels") : null;

            PdfDocument pdf = new PdfDocument();
            PdfPage page = null;
            XGraphics gfx = null;
            double y = 0;
            Action<double> room = height =>
            {
                if (page != null && y + height <= page.Height.Point - Margin)
                    return;
                if (gfx != null)
                    gfx.Dispose();
                page = pdf.AddPage();
                gfx = XGraphics.FromPdfPage(page);
                y = Margin;
            };
            room(Line);
            double width = page.Width.Point - 2 * Margin;

            foreach (XmlElement p in main.SelectNodes("//w:body//w:p", ns))
            {
                XFont font = new XFont("sans", Size, p.SelectSingleNode("w:r[1]/w:rPr/w:b", ns) != null ? XFontStyleEx.Bold : XFontStyleEx.Regular);
                string text = "";
                foreach (XmlNode node in p.SelectNodes(".//w:t | .//w:tab | .//w:br", ns))
                    text += node.LocalName == "t" ? node.InnerText : node.LocalName == "tab" ? "    " : "\n";
                foreach (string part in text.Split('\n'))
                {
                    // Words are added to the line while it still fits the text width.
                    string line = "";
                    foreach (string word in part.Split(' '))
                    {
                        string longer = line.Length == 0 ? word : line + " " + word;
                        if (line.Length > 0 && gfx.MeasureString(longer, font).Width > width)
                        {
                            room(Line);
                            gfx.DrawString(line, font, XBrushes.Black, Margin, y, XStringFormats.TopLeft);
                            y += Line;
                            longer = word;
                        }
                        line = longer;
                    }
                    room(Line);
                    gfx.DrawString(line, font, XBrushes.Black, Margin, y, XStringFormats.TopLeft);
                    y += Line;
                }
                foreach (XmlElement blip in p.SelectNodes(".//a:blip", ns))
                {
                    XmlElement rel = rels == null ? null : (XmlElement)rels.SelectSingleNode(
                        "//*[local-name()='Relationship' and @Id='" + blip.GetAttribute("embed", ns.LookupNamespace("r")) + "']");
                    if (rel == null || !doc.HasPart("word/" + rel.GetAttribute("Target")))
                        continue;
                    XImage image = XImage.FromStream(new MemoryStream(doc.Part("word/" + rel.GetAttribute("Target"))));
                    double w = Math.Min(width, image.PointWidth), h = image.PointHeight * w / image.PointWidth;
                    room(h);
                    gfx.DrawImage(image, Margin, y, w, h);
                    y += h;
                }
                y += Line / 3;
            }
            gfx.Dispose();
            pdf.Save(path);
        }

        /// <summary>PDFsharp brings no fonts: the regular and bold faces come from one sans-serif
        /// TrueType family found on the machine.</summary>
        private class SansFontResolver : IFontResolver
        {
            public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
            {
                return new FontResolverInfo(bold ? "Bold" : "Regular");
            }

            public byte[] GetFont(string faceName)
            {
                bool bold = faceName == "Bold";
                string[] files =
                {
                    Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Windows), "Fonts", bold ? "arialbd.ttf" : "arial.ttf"),
                    "/usr/share/fonts/truetype/dejavu/DejaVuSans" + (bold ? "-Bold" : "") + ".ttf",
                    "/usr/share/fonts/truetype/liberation/LiberationSans-" + faceName + ".ttf",
                };
                foreach (string file in files)
                    if (File.Exists(file))
                        return File.ReadAllBytes(file);
                throw new FileNotFoundException("No sans-serif TrueType font found for the PDF.");
            }
        }
    }
}
