// Stands in for the native rogamelibs library's Vector3 (position, layer and view layer) and its math.
using System;
using H = System.Runtime.InteropServices.HandleRef;
using P = System.IntPtr;

namespace ROGameLibs {

partial class rogamelibsPINVOKE {

  static float X(H a) { return G<float>(a, "x"); }
  static float Y(H a) { return G<float>(a, "y"); }
  static float Z(H a) { return G<float>(a, "z"); }
  static P V3(double x, double y, double z) { return Alloc("Vector3", "x", (float)x, "y", (float)y, "z", (float)z); }
  static void Set3(H a, double x, double y, double z) { S(a, "x", (float)x); S(a, "y", (float)y); S(a, "z", (float)z); }
  static double Len(H a) { return Math.Sqrt(X(a) * X(a) + Y(a) * Y(a) + Z(a) * Z(a)); }
  static double Dot3(H a, H b) { return X(a) * X(b) + Y(a) * Y(b) + Z(a) * Z(b); }

  static P Const(string name, double x, double y, double z) {
    lock (globals) {
      object p;
      if (!globals.TryGetValue(name, out p)) globals[name] = p = V3(x, y, z);
      return (P)p;
    }
  }

  public static P new_Vector3__SWIG_0() { return V3(0, 0, 0); }
  public static P new_Vector3__SWIG_1(float a, float b, float c, uint d, H e) { var p = V3(a, b, c); Vector3_SetLayer(new H(null, p), d); Vector3_SetViewLayer(new H(null, p), e); return p; }
  public static P new_Vector3__SWIG_2(float a, float b, float c, uint d) { var p = V3(a, b, c); Vector3_SetLayer(new H(null, p), d); return p; }
  public static P new_Vector3__SWIG_3(float a, float b, float c) { return V3(a, b, c); }
  public static P new_Vector3__SWIG_4(H a) { return Copy(a, "Vector3"); }
  public static float Vector3_x__SWIG_0(H a) { return X(a); }
  public static void Vector3_x__SWIG_1(H a, float b) { S(a, "x", b); }
  public static float Vector3_y__SWIG_0(H a) { return Y(a); }
  public static void Vector3_y__SWIG_1(H a, float b) { S(a, "y", b); }
  public static float Vector3_z__SWIG_0(H a) { return Z(a); }
  public static void Vector3_z__SWIG_1(H a, float b) { S(a, "z", b); }
  public static uint Vector3_layer__SWIG_0(H a) { return G<uint>(a, "layer"); }
  public static void Vector3_layer__SWIG_1(H a, uint b) { S(a, "layer", b); }
  public static P Vector3_view_layer__SWIG_0(H a) { return GV(a, "view_layer", "SWIGTYPE_p_uint8_t"); }
  public static void Vector3_view_layer__SWIG_1(H a, H b) { SV(a, "view_layer", b); }
  public static void Vector3_Set__SWIG_0(H a, float b, float c, float d, uint e, H f) { Set3(a, b, c, d); S(a, "layer", e); SV(a, "view_layer", f); }
  public static void Vector3_Set__SWIG_1(H a, float b, float c, float d, uint e) { Set3(a, b, c, d); S(a, "layer", e); }
  public static void Vector3_Set__SWIG_2(H a, float b, float c, float d) { Set3(a, b, c, d); }
  public static void Vector3_SetX(H a, float b) { S(a, "x", b); }
  public static void Vector3_SetY(H a, float b) { S(a, "y", b); }
  public static void Vector3_SetZ(H a, float b) { S(a, "z", b); }
  public static void Vector3_SetLayer(H a, uint b) { S(a, "layer", b); }
  public static void Vector3_SetViewLayer(H a, H b) { SV(a, "view_layer", b); }
  public static void Vector3_VectorToFloat(H a, H b) { }

  /// <summary>Turns the vector about the up axis by degree degrees (clockwise seen from above).</summary>
  public static void Vector3_HorizontalRotate__SWIG_0(H a, float b, bool c) {
    double r = b * Math.PI / 180, x = X(a), z = Z(a);
    S(a, "x", (float)(x * Math.Cos(r) + z * Math.Sin(r)));
    S(a, "z", (float)(z * Math.Cos(r) - x * Math.Sin(r)));
    if (c) Vector3_Normalize(a);
  }
  public static void Vector3_HorizontalRotate__SWIG_1(H a, float b) { Vector3_HorizontalRotate__SWIG_0(a, b, false); }

