// Stand-in for Cinemachine's camera components (Cinemachine): virtual cameras keep their targets and priority; paths evaluate their bezier waypoints.
using UnityEngine;

namespace Cinemachine
{
    public abstract class CinemachineComponentBase : MonoBehaviour { }
    public class CinemachineVirtualCameraBase : MonoBehaviour
    {
        public int m_Priority = 10;
        public int Priority { get { return m_Priority; } set { m_Priority = value; } }
        public Transform Follow { get; set; }
        public Transform LookAt { get; set; }
    }
    public class CinemachineVirtualCamera : CinemachineVirtualCameraBase
    {
        /// <summary>
        /// Looks on the camera's own GameObject, while Cinemachine keeps these components on a
        /// hidden child pipeline object.
        /// </summary>
        public T GetCinemachineComponent<T>() where T : CinemachineComponentBase { return GetComponent<T>(); }
        /// <summary>
        /// Returns an existing component of type T, while Cinemachine replaces the component of the
        /// same stage.
        /// </summary>
        public T AddCinemachineComponent<T>() where T : CinemachineComponentBase { return GetComponent<T>() ?? gameObject.AddComponent<T>(); }
    }
    public class CinemachinePipeline : MonoBehaviour { }
    public class CinemachineComposer : CinemachineComponentBase { }
    public class CinemachineTransposer : CinemachineComponentBase { }
    public class CinemachineBasicMultiChannelPerlin : CinemachineComponentBase { }
    public class CinemachineBrain : MonoBehaviour { }
    public class CinemachineTrackedDolly : CinemachineComponentBase { public CinemachinePathBase m_Path; public float m_PathPosition; }
    public class CinemachineDollyCart : MonoBehaviour { public CinemachinePathBase m_Path; public float m_Position; }

    public abstract class CinemachinePathBase : MonoBehaviour
    {
        public int m_Resolution = 20;
        public abstract float MaxPos { get; }
        public abstract Vector3 EvaluatePosition(float pos);
        public abstract Quaternion EvaluateOrientation(float pos);
    }

    public class CinemachinePath : CinemachinePathBase
    {
        [System.Serializable]
        public struct Waypoint { public Vector3 position; public Vector3 tangent; public float roll; }
        public Waypoint[] m_Waypoints = new Waypoint[0];
        /// <summary>
        /// No looping: positions clamp to the last waypoint, while a looped Cinemachine path wraps
        /// round to the first.
        /// </summary>
        public override float MaxPos { get { return Mathf.Max(0, m_Waypoints.Length - 1); } }

        private void Segment(float pos, out int i, out float t)
        {
            pos = Mathf.Clamp(pos, 0, MaxPos);
            i = Mathf.Min(Mathf.FloorToInt(pos), Mathf.Max(0, m_Waypoints.Length - 2));
            t = pos - i;
        }

        // Local bezier between waypoint i and i + 1, with the tangents as control offsets.
        private Vector3 Local(int i, float t, bool derivative)
        {
            if (m_Waypoints.Length < 2) return m_Waypoints.Length == 1 && !derivative ? m_Waypoints[0].position : Vector3.zero;
            Waypoint a = m_Waypoints[i], b = m_Waypoints[i + 1];
            Vector3 p0 = a.position, p1 = a.position + a.tangent, p2 = b.position - b.tangent, p3 = b.position;
            float u = 1 - t;
            if (derivative) return 3 * u * u * (p1 - p0) + 6 * u * t * (p2 - p1) + 3 * t * t * (p3 - p2);
            return u * u * u * p0 + 3 * u * u * t * p1 + 3 * u * t * t * p2 + t * t * t * p3;
        }

        public override Vector3 EvaluatePosition(float pos)
        {
            int i; float t; Segment(pos, out i, out t);
            return transform.TransformPoint(Local(i, t, false));
        }

        public override Quaternion EvaluateOrientation(float pos)
        {
            int i; float t; Segment(pos, out i, out t);
            Vector3 fwd = transform.TransformDirection(Local(i, t, true));
            if (fwd.sqrMagnitude < 1e-8f) return transform.rotation;
            float roll = m_Waypoints.Length < 2 ? 0 : Mathf.Lerp(m_Waypoints[i].roll, m_Waypoints[i + 1].roll, t);
            return Quaternion.LookRotation(fwd, transform.up) * Quaternion.AngleAxis(roll, Vector3.forward);
        }
    }
}

namespace Cinemachine.Timeline
{
    using UnityEngine.Playables;
    using UnityEngine.Timeline;

    public sealed class CinemachineShot : PlayableAsset
    {
        public ExposedReference<CinemachineVirtualCameraBase> VirtualCamera;
        /// <summary>
        /// An empty playable activates no camera, while Cinemachine's shot drives the bound brain
        /// to VirtualCamera.
        /// </summary>
        public override Playable CreatePlayable(PlayableGraph graph, GameObject owner) { return Playable.Create(graph); }
    }

    [TrackClipType(typeof(CinemachineShot))]
    [TrackBindingType(typeof(CinemachineBrain))]
    public class CinemachineTrack : TrackAsset { }
}
