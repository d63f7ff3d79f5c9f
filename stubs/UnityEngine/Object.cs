// Stand-in for the Unity engine (UnityEngine.Object): see stubs/UnityEngine in the README.
namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }
    }
}
