using UnityEngine;

/// <summary>
/// Keeps its object at the position of the player; in the editor tools the player is EditorPlayer.
/// </summary>
public class FollowObject : MonoBehaviour
{
    public static Transform EditorPlayer;

    void LateUpdate()
    {
        if (EditorPlayer != null)
        {
            transform.position = EditorPlayer.position;
        }
    }
}
