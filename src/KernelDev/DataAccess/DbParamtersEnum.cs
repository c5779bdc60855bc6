namespace KernelDev.DataAccess
{
    /// <summary>
    /// SQL类型：插入、更新、删除、过滤
    /// </summary>
    public enum DbParamtersEnum
    {
        /// <summary>
        /// 插入
        /// </summary>
        Insert,
        /// <summary>
        /// 更新
        /// </summary>
        Update,
        /// <summary>
        /// 删除
        /// </summary>
        Delete,
        /// <summary>
        /// 过滤
        /// </summary>
        Filter
    }
}
