namespace ROGameLibs
{

/// <summary>
/// Empties the pools of the wrapper types of the library's shared part.
/// </summary>
public class rocommongamelibsSwigObjectHelper {
    public static void ClearPool()
    {
        ROCommonProxy.ClearPool();
    }
}

}
