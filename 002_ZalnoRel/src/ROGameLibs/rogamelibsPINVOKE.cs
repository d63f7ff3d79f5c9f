/*
 * Sets up the managed side of error and string passing between the rogamelibs native library and
 * C#. Native code reports an error by calling one of the registered delegates. That delegate
 * builds the matching .NET exception and stores it as pending for the current thread, where it
 * stays until Retrieve takes it. Registration happens during static initialization: the
 * swigExceptionHelper field initializer runs the helper's static constructor, which registers the
 * exception callbacks, and then the class's static constructor registers the string callback.
 * Every delegate lives in a static field so it stays reachable while native code holds its
 * function pointer.
 */
namespace ROGameLibs {

using System;
using System.Runtime.InteropServices;

partial class rogamelibsPINVOKE {

  /// <summary>
  /// A shared zero handle that wrappers store once their native object is released.
  /// </summary>
  public static readonly HandleRef NULL_HANDLEREF = new HandleRef(null, IntPtr.Zero);

  protected class SWIGExceptionHelper {

    public delegate void ExceptionDelegate(string message);
    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    /// <summary>
    /// Native code receives one function pointer per exception type in this fixed parameter order,
    /// so the order must match the native registration function.
    /// </summary>
    [DllImport("rogamelibs", EntryPoint="SWIGRegisterExceptionCallbacks_rogamelibs")]
    public static extern void SWIGRegisterExceptionCallbacks_rogamelibs(
                                ExceptionDelegate applicationDelegate,
                                ExceptionDelegate arithmeticDelegate,
                                ExceptionDelegate divideByZeroDelegate,
                                ExceptionDelegate indexOutOfRangeDelegate,
                                ExceptionDelegate invalidCastDelegate,
                                ExceptionDelegate invalidOperationDelegate,
                                ExceptionDelegate ioDelegate,
                                ExceptionDelegate nullReferenceDelegate,
                                ExceptionDelegate outOfMemoryDelegate,
                                ExceptionDelegate overflowDelegate,
                                ExceptionDelegate systemExceptionDelegate);

    [DllImport("rogamelibs", EntryPoint="SWIGRegisterExceptionArgumentCallbacks_rogamelibs")]
    public static extern void SWIGRegisterExceptionCallbacksArgument_rogamelibs(
                                ExceptionArgumentDelegate argumentDelegate,
                                ExceptionArgumentDelegate argumentNullDelegate,
                                ExceptionArgumentDelegate argumentOutOfRangeDelegate);

    /// <summary>
    /// MonoPInvokeCallback marks this static method so ahead-of-time compiled runtimes can create a
    /// native entry point for it.
    /// </summary>
    [AOT.MonoPInvokeCallback(typeof(ExceptionDelegate))]
    private static void SetPendingApplicationException(string message) {
      // Any exception already pending on this thread is retrieved first and becomes the inner
      // exception, so Set finds the slot empty and does not throw. For example, an IO error
      // reported after an arithmetic error yields an IOException that wraps the
      // ArithmeticException.
      rogamelibsPINVOKE.SWIGPendingException.Set(new System.ApplicationException(message, rogamelibsPINVOKE.SWIGPendingException.Retrieve()));
    }

    [AOT.MonoPInvokeCallback(typeof(ExceptionDelegate))]
    private static void SetPendingArithmeticException(string message) {
      rogamelibsPINVOKE.SWIGPendingException.Set(new System.ArithmeticException(message, rogamelibsPINVOKE.SWIGPendingException.Retrieve()));
    }

    [AOT.MonoPInvokeCallback(typeof(ExceptionDelegate))]
    private static void SetPendingDivideByZeroException(string message) {
      rogamelibsPINVOKE.SWIGPendingException.Set(new System.DivideByZeroException(message, rogamelibsPINVOKE.SWIGPendingException.Retrieve()));
    }

    [AOT.MonoPInvokeCallback(typeof(ExceptionDelegate))]
    private static void SetPendingIndexOutOfRangeException(string message) {
      rogamelibsPINVOKE.SWIGPendingException.Set(new System.IndexOutOfRangeException(message, rogamelibsPINVOKE.SWIGPendingException.Retrieve()));
    }

    [AOT.MonoPInvokeCallback(typeof(ExceptionDelegate))]
    private static void SetPendingInvalidCastException(string message) {
      rogamelibsPINVOKE.SWIGPendingException.Set(new System.InvalidCastException(message, rogamelibsPINVOKE.SWIGPendingException.Retrieve()));
    }

