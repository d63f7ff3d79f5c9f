/*
 * Sets up the NPC editor scene's singletons. Awake initializes the resource loader, the table
 * manager, debug logging, head-color info, and the animation and model managers in turn. Start
 * preloads animations after every Awake has run. Update ticks the resource loader each frame, and
 * OnDestroy uninitializes the managers.
 */
using UnityEngine;
using MoonCommonLib;
using ZalnoRel;

public class NpcEditorEntry : MonoBehaviour
{
    void Awake()
    {
        MSingleton<MResLoader>.singleton.Init();
        MSingleton<NpcEditorManager>.singleton.Init();
        MSingleton<MDebug>.singleton.Init();
        MSingleton<MEntityHeadColorInfo>.singleton.Init();
        MSingleton<MAnimationMgr>.singleton.Init();
        MSingleton<NpcModelManager>.singleton.Init();
        MSingleton<MUIModelManagerEx>.singleton.Init();

    }

    void Start()
    {
        MSingleton<MAnimationMgr>.singleton.Preload();
    }

    void OnDestroy()
    {
        MSingleton<MResLoader>.singleton.Uninit();
        MSingleton<NpcEditorManager>.singleton.Uninit();
        MSingleton<MDebug>.singleton.Uninit();
        MSingleton<MEntityHeadColorInfo>.singleton.Uninit();
        MSingleton<MAnimationMgr>.singleton.Uninit();
        MSingleton<NpcModelManager>.singleton.Uninit();
    }

    void Update()
    {
        MSingleton<MResLoader>.singleton.Update(Time.deltaTime);
    }
}
