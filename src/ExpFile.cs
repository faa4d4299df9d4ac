/*
 * Export helpers that each first ask the user for a save path. One saves a chart as a PNG image.
 * The other copies a grid into a table through Common.DgvToTable and hands it to
 * ExpExcel.TableToExcel.
 */
using System.Windows.Forms;
using GALSALOR.Properties;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing.Imaging;

namespace GALSALOR
{
    //Excel类
    public class ExpFile
    {
        #region Chart导出方案png格式图片
        /// <summary>
        /// Char导出Png格式图片
        /// </summary>
        /// <param name="fileName">文件名</param>
        public static void ExportChart(string fileName, Chart chart1)
        {
            //声明保存对话框
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            //默认文件类型是png 
            saveFileDialog.Filter = "png文件|*.png";
            // If the dialog is cancelled, nothing is written and no message appears.
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                chart1.SaveImage(saveFileDialog.FileName, ImageFormat.Png);
                MessageBox.Show("保存成功！", "提示");
            }

        }
        #endregion

        #region  导出方案Excel数据表
        public static void ExpExcel(DataGridView dg)
        {
            // Rows.Count also counts the blank new-row line of a grid that allows adding rows.
            if (dg.Rows.Count > 0)
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "Excel Office97-2003(*.xls)|*.xls|Excel Office2007及以上(*.xlsx)|*.xlsx";
                saveFileDialog.FilterIndex = 0;
                saveFileDialog.OverwritePrompt = true;
                saveFileDialog.InitialDirectory = "C:\\";
                string fileName = null;
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    fileName = saveFileDialog.FileName;
                    // The file name is passed on as chosen, with whichever extension the dialog
                    // filter produced.
                    GALSALOR.ExpExcel.TableToExcel(Common.DgvToTable(dg), fileName);
                    MessageBox.Show("导出数据成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show("当前没有数据可以导出！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
