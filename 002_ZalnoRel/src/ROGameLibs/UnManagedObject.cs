using System;
using System.Runtime.InteropServices;

namespace ROGameLibs
{
    /// <summary>
    /// Pins a managed object so native code can read it through Pointer until Dispose unpins it.
    /// </summary>
    public class UnManagedObject<T> : IDisposable where T : class
    {
        private GCHandle _handle;

        public T RawObject { get; }

        public IntPtr Pointer { get; }

        public UnManagedObject(T rawObj)
        {
            RawObject = rawObj;
            _handle = GCHandle.Alloc(rawObj, GCHandleType.Pinned);
            Pointer = _handle.AddrOfPinnedObject();
        }

        public void Dispose()
        {
            if (_handle.IsAllocated)
                _handle.Free();
        }
    }
}
