/*
 * Reads and writes the Base_Goods table. Add and Update build their SQL from the shared Cols list
 * and fill their parameters by reflection through Params, so every name in that list must be both
 * a column and a same-named property of Model.Base_Goods. GetRecordCount and GetList append a
 * caller-supplied condition after "where".
 */
using System;
using System.Data;
using System.Data.SqlClient;
using GALSALOR.DAL;

namespace GALSALOR.BLL
{
    /// <summary>
    /// 商品档案
    /// </summary>
    public class Base_Goods
    {
        // 新增与修改共同保存的列（与 Model.Base_Goods 的属性同名）
        private const string Cols = "GoodsNo,GoodsName,Spec,Unit,Manu,GoodsType,SaleType,Gname,Tax,MercNo,Chemistry,Drug,Logo,BandCode,OtherType,Maintain,Approve,Location,GoodsState,RxType,SIType,Dur,RegNo,Pack,MidPack,SaveStan,UsVirtue,InBase,SaveIf,LocaCode,QsStand,ConPrice,StantNo,DevStan,IsoNo,PackVol,InStan,LibNo,Warning,DruAttri,NOTE,UsNum,EndDate,other1,other3,AddName,Yxq,SoCode,CostPrice,SalePrice,BaPrice,CompanyId,ZhengPing,Dazhe,Jifen,zhongyaojishu";

        /// <summary>
        /// Builds one parameter per comma-separated name, called "@" plus the name, with its value
        /// read from the model property of exactly that name. A name with no matching property
        /// makes GetProperty return null, and the call then throws.
        /// </summary>
        private static SqlParameter[] Params(GALSALOR.Model.Base_Goods model, string cols)
        {
            return Array.ConvertAll(cols.Split(','), c => new SqlParameter("@" + c, typeof(GALSALOR.Model.Base_Goods).GetProperty(c).GetValue(model, null)));
        }

        /// <summary>
        /// 获取记录总数
        /// </summary>
        public int GetRecordCount(string strWhere)
        {
            // A blank strWhere gives the plain count; any other text is appended after "where" as
            // it stands, so it must be valid SQL.
            return Convert.ToInt32(DbHelper.GetSingle("select count(1) FROM Base_Goods" + (strWhere.Trim() != "" ? " where " + strWhere : "")));
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return DbHelper.Query("select * FROM Base_Goods" + (strWhere.Trim() != "" ? " where " + strWhere : ""));
        }

        /// <summary>
        /// 本公司是否已有该商品编号
        /// </summary>
        public bool ExistsNo(string GoodsNo, int CompanyId)
        {
            SqlParameter[] parameters = { new SqlParameter("@GoodsNo", GoodsNo), new SqlParameter("@CompanyId", CompanyId) };
            // True when at least one goods row in this company already uses the number.
            return Convert.ToInt32(DbHelper.GetSingle("select count(1) from Base_Goods where GoodsNo=@GoodsNo and CompanyId=@CompanyId", parameters)) > 0;
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(GALSALOR.Model.Base_Goods model)
        {
            // AddDate is written only on insert. Replacing each comma with ",@" turns
            // "GoodsNo,GoodsName,…,AddDate" into the value list "@GoodsNo,@GoodsName,…,@AddDate".
            string cols = Cols + ",AddDate";
            return DbHelper.ExecuteSql("insert into Base_Goods(" + cols + ") values (@" + cols.Replace(",", ",@") + ")", Params(model, cols)) > 0;
        }

        /// <summary>
        /// 更新一条数据（按 Sid）
        /// </summary>
        public bool Update(GALSALOR.Model.Base_Goods model)
        {
            // Each column becomes "col=@col", and GoodsUpDate is set as well. Sid is not in Cols,
            // so it is used only in the where clause.
            string set = string.Join(",", Array.ConvertAll(Cols.Split(','), c => c + "=@" + c));
            return DbHelper.ExecuteSql("update Base_Goods set " + set + ",GoodsUpDate=@GoodsUpDate where Sid=@Sid", Params(model, Cols + ",GoodsUpDate,Sid")) > 0;
        }
    }
}
