namespace ZalnoRel
{
    /// <summary>
    /// A listener kept by a dispatcher: the callback it runs when its event is fired.
    /// </summary>
    public class MEventHandler
    {
        private readonly EventCallbackHandler _callback;

        public MEventHandler(EventCallbackHandler callback)
        {
            _callback = callback;
        }

        public void Invoke(IEventArg args)
        {
            if (_callback != null)
                _callback(args);
        }
    }
}
