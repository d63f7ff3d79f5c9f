using UnityEngine;


namespace ZalnoRel
{
	/// <summary>A paged view; Lua fills each page through UpdateOneItem.</summary>
	public class PageView : MonoBehaviour
	{
		public delegate void UpdateOneItem(GameObject item, int index);
	}
}
