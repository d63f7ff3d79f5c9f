/*
 * An internal interface that exposes one read-write integer property, Here.
 */
namespace ZalnoRel
{
    interface IMHere
    {
        int Here { get; set; }
    }
}
