using UnityEngine;
#if UNITY_EDITOR
using UnityEditor;
#endif
using UnityEngine.U2D;
using TMPro;
using UnityEngine.Timeline;
using UnityEngine.Playables;
using Spine.Unity;

namespace ZalnoRel
{
	public class MLuaUIRefs:MonoBehaviour
	{

	}
}
