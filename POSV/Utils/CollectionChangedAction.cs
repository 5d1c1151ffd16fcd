namespace POSV.Utils
{
    /// <summary>
    /// None is -1, so Add starts at 0.
    /// </summary>
    public enum CollectionChangedAction
    {
        /// <summary>
        /// Means no change happened.
        /// </summary>
        None = -1,
        /// <summary>
        /// 向分组集合中添加项
        /// </summary>
        Add,
        /// <summary>
        /// 从分组集合中移除项
        /// </summary>
        Remove,
        /// <summary>
        /// 清除分组集合中的所有项
        /// </summary>
        Reset,
        /// <summary>
        /// 将所有分组替换为其他分组
        /// </summary>
        Replace,
    }
}
