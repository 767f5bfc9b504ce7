// Stands in for Microsoft Word: no Word behaviour is copied here; each member does what
// src/Document.cs needs from it, on the .docx package itself.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Xml;

namespace Microsoft.Office.Interop.Word
{
    public class InlineShapes
    {
        private const string Rels = "http://schemas.openxmlformats.org/package/2006/relationships";
        private readonly Range range;

        internal InlineShapes(Range range)
        {
            this.range = range;
        }

        /// <summary>
        /// Embeds the picture file as PNG (a media part, its relationship and content type) and draws
        /// it inline at the start of the range's run, or of the story's first paragraph when the
        /// range is a whole story. The other arguments are ignored: the picture is never linked.
        /// </summary>
        public void AddPicture(string FileName, ref object o2, ref object o3, ref object o4)
        {
            _Document doc = range.Document;
            byte[] png;
            long cx, cy;
            using (Image image = Image.FromFile(FileName))
            using (MemoryStream m = new MemoryStream())
            {
                image.Save(m, ImageFormat.Png);
                png = m.ToArray();
                // 9525 EMU to a pixel at 96 dpi; pictures wider than 6 inches are scaled down.
                double scale = Math.Min(1.0, 6 * 914400.0 / (image.Width * 9525.0));
                cx = (long)(image.Width * 9525 * scale);
                cy = (long)(image.Height * 9525 * scale);
            }

            int n = 1;
            while (doc.HasPart("word/media/image" + n + ".png"))
                n++;
            doc.AddPart("word/media/image" + n + ".png", png);

            XmlDocument types = doc.Xml("[Content_Types].xml");
            if (types.SelectSingleNode("//*[local-name()='Default' and @Extension='png']") == null)
            {
                XmlElement def = types.CreateElement("Default", types.DocumentElement.NamespaceURI);
                def.SetAttribute("Extension", "png");
                def.SetAttribute("ContentType", "image/png");
                types.DocumentElement.PrependChild(def);
            }

            string part = range.Part;
            int slash = part.LastIndexOf('/');
            XmlDocument rels = doc.Xml(part.Substring(0, slash) + "/_rels" + part.Substring(slash) + ".rels",
                "<Relationships xmlns=\"" + Rels + "\"/>");
            XmlElement rel = rels.CreateElement("Relationship", Rels);
            rel.SetAttribute("Id", "rIdImage" + n);
            rel.SetAttribute("Type", "http://schemas.openxmlformats.org/officeDocument/2006/relationships/image");
            rel.SetAttribute("Target", "media/image" + n + ".png");
            rels.DocumentElement.AppendChild(rel);

            XmlDocument story = doc.Xml(part);
            XmlElement run = range.Run;
            if (run == null)
            {
                run = story.CreateElement("w", "r", _Document.W);
                XmlNode p = story.GetElementsByTagName("p", _Document.W)[0];
                XmlNode pPr = p.SelectSingleNode("*[local-name()='pPr']");
                p.InsertAfter(run, pPr);
            }
            XmlDocument drawing = new XmlDocument();
            drawing.LoadXml(
                "<w:drawing xmlns:w='" + _Document.W + "'"
                + " xmlns:wp='http://schemas.openxmlformats.org/drawingml/2006/wordprocessingDrawing'"
                + " xmlns:a='http://schemas.openxmlformats.org/drawingml/2006/main'"
                + " xmlns:pic='http://schemas.openxmlformats.org/drawingml/2006/picture'"
                + " xmlns:r='http://schemas.openxmlformats.org/officeDocument/2006/relationships'>"
                + "<wp:inline><wp:extent cx='" + cx + "' cy='" + cy + "'/>"
                + "<wp:docPr id='" + (1000 + n) + "' name='image" + n + "'/>"
                + "<a:graphic><a:graphicData uri='http://schemas.openxmlformats.org/drawingml/2006/picture'>"
                + "<pic:pic><pic:nvPicPr><pic:cNvPr id='0' name='image" + n + ".png'/><pic:cNvPicPr/></pic:nvPicPr>"
                + "<pic:blipFill><a:blip r:embed='rIdImage" + n + "'/><a:stretch><a:fillRect/></a:stretch></pic:blipFill>"
                + "<pic:spPr><a:xfrm><a:off x='0' y='0'/><a:ext cx='" + cx + "' cy='" + cy + "'/></a:xfrm>"
                + "<a:prstGeom prst='rect'><a:avLst/></a:prstGeom></pic:spPr></pic:pic>"
                + "</a:graphicData></a:graphic></wp:inline></w:drawing>");
            XmlNode rPr = run.SelectSingleNode("*[local-name()='rPr']");
            run.InsertAfter(story.ImportNode(drawing.DocumentElement, true), rPr);
        }
    }
}
