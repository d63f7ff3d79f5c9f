/*
 * Base type for a model that renders into a RenderTexture through its own camera. The manager
 * creates one, calls Get and then Init with a layer and an index, and runs Update on each of its
 * own Update passes while NeedUpdate is set. Here Get, Init, Update, Uninit and Release do
 * nothing.
 */
namespace ZalnoRel
{
    using UnityEngine;

    /// <summary>
    /// 渲染到RenderTexture里的model基类
    /// </summary>
    public class MUICameraRTFuture
    {
        private GameObject mSceneRoot;

        public Camera RTCamera { get; protected set; }

        public bool NeedUpdate { get; protected set; }

        public virtual void Get() { }

        /// <summary>
        /// Returns the same instance so that calls can be chained, as the Lua SetNeedUpdate binding
        /// does.
        /// </summary>
        public MUICameraRTFuture SetNeedUpdate(bool isUpdate)
        {
            NeedUpdate = isUpdate;
            return this;
        }

        public virtual void Init(int rtLayer, int rtIndex) {}

        public virtual void Update() {}

        public virtual void Uninit() {}

        public virtual void Release() {}

        public virtual void Destory()
        {
            // Each object is checked because either may not exist. DestroyImmediate removes it at
            // once, and for the camera that means its whole GameObject.
            if (mSceneRoot != null)
                GameObject.DestroyImmediate(mSceneRoot);

            if (RTCamera != null)
                GameObject.DestroyImmediate(RTCamera.gameObject);
        }
    }
}
