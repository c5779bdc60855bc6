/*
 * Forms the stored-procedure call for the morning-check notification-user table, which pairs a
 * MyUserCode with a ToUserCode. SQLParamters selects procedure and name list by operation, then
 * adds the entity's values. GetFilterFields supplies the filter text for the Filter case only.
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
    /// 晨检录通知人员表
    /// </summary>
    public class RDAOAPublicWorkWorkMorningNoticeUser
    {
        /// <summary>
        /// Initialised by the constructor to a new entity, so later field reads work unless Item is
        /// replaced with null.
        /// </summary>
        TbOAPublicWorkWorkMorningNoticeUser mItem;

        public RDAOAPublicWorkWorkMorningNoticeUser()
        {
            Item = new TbOAPublicWorkWorkMorningNoticeUser();
        }

        /// <summary>
        /// 实体
        /// </summary>
        public TbOAPublicWorkWorkMorningNoticeUser Item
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
            // An unrecognised Type leaves the command unset while the values below are still
            // attached.
            DbParamters dp = new DbParamters();
            string AnonymousSQLEx = ""; //无name匿名参数查询的类属性, 因为对应的存储这名无法替换
            switch (Type)
            {
                case DbParamtersEnum.Insert:
                    dp.CommandText = "Proc_OAPublicWork_WorkMorningNoticeUser_Insert";
                    dp.CommandType = CommandType.StoredProcedure;
                    // Insert needs only the two user codes. Update adds InfoId to identify the
                    // row.
                    dp.ProcParamters = "@MyUserCode,@ToUserCode";
                    break;
                case DbParamtersEnum.Update:
                    dp.CommandText = "Proc_OAPublicWork_WorkMorningNoticeUser_Update";
                    dp.CommandType = CommandType.StoredProcedure;
                    dp.ProcParamters = "@InfoId,@MyUserCode,@ToUserCode";
                    break;
                case DbParamtersEnum.Delete:
                    dp.CommandText = "Proc_OAPublicWork_WorkMorningNoticeUser_Delete";
                    dp.CommandType = CommandType.StoredProcedure;
                    // Delete is given MyUserCode as its only named parameter, not InfoId as in the
                    // other two tables.
                    dp.ProcParamters = "@MyUserCode";
                    break;
                case DbParamtersEnum.Filter:
                    dp.CommandText = "Proc_OAPublicWork_WorkMorningNoticeUser_Filter";
                    dp.CommandType = CommandType.StoredProcedure;
                    dp.ProcParamters = "@SQLEx";
                    AnonymousSQLEx = GetFilterFields(); //无name匿名参数查询的类属性.
                    // Adds the filter text, sized 1000, before the entity values.
                    dp.Add("SQLEx", AnonymousSQLEx, 1000);
                    break;
            }
            //主键ID
            dp.Add("InfoId", Item.InfoId, SqlDbType.Int);
            // InfoId and both 20-sized user codes are added for every Type, whichever names the
            // chosen procedure uses.
            dp.Add("MyUserCode", Item.MyUserCode, 20);
            dp.Add("ToUserCode", Item.ToUserCode, 20);
            return dp;
        }

        /// <summary>
        /// 组合Filter查询条件(无name匿名参数查询的类属性)
        /// </summary>
        /// <returns></returns>
        private string GetFilterFields()
        {
            StringBuilder sb = new StringBuilder("");
            // A null SQLEx becomes an empty string. Any other value is passed through unchanged.
            if (mItem.SQLEx != null)
            {
                sb.Append(mItem.SQLEx);
            }
            return sb.ToString();
        }
    }
}
