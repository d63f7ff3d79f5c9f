// Stand-in for the Colyseus client SDK's schema: the game imports its namespace Colyseus.Schema and calls nothing in it.
namespace Colyseus.Schema
{
    internal static class NamespacePresence { }
}
