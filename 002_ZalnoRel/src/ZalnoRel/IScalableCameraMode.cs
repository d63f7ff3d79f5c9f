/*
 * Read-only maximum, minimum and default distances for a camera mode that can scale.
 */
using UnityEngine;

namespace ZalnoRel
{
    public interface IScalableCameraMode
    {
        float MaxDistance { get; }

        float MinDistance { get; }

        float DefaultDistance { get; }
    }
}
