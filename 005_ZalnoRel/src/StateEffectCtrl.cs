/*
 * Serializable effect entry. The constructor sets its name and one default StateEffectGroup.
 */
using UnityEngine;

[System.Serializable]
public class StateEffectCtrl {

    public StateEffectCtrl(string name){
        this.name = name;
        this.fxGroup = new StateEffectGroup[]{ new StateEffectGroup() };
    }

    public string name;
    public StateEffectGroup[] fxGroup;
    public int key;
    [Tooltip("连发间隔")]
    public float interval = 0.5f;
}
