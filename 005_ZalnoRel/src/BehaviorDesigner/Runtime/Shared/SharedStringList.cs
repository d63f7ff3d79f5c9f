// The maker's BehaviorDesigner.Runtime.SharedStringList: a shared variable that the native AI nodes read through swigValue (compiled into Game.csproj).
using System.Collections.Generic;
using ROGameLibs;

namespace BehaviorDesigner.Runtime
{
    /// <summary>
    /// A shared list of string that the native AI nodes take as the native library's StringVector.
    /// </summary>
    public class SharedStringList : SharedVariable<List<string>>
    {
        public new StringVector swigValue
        {
            get
            {
                var vector = new StringVector();
                if (mValue != null)
                    foreach (var v in mValue)
                        vector.Add(v);
                return vector;
            }
        }
    }
}
