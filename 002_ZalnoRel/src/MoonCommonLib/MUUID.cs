using System;

namespace MoonCommonLib
{
    /// <summary>
    /// The id of type T (component ids): the hash of the class name, as the components that name
    /// their own id compute it (MCommonFunctions.GetHash("MCameraClipComponent")), unless
    /// SetGetUUID makes it share another type's.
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
                _default = MCommonFunctions.GetHash(typeof(T).Name);
            return _default;
        }

        public static void SetGetUUID(Func<uint> getUUID)
        {
            _getUUID = getUUID ?? GetDefaultUUID;
        }
    }
}
