/*
 * Wraps a native treasure-hunter show-survey-button broadcast event with one bool field, enable,
 * read and written through P/Invoke. Wrappers are reused through a static queue. ReturnPool
 * releases an owned native object and queues the wrapper, GetFromPool hands one back bound to a
 * new handle, and ClearPool disposes what is left.
 */
namespace ROGameLibs {
using System;
using System.Runtime.InteropServices;

public class RONetEventTreasureHunterShowSurveyBtn : RONetEventBroadcast {
  /// <summary>
  /// This class's view of the native object; the base RONetEventBroadcast keeps an upcast pointer
  /// to it.
  /// </summary>
  private HandleRef swigCPtr;

  public void ReturnPool()
  {
    if(swigCPtr.Handle != IntPtr.Zero)
    {
        if(swigCMemOwn)
        {
            swigCMemOwn = false;
            rogamelibsPINVOKE.delete_RONetEventTreasureHunterShowSurveyBtn(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
    }
    // The wrapper is queued even if its handle was already zero, so GetFromPool can still reuse
    // it.
    objPool.Enqueue(this);
  }
  
  /// <summary>
  /// Reuse rebinds this class's handle, the base handle and the ownership flag. A new wrapper is
  /// created when the pool is empty.
  /// </summary>
  public static RONetEventTreasureHunterShowSurveyBtn GetFromPool(HandleRef swigCPtr, bool cMemoryOwn)
  {
    if(objPool.Count > 0)
    {
        var obj = objPool.Dequeue();
        // Only the raw pointer is reused, and obj becomes the wrapper named in the HandleRef.
        obj.swigCPtr = new HandleRef(obj, swigCPtr.Handle);
        obj.SetBaseHandle(rogamelibsPINVOKE.RONetEventTreasureHunterShowSurveyBtn_SWIGUpcast(swigCPtr.Handle));
        obj.swigCMemOwn = cMemoryOwn;
        return obj;
    }
    else
        return new RONetEventTreasureHunterShowSurveyBtn(swigCPtr.Handle, cMemoryOwn);
  }
  
  public static void ClearPool()
  {
      while(objPool.Count > 0)
      {
         var obj = objPool.Dequeue();
         obj.Dispose();
      }
  }
  
  private static readonly System.Collections.Generic.Queue<RONetEventTreasureHunterShowSurveyBtn> objPool = new System.Collections.Generic.Queue<RONetEventTreasureHunterShowSurveyBtn>();

  public RONetEventTreasureHunterShowSurveyBtn(IntPtr cPtr, bool cMemoryOwn) : base(rogamelibsPINVOKE.RONetEventTreasureHunterShowSurveyBtn_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public HandleRef getPtr() {
    return getCPtr(this);
  }

  public T ConvertTo<T>(bool cMemoryOwn)
  {
      IntPtr cPtr = getCPtr(this).Handle;
      // T gets this class's unconverted pointer, not the base upcast.
      T ret = (T)Activator.CreateInstance(typeof(T), cPtr, cMemoryOwn);
      return ret;
  }

  internal static HandleRef getCPtr(RONetEventTreasureHunterShowSurveyBtn obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RONetEventTreasureHunterShowSurveyBtn() {
    Dispose();
  }

  public override void Dispose() {
    // Concurrent Dispose calls on this wrapper are serialized, so the ownership check and the
    // delete happen once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rogamelibsPINVOKE.delete_RONetEventTreasureHunterShowSurveyBtn(swigCPtr);
        }
        swigCPtr = rogamelibsPINVOKE.NULL_HANDLEREF;
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RONetEventTreasureHunterShowSurveyBtn() : this(rogamelibsPINVOKE.new_RONetEventTreasureHunterShowSurveyBtn(), true) {
  }

  /// <summary>
  /// Each get and set is a native call, and the value lives only in the native object.
  /// </summary>
  public bool enable {
    set {
      rogamelibsPINVOKE.RONetEventTreasureHunterShowSurveyBtn_enable_set(swigCPtr, value);
    } 
    get {
      bool ret = rogamelibsPINVOKE.RONetEventTreasureHunterShowSurveyBtn_enable_get(swigCPtr);
      return ret;
    } 
  }

 }

}
