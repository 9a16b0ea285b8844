using System.Data;
using System.IO;

namespace TenderToolClass
{
    public static class MyXML
    {
        /// <summary>
        /// Score items (rows "Table1") as a DataSet whose first table has the columns the score grid
        /// binds, also when the XML holds no row.
        /// </summary>
        public static DataSet ConvertXml2(string xml)
        {
            DataSet ds = new DataSet();
            DataTable dt = ds.Tables.Add("Table1");
            foreach (string column in new string[] { "ScoreId", "ScoreTitle", "ScoreContent", "ScoreIndex", "StartIndex", "EndIndex" })
            {
                dt.Columns.Add(column);
            }
            ds.ReadXml(new StringReader(xml), XmlReadMode.IgnoreSchema);
            return ds;
        }
    }
}
