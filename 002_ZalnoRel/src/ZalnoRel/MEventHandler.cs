namespace ZalnoRel
{
    /// <summary>
    /// A listener kept by a dispatcher: the callback it runs when its event is fired.
    /// </summary>
    public delegate void MEventHandler(IEventArg args);
}
