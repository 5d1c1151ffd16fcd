namespace POSV
{
    /// <summary>
    /// 操作类型
    /// </summary>
    public enum OperateType
    {
        /// <summary>
        /// 查询数据
        /// </summary>
        VIEW = 0,

        /// <summary>
        /// 编辑记录
        /// </summary>
        EDIT = 1,

        /// <summary>
        /// 添加数据
        /// </summary>
        ADD = 2,

        /// <summary>
        /// 删除数据
        /// </summary>
        DELETE = 3
    }
}
