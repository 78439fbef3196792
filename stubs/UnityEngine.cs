// Stand-in for the Unity engine, which cannot be had here. It declares only the UnityEngine
// namespace that src/SteamVR_Actions.cs names in its using directive; that file calls nothing in it.
namespace UnityEngine
{
}
