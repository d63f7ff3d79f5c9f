#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace PbLocal {

#region Enums

/// <summary>
/// 声明变量的类型（ScriptableObject中脚本所支持的格式）
/// </summary>
public enum VariableType {
  /// <summary>
  /// float
  /// </summary>
  [pbr::OriginalName("VariableType_Float")] Float = 0,
  /// <summary>
  /// bool
  /// </summary>
  [pbr::OriginalName("VariableType_Bool")] Bool = 1,
  /// <summary>
  /// string
  /// </summary>
  [pbr::OriginalName("VariableType_String")] String = 2,
  /// <summary>
  /// int
  /// </summary>
  [pbr::OriginalName("VariableType_Int32")] Int32 = 3,
  /// <summary>
  /// int64
  /// </summary>
  [pbr::OriginalName("VariableType_Int64")] Int64 = 4,
  /// <summary>
  /// enum
  /// </summary>
  [pbr::OriginalName("VariableType_Enum")] Enum = 5,
  /// <summary>
  /// Transform
  /// </summary>
  [pbr::OriginalName("VariableType_Transform")] Transform = 6,
  /// <summary>
  /// Vector3
  /// </summary>
  [pbr::OriginalName("VariableType_Vector3")] Vector3 = 7,
  /// <summary>
  /// list&lt;int&gt;
  /// </summary>
  [pbr::OriginalName("VariableType_Vector_Int32")] VectorInt32 = 8,
  /// <summary>
  /// list&lt;int64&gt;
  /// </summary>
  [pbr::OriginalName("VariableType_Vector_Int64")] VectorInt64 = 9,
  /// <summary>
  /// list&lt;string&gt;
  /// </summary>
  [pbr::OriginalName("VariableType_Vector_String")] VectorString = 10,
}

/// <summary>
/// Each numeric value is what goes on the wire. Changing or reusing a number breaks messages that
/// were already encoded with it.
/// </summary>
public enum VarType {
  /// <summary>
  /// Zero is the proto3 default, so a field of this type that was never set reads back as
  /// SharedString.
  /// </summary>
  [pbr::OriginalName("shared_string")] SharedString = 0,
  [pbr::OriginalName("shared_int")] SharedInt = 1,
  /// <summary>
  /// ET.Vector3
  /// </summary>
  [pbr::OriginalName("shared_vector3")] SharedVector3 = 2,
  [pbr::OriginalName("shared_bool")] SharedBool = 3,
  [pbr::OriginalName("shared_Transform")] SharedTransform = 4,
  [pbr::OriginalName("shared_float")] SharedFloat = 5,
  /// <summary>
  /// Unity.Vector3
  /// </summary>
  [pbr::OriginalName("shared_unity_vector3")] SharedUnityVector3 = 6,
}

public enum UnitAwayFightType {
  /// <summary>
  /// None is the zero value, so a field of this type that was never set decodes to None.
  /// </summary>
  [pbr::OriginalName("UnitAwayFightType_None")] None = 0,
  [pbr::OriginalName("UnitAwayFightType_Time")] Time = 1,
  [pbr::OriginalName("UnitAwayFightType_Distance")] Distance = 2,
}

#endregion

}

#endregion Designer generated code
