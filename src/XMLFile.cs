/*
 * Reads or updates a single cell in an XML file in the application's startup folder. It loads the
 * file into a DataSet, filters a table with a DataTable.Select expression and acts on the first
 * matching row. A missing file or no matching row is returned as a fixed Turkish status string
 * rather than raised, so callers must check the returned text.
 */
using System.IO;
using System.Data;
using System.Windows.Forms;

namespace EVMETO
{
    static class XMLFile
    {
        public static string XML_Deger_Oku(string File_Name, string Row_Filter, string Return_Column_Name, byte Table_Index = 0)
        {
            DataSet dataset = new DataSet();
            DataRow[] dr;
            FileInfo fi = new FileInfo(Application.StartupPath + @"\" + File_Name);
            if (!fi.Exists)
                return "Dosya Bulunamadı";
            else
            {
                dataset.ReadXml(Application.StartupPath + @"\" + File_Name);
                // Table_Index defaults to table 0. When the filter matches several rows, only the
                // first row's column value is returned.
                dr = dataset.Tables[Table_Index].Select(Row_Filter);
                if (dr.Length < 1)
                {
                    dataset.Clear();
                    return "Kayıt Bulunamadı";
                }
                else
                    return dr[0][Return_Column_Name].ToString();
            }
        }
        public static string XML_Deger_Yaz(string File_Name, string Row_Filter, string Write_Column_Name, string Write_Value)
        {
            DataSet dataset = new DataSet();
            DataRow[] dr;
            FileInfo fi = new FileInfo(Application.StartupPath + @"\" + File_Name);
            if (!fi.Exists)
                return "Dosya Bulunamadı";
            else
            {
                dataset.ReadXml(Application.StartupPath + @"\" + File_Name);
                // The writer always uses table 0, whatever the file contains.
                dr = dataset.Tables[0].Select(Row_Filter);
                if (dr.Length < 1)
                {
                    dataset.Clear();
                    return "Kayıt Bulunamadı";
                }
                else
                {
                    dr[0][Write_Column_Name] = Write_Value;
                    // Only the first match is changed, but the whole DataSet is written back,
                    // replacing the file's earlier contents.
                    dataset.WriteXml(Application.StartupPath + @"\" + File_Name);
                    dataset.Clear();
                    return "İşlem Başarılı";
                }
            }
        }
    }
}
