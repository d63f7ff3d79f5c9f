namespace ZalnoRel
{
    /// <summary>
    /// C#提供接口给lua调用
    /// </summary>
    /// <param name="errorCode"></param>
    public delegate void MLuaError(global::MLuaErrEnum errorCode);
}
