/*
 * Holds data only: a single scene path string.
 */
using UnityEngine;

public class TmpStoryData : MonoBehaviour
{
    public string scenePath;
}
