namespace ZalnoRel
{
    /// <summary>Hook on the rider action and the mount animation paths; the vehicle table's values are used.</summary>
    public static class MIBELIXVehicleAnimations20260917
    {
        public static string Rider(string action, MEntity rider, bool idle)
        {
            return action;
        }

        public static string MountPath(string path, int vehicleId)
        {
            return path;
        }
    }
}
