// Stand-in for Cinemachine's camera components (Cinemachine): the game only names them, so they hold nothing.
using UnityEngine;

namespace Cinemachine
{
    public abstract class CinemachineComponentBase : MonoBehaviour { }
    public class CinemachineVirtualCamera : MonoBehaviour { }
    public class CinemachinePipeline : MonoBehaviour { }
    public class CinemachineComposer : CinemachineComponentBase { }
    public class CinemachineTransposer : CinemachineComponentBase { }
    public class CinemachineBasicMultiChannelPerlin : CinemachineComponentBase { }
}