  public static float Vector3_Angle(H a, H b) {
    double l = Len(a) * Len(b);
    return l == 0 ? 0 : (float)(Math.Acos(Math.Max(-1, Math.Min(1, Dot3(a, b) / l))) * 180 / Math.PI);
  }
  public static P Vector3_ClampMagnitude(H a, float b) { double l = Len(a), k = l > b && l > 0 ? b / l : 1; return V3(X(a) * k, Y(a) * k, Z(a) * k); }
  public static P Vector3_Cross(H a, H b) { return V3(Y(a) * Z(b) - Z(a) * Y(b), Z(a) * X(b) - X(a) * Z(b), X(a) * Y(b) - Y(a) * X(b)); }
  public static float Vector3_Distance(H a, H b) { double x = X(a) - X(b), y = Y(a) - Y(b), z = Z(a) - Z(b); return (float)Math.Sqrt(x * x + y * y + z * z); }
  public static float Vector3_HorizontaledDistance(H a, H b) { double x = X(a) - X(b), z = Z(a) - Z(b); return (float)Math.Sqrt(x * x + z * z); }
  public static float Vector3_Dot__SWIG_0(H a, H b) { return (float)Dot3(a, b); }
  public static float Vector3_Dot__SWIG_1(float a, float b, float c, float d) { return a * c + b * d; }
  public static float Vector3_Magnitude(H a) { return (float)Len(a); }
  public static float Vector3_sqrtMagnitude(H a) { return (float)Dot3(a, a); }
  public static P Vector3_Normalized(H a) { double l = Len(a); return l == 0 ? V3(0, 0, 0) : V3(X(a) / l, Y(a) / l, Z(a) / l); }
  public static P Vector3_Horizontaled(H a) { return V3(X(a), 0, Z(a)); }
  /// <summary>True when the second direction lies clockwise of the first, seen from above.</summary>
  public static bool Vector3_Clockwise(H a, H b) { return Z(a) * X(b) - X(a) * Z(b) > 0; }
  /// <summary>The heading of a direction in degrees: 0 along +z, 90 along +x.</summary>
  public static float Vector3_AngleToFloat(H a) { return (float)(Math.Atan2(X(a), Z(a)) * 180 / Math.PI); }
  public static P Vector3_FloatToAngle(float a) { double r = a * Math.PI / 180; return V3(Math.Sin(r), 0, Math.Cos(r)); }
  public static bool Vector3_SameLayer(H a, H b) { return G<uint>(a, "layer") == G<uint>(b, "layer"); }
  public static bool Vector3_SameViewLayer(H a, H b) { return G<P>(a, "view_layer") == G<P>(b, "view_layer"); }
  public static void Vector3_Normalize(H a) { double l = Len(a); if (l > 0) Set3(a, X(a) / l, Y(a) / l, Z(a) / l); }
  public static void Vector3_Zero(H a) { Set3(a, 0, 0, 0); }
  public static bool Vector3_IsZero(H a) { return Len(a) < 1e-6; }
  public static bool Vector3_IsRealZero(H a) { return X(a) == 0 && Y(a) == 0 && Z(a) == 0; }
  public static bool Vector3_IsDefaultLayer(H a) { return G<uint>(a, "layer") == 0; }
  public static bool Vector3_IsDefaultViewLayer(H a) { return G<P>(a, "view_layer") == P.Zero; }
  public static void Vector3_Horizontal(H a) { S(a, "y", 0f); }
  public static string Vector3_ToString(H a) { return string.Format(System.Globalization.CultureInfo.InvariantCulture, "({0}, {1}, {2})", X(a), Y(a), Z(a)); }
  public static P Vector3_zero_get() { return Const("zero", 0, 0, 0); }
  public static P Vector3_one_get() { return Const("one", 1, 1, 1); }
  public static P Vector3_up_get() { return Const("up", 0, 1, 0); }
  public static P Vector3_down_get() { return Const("down", 0, -1, 0); }
  public static P Vector3_left_get() { return Const("left", -1, 0, 0); }
  public static P Vector3_right_get() { return Const("right", 1, 0, 0); }
  public static P Vector3_forward_get() { return Const("forward", 0, 0, 1); }
  public static P Vector3_back_get() { return Const("back", 0, 0, -1); }
}

}
