namespace FXTools
{
    /// <summary>
    /// One effect's frame statistics, written as one line of the result file.
    /// </summary>
    public class FooItem
    {
        public static string _suffix = ".csv";

        public int SeqID;
        public string Name;
        public int FrameCount;
        public int TotalTiem;
        public int MaxFrameGap;
        public int MinFrameGap;
        public int AvrFrameGap;
        public int ParticleSystemCount;

        public string SerializeData()
        {
            return string.Join(PathSetting.SEPARATOR, SeqID, Name, FrameCount, TotalTiem, MaxFrameGap, MinFrameGap, AvrFrameGap, ParticleSystemCount);
        }
    }
}
