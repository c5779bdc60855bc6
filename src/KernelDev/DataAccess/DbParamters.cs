/*
 * Describes one stored-procedure call. The list itself holds the SqlParameter objects, while three
 * properties hold the procedure name, the command type and the comma-separated names the procedure
 * takes. Both Add overloads build a parameter from a bare name by prefixing "@", one with a chosen
 * SqlDbType and one as NVarChar of a given size, then append it through the inherited List Add.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace KernelDev.DataAccess
{
    /// <summary>
    /// 存储过程调用：过程名、命令类型、过程参数列表及各参数的值
    /// </summary>
    public class DbParamters : List<SqlParameter>
    {
        string mCommandText;
        CommandType mCommandType;
        string mProcParamters;

        /// <summary>
        /// 存储过程名
        /// </summary>
        public string CommandText
        {
            get
            {
                return mCommandText;
            }
            set
            {
                mCommandText = value;
            }
        }

        /// <summary>
        /// 命令类型
        /// </summary>
        public CommandType CommandType
        {
            get
            {
                return mCommandType;
            }
            set
            {
                mCommandType = value;
            }
        }

        /// <summary>
        /// 存储过程所取的参数，如"@A,@B"
        /// </summary>
        public string ProcParamters
        {
            get
            {
                return mProcParamters;
            }
            set
            {
                mProcParamters = value;
            }
        }

        /// <summary>
        /// 添加指定类型的参数
        /// </summary>
        /// <param name="Name">参数名(不含@)</param>
        /// <param name="Value">参数值</param>
        /// <param name="Type">参数类型</param>
        public void Add(string Name, object Value, SqlDbType Type)
        {
            // Name goes in without "@": "Title" becomes "@Title", while "@Title" would become
            // "@@Title".
            SqlParameter p = new SqlParameter("@" + Name, Type);
            p.Value = Value;
            Add(p);
        }

        /// <summary>
        /// 添加指定长度的字符串(NVarChar)参数
        /// </summary>
        /// <param name="Name">参数名(不含@)</param>
        /// <param name="Value">参数值</param>
        /// <param name="Size">长度</param>
        public void Add(string Name, object Value, int Size)
        {
            SqlParameter p = new SqlParameter("@" + Name, SqlDbType.NVarChar, Size);
            p.Value = Value;
            Add(p);
        }
    }
}
