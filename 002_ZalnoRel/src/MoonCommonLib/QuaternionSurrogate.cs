/*
 * Lets the binary formatter write a Quaternion as four floats named x, y, z and w, and rebuild it
 * from them.
 */
using System.Runtime.Serialization;
using UnityEngine;

namespace MoonCommonLib
{
    /// <summary>Writes and reads a Quaternion by its components for the binary formatter.</summary>
    public class QuaternionSurrogate : ISerializationSurrogate
    {
        public void GetObjectData(object obj, SerializationInfo info, StreamingContext context)
        {
            Quaternion v = (Quaternion)obj;
            info.AddValue("x", v.x);
            info.AddValue("y", v.y);
            info.AddValue("z", v.z);
            info.AddValue("w", v.w);
        }

        public object SetObjectData(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
        {
            // The names must match those GetObjectData writes; a missing name makes GetSingle
            // throw.
            return new Quaternion(info.GetSingle("x"), info.GetSingle("y"), info.GetSingle("z"), info.GetSingle("w"));
        }
    }
}
