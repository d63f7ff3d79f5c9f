/*
 * Before its camera renders, asks the assigned MDepthMapShadow, if set, to draw its buffer.
 */
using UnityEngine;
using ZalnoRel;

public class PushDepthMapBuffer : MonoBehaviour
{
    public MDepthMapShadow depthMapShadow;

    void OnPreRender()
    {
        if (depthMapShadow)
        {
            depthMapShadow.DrawBuffer();
        }
    }
}
