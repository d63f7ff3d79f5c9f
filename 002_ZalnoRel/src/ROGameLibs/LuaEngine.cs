// Namespace that the scene-trigger files import; they take no type from it.
namespace ROGameLibs.LuaEngine {
}
