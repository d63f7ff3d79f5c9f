// Stands in for the native rogamelibs library's navigation manager and log hooks.
using System;
using System.Runtime.InteropServices;
using H = System.Runtime.InteropServices.HandleRef;
using P = System.IntPtr;

namespace ROGameLibs {

partial class rogamelibsPINVOKE {

  /// <summary>A manager keeps one navigation per (unique id, public scene id); asking again gives the same one.</summary>
  public static P RONavigationManager_CreateNavigation(H a, uint b, uint c, uint d, string e) {
    if (string.IsNullOrEmpty(e)) {
      NativeLog(2, "CreateNavigation: scene " + c + " has no unity name");
      return P.Zero;
    }
    object key = ((ulong)b << 32) | d;
    var nav = MapGet<P>(a, key);
    if (nav != P.Zero && IsLive(nav)) return nav;
    nav = Alloc("MNavigation", "unique_id", b, "scene_id", c, "scene_public_id", d, "unity_name", e,
                "NavgationId", b, "NavgationMapId", c, "NavgationPubId", d);
    MapSet(a, key, nav);
    return nav;
  }

  /// <summary>The client's navigation of a scene: its unique id is the scene id.</summary>
  public static P RONavigationManager_InitNavigationC(H a, uint b, uint c, string d) {
    return RONavigationManager_CreateNavigation(a, b, b, c, d);
  }

  /// <summary>Removes the navigation and frees it; an unknown one is left alone.</summary>
  public static void RONavigationManager_DelClientNavigation(H a, uint b, uint c) {
    object key = ((ulong)b << 32) | c;
    var nav = MapGet<P>(a, key);
    if (!MapRemove(a, key)) return;
    if (IsLive(nav)) Free(new H(null, nav));
  }

  /// <summary>No nav mesh is read: a point of a live navigation is walkable where it stands (dst = pt).</summary>
  public static bool MNavigation_TrySetHeight(H a, H b, H c) {
    if (!IsLive(a.Handle)) return false;
    Set3(c, X(b), Y(b), Z(b));
    return true;
  }

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  delegate void LogFunc(string line);
  static readonly P[] logFuncs = new P[3];

  public static void ROLogCallback_SetLogDebug(H a) { logFuncs[0] = a.Handle; }
  public static void ROLogCallback_SetLogWarning(H a) { logFuncs[1] = a.Handle; }
  public static void ROLogCallback_SetLogError(H a) { logFuncs[2] = a.Handle; }

  /// <summary>A line of the library's log (0 debug, 1 warning, 2 error) goes to the function set for it, if any.</summary>
  internal static void NativeLog(int level, string line) {
    var f = logFuncs[level];
    if (f != P.Zero) Marshal.GetDelegateForFunctionPointer<LogFunc>(f)(line);
  }
}

}
