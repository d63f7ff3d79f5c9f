using System;

namespace ZalnoRel
{
    /// <summary>Marks a protocol class with its registered id, the value its GetProtocolId returns.</summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class ProtocolAssignmentAttribute : Attribute
    {
        public ProtocolAssignmentAttribute(uint protocolId)
        {
            ProtocolId = protocolId;
        }

        public uint ProtocolId { get; private set; }
    }
}
