// Stands in for the native rogamelibs library's navigation manager, its navigations and log hooks.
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

  // A navigation reads no nav mesh: its ground is open and flat at height 0, with no obstacle or collider,
  // all of it connected; a point is taken to the ground below or above it, and paths are straight lines.

  static bool Live(H nav) { return IsLive(nav.Handle); }

  static void SetGround(H v, double x, double z) { Set3(v, x, 0, z); }

  public static bool MNavigation_TrySetHeight(H a, H b, H c) {
    if (!Live(a)) return false;
    SetGround(c, X(b), Z(b));
    return true;
  }
  public static bool MNavigation_GetFirstPoint(H a, H b, H c) { return MNavigation_TrySetHeight(a, b, c); }
  public static bool MNavigation_IsPtValid(H a, H b) { return Live(a); }
  public static bool MNavigation_PointConnected(H a, H b, H c) { return Live(a); }

  /// <summary>The heights of the ground's layers at x, z, bottom up: the one layer of flat ground.</summary>
  public static bool MNavigation_GetHeightByXOZ(H a, float b, float c, H d) {
    if (!Live(a)) return false;
    MapSet(d, 0, 0f);
    return true;
  }

  /// <summary>A straight path from the start to the end, both on the ground.</summary>
  static bool StraightPath(H a, H start, H end, H path) {
    Clear(path);
    if (!Live(a)) return false;
    Push(path, V3(X(start), 0, Z(start)));
    Push(path, V3(X(end), 0, Z(end)));
    return true;
  }
  public static bool MNavigation_PathFind__SWIG_0(H a, H b, H c, H d, float e) { return StraightPath(a, b, c, d); }
  public static bool MNavigation_PathFind__SWIG_1(H a, H b, H c, H d) { return StraightPath(a, b, c, d); }
  public static bool MNavigation_PathFind__SWIG_2(H a, H b, H c, H d, H e) { return StraightPath(a, b, c, d); }

  /// <summary>The length of that path, with or without its height.</summary>
  public static float MNavigation_DistancePath__SWIG_0(H a, H b, H c, bool d) { return d ? Vector3_Distance(b, c) : Vector3_HorizontaledDistance(b, c); }
  public static float MNavigation_DistancePath__SWIG_1(H a, H b, H c) { return MNavigation_DistancePath__SWIG_0(a, b, c, false); }

  /// <summary>A corridor keeps its own copy of the path it was given.</summary>
  public static P MNavigation_CreateCorridorStep(uint a) { return Alloc("CorridorStep", "scene_id", a); }
  public static void MNavigation_DeleteCorridorStep(H a) { if (a.Handle != P.Zero) Free(a); }
  public static bool MNavigation_CreateOrUpdateStep(H a, H b, H c) {
    Clear(b);
    for (int i = 0; i < Count(c); i++) Push(b, Copy(new H(null, At<P>(c, i)), "Vector3"));
    return Live(a) && Count(b) > 0;
  }

  /// <summary>Nothing blocks a move: it ends where it was going.</summary>
  public static bool MNavigation_KickBlockedTest(H a, H b, H c, H d) {
    Set3(d, X(c), Y(c), Z(c));
    return Live(a);
  }

  /// <summary>The ground point toward x, z, at most radius from pos.</summary>
  public static bool MNavigation_GetBoundingBoxRadius(H a, H b, float c, float d, float e, H f) {
    if (!Live(a)) return false;
    double dx = c - X(b), dz = d - Z(b), l = Math.Sqrt(dx * dx + dz * dz), k = l > e ? e / l : 1;
    SetGround(f, X(b) + dx * k, Z(b) + dz * k);
    return true;
  }

  /// <summary>Where the segment from b to c comes onto or through the ground, if it does (one that starts on it does not).</summary>
  public static bool MNavigation_Raycast(H a, H b, H c, H d) {
    double y0 = Y(b), y1 = Y(c);
    if (!Live(a) || !(y0 > 0 && y1 <= 0 || y0 < 0 && y1 >= 0)) return false;
    double t = y0 / (y0 - y1);
    SetGround(d, X(b) + (X(c) - X(b)) * t, Z(b) + (Z(c) - Z(b)) * t);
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
