using UnityEngine;
using UnityEngine.EventSystems;


namespace ZalnoRel
{
	/// <summary>A button that reports a long press; Lua listens through listenerDelegate.</summary>
	public class ButtonLongPress : MonoBehaviour
	{
		public delegate void listenerDelegate(GameObject go, BaseEventData eventData);
	}
}
