// Stand-in for Pigeon Coop Toolkit's trail effects: the game imports its namespace PigeonCoopToolkit.Effects.Trails and calls nothing in it.
namespace PigeonCoopToolkit.Effects.Trails
{
    internal static class NamespacePresence { }
}
