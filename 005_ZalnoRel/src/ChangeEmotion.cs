/*
 * Switches facial expressions on a SkinnedMeshRenderer's material. An expression id picks both a
 * face texture from faces and a slot within that texture, and the slot goes to the shader as
 * _EmotionID for eyes or _EmotionID2 for the mouth. The first change stores the material's
 * original _Tex0 texture, so Resume can put it back and zero both ids.
 */
using UnityEngine;

/// <summary>
/// 脸部表情资源
/// </summary>
public class ChangeEmotion : MonoBehaviour
{
    public int emotionCount = 16;

    public Texture2D[] faces;

    private Texture _preTexture;

    SkinnedMeshRenderer skin;

    /// <summary>
    /// 获取渲染器
    /// </summary>
    /// <returns></returns>
    bool InitTex(int t)
    {
        if (!skin)
        {
            skin = gameObject.GetComponent<SkinnedMeshRenderer>();
        }

        if (skin)
        {
            if (!_preTexture)
            {
                _preTexture = skin.material.GetTexture("_Tex0");
            }

            if (faces.Length > t)
                skin.material.SetTexture("_Tex0", faces[t]);
        }

        return skin;
    }
    /// <summary>
    /// 修改眼睛
    /// </summary>
    /// <param name="id"></param>
    public void SetEye(int id)
    {
        // The id is split into a texture index and a slot within that texture. With emotionCount
        // 16, id 35 selects faces[2] and slot 3.
        int t = id / emotionCount;
        id = id % emotionCount;
        if (InitTex(t))
            skin.material.SetInt("_EmotionID", id);
    }

    /// <summary>
    /// 修改嘴部
    /// </summary>
    /// <param name="id"></param>
    public void SetMouth(int id)
    {
        int t = id / emotionCount;
        id = id % emotionCount;
        if (InitTex(t))
            skin.material.SetInt("_EmotionID2", id);
    }

    /// <summary>
    /// 还原
    /// </summary>
    public void Resume()
    {
        skin = gameObject.GetComponent<SkinnedMeshRenderer>();
        if(skin)
        {
            skin.material.SetTexture("_Tex0", _preTexture);
            skin.material.SetInt("_EmotionID", 0);
            skin.material.SetInt("_EmotionID2", 0);
        }
    }
}
