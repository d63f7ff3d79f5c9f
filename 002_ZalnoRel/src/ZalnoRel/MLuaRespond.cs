namespace ZalnoRel
{
    /// <summary>
    /// 请求回包回调
    /// lua-》C#
    /// </summary>
    /// <param name="resBuff"></param>
    /// <param name="length"></param>
    public delegate void MLuaRespond(byte[] resBuff, int length);
}
