using System.Data;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace GALSALOR
{
    /// <summary>
    /// DataTable导出Excel（.xls 或 .xlsx，按文件扩展名）
    /// </summary>
    public class ExpExcel
    {
        public static void TableToExcel(DataTable dt, string fileName)
        {
            IWorkbook workbook = Path.GetExtension(fileName).ToLower() == ".xlsx" ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
            ISheet sheet = workbook.CreateSheet(string.IsNullOrEmpty(dt.TableName) ? "Sheet1" : dt.TableName);
            IRow header = sheet.CreateRow(0);
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                header.CreateCell(i).SetCellValue(dt.Columns[i].ColumnName);
            }
            for (int r = 0; r < dt.Rows.Count; r++)
            {
                IRow row = sheet.CreateRow(r + 1);
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    row.CreateCell(i).SetCellValue(dt.Rows[r][i].ToString());
                }
            }
            using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                workbook.Write(fs);
            }
        }
    }
}
