namespace Valve.VR.Example
{
    using System;

    /// <summary>
    /// Plays the host's part: the plugin calls PreInitialize once when it loads. This then prints
    /// each registered set by path and, under it, the type and path of each of its actions.
    /// </summary>
    public static class Program
    {
        public static int Main()
        {
            SteamVR_Actions.PreInitialize();
            foreach (SteamVR_ActionSet set in SteamVR_Input.actionSets)
            {
                Console.WriteLine(set.path);
                foreach (SteamVR_Action action in set.actions)
                {
                    Console.WriteLine("    " + action.GetType().Name + " " + action.path);
                }
            }
            return 0;
        }
    }
}
