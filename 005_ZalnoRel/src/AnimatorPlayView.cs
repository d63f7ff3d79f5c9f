/*
 * Holds data only for an Animator: two ids, a set of state names and a list of StateEffectCtrl
 * effect entries.
 */
using System.Collections.Generic;

using UnityEngine;

[RequireComponent(typeof(Animator))]
public class AnimatorPlayView : MonoBehaviour {
    public int gid;
    public int fid;
    public Animator animator;
    public HashSet<string> stateName = new HashSet<string>();

    public List<StateEffectCtrl> stateFX = new List<StateEffectCtrl>();
}
