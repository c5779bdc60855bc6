/*
 * Builds the stored-procedure call for insert, update, delete and filter on the morning-check main
 * table from one entity instance. A caller fills Item, then calls SQLParamters with the operation.
 * The switch picks the procedure name and its parameter-name list, and the entity's field values
 * are then added. GetFilterFields supplies the filter text, which is used only in the Filter case.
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
    /// 晨检录主表
    /// </summary>
    public class RDAOAPublicWorkWorkMorning
    {
        /// <summary>
        /// Backing field for Item. The constructor fills it with a new entity, so SQLParamters and
        /// GetFilterFields can read fields directly unless a caller assigns null to Item.
        /// </summary>
        TbOAPublicWorkWorkMorning mItem;

        public RDAOAPublicWorkWorkMorning()
        {
            Item = new TbOAPublicWorkWorkMorning();
        }

        /// <summary>
        /// 实体
        /// </summary>
        public TbOAPublicWorkWorkMorning Item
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
            // A Type outside the four cases leaves CommandText and ProcParamters unset, but the
            // field values below are still added and returned.
            DbParamters dp = new DbParamters();
            string AnonymousSQLEx = ""; //无name匿名参数查询的类属性, 因为对应的存储这名无法替换
            switch (Type)
            {
                case DbParamtersEnum.Insert:
                    dp.CommandText = "Proc_OAPublicWork_WorkMorning_Insert";
                    dp.CommandType = CommandType.StoredProcedure;
                    // Insert takes no InfoId and carries the Record fields. Update instead keys on
                    // InfoId and carries the Edit fields.
                    dp.ProcParamters = "@CommID,@Title,@Content,@RecordDate,@RecordUser";
                    break;
                case DbParamtersEnum.Update:
                    dp.CommandText = "Proc_OAPublicWork_WorkMorning_Update";
                    dp.CommandType = CommandType.StoredProcedure;
                    dp.ProcParamters = "@InfoId,@Title,@Content,@EditDate,@EditUser";
                    break;
                case DbParamtersEnum.Delete:
                    dp.CommandText = "Proc_OAPublicWork_WorkMorning_Delete";
                    dp.CommandType = CommandType.StoredProcedure;
                    dp.ProcParamters = "@InfoId";
                    break;
                case DbParamtersEnum.Filter:
                    dp.CommandText = "Proc_OAPublicWork_WorkMorning_Filter";
                    dp.CommandType = CommandType.StoredProcedure;
                    dp.ProcParamters = "@SQLEx";
                    AnonymousSQLEx = GetFilterFields(); //无name匿名参数查询的类属性.
                    // The filter text goes in with size 1000. It is added before the field values
                    // and only for Filter.
                    dp.Add("SQLEx", AnonymousSQLEx, 1000);
                    break;
            }
            //主键ID
            dp.Add("InfoId", Item.InfoId, SqlDbType.Int);
            // All eight field values are added whatever the Type. The ProcParamters string set
            // above names the ones each procedure takes, so Delete lists only @InfoId even though
            // eight values are present.
            dp.Add("CommID", Item.CommID, SqlDbType.Int);
            // A numeric argument gives the size for string fields: 200 for Title and 20 for the
            // user fields. Content is passed as NVarChar with no size.
            dp.Add("Title", Item.Title, 200);
            dp.Add("Content", Item.Content, SqlDbType.NVarChar);
            dp.Add("RecordDate", Item.RecordDate, SqlDbType.DateTime);
            dp.Add("RecordUser", Item.RecordUser, 20);
            dp.Add("EditDate", Item.EditDate, SqlDbType.DateTime);
            dp.Add("EditUser", Item.EditUser, 20);
            return dp;
        }

        /// <summary>
        /// 组合Filter查询条件(无name匿名参数查询的类属性)
        /// </summary>
        /// <returns></returns>
        private string GetFilterFields()
        {
            StringBuilder sb = new StringBuilder("");
            // A null SQLEx yields an empty string, so Filter always passes a non-null value.
            // Otherwise the text is passed through unchanged.
            if (mItem.SQLEx != null)
            {
                sb.Append(mItem.SQLEx);
            }
            return sb.ToString();
        }
    }
}
