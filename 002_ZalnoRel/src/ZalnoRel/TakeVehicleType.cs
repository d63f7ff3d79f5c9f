/*
 * Vehicle boarding modes, with Manual at 0 as default and NavAuto at 1.
 */
namespace ZalnoRel
{
    public enum TakeVehicleType
    {
        Manual,
        NavAuto
    }
}
