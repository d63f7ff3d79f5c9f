using System;

namespace MoonCommonLib
{
    /// <summary>Type helpers.</summary>
    public static class TypeEx
    {
        /// <summary>The value a field of type holds before it is set: null, or a zeroed value type.</summary>
        public static object DefaultForType(Type type)
        {
            return type.IsValueType ? Activator.CreateInstance(type) : null;
        }

        /// <summary>Whether obj is a boxed number of any of the built-in numeric types.</summary>
        public static bool IsNumber(this object obj)
        {
            if (obj == null || obj is Enum)
                return false;
            switch (Type.GetTypeCode(obj.GetType()))
            {
                case TypeCode.SByte: case TypeCode.Byte: case TypeCode.Int16: case TypeCode.UInt16:
                case TypeCode.Int32: case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.UInt64:
                case TypeCode.Single: case TypeCode.Double: case TypeCode.Decimal:
                    return true;
                default:
                    return false;
            }
        }
    }
}