    [AOT.MonoPInvokeCallback(typeof(ExceptionDelegate))]
    private static void SetPendingInvalidOperationException(string message) {
      rogamelibsPINVOKE.SWIGPendingException.Set(new System.InvalidOperationException(message, rogamelibsPINVOKE.SWIGPendingException.Retrieve()));
    }

    [AOT.MonoPInvokeCallback(typeof(ExceptionDelegate))]
    private static void SetPendingIOException(string message) {
      rogamelibsPINVOKE.SWIGPendingException.Set(new System.IO.IOException(message, rogamelibsPINVOKE.SWIGPendingException.Retrieve()));
    }

    [AOT.MonoPInvokeCallback(typeof(ExceptionDelegate))]
    private static void SetPendingNullReferenceException(string message) {
      rogamelibsPINVOKE.SWIGPendingException.Set(new System.NullReferenceException(message, rogamelibsPINVOKE.SWIGPendingException.Retrieve()));
    }

    [AOT.MonoPInvokeCallback(typeof(ExceptionDelegate))]
    private static void SetPendingOutOfMemoryException(string message) {
      rogamelibsPINVOKE.SWIGPendingException.Set(new System.OutOfMemoryException(message, rogamelibsPINVOKE.SWIGPendingException.Retrieve()));
    }

    [AOT.MonoPInvokeCallback(typeof(ExceptionDelegate))]
    private static void SetPendingOverflowException(string message) {
      rogamelibsPINVOKE.SWIGPendingException.Set(new System.OverflowException(message, rogamelibsPINVOKE.SWIGPendingException.Retrieve()));
    }

    [AOT.MonoPInvokeCallback(typeof(ExceptionDelegate))]
    private static void SetPendingSystemException(string message) {
      rogamelibsPINVOKE.SWIGPendingException.Set(new System.SystemException(message, rogamelibsPINVOKE.SWIGPendingException.Retrieve()));
    }

    [AOT.MonoPInvokeCallback(typeof(ExceptionArgumentDelegate))]
    private static void SetPendingArgumentException(string message, string paramName) {
      rogamelibsPINVOKE.SWIGPendingException.Set(new System.ArgumentException(message, paramName, rogamelibsPINVOKE.SWIGPendingException.Retrieve()));
    }

    [AOT.MonoPInvokeCallback(typeof(ExceptionArgumentDelegate))]
    private static void SetPendingArgumentNullException(string message, string paramName) {
      // ArgumentNullException has no constructor that takes both a parameter name and an inner
      // exception. An earlier pending exception is therefore kept only as text appended to the
      // message.
      Exception e = rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      rogamelibsPINVOKE.SWIGPendingException.Set(new System.ArgumentNullException(paramName, message));
    }

    [AOT.MonoPInvokeCallback(typeof(ExceptionArgumentDelegate))]
    private static void SetPendingArgumentOutOfRangeException(string message, string paramName) {
      Exception e = rogamelibsPINVOKE.SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      // This follows the same pattern. For example, message "bad index" with an earlier pending
      // exception whose message is "x" becomes "bad index Inner Exception: x". Note that paramName
      // comes first in these constructors.
      rogamelibsPINVOKE.SWIGPendingException.Set(new System.ArgumentOutOfRangeException(paramName, message));
    }

    /// <summary>
    /// Holding the delegates in static fields keeps them from being garbage collected while native
    /// code still calls them.
    /// </summary>
    static private ExceptionDelegate applicationDelegate = new ExceptionDelegate(SetPendingApplicationException);
    static private ExceptionDelegate arithmeticDelegate = new ExceptionDelegate(SetPendingArithmeticException);
    static private ExceptionDelegate divideByZeroDelegate = new ExceptionDelegate(SetPendingDivideByZeroException);
    static private ExceptionDelegate indexOutOfRangeDelegate = new ExceptionDelegate(SetPendingIndexOutOfRangeException);
    static private ExceptionDelegate invalidCastDelegate = new ExceptionDelegate(SetPendingInvalidCastException);
    static private ExceptionDelegate invalidOperationDelegate = new ExceptionDelegate(SetPendingInvalidOperationException);
    static private ExceptionDelegate ioDelegate = new ExceptionDelegate(SetPendingIOException);
    static private ExceptionDelegate nullReferenceDelegate = new ExceptionDelegate(SetPendingNullReferenceException);
    static private ExceptionDelegate outOfMemoryDelegate = new ExceptionDelegate(SetPendingOutOfMemoryException);
    static private ExceptionDelegate overflowDelegate = new ExceptionDelegate(SetPendingOverflowException);
    static private ExceptionDelegate systemDelegate = new ExceptionDelegate(SetPendingSystemException);

