/*
 * Holds one morning-check record as nine private fields, each read and written through a property
 * that stores and returns the value with no checks or conversion. Besides the row's columns it
 * carries SQLEx, which is filter text rather than record data. The tests expect each property to
 * reach a stored-procedure parameter of the same name with an "@" prefix.
 */
using System;

namespace DBComTables.OAPublicWork
{
    /// <summary>
    /// 晨检录主表
    /// </summary>
    public class TbOAPublicWorkWorkMorning
    {
        /// <summary>
        /// Until a setter runs, the ints are 0, the strings null and the dates DateTime.MinValue,
        /// since DateTime cannot be null.
        /// </summary>
        int mInfoId;
        int mCommID;
        string mTitle;
        string mContent;
        DateTime mRecordDate;
        string mRecordUser;
        DateTime mEditDate;
        string mEditUser;
        string mSQLEx;

        /// <summary>
        /// 主键ID
        /// </summary>
        public int InfoId
        {
            get
            {
                return mInfoId;
            }
            set
            {
                // Any int is kept as given, including 0 or a negative key.
                mInfoId = value;
            }
        }

        /// <summary>
        /// 单位ID
        /// </summary>
        public int CommID
        {
            get
            {
                return mCommID;
            }
            set
            {
                mCommID = value;
            }
        }

        /// <summary>
        /// 标题
        /// </summary>
        public string Title
        {
            get
            {
                return mTitle;
            }
            set
            {
                mTitle = value;
            }
        }

        /// <summary>
        /// 内容
        /// </summary>
        public string Content
        {
            get
            {
                return mContent;
            }
            set
            {
                mContent = value;
            }
        }

        /// <summary>
        /// 记录日期
        /// </summary>
        public DateTime RecordDate
        {
            get
            {
                return mRecordDate;
            }
            set
            {
                mRecordDate = value;
            }
        }

        /// <summary>
        /// 记录人
        /// </summary>
        public string RecordUser
        {
            get
            {
                return mRecordUser;
            }
            set
            {
                mRecordUser = value;
            }
        }

        /// <summary>
        /// 修改日期
        /// </summary>
        public DateTime EditDate
        {
            get
            {
                return mEditDate;
            }
            set
            {
                // EditDate is stored independently of RecordDate, and nothing here keeps it later
                // than RecordDate.
                mEditDate = value;
            }
        }

        /// <summary>
        /// 修改人
        /// </summary>
        public string EditUser
        {
            get
            {
                return mEditUser;
            }
            set
            {
                mEditUser = value;
            }
        }

        /// <summary>
        /// 过滤条件
        /// </summary>
        public string SQLEx
        {
            get
            {
                return mSQLEx;
            }
            set
            {
                mSQLEx = value;
            }
        }
    }
}
