// Stand-in for BehaviorDesigner's shared variables (BehaviorDesigner.Runtime: SharedVariable, SharedVariable<T> and the typed ones).
using System.Collections.Generic;
using UnityEngine;

namespace BehaviorDesigner.Runtime
{
    public abstract class SharedVariable
    {
        public string Name { get; set; }
        public bool IsShared { get; set; }
        public abstract object GetValue();
        public abstract void SetValue(object value);
    }

    public abstract class SharedVariable<T> : SharedVariable
    {
        protected T mValue;
        public T Value { get { return mValue; } set { mValue = value; } }
        // The value as the native AI node arguments take it.
        public virtual T swigValue { get { return mValue; } }
        public override object GetValue() { return mValue; }
        public override void SetValue(object value) { mValue = value == null ? default(T) : (T)value; }
        public override string ToString() { return mValue == null ? "null" : mValue.ToString(); }
    }

    public class SharedBool : SharedVariable<bool> { }
    public class SharedInt : SharedVariable<int> { }
    public class SharedLong : SharedVariable<long> { }
    public class SharedFloat : SharedVariable<float> { }
    public class SharedString : SharedVariable<string> { }
    public class SharedTransform : SharedVariable<Transform> { }
    public class SharedUnityVector3 : SharedVariable<Vector3> { }
}
