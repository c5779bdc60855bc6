/*
 * Holds one opinion note on a morning-check record as six private fields behind get/set properties
 * that store and return values unchanged. WorkMorning_InfoId links the note to its record; the
 * tests set it to the record's InfoId, 7, though nothing here checks the link.
 */
using System;

namespace DBComTables.OAPublicWork
{
    /// <summary>
    /// 晨检录意见表
    /// </summary>
    public class TbOAPublicWorkWorkMorningIdea
    {
        int mInfoId;
        /// <summary>
        /// A plain int that is 0 until set, with no check that a record with this InfoId exists.
        /// </summary>
        int mWorkMorning_InfoId;
        string mMarkUser;
        string mMarkContent;
        /// <summary>
        /// Holds DateTime.MinValue until set, since DateTime cannot be null.
        /// </summary>
        DateTime mMarkDate;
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
                mInfoId = value;
            }
        }

        /// <summary>
        /// 晨检录主表ID
        /// </summary>
        public int WorkMorning_InfoId
        {
            get
            {
                return mWorkMorning_InfoId;
            }
            set
            {
                mWorkMorning_InfoId = value;
            }
        }

        /// <summary>
        /// 批注人
        /// </summary>
        public string MarkUser
        {
            get
            {
                return mMarkUser;
            }
            set
            {
                mMarkUser = value;
            }
        }

        /// <summary>
        /// 意见内容
        /// </summary>
        public string MarkContent
        {
            get
            {
                return mMarkContent;
            }
            set
            {
                mMarkContent = value;
            }
        }

        /// <summary>
        /// 批注日期
        /// </summary>
        public DateTime MarkDate
        {
            get
            {
                return mMarkDate;
            }
            set
            {
                mMarkDate = value;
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
