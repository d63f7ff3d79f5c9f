/*
 * Lets the binary formatter write a Vector4 as four floats named x, y, z and w, and rebuild it
 * from them.
 */
using System.Runtime.Serialization;
using UnityEngine;

namespace MoonCommonLib
{
    /// <summary>Writes and reads a Vector4 by its components for the binary formatter.</summary>
    public class Vector4Surrogate : ISerializationSurrogate
    {
        public void GetObjectData(object obj, SerializationInfo info, StreamingContext context)
        {
            Vector4 v = (Vector4)obj;
            info.AddValue("x", v.x);
            info.AddValue("y", v.y);
            info.AddValue("z", v.z);
            info.AddValue("w", v.w);
        }

        public object SetObjectData(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
        {
            // Builds a new Vector4 from the four stored floats; the names must match those
            // GetObjectData writes.
            return new Vector4(info.GetSingle("x"), info.GetSingle("y"), info.GetSingle("z"), info.GetSingle("w"));
        }
    }
}
