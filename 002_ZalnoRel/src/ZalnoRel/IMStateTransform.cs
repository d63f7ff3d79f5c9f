/*
 * A state contract that extends IMBase. It has methods for permission, stop, move, finish and
 * per-frame update, plus read-only flags and values that describe the state.
 */
using MoonCommonLib;
using UnityEngine;
using ROGameLibs;
using MoonSerializable.HUDMesh;

namespace ZalnoRel
{
    public interface IMStateTransform : IMBase
    {
        void OnGetPermission();
        /// <summary>
        /// Both arguments are optional: a bare Stop() passes toDefault true and selfTrans false.
        /// </summary>
        void Stop(bool toDefault = true, bool selfTrans = false);
        void Move();
        void Finish();
        void StateUpdate(float deltaTime);
        bool IsActiveMovable { get; }
        bool IsActiveInterrupt { get; }
        bool WithBattleVehicle { get; }
        string PlayAnim(string preState);

        bool IsUsingCurve { get; }
        float Speed { get; }

        bool IsPreperformance { get; }
        StateDefine SelfState { get; }
        string StateName { get; }

        bool IsFinished { get; }
        int CollisionLayer { get; }

    }
}
