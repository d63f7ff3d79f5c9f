/*
 * Mirrors this renderer's visibility into the assigned model's IsOffScreen flag; with no model
 * assigned, the callbacks do nothing.
 */
using UnityEngine;

public class MBecameVisibleSwitch : MonoBehaviour {
    public ZalnoRel.MModel model;
    void OnBecameVisible()
    {
        if (model != null)
        {
            model.IsOffScreen = false;
        }
    }

    void OnBecameInvisible()
    {
        if(model != null)
        {
            model.IsOffScreen = true;
        }
    }

    void OnDestroy()
    {
        model = null;
    }
}
