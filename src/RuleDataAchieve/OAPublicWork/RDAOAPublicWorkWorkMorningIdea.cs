/*
 * Produces the stored-procedure call for the morning-check opinion table from the entity held in
 * Item. SQLParamters chooses the procedure and parameter-name list by operation, then appends the
 * entity's field values. GetFilterFields is consulted only when filtering, and it turns the
 * entity's SQLEx into the text passed as the single filter argument.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using DBComTables.OAPublicWork;
using KernelDev.DataAccess;

namespace RuleDataAchieve.OAPublicWork
{
    /// <summary>
    /// 晨检录意见表
    /// </summary>
    public class RDAOAPublicWorkWorkMorningIdea
    {
        /// <summary>
        /// Set to a fresh entity by the constructor, so reads in SQLParamters and GetFilterFields
        /// do not hit null unless Item is later set to null.
        /// </summary>
        TbOAPublicWorkWorkMorningIdea mItem;

        public RDAOAPublicWorkWorkMorningIdea()
        {
            Item = new TbOAPublicWorkWorkMorningIdea();
        }

        /// <summary>
        /// 实体
        /// </summary>
        public TbOAPublicWorkWorkMorningIdea Item
        {
            get
            {
                return mItem;
            }
            set
            {
                mItem = value;
            }
        }

        /// <summary>
        /// 带参数的SQL点位符，可用于数据库访问
        /// </summary>
        /// <param name="Type">SQL类型，包括插入、更新、删除、过滤四种类型</param>
        /// <returns></returns>
        public DbParamters SQLParamters(DbParamtersEnum Type)
        {
            // There is no default branch, so an unlisted Type yields a result with no command text
            // but with all field values filled in.
            DbParamters dp = new DbParamters();
            string AnonymousSQLEx = ""; //无name匿名参数查询的类属性, 因为对应的存储这名无法替换
            switch (Type)
            {
                case DbParamtersEnum.Insert:
                    dp.CommandText = "Proc_OAPublicWork_WorkMorningIdea_Insert";
                    dp.CommandType = CommandType.StoredProcedure;
                    // Insert omits InfoId. WorkMorning_InfoId ties the opinion to a main-table
                    // record. Update sends the same four fields plus InfoId.
                    dp.ProcParamters = "@WorkMorning_InfoId,@MarkUser,@MarkContent,@MarkDate";
                    break;
                case DbParamtersEnum.Update:
                    dp.CommandText = "Proc_OAPublicWork_WorkMorningIdea_Update";
                    dp.CommandType = CommandType.StoredProcedure;
                    dp.ProcParamters = "@InfoId,@WorkMorning_InfoId,@MarkUser,@MarkContent,@MarkDate";
                    break;
                case DbParamtersEnum.Delete:
                    dp.CommandText = "Proc_OAPublicWork_WorkMorningIdea_Delete";
                    dp.CommandType = CommandType.StoredProcedure;
                    dp.ProcParamters = "@InfoId";
                    break;
                case DbParamtersEnum.Filter:
                    dp.CommandText = "Proc_OAPublicWork_WorkMorningIdea_Filter";
                    dp.CommandType = CommandType.StoredProcedure;
                    dp.ProcParamters = "@SQLEx";
                    AnonymousSQLEx = GetFilterFields(); //无name匿名参数查询的类属性.
                    // The Filter case is the only one that adds an extra parameter, SQLEx, limited
                    // to 1000, ahead of the entity fields.
                    dp.Add("SQLEx", AnonymousSQLEx, 1000);
                    break;
            }
            //主键ID
            dp.Add("InfoId", Item.InfoId, SqlDbType.Int);
            // All five field values are added for every Type. The name list chosen above tells
            // which the procedure receives, e.g. Delete names only @InfoId.
            dp.Add("WorkMorning_InfoId", Item.WorkMorning_InfoId, SqlDbType.Int);
            // MarkUser is sized 20. MarkContent is NVarChar without a size, and MarkDate is a
            // DateTime.
            dp.Add("MarkUser", Item.MarkUser, 20);
            dp.Add("MarkContent", Item.MarkContent, SqlDbType.NVarChar);
            dp.Add("MarkDate", Item.MarkDate, SqlDbType.DateTime);
            return dp;
        }

        /// <summary>
        /// 组合Filter查询条件(无name匿名参数查询的类属性)
        /// </summary>
        /// <returns></returns>
        private string GetFilterFields()
        {
            StringBuilder sb = new StringBuilder("");
            // When SQLEx is null the filter becomes an empty string. Otherwise it is copied as is.
            if (mItem.SQLEx != null)
            {
                sb.Append(mItem.SQLEx);
            }
            return sb.ToString();
        }
    }
}
