/*
 * Wraps a byte array through its base class and exposes the base's Pointer as an
 * UnsignedCharArray, passing false.
 */
using System;

namespace ROGameLibs
{
    public class UnManagedByteArray : UnManagedObject<byte[]>
    {
        public UnsignedCharArray Array { get; }

        public UnManagedByteArray(byte[] rawObj) : base(rawObj)
        {
            Array = new UnsignedCharArray(Pointer, false);
        }
    }
}
