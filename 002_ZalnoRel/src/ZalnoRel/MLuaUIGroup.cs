using UnityEngine;


namespace ZalnoRel
{
	/// <summary>
	/// A named group of components inside a panel. With IsGenerateCodeInUpper the group gets its own
	/// Lua table; otherwise its name maps to this object.
	/// </summary>
	public class MLuaUIGroup : MonoBehaviour
	{
		public string Name;
		public bool IsGenerateCodeInUpper = false;
		public MLuaUICom[] ComRefs = new MLuaUICom[0];
		public MLuaUIGroup[] Groups = new MLuaUIGroup[0];

		public void ClearAllComponent()
		{
			for (int i = 0; i < ComRefs.Length; i++)
			{
				if (ComRefs[i]) ComRefs[i].ClearAll();
			}
			for (int i = 0; i < Groups.Length; i++)
			{
				if (Groups[i]) Groups[i].ClearAllComponent();
			}
		}
	}
}
