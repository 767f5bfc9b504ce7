using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace Programa_ELUt
{
    /// <summary>
    /// Writes objects of type T to XML files and reads them back. T must be public and have a
    /// parameterless constructor for XmlSerializer.
    /// </summary>
    class Serializar<T>
    {
        // Classe para gravar e ler ficheiros xml

        public static void GravarXML(T item, string filePath)
        {
            XmlSerializer x = new XmlSerializer(typeof(T));

            //make sure the file is closed at the end
            using (StreamWriter sw = new StreamWriter(filePath))
            {
                x.Serialize(sw, item);
            }
        }

        public static T LerXML(string filePath)
        {
            //convert serialized xml to object
            XmlSerializer x = new XmlSerializer(typeof(T));

            // DTDs are refused and no resolver is set, so a file cannot pull in external entities
            // while it is read.
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.DtdProcessing = DtdProcessing.Prohibit;
            settings.XmlResolver = null;

            //make sure the file is closed at the end
            using (StreamReader sr = new StreamReader(filePath))
            using (XmlReader xr = XmlReader.Create(sr, settings))
            {
                return (T)x.Deserialize(xr);
            }
        }
    }
}
