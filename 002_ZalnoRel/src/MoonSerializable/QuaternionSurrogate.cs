using System.Runtime.Serialization;
using UnityEngine;

namespace MoonSerializable
{
    /// <summary>Lets the binary formatter write and read a Quaternion by its components.</summary>
    public sealed class QuaternionSurrogate : ISerializationSurrogate
    {
        public void GetObjectData(object obj, SerializationInfo info, StreamingContext context)
        {
            var v = (Quaternion)obj;
            info.AddValue("x", v.x); info.AddValue("y", v.y); info.AddValue("z", v.z); info.AddValue("w", v.w);
        }

        public object SetObjectData(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
        {
            var v = (Quaternion)obj;
            v.x = info.GetSingle("x"); v.y = info.GetSingle("y"); v.z = info.GetSingle("z"); v.w = info.GetSingle("w");
            return v;
        }
    }
}
