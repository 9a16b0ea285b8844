using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;

namespace TenderToolClass
{
    /// <summary>
    /// Values shared by the forms, the tool's version and the tbs.tdx format of a TenderDataMode.
    /// </summary>
    public static class Global
    {
        /// <summary>Version sequence checked against the service's latest one.</summary>
        public const string smallVersionNo = "1";

        /// <summary>Tender XML of the section chosen in ReadZbFile; empty when none was chosen.</summary>
        public static string pTenderXML = "";
        public static string pSectId = "";
        public static string pCustomerName = "";
        public static string pPrjNo = "";
        /// <summary>The CA chosen for signing.</summary>
        public static int CASel = 0;

        private static readonly Random random = new Random();

        /// <summary>Version of the tool and of the bid files it writes.</summary>
        public static string ToolVer()
        {
            return "3.0";
        }

        /// <summary>A string of n random digits.</summary>
        public static string GetRandomNumString(int n)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < n; i++)
            {
                sb.Append(random.Next(10));
            }
            return sb.ToString();
        }

        /// <summary>
        /// The working copy of a bid PDF: the file in the working folder itself, the one that is
        /// packed into the .tdxe.
        /// </summary>
        public static string GetTempPathFileName(string path)
        {
            return path;
        }

        /// <summary>Reads the tbs.tdx text (or a tender XML) into tdm; elements it lacks leave tdm as it is.</summary>
        public static void ReadTdxtoTDM(string xmlText, TenderDataMode tdm)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xmlText);
            foreach (XmlNode node in doc.DocumentElement.ChildNodes)
            {
                PropertyInfo pi = typeof(TenderDataMode).GetProperty(node.Name);
                if (node.NodeType != XmlNodeType.Element || pi == null)
                {
                    continue;
                }
                if (pi.PropertyType == typeof(bool))
                {
                    pi.SetValue(tdm, node.InnerText == "1" || node.InnerText.ToLower() == "true", null);
                }
                else
                {
                    pi.SetValue(tdm, node.InnerText, null);
                }
            }
        }

        /// <summary>Writes tdm as tbs.tdx: one element per property, XML-bearing text kept as CDATA.</summary>
        public static void WriteTDMtoTdx(TenderDataMode tdm, string file)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            settings.Encoding = new UTF8Encoding(false);
            using (XmlWriter w = XmlWriter.Create(file, settings))
            {
                w.WriteStartElement("TenderDataMode");
                foreach (PropertyInfo pi in typeof(TenderDataMode).GetProperties())
                {
                    object value = pi.GetValue(tdm, null);
                    string text = value is bool ? ((bool)value ? "1" : "0") : (string)value ?? "";
                    w.WriteStartElement(pi.Name);
                    if (text.IndexOfAny(new char[] { '<', '>', '&' }) >= 0 && !text.Contains("]]>"))
                    {
                        w.WriteCData(text);
                    }
                    else
                    {
                        w.WriteString(text);
                    }
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            }
        }
    }
}
