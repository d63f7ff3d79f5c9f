/*
 * Wraps a native object as an ROEvent subclass that adds no fields of its own, so its work is
 * pointer and lifetime handling. The constructor gives the base class the native upcast pointer
 * and keeps the derived pointer for deletion. Shells are recycled through a static queue:
 * ReturnPool frees owned memory and enqueues, GetFromPool rebinds a queued shell or constructs
 * one, and ClearPool disposes what is left.
 */
using System;
using System.Runtime.InteropServices;

namespace ROGameLibs
{

    public class ROStartBlessingActionArgs : ROEvent
    {
        /// <summary>
        /// Derived pointer, used here only for deletion and for ConvertTo.
        /// </summary>
        private HandleRef swigCPtr;

        public void ReturnPool()
        {
            if (swigCPtr.Handle != IntPtr.Zero)
            {
                // Only an owning wrapper deletes; the flag is cleared first so later disposal
                // skips the delete.
                if (swigCMemOwn)
                {
                    swigCMemOwn = false;
                    rogamelibsPINVOKE.delete_ROStartBlessingActionArgs(swigCPtr);
                }
                swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
            }
            objPool.Enqueue(this);
        }

        private static readonly System.Collections.Generic.Queue<ROStartBlessingActionArgs> objPool = new System.Collections.Generic.Queue<ROStartBlessingActionArgs>();
        /// <summary>
        /// Reuse reassigns this class's handle, the base handle and the ownership flag.
        /// </summary>
        public static ROStartBlessingActionArgs GetFromPool(HandleRef swigCPtr,bool cMemoryOwn)
        {
            // FIFO order: the shell returned earliest is reused first; an empty queue leads to the
            // constructor.
            if(objPool.Count>0)
            {
                var item = objPool.Dequeue();
                    item.swigCPtr = new HandleRef(item, swigCPtr.Handle);
                    // Refreshing the base pointer keeps base-class calls pointed at the new native
                    // object rather than the previous one.
                    item.SetBaseHandle(rogamelibsPINVOKE.ROStartBlessingActionArgs_SWIGUpcast(swigCPtr.Handle));
                    item.swigCMemOwn = cMemoryOwn;
                return item;
            }
            return new ROStartBlessingActionArgs(swigCPtr.Handle, cMemoryOwn);
        }
        public static void ClearPool()
        {
            while(objPool.Count>0)
            {
                objPool.Dequeue().Dispose();
            }
        }
        public ROStartBlessingActionArgs(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.ROStartBlessingActionArgs_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public new HandleRef getPtr() {
      return getCPtr(this);
    }

    public T ConvertTo<T>(bool cMemoryOwn) 
    {
      IntPtr cPtr =  getCPtr(this).Handle;
      // T needs a public (IntPtr, bool) constructor. Both wrappers then refer to one native
      // object, so only one should own it.
      T ret = (T)Activator.CreateInstance(typeof(T),new object[]{ cPtr, cMemoryOwn});
      return ret;
    }  
    
    internal static HandleRef getCPtr(ROStartBlessingActionArgs obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~ROStartBlessingActionArgs() {
      Dispose();
    }

    public override void Dispose() {
      // A zero handle skips deletion, so repeated Dispose calls are harmless; the base still
      // disposes each time.
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_ROStartBlessingActionArgs(swigCPtr);
          }
          swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// Creates a new native object and owns it.
    /// </summary>
    public ROStartBlessingActionArgs() : this(rogamelibsPINVOKE.new_ROStartBlessingActionArgs(), true) {
    }

  }

}
