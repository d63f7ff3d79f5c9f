/// <summary>
/// Lua虚拟机错误列表
/// </summary>
public enum MLuaErrEnum
{
    BUFFER_OVERFLOW = 0,
    RPC_PROCESSING = 1,
};
