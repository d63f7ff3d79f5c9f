/*
 * Holds data only: a scale factor and a list of LightScaleData entries.
 */
using System.Collections.Generic;

using UnityEngine;

public class LightScale : MonoBehaviour {
    public float scale = 1f;
    public List<LightScaleData> datas = new List<LightScaleData>();
}
