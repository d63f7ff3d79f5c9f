using System.Runtime.Serialization;
using UnityEngine;

namespace MoonSerializable
{
    /// <summary>Lets the binary formatter write and read a Vector4 by its components.</summary>
    public sealed class Vector4Surrogate : ISerializationSurrogate
    {
        public void GetObjectData(object obj, SerializationInfo info, StreamingContext context)
        {
            var v = (Vector4)obj;
            info.AddValue("x", v.x); info.AddValue("y", v.y); info.AddValue("z", v.z); info.AddValue("w", v.w);
        }

        public object SetObjectData(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
        {
            var v = (Vector4)obj;
            v.x = info.GetSingle("x"); v.y = info.GetSingle("y"); v.z = info.GetSingle("z"); v.w = info.GetSingle("w");
            return v;
        }
    }
}
