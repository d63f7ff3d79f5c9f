using System;

namespace ZalnoRel
{
    /// <summary>
    /// Marks a protocol class with the id that its GetProtocolId returns.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class ProtocolAssignmentAttribute : Attribute
    {
        public readonly uint ProtocolId;

        public ProtocolAssignmentAttribute(uint protocolId)
        {
            ProtocolId = protocolId;
        }
    }
}
