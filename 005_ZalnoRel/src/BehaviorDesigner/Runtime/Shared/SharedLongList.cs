// The maker's BehaviorDesigner.Runtime.SharedLongList: a shared variable that the native AI nodes read through swigValue (compiled into Game.csproj).
using System.Collections.Generic;
using ROGameLibs;

namespace BehaviorDesigner.Runtime
{
    /// <summary>
    /// A shared list of long that the native AI nodes take as the native library's LongVector.
    /// </summary>
    public class SharedLongList : SharedVariable<List<long>>
    {
        public new LongVector swigValue
        {
            get
            {
                var vector = new LongVector();
                if (mValue != null)
                    foreach (var v in mValue)
                        vector.Add(v);
                return vector;
            }
        }
    }
}
