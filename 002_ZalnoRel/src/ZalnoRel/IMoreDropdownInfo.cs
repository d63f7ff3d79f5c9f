namespace ZalnoRel
{
    /// <summary>The data of one entry of a MoreDropdown, as the Lua side hands it in; the binder registers the type.</summary>
    public interface IMoreDropdownInfo
    {
    }
}
