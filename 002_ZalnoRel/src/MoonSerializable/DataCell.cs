using System;

namespace MoonSerializable
{
    /// <summary>What one HUD word type draws on one curve: an icon and a text, each with its set and path.</summary>
    [Serializable]
    public class DataCell
    {
        public EPriorityType ePriority;
        public SpriteCell sprite = new SpriteCell();
        public LetterCell letter = new LetterCell();

        [Serializable]
        public class SpriteCell
        {
            public EWordType type;
            public MotionPath motionPath = new MotionPath();
        }

        [Serializable]
        public class LetterCell
        {
            public EWordType type;
            public MotionPath motionPath = new MotionPath();
        }
    }
}
