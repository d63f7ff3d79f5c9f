using UnityEngine;

/// <summary>
/// The objects under an effect that FaceToCameraObj turns toward the camera, collected ahead of
/// time so that they need not be searched at run time.
/// </summary>
public class FaceToCameraObjPrepareData : MonoBehaviour
{
    public Transform[] objs;
}
