using System.Runtime.Serialization;
using UnityEngine;

namespace MoonSerializable
{
    /// <summary>Lets the binary formatter write and read a Vector3 by its components.</summary>
    public sealed class Vector3Surrogate : ISerializationSurrogate
    {
        public void GetObjectData(object obj, SerializationInfo info, StreamingContext context)
        {
            var v = (Vector3)obj;
            info.AddValue("x", v.x); info.AddValue("y", v.y); info.AddValue("z", v.z);
        }

        public object SetObjectData(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
        {
            var v = (Vector3)obj;
            v.x = info.GetSingle("x"); v.y = info.GetSingle("y"); v.z = info.GetSingle("z");
            return v;
        }
    }
}
