// Stands in for the Overdraw Monitor plug-in (OverdrawMonitor): the one monitor object, measuring while enabled; nothing is drawn to measure.
using UnityEngine;

public class OverdrawMonitor : MonoBehaviour
{
    static OverdrawMonitor instance;

    public static OverdrawMonitor Instance
    {
        get
        {
            if (instance == null)
            {
                var go = new GameObject("OverdrawMonitor");
                Object.DontDestroyOnLoad(go);
                instance = go.AddComponent<OverdrawMonitor>();
            }
            return instance;
        }
    }

    public void Stop() { enabled = false; }
}
