/*
 * Plays GPU-skinned clips by writing one frame of bone pose vectors per tick into the material's
 * _BoneMatrix array. Active subscribes UpdateFrame to
 * GPUSkinningAnimatorManager.onUpdateMaterialFrame, but only when Prepare returns true. Stop and
 * OnDisable unsubscribe it, and the actived flag stops the handler from being added twice. Start
 * builds the name-to-index map, so Play(string) can only resolve names after Start has run. Each
 * tick advances the frame, which stops at the last frame unless the clip chains to a followID.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace ROCGPUSkinning
{
    /// <summary>
    /// One frame's bone poses, sent whole to the shader in a single SetVectorArray call.
    /// </summary>
    [Serializable]
    public class Frame
    {
        public Vector4[] bonePoses;
    }

    [RequireComponent(typeof(MeshRenderer))]
    public class GPUSkinningAnimator : MonoBehaviour
    {
        public enum AnimType
        {
            Matrix,
            AnimMap_Matrix,
            AnimMap_Vertex,
        }
        
        //animationInfo
        public GPUSkinningAnimationClip animationInfo;

        //运行模式
        public bool autoUpdate = false;

        //动画模式
        public AnimType animType;

        //私有数据
        Dictionary<string, int> nameToID = new Dictionary<string, int>();

        //动态切换是否影响原始材质
        public bool affectSharedMaterial;

        int m_CurClipID;
        /// <summary>
        /// The setter clamps to the range 0 to clipSamples.Length - 1, so setting 7 with 3 clips
        /// selects clip 2. It then resets the frame to 0. If animationInfo is missing, the value is
        /// stored unclamped and CurClip keeps its old value.
        /// </summary>
        public int CurClipID
        {
            get
            {
                return m_CurClipID;
            }
            set
            {
                m_CurClipID = value;
                if (animationInfo)
                {
                    //当设置到不正常值时会进行处理
                    m_CurClipID = Mathf.Clamp(m_CurClipID, 0, animationInfo.clipSamples.Length - 1);
                    //设置CurClip
                    CurClip = animationInfo.clipSamples[m_CurClipID];
                    //重置动画状态
                    CurClipFrame = 0;
                }
            }
        }
        int m_CurClipFrame;
        /// <summary>
        /// The setter clamps to the clip's last frame, so incrementing past the end stays on that
        /// frame, which is the condition IsEnd tests. When there is no current clip, the frame is
        /// forced to 0.
        /// </summary>
        public int CurClipFrame
        {
            get
            {
                return m_CurClipFrame;
            }
            set
            {
                m_CurClipFrame = value;
                time %= 1f / 30f;
                if (animationInfo)
                {
                    if (CurClip == null)
                    {
                        m_CurClipFrame = 0;
                        return;
                    }
                    //当设置到不正常值时会进行处理
                    m_CurClipFrame = Mathf.Clamp(m_CurClipFrame, 0, CurClip.frames.Length - 1);
                }
            }
        }
        /// <summary>
        /// True when there is no clip or the frame is the clip's last one.
        /// </summary>
        public bool IsEnd
        {
            get
            {
                if (CurClip == null)
                {
                    return true;
                }
                return CurClipFrame == CurClip.frames.Length - 1;
            }
        }

        public ClipSample CurClip { get; private set; }

        public void SetTrigger(string name)
        {
        }

        //播放动作
        public void Play(string name)
        {
            // Activates even when the name is unknown; in that case the current clip keeps
            // playing.
            if (!actived)
            {
                Active();
            }

            if (nameToID.ContainsKey(name))
            {
                CurClipID = nameToID[name];
            }
        }
        public void Play(int id)
        {
            if (!actived)
            {
                Active();
            }
            CurClipID = id;
        }
        public void Stop()
        {
            if (actived)
            {
                GPUSkinningAnimatorManager.onUpdateMaterialFrame -= UpdateFrame;
            }
            actived = false;
        }
        private void OnDisable()
        {
            Stop();
        }
        public void Active()
        {
            // If Prepare fails, nothing is subscribed and actived stays false, but Play still sets
            // the clip.
            if (GPUSkinningAnimatorManager.Prepare())
            {
                if (!actived)
                {
                    GPUSkinningAnimatorManager.onUpdateMaterialFrame += UpdateFrame;
                }
                actived = true;
            }
        }
        // Use this for initialization
        void Start()
        {
            meshRenderer = GetComponent<MeshRenderer>();

            if (animationInfo)
            {
                for (int i = 0; i < animationInfo.clipSamples.Length; i++)
                {
                    var sample = animationInfo.clipSamples[i];
                    // When two clips share a name, the later index wins.
                    if (nameToID.ContainsKey(sample.name)) nameToID[sample.name] = i;
                    else nameToID.Add(sample.name, i);
                }
            }

            // Only Matrix mode auto-plays clip 0, and only when autoUpdate is set.
            if (animType == AnimType.Matrix)
			{
				if (autoUpdate)	Play (0);
			}
        }
        MeshRenderer meshRenderer;

        float time;
        bool actived;

        private void UpdateFrame()
        {
            // The frame advances before it is pushed. With a 3-frame clip, ticks push frames 1 and
            // 2. If the clip chains, the tick that reaches frame 2 makes IsEnd true, switches
            // clips and pushes frame 0 of the next clip, so frame 2 of the chained clip is never
            // shown.
            CurClipFrame++;
            if (animationInfo && meshRenderer&& meshRenderer.sharedMaterial && CurClip != null)
            {
                if(IsEnd && CurClip.followID != -1)
                {
                    CurClipID = CurClip.followID;
                }
                // With affectSharedMaterial set, the write goes to the shared material and changes
                // every renderer that uses it. Otherwise Unity gives this renderer its own copy of
                // the material.
                PushMatrix(affectSharedMaterial?meshRenderer.sharedMaterial : meshRenderer.material, CurClip, CurClipFrame);
            }
        }

        /// <summary>
        /// The frame must be a valid index into clip.frames.
        /// </summary>
        public void PushMatrix(Material material, ClipSample clip, int frame)
        {
            material.SetVectorArray("_BoneMatrix", clip.frames[frame].bonePoses);
        }

        public void PushTexture(Material material, Texture2D texture)
        {
            material.SetTexture("_AnimTex", texture);
        }
    }
}
