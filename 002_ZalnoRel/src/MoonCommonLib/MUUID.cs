using System;

namespace MoonCommonLib
{
    /// <summary>
    /// A number for type T (component ids): each type gets its own, unless SetGetUUID makes it
    /// share another type's.
    /// </summary>
    public static class MUUID<T>
    {
        private static uint _default;
        private static Func<uint> _getUUID = GetDefaultUUID;

        public static uint UUID
        {
            get { return _getUUID(); }
        }

        public static uint GetDefaultUUID()
        {
            if (_default == 0)
                _default = MUUIDCounter.Next();
            return _default;
        }

        public static void SetGetUUID(Func<uint> getUUID)
        {
            _getUUID = getUUID ?? GetDefaultUUID;
        }
    }
}
