namespace ZalnoRel
{
    /// <summary>
    /// VehicleTable.VehicleType: 1 is a flying vehicle (MVehicleComponent.IsFlyVehicle), 2 a ground one.
    /// </summary>
    public enum EVehicleType
    {
        Fly = 1,
    }
}
