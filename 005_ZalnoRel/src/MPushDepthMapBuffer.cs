/*
 * Before this object's camera renders, asks the assigned MDepthMapShadow, if set, to draw its
 * buffer.
 */
using ZalnoRel;
using UnityEngine;

public class MPushDepthMapBuffer : MonoBehaviour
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
