/*
 * Fills a one-table DataSet named xsd for a sales outbound slip and shows it in a FastReport
 * preview. Slip header values are repeated on every detail row: company name, number, date, maker,
 * customer id, number and name, plus phone and address from Common.ShowInvAll. Each goods line of
 * dt is added alongside them, together with the grand total and its Chinese capital form from
 * MoneyTo.MoneyToCn. The table and column names are what the loaded template sees through
 * RegisterData.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FastReport;

namespace GALSALOR
{
    /// <summary>
    /// 打印公共类
    /// </summary>
    public class PrintCom
    {
        //打印销售出库单
        public static void printR(string SaleNo,string AddName,string AddDate,string InvId, string InvNo, string InvName, DataTable dt)
        {
            DataSet ds = new DataSet();
            var xsd = new DataTable();
            // RegisterData registers tables by their TableName, so this name is how the report
            // refers to the data.
            xsd.TableName = "xsd";
            ds.Tables.Add(xsd);
            // Columns added by name alone are string columns, so the decimal total is stored as
            // text. The column order here must match the order of the values in each row array
            // below.
            xsd.Columns.Add("tile");            //单位名称
            xsd.Columns.Add("saleno");          //单据编号
            xsd.Columns.Add("saledate");        //单据日期
            xsd.Columns.Add("addname");         //制单人
            xsd.Columns.Add("khid");            //客户ID
            xsd.Columns.Add("khbm");            //客户编码
            xsd.Columns.Add("khmc");            //客户名称
            xsd.Columns.Add("khdh");            //客户电话
            xsd.Columns.Add("khaddres");        //客户地址
            xsd.Columns.Add("khysk");           //客户已收款
            xsd.Columns.Add("goodsid");         //产品ID
            xsd.Columns.Add("goodsno");         //产品编码
            xsd.Columns.Add("goodsname");       //产品名称
            xsd.Columns.Add("goodstype");       //产品规格
            xsd.Columns.Add("goodsunit");       //产品单位
            xsd.Columns.Add("goodsfac");        //产品厂家
            xsd.Columns.Add("saleprie");        //产品价格
            xsd.Columns.Add("qty");             //产品数量
            xsd.Columns.Add("salemoney");       //产品金额
            xsd.Columns.Add("lotcode");         //产品批号
            xsd.Columns.Add("yxq");             //产品有效期
            xsd.Columns.Add("scrq");            //产品生产日期
            xsd.Columns.Add("other");           //备注
            xsd.Columns.Add("tolmoney");        //总金额
            xsd.Columns.Add("dxmoney");        //大写金额
            // Grand total over all lines, e.g. SaleMoney 12.50 and 7.50 give 20.00. A DBNull
            // SaleMoney makes Convert.ToDecimal throw, and nothing is shown.
            decimal sulTM = 0;
            for (int i = 0; i <  dt.Rows.Count; i++)
            {
                sulTM = sulTM + Convert.ToDecimal(dt.Rows[i]["SaleMoney"]);
            }

            // An empty dt adds no rows, and the preview opens with no detail data.
            for (int j = 0; j < dt.Rows.Count; j++)
            {
                // Values fill the columns by position. Convert.ToInt32 throws if InvId is not
                // numeric, and the customer lookup runs twice for every row.
                xsd.Rows.Add(new object[] 
                    {
                        Common.UserInfo().Rows[0]["CompayName"], 
                        SaleNo, 
                        AddDate,
                        AddName,
                        InvId, 
                        InvNo, 
                        InvName, 
                        Common.ShowInvAll(Convert.ToInt32(InvId)).Rows[0]["LinkPhone"],
                        Common.ShowInvAll(Convert.ToInt32(InvId)).Rows[0]["RegAddress"],
                        "0",
                       
                        dt.Rows[j]["GoodsId"].ToString(),
                        dt.Rows[j]["GoodsNo"].ToString(),
                        dt.Rows[j]["GoodsName"].ToString(),
                        dt.Rows[j]["Spec"].ToString(),
                        dt.Rows[j]["Unit"].ToString(),
                        dt.Rows[j]["Manu"].ToString(),
                        dt.Rows[j]["Price"].ToString(),
                        dt.Rows[j]["BuQty"].ToString(),
                        dt.Rows[j]["SaleMoney"].ToString(),
                        dt.Rows[j]["LotCode"].ToString(),
                        dt.Rows[j]["EndDate"].ToString(),
                        dt.Rows[j]["StarDate"].ToString(),
                        "11",
                        sulTM,                      
                        MoneyTo.MoneyToCn(sulTM.ToString())
                    });
            }

            Report re = new Report();
            // The template is read from a fixed absolute path, so that file must be present on the
            // machine.
            re.Load("D:\\Report\\销售出库单1.frx");
            re.RegisterData(ds);
            re.Show();                 //调用打印机预览     
            // The report is disposed right after Show returns.
            re.Dispose();                
        }
    }
}
