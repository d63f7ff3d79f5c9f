namespace ZalnoRel
{
    /// <summary>
    /// A listener kept by a dispatcher: the callback it runs when its event is fired.
    /// Made from a method (group or EventCallbackHandler); listeners compare by target and method.
    /// </summary>
    public delegate void MEventHandler(IEventArg e);
}
