/*
 * Runs the resource loader, animation and effect managers for a standalone effects test. All three
 * are initialized on each enable, the loader and the effect manager are ticked every frame with
 * the frame delta, and all three are shut down on destroy.
 */
using UnityEngine;
using MoonCommonLib;
using ZalnoRel;

public class TestUIFx : MonoBehaviour 
{
    public void Awake()
    {

    }

    void Start()
    {
    }

    public void OnEnable()
    {
        MSingleton<MResLoader>.singleton.Init();
        MSingleton<MAnimationMgr>.singleton.Init();
        MSingleton<MFxMgr>.singleton.Init();
    }

    void Update()
    {
        MSingleton<MResLoader>.singleton.Update(Time.deltaTime);
        MSingleton<MFxMgr>.singleton.Update(Time.deltaTime);
    }

    public void OnDestroy()
    {
        MSingleton<MResLoader>.singleton.Uninit();
        MSingleton<MFxMgr>.singleton.Uninit();
        MSingleton<MAnimationMgr>.singleton.Uninit();
    }
}
