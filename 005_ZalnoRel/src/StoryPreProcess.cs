/*
 * On Start, prepares story-scene rendering: sets the global shader LOD cap to 600, selects the
 * magic_book_home post type, enables the skybox, and finds a ShadowCamera child with
 * MDepthMapShadow plus the renderers under a GoRoot child. Each Update then turns on the main
 * camera's depth texture and pushes those renderers into the shadow buffer. It also places the
 * shadow camera at a point 10 units in front of the main camera.
 */
using UnityEngine;
using ZalnoRel;
using MoonSerializable;

public class StoryPreProcess : MonoBehaviour
{
    private Transform shadowCamTrans;
    private MDepthMapShadow mDepthMap;
    private Renderer[] renderers;

    private void Start()
    {
        Shader.globalMaximumLOD = 600;
        
        MPostEffectMgr.singleton.PostType = (MCommandPostType)MCommandPostType.magic_book_home;
        
        MSkyboxBuffer.Instance.EnableSkybox();
        _initShadowCamera();
        updateRotationFirstTime = true;
    }

    private void Update()
    {
        Camera.main.depthTextureMode = DepthTextureMode.Depth;
        // Both are needed. If either child or the component was missing at Start, Update only sets
        // the depth mode.
        if (mDepthMap != null && renderers != null)
        {
            mDepthMap.AddRendererToBuffer(renderers);
            mDepthMap.SetShadowCamPos(Camera.main.transform.position + Camera.main.transform.forward * 10.0f);
        }
    }

    private void OnDestroy()
    {
        mDepthMap = null;
        renderers = null;
        shadowCamTrans = null;
    }

    private void _initShadowCamera()
    {
        mDepthMap = null;
        renderers = null;
        shadowCamTrans = null;
        
        shadowCamTrans = gameObject.transform.Find("ShadowCamera");
        if (!shadowCamTrans)
        {
            return;
        }
        
        mDepthMap = shadowCamTrans.GetComponent<MDepthMapShadow>();
        if (mDepthMap != null)
        {
            mDepthMap.AlwaysClearShadowMap = false;
            if ((bool) MEnvorimentSetting.Instance)
            {
                mDepthMap.SetShadowCamDir(MEnvorimentSetting.Instance.mainLightDir);
            }
        }
                
         Transform goRoot = gameObject.transform.Find("GoRoot");
        if(!goRoot)
        {
            return;
        }
        
        // Renderers are gathered once, so objects added under GoRoot later are not pushed.
        renderers = goRoot.GetComponentsInChildren<Renderer>();
    }

    private bool updateRotationFirstTime = true;
}
