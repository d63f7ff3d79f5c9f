namespace MoonCommonLib
{
    /// <summary>The map of the game's types for the Lua export, attached as "TypeMapOfZalnoRel".</summary>
    public interface ITypeMap : IMBase
    {
    }
}