    static private ExceptionArgumentDelegate argumentDelegate = new ExceptionArgumentDelegate(SetPendingArgumentException);
    static private ExceptionArgumentDelegate argumentNullDelegate = new ExceptionArgumentDelegate(SetPendingArgumentNullException);
    static private ExceptionArgumentDelegate argumentOutOfRangeDelegate = new ExceptionArgumentDelegate(SetPendingArgumentOutOfRangeException);

    /// <summary>
    /// Hands the handlers to native code once, when the helper class loads.
    /// </summary>
    static SWIGExceptionHelper() {
      // The eleven delegates are passed in the same order the extern declaration lists them.
      SWIGRegisterExceptionCallbacks_rogamelibs(
                                applicationDelegate,
                                arithmeticDelegate,
                                divideByZeroDelegate,
                                indexOutOfRangeDelegate,
                                invalidCastDelegate,
                                invalidOperationDelegate,
                                ioDelegate,
                                nullReferenceDelegate,
                                outOfMemoryDelegate,
                                overflowDelegate,
                                systemDelegate);

      SWIGRegisterExceptionCallbacksArgument_rogamelibs(
                                argumentDelegate,
                                argumentNullDelegate,
                                argumentOutOfRangeDelegate);
    }
  }

  public class SWIGPendingException {
    /// <summary>
    /// The attribute gives each thread its own pending exception. numExceptionsPending is a single
    /// counter shared by all threads.
    /// </summary>
    [field: ThreadStatic]
    private static System.Exception pendingException;
    private static int numExceptionsPending;

    /// <summary>
    /// The shared counter acts as a cheap first check. A count above zero caused by another thread
    /// still returns false when this thread has nothing stored.
    /// </summary>
    public static bool Pending {
      get {
        bool pending = false;
        if (numExceptionsPending > 0)
          if (pendingException != null)
            pending = true;
        return pending;
      }
    }

    public static void Set(System.Exception e) {
      // Storing a second exception before the first is retrieved throws an ApplicationException.
      // It wraps the new exception and names the lost one in its message.
      if (pendingException != null)
        throw new System.ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      pendingException = e;
      // The counter is shared, so it changes under a lock on the rogamelibsPINVOKE type. The
      // thread-local field needs no lock.
      lock(typeof(rogamelibsPINVOKE)) {
        numExceptionsPending++;
      }
    }

    public static Exception Retrieve() {
      System.Exception e = null;
      // Returns null when this thread has nothing pending. Otherwise it clears the slot and
      // decrements the counter, so each stored exception is returned exactly once.
      if (numExceptionsPending > 0) {
        if (pendingException != null) {
          e = pendingException;
          pendingException = null;
          lock(typeof(rogamelibsPINVOKE)) {
            numExceptionsPending--;
          }
        }
      }
      return e;
    }
  }

  /// <summary>
  /// Creating an instance forces SWIGExceptionHelper's static constructor to run while
  /// rogamelibsPINVOKE initializes.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();

  /// <summary>
  /// Declares the callback as a cdecl function pointer for the native side.
  /// </summary>
  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  public delegate string SWIGStringDelegate(string message);
  /// <summary>
  /// Kept static so the delegate outlives every native call that might use it.
  /// </summary>
  static SWIGStringDelegate stringDelegate = new SWIGStringDelegate(CreateString);

  [DllImport("rogamelibs", EntryPoint="SWIGRegisterStringCallback_rogamelibs")]
  public static extern void SWIGRegisterStringCallback_rogamelibs(SWIGStringDelegate stringDelegate);

  [AOT.MonoPInvokeCallback(typeof(SWIGStringDelegate))]
  static string CreateString(string cString) {
    return cString;
  }

  static rogamelibsPINVOKE() {
    // This runs after the static field initializers, so the exception callbacks are already
    // registered when the string callback is registered.
    SWIGRegisterStringCallback_rogamelibs(stringDelegate);
  }
}

}
