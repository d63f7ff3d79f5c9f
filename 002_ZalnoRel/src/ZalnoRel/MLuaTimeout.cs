namespace ZalnoRel
{
    /// <summary>
    /// 请求超时回调
    /// </summary>
    public delegate void MLuaTimeout();
}
