// The maker's BehaviorDesigner.Runtime.SharedIntList: a shared variable that the native AI nodes read through swigValue (compiled into Game.csproj).
using System.Collections.Generic;
using ROGameLibs;

namespace BehaviorDesigner.Runtime
{
    /// <summary>
    /// A shared list of int that the native AI nodes take as the native library's IntVector.
    /// </summary>
    public class SharedIntList : SharedVariable<List<int>>
    {
        public new IntVector swigValue
        {
            get
            {
                var vector = new IntVector();
                if (mValue != null)
                    foreach (var v in mValue)
                        vector.Add(v);
                return vector;
            }
        }
    }
}
