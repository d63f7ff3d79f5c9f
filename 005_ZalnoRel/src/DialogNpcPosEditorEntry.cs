/*
 * Sets up the editor scene's shared managers in Awake, preloads animations in Start after those
 * Init calls, passes each frame's delta time to the resource loader in Update, and shuts the
 * managers down in OnDestroy.
 */
using UnityEngine;
using ZalnoRel;
using MoonCommonLib;

public class DialogNpcPosEditorEntry : MonoBehaviour
{
    void Awake()
    {
        MResLoader.singleton.Init();
        NpcEditorManager.singleton.Init();
        MDebug.singleton.Init();
        MEntityHeadColorInfo.singleton.Init(); //提前加载头顶血条配置数据，避免首次使用的时候加载引起卡顿
        MAnimationMgr.singleton.Init();   //提前将所有可能用到的动画预先加载到表里
        NpcModelManager.singleton.Init();
        MUIModelManagerEx.singleton.Init();
    }
    void Start()
    {
        // Runs after Awake has called MAnimationMgr Init, which fills the animation table this
        // preload works from.
        MAnimationMgr.singleton.Preload();
    }

    void OnDestroy()
    {
        MResLoader.singleton.Uninit();
        NpcEditorManager.singleton.Uninit();
        MDebug.singleton.Uninit();
        MEntityHeadColorInfo.singleton.Uninit();
        MAnimationMgr.singleton.Uninit();
        NpcModelManager.singleton.Uninit();
    }


    void Update()
    {
        float deltaTime = Time.deltaTime;
        MResLoader.singleton.Update(deltaTime);
    }
}
