namespace ProtoGen
{
/// <summary>
/// An editor entry (message or enum) known by its name.
/// </summary>
public interface IHasName
{
    string GetName();
}
}
