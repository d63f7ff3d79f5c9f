using System.Threading;

namespace MoonCommonLib
{
    /// <summary>
    /// Hands out the type numbers of MUUID, one after another from 1.
    /// </summary>
    internal static class MUUIDCounter
    {
        private static int _last;

        public static uint Next()
        {
            return (uint)Interlocked.Increment(ref _last);
        }
    }
}
