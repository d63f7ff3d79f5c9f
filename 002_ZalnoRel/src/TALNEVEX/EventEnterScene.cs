/*
 * Declares protobuf enums for how a scene is entered and which camera fade goes with it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TALNEVEX {

  #region Enums
  public enum EnterSceneType
  {
    /// <summary>
    /// EnterSceneNone at zero is the default before an entry kind is set.
    /// </summary>
    [pbr::OriginalName("ENTER_SCENE_NONE")] EnterSceneNone = 0,
    [pbr::OriginalName("ENTER_SCENE_SELECT_ROLE")] EnterSceneSelectRole = 1,
    [pbr::OriginalName("ENTER_SCENE_SWITCH")] EnterSceneSwitch = 2,
    [pbr::OriginalName("ENTER_SCENE_SWITCH_BACK")] EnterSceneSwitchBack = 3,
  }

  public enum EnterSceneCameraFadeType
  {
    /// <summary>
    /// CameraFadeTypeFade is zero, so an unassigned fade type means this plain fade, not no fade.
    /// </summary>
    [pbr::OriginalName("CameraFadeType_Fade")] CameraFadeTypeFade = 0,
    [pbr::OriginalName("CameraFadeType_FadeInOut")] CameraFadeTypeFadeInOut = 1,
  }

  #endregion

}

#pragma warning restore 1591, 0612, 3021
#endregion Designer generated code
