/*
 * Renders instantiated prefabs into RawImage components through render textures, keeping one
 * Preview entry per slot in a list. A caller adds an empty slot with AddPreview, then binds it
 * with UpdatePreview, which instantiates a prefab under a shared root, allocates a temporary
 * render texture sized to the image rect and builds a command-buffer render queue over the
 * instance's renderers. Each frame Update steps each bound slot's particle systems by hand and
 * executes its queue through the shared command buffer. RemovePreview, OnDestroy and an
 * active-scene change release the textures and instances.
 */
using ROGameLibs;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.Rendering;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using ZalnoRel;
using MoonCommonLib;
using System.Collections.Generic;
using System.Security.Cryptography;

/// <summary>
/// 主要功能是将prefab渲染成RawImage上的贴图
/// </summary>
[ExecuteInEditMode]
public class RawImagePreview : MonoBehaviour
{
    /// <summary>
    /// Single command buffer shared by every preview's queue in Update; created in Awake and
    /// disposed in OnDestroy.
    /// </summary>
    private CommandBuffer commandBuffer; // commandBuffer
    /// <summary>
    /// Parent of all instantiated preview objects, created as a child of this object so the
    /// instances stay grouped under it.
    /// </summary>
    private Transform root; // prefab根节点

    /// <summary>
    /// One render slot: the source prefab and target image, the spawned instance, its render queue,
    /// and the particle systems with one elapsed time each (particleTimes runs parallel to
    /// particles).
    /// </summary>
    public class Preview
    {
        public Object prefab;
        public RawImage image;
        public GameObject go;
        public MCBRTFactory.CBRTQuene quene;
        public ParticleSystem[] particles;
        public float[] particleTimes;
    }

    // 渲染方案数据
    public List<Preview> previews = new List<Preview>();

    private void Awake()
    {
        name = "[RawImagePreview]";
        // DontSave keeps this helper object out of saved scenes, which matters because the
        // component also runs in edit mode.
        gameObject.hideFlags = HideFlags.DontSave;
        commandBuffer = new CommandBuffer { name = "RawImagePreview" };
        this.root = new GameObject("Previews").transform;
        root.SetParent(transform);
        // A scene switch runs the same cleanup as destruction.
        SceneManager.activeSceneChanged += OnSceneChanged;
    }

    private void OnSceneChanged(UnityEngine.SceneManagement.Scene arg0, UnityEngine.SceneManagement.Scene arg1)
    {
        OnDestroy();
    }

    private void OnDestroy()
    {
        // 需要释放资源
        foreach (var preview in previews)
        {
            Object.Destroy(preview.go);
            RenderTexture.ReleaseTemporary(preview.quene.renderTexture);
        }
        commandBuffer.Dispose();
        previews.Clear();
    }

    private void Update()
    {
        for (int j = 0; j < previews.Count; j++)
        {
            var preview = previews[j];
            // A slot that UpdatePreview has not fully bound has no particles array, so it is
            // skipped entirely, including the render call below.
            if (preview.particles == null)
                continue;
            for (int i = 0; i < preview.particles.Length; ++i)
            {
                ParticleSystem particleSystem = preview.particles[i];
                if(particleSystem == null)
                    continue;
                // Each system advances by one frame's delta and restarts once its accumulated time
                // passes main.duration; e.g. with duration 2 and a time reaching 2.1, the time
                // becomes 0.1 and Simulate is called with restart true.
                preview.particleTimes[i] += Time.deltaTime;
                if (preview.particleTimes[i] > particleSystem.main.duration)
                {
                    preview.particleTimes[i] -= particleSystem.main.duration;
                    particleSystem.Simulate(Time.deltaTime, false, true);
                }
                else
                {
                    particleSystem.Simulate(Time.deltaTime, false, false);
                }
            }

            preview.quene.Execute(commandBuffer, null, null, null, null);
        }
    }

    public void AddPreview()
    {
        previews.Add(new Preview());
    }

    /// <summary>
    /// Rebinds slot index, which must be valid for previews. A changed prefab destroys the old
    /// instance, and a changed image has its render texture released and cleared. If either new
    /// value is null the method stops there; otherwise the object is loaded from path, not from the
    /// prefab argument, then instantiated and wired as below.
    /// </summary>
    public void UpdatePreview(int index, Object prefab, string path,RawImage image)
    {
        var preview = previews[index];
        // 如果prefab修改需要重绑
        if (preview.prefab != prefab && preview.prefab != null)
        {
            Object.Destroy(preview.go);
        }
        
        // 如果image修改需要设置
        if (preview.image != image && preview.image != null)
        {
            RenderTexture.ReleaseTemporary(preview.image.texture as RenderTexture);
            preview.image.texture = null;
        }

        preview.prefab = prefab;
        preview.image = image;

        if(preview.prefab == null || preview.image == null)
            return;
        
        preview.go = Object.Instantiate(MResMgr.singleton.AdbLoad<GameObject>(path, ".prefab"), root, false);
        preview.image.material = MResMgr.singleton.AdbLoad<Material>("Materials/UIModelRT", ".mat");
        // The texture size is the image rect truncated to ints, e.g. a 200.7 by 100.2 rect gives
        // 200 by 100, with a 16-bit depth buffer.
        preview.image.texture = RenderTexture.GetTemporary((int) image.rectTransform.rect.width, (int) image.rectTransform.rect.height, 16, RenderTextureFormat.ARGB32);
        preview.image.texture.filterMode = FilterMode.Bilinear;
        preview.image.texture.wrapMode = TextureWrapMode.Clamp;
        
        // 拷贝MComVFXAnimScenePreview渲染方案
        preview.quene = new MCBRTFactory.CBRTQuene();
        MCBRTFactory.CBRTData data = new MCBRTFactory.CBRTData();
        data.vMatrix = MCBRTFactory.VMATRIX2D;
        data.pMatrix = MCBRTFactory.PMATRIX2D;
        data.renderers = preview.go.GetComponentsInChildren<Renderer>();
        preview.quene.Init(data);
        preview.quene.isValid = true;
        preview.quene.renderTexture = image.texture as RenderTexture;
        preview.particles =  preview.go.GetComponentsInChildren<ParticleSystem>();
        // Elapsed times start at zero, one per particle system found.
        preview.particleTimes = new float[preview.particles.Length];
    }

    /// <summary>
    /// Releases the slot's texture, detaches it from its image, destroys the instance immediately
    /// and removes the slot, so every later index shifts down by one.
    /// </summary>
    public void RemovePreview(int index)
    {
        RenderTexture.ReleaseTemporary(previews[index].quene.renderTexture);
        previews[index].image.texture = null;
        Object.DestroyImmediate(previews[index].go);
        previews.RemoveAt(index);
    }
}
