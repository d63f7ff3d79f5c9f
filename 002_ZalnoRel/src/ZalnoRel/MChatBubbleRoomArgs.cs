/*
 * Pooled event argument: Clone copies every field into an instance taken from MEventPool, and
 * Recycle clears the fields before putting this instance back.
 */
namespace ZalnoRel
{
    /// <summary>Pooled chat-room data of an appearing unit, handed to Lua (UnitAppearChatRoomData).</summary>
    public class MChatBubbleRoomArgs : IEventArg
    {
        public ulong uID;
        public string name;
        public bool have_code;
        public bool is_captain;
        public ulong room_uid;

        public bool Deprecated { get; set; }

        public IEventArg Clone()
        {
            var o = MEventPool<MChatBubbleRoomArgs>.GetEvent();
            o.uID = uID;
            o.name = name;
            o.have_code = have_code;
            o.is_captain = is_captain;
            o.room_uid = room_uid;
            return o;
        }

        public void Recycle()
        {
            // Clearing first keeps a reused instance from carrying an earlier unit's data.
            uID = 0;
            name = null;
            have_code = false;
            is_captain = false;
            room_uid = 0;
            MEventPool<MChatBubbleRoomArgs>.Recycle(this);
        }

        /// <summary>
        /// Parameters are ignored; the fields are set only by assignment or by Clone.
        /// </summary>
        public void Init(params object[] param)
        {
        }
    }
}
