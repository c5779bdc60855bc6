/*
 * Holds one notify-user entry for morning checks: a key, the sender's user code and the notified
 * user's code, plus SQLEx filter text. Each value sits behind a property that stores and returns
 * it unchanged.
 */
namespace DBComTables.OAPublicWork
{
    /// <summary>
    /// 晨检录通知人员表
    /// </summary>
    public class TbOAPublicWorkWorkMorningNoticeUser
    {
        int mInfoId;
        string mMyUserCode;
        /// <summary>
        /// User codes are plain strings; the tests use codes such as "u01" and "u04", and nothing
        /// here checks their format.
        /// </summary>
        string mToUserCode;
        /// <summary>
        /// Filter text such as " and ToUserCode='u04'", with the quotes inside the string itself.
        /// </summary>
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
        /// 发送人编号
        /// </summary>
        public string MyUserCode
        {
            get
            {
                return mMyUserCode;
            }
            set
            {
                mMyUserCode = value;
            }
        }

        /// <summary>
        /// 通知人员编号
        /// </summary>
        public string ToUserCode
        {
            get
            {
                return mToUserCode;
            }
            set
            {
                mToUserCode = value;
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
