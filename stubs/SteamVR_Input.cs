// Small working replacement for the SteamVR plugin's input classes, which cannot be had here.
// Written from the calls in src/SteamVR_Actions.cs alone: it holds only the members called there,
// plus each item's path, the two path dictionaries and each set's list of actions.
namespace Valve.VR
{
    using System.Collections.Generic;

    /// <summary>
    /// Marks an input action; every action created under an "/in/" path is one.
    /// </summary>
    public interface ISteamVR_Action_In
    {
    }

    /// <summary>
    /// Marks an output action; every action created under an "/out/" path is one.
    /// </summary>
    public interface ISteamVR_Action_Out
    {
    }

    /// <summary>
    /// An action, known by its path "/actions/&lt;set&gt;/&lt;in|out&gt;/&lt;name&gt;".
    /// </summary>
    public abstract class SteamVR_Action
    {
        public string path { get; private set; }

        /// <summary>
        /// Makes a T that keeps the given path.
        /// </summary>
        public static T Create<T>(string newPath) where T : SteamVR_Action, new()
        {
            T action = new T();
            action.path = newPath;
            return action;
        }

        /// <summary>
        /// Returns a new object of the same type and path.
        /// </summary>
        public T GetCopy<T>() where T : SteamVR_Action
        {
            return (T)MemberwiseClone();
        }
    }

    public class SteamVR_Action_Boolean : SteamVR_Action, ISteamVR_Action_In
    {
    }

    public class SteamVR_Action_Single : SteamVR_Action, ISteamVR_Action_In
    {
    }

    public class SteamVR_Action_Vector2 : SteamVR_Action, ISteamVR_Action_In
    {
    }

    public class SteamVR_Action_Vector3 : SteamVR_Action, ISteamVR_Action_In
    {
    }

    public class SteamVR_Action_Pose : SteamVR_Action, ISteamVR_Action_In
    {
    }

    public class SteamVR_Action_Skeleton : SteamVR_Action, ISteamVR_Action_In
    {
    }

    public class SteamVR_Action_Vibration : SteamVR_Action, ISteamVR_Action_Out
    {
    }

    /// <summary>
    /// An action set, known by its path "/actions/&lt;set&gt;". PreinitializeFinishActionSets fills
    /// its actions, a list that every copy of the set shares.
    /// </summary>
    public abstract class SteamVR_ActionSet
    {
        public string path { get; private set; }

        public List<SteamVR_Action> actions { get; private set; }

        /// <summary>
        /// Makes a T that keeps the given path, with an empty list of actions.
        /// </summary>
        public static T Create<T>(string newPath) where T : SteamVR_ActionSet, new()
        {
            T set = new T();
            set.path = newPath;
            set.actions = new List<SteamVR_Action>();
            return set;
        }

        /// <summary>
        /// Returns a new object of the same type and path, sharing this set's list of actions.
        /// </summary>
        public T GetCopy<T>() where T : SteamVR_ActionSet
        {
            return (T)MemberwiseClone();
        }
    }

    /// <summary>
    /// Where SteamVR_Actions.PreInitialize registers the sets and actions.
    /// </summary>
    public static class SteamVR_Input
    {
        public static SteamVR_ActionSet[] actionSets;
        public static SteamVR_Action[] actions;
        public static ISteamVR_Action_In[] actionsIn;
        public static ISteamVR_Action_Out[] actionsOut;
        public static SteamVR_Action_Vibration[] actionsVibration;
        public static SteamVR_Action_Pose[] actionsPose;
        public static SteamVR_Action_Boolean[] actionsBoolean;
        public static SteamVR_Action_Single[] actionsSingle;
        public static SteamVR_Action_Vector2[] actionsVector2;
        public static SteamVR_Action_Vector3[] actionsVector3;
        public static SteamVR_Action_Skeleton[] actionsSkeleton;
        public static ISteamVR_Action_In[] actionsNonPoseNonSkeletonIn;

        public static Dictionary<string, SteamVR_ActionSet> actionSetsByPath;
        public static Dictionary<string, SteamVR_Action> actionsByPath;

        /// <summary>
        /// Fills actionSetsByPath from actionSets. Two sets with one path throw.
        /// </summary>
        public static void PreinitializeActionSetDictionaries()
        {
            actionSetsByPath = new Dictionary<string, SteamVR_ActionSet>();
            foreach (SteamVR_ActionSet set in actionSets)
            {
                actionSetsByPath.Add(set.path, set);
            }
        }

        /// <summary>
        /// Fills actionsByPath from actions. Two actions with one path throw.
        /// </summary>
        public static void PreinitializeActionDictionaries()
        {
            actionsByPath = new Dictionary<string, SteamVR_Action>();
            foreach (SteamVR_Action action in actions)
            {
                actionsByPath.Add(action.path, action);
            }
        }

        /// <summary>
        /// Gives each set, in the order of actions, the actions whose paths lie under its path.
        /// An action whose set segment names no set throws.
        /// </summary>
        public static void PreinitializeFinishActionSets()
        {
            foreach (SteamVR_Action action in actions)
            {
                string setPath = action.path.Substring(0, action.path.IndexOf('/', "/actions/".Length));
                actionSetsByPath[setPath].actions.Add(action);
            }
        }
    }
}
