/*
 * Kinds of shared data values; kSharedDataTypeCount comes last and so equals 7, the number of
 * kinds.
 */
namespace ZalnoRel
{
    public enum MSharedDataType
    {
        kSharedDataInt,

        kSharedDataBool,

        kSharedDataFloat,

        kSharedDataString,

        kSharedDataVector,

        kSharedDataTransform,

        kSharedDataInt64,

        kSharedDataTypeCount
    }
}
