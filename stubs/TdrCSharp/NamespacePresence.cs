// Stand-in for Tencent's TDR runtime for C#: the game imports its namespace tsf4g_tdr_csharp and calls nothing in it.
namespace tsf4g_tdr_csharp
{
    internal static class NamespacePresence { }
}
