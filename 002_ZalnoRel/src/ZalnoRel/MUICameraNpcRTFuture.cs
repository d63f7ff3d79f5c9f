namespace ZalnoRel
{
    using UnityEngine;

    /// <summary>
    /// Camera that draws an NPC set-up into a RenderTexture for the UI. Each future stands apart
    /// from the others (SPACING per index) so that their views never overlap; offset moves the
    /// camera within its own space. Show turns the camera on for a view.
    /// </summary>
    public class MUICameraNpcRTFuture : MUICameraRTFuture
    {
        private const float SPACING = 2048f;
        private const int RT_SIZE = 512;

        private Vector3 _offset;

        public RenderTexture RT { get; private set; }
        public int ViewIndex { get; private set; }
        public int RTLayer { get; private set; }

        public override void Init(int rtLayer, int rtIndex)
        {
            Init(rtLayer, rtIndex, Vector3.zero);
        }

        public void Init(int rtLayer, int rtIndex, Vector3 offset)
        {
            RTLayer = rtLayer;
            _offset = offset;
            GameObject camGo = new GameObject("NpcRTCamera_" + rtIndex);
            camGo.transform.position = new Vector3(rtIndex * SPACING, -SPACING, 0f) + _offset;
            RTCamera = camGo.AddComponent<Camera>();
            RTCamera.clearFlags = CameraClearFlags.SolidColor;
            RTCamera.backgroundColor = Color.clear;
            RT = new RenderTexture(RT_SIZE, RT_SIZE, 24);
            RTCamera.targetTexture = RT;
            RTCamera.enabled = false;
        }

        public void Show(int viewIndex)
        {
            ViewIndex = viewIndex;
            if (RTCamera) RTCamera.enabled = true;
            NeedUpdate = true;
        }

        public override void Destory()
        {
            if (RTCamera) RTCamera.targetTexture = null;
            if (RT)
            {
                RT.Release();
                Object.Destroy(RT);
                RT = null;
            }
            base.Destory();
        }
    }
}
