/*
 * A static Init entry point whose only step is calling Register.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using MoonSerializable;
using SDKLib;
using MoonMiniGameLib;
using HotUpdate;

public partial class DelegateFactoryOfZalnoRel
{
	public static void Init()
	{
		Register();
	}

}
