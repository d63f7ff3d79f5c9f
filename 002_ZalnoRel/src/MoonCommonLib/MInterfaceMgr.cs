using System.Collections.Generic;

namespace MoonCommonLib
{
    /// <summary>
    /// Objects registered under a name (or the name's hash) so that code which only knows an
    /// interface can find the object that implements it.
    /// </summary>
    public class MInterfaceMgr : MSingleton<MInterfaceMgr>
    {
        private readonly Dictionary<uint, object> _interfaces = new Dictionary<uint, object>();

        public void AttachInterface<T>(uint hash, T instance) where T : class
        {
            _interfaces[hash] = instance;
        }

        public void AttachInterface<T>(string name, T instance) where T : class
        {
            AttachInterface(MCommonFunctions.GetHash(name), instance);
        }

        public void DetachInterface(uint hash)
        {
            _interfaces.Remove(hash);
        }

        public void DetachInterface(string name)
        {
            DetachInterface(MCommonFunctions.GetHash(name));
        }

        public T GetInterface<T>(uint hash) where T : class
        {
            object instance;
            return _interfaces.TryGetValue(hash, out instance) ? instance as T : null;
        }

        public T GetInterface<T>(string name) where T : class
        {
            return GetInterface<T>(MCommonFunctions.GetHash(name));
        }
    }
}
