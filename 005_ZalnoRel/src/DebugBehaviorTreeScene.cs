/*
 * Binds the debug tree to the scene AI object from ROGameProxy; Awake skips the entity lookup and
 * disappear listener.
 */
using ZalnoRel;
using ROGameLibs;
using UnityEngine;

public class DebugBehaviorTreeScene : DebugBehaviorTree {
    public ROObject entity;
    public override ROObject CppEntity => entity;

    public override void Awake() {
        entity = ROGameProxy.GetSceneAI();
        RefreshData();
    }
}
