namespace ZalnoRel
{
    /// <summary>Hook on the data of an effect before MFxMgr.CreateFx looks its table row up; the caller's data is used as given.</summary>
    public static class JudgmentFxCompat20261003
    {
        public static void Prepare(int tableId, MFxMgr.OriginData data)
        {
        }
    }
}
