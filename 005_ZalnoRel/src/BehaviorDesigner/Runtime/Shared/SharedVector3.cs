// The maker's BehaviorDesigner.Runtime.SharedVector3: a shared variable that the native AI nodes read through swigValue (compiled into Game.csproj).
using ROGameLibs;

namespace BehaviorDesigner.Runtime
{
    /// <summary>
    /// A shared Vector3 that the native AI nodes take as the native library's Vector3.
    /// </summary>
    public class SharedVector3 : SharedVariable<UnityEngine.Vector3>
    {
        public new Vector3 swigValue
        {
            get { return new Vector3(mValue.x, mValue.y, mValue.z); }
        }
    }
}
