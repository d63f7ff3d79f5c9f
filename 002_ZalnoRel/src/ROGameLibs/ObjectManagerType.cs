namespace ROGameLibs
{
    /// <summary>
    /// 管理器 类型
    /// </summary>
    public enum ObjectManagerType
    {
        /// <summary>
        /// Starts at 0 and continues implicitly; the order defines each manager's numeric value.
        /// </summary>
        kOMT_Entity = 0,        ///实例对象管理
        kOMT_Wall,              ///墙壁管理
        kOMT_OtherObject,       ///其他管理
    }
}
