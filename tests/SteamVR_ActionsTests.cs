/*
 * Checks what SteamVR_Actions.PreInitialize leaves in SteamVR_Input and what the generated static
 * and set getters return. The first test fixes the exact set and action paths, their split into
 * typed arrays, the two path dictionaries and each set's list. The other two walk the getters by
 * reflection and match each getter's name, type and path against the registered actions. Every
 * test starts by calling PreInitialize, and none relies on another having run first.
 */
namespace Valve.VR.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using Xunit;

    /// <summary>
    /// SteamVR_Input is static, so these tests stay in one class, which xunit never runs in
    /// parallel with itself. Each calls PreInitialize first, as the host does.
    /// </summary>
    public class SteamVR_ActionsTests
    {
        /// <summary>
        /// The expected sets in registration order; the set getters in the third test must give
        /// these same paths in this order.
        /// </summary>
        private static readonly string[] setPaths = { "/actions/default", "/actions/platformer", "/actions/buggy" };

        /// <summary>
        /// Casts every item to SteamVR_Action, so interface arrays such as actionsIn also work, as
        /// long as each element is an action.
        /// </summary>
        private static string[] Paths(IEnumerable<object> actions)
        {
            return actions.Select(action => ((SteamVR_Action)action).path).ToArray();
        }

        /// <summary>
        /// Keeps the public properties of the given kind, static or instance, whose type is T or
        /// derives from it; with T as SteamVR_Action this skips the set getters.
        /// </summary>
        private static IEnumerable<PropertyInfo> PropertiesOf<T>(Type type, BindingFlags flags)
        {
            return type.GetProperties(BindingFlags.Public | flags).Where(property => typeof(T).IsAssignableFrom(property.PropertyType));
        }

        [Fact]
        public void PreInitializeRegistersSetsActionsDictionariesAndEachSetsActions()
        {
            // PreinitializeFinishActionSets appends to each set's list, so the counts at the end
            // hold only if this call registers fresh sets.
            SteamVR_Actions.PreInitialize();

            Assert.Equal(setPaths, SteamVR_Input.actionSets.Select(set => set.path));
            // 22 paths: 15 "/in/" and one "/out/" under default, then 2 under platformer and 4
            // under buggy.
            string[] actionPaths = {
                "/actions/default/in/InteractUI", "/actions/default/in/Teleport", "/actions/default/in/GrabPinch",
                "/actions/default/in/GrabGrip", "/actions/default/in/Pose", "/actions/default/in/SkeletonLeftHand",
                "/actions/default/in/SkeletonRightHand", "/actions/default/in/Squeeze", "/actions/default/in/HeadsetOnHead",
                "/actions/default/in/PushLeft", "/actions/default/in/PushRight", "/actions/default/in/Scroll",
                "/actions/default/in/OpenCatalogue", "/actions/default/in/OpenMenu", "/actions/default/in/menuInteraction",
                "/actions/default/out/Haptic", "/actions/platformer/in/Move", "/actions/platformer/in/Jump",
                "/actions/buggy/in/Steering", "/actions/buggy/in/Throttle", "/actions/buggy/in/Brake", "/actions/buggy/in/Reset"};
            SteamVR_Action[] actions = SteamVR_Input.actions;
            Assert.Equal(actionPaths, Paths(actions));

            // Each typed array holds exactly the actions of its type, in the order of actions.
            Assert.Equal(Paths(actions.OfType<SteamVR_Action_Boolean>()), Paths(SteamVR_Input.actionsBoolean));
            Assert.Equal(Paths(actions.OfType<SteamVR_Action_Single>()), Paths(SteamVR_Input.actionsSingle));
            Assert.Equal(Paths(actions.OfType<SteamVR_Action_Vector2>()), Paths(SteamVR_Input.actionsVector2));
            // No Vector3 action exists, so this array must be empty, not null.
            Assert.Empty(SteamVR_Input.actionsVector3);
            Assert.Equal(Paths(actions.OfType<SteamVR_Action_Pose>()), Paths(SteamVR_Input.actionsPose));
            Assert.Equal(Paths(actions.OfType<SteamVR_Action_Skeleton>()), Paths(SteamVR_Input.actionsSkeleton));
            Assert.Equal(Paths(actions.OfType<SteamVR_Action_Vibration>()), Paths(SteamVR_Input.actionsVibration));
            Assert.Equal(Paths(actions.OfType<ISteamVR_Action_Out>()), Paths(SteamVR_Input.actionsOut));

            // actionsIn is actions less the one "/out/" action, and actionsNonPoseNonSkeletonIn is
            // actionsIn less Pose and the two Skeletons.
            string[] inPaths = actionPaths.Where(path => !path.Contains("/out/")).ToArray();
            Assert.Equal(inPaths, Paths(SteamVR_Input.actionsIn));
            // 21 input actions less Pose, SkeletonLeftHand and SkeletonRightHand leaves 18.
            Assert.Equal(inPaths.Where(path => !path.EndsWith("/Pose") && !path.Contains("/Skeleton")), Paths(SteamVR_Input.actionsNonPoseNonSkeletonIn));

            // Dictionary key order is not defined, so both sides are sorted.
            Assert.Equal(setPaths.OrderBy(path => path), SteamVR_Input.actionSetsByPath.Keys.OrderBy(path => path));
            Assert.Equal(actionPaths.OrderBy(path => path), SteamVR_Input.actionsByPath.Keys.OrderBy(path => path));

            // Every action lies under exactly one set's path, and that set lists it.
            foreach (SteamVR_ActionSet set in SteamVR_Input.actionSets)
            {
                // The trailing "/" keeps a set path from matching a longer set name that starts
                // with it.
                Assert.Equal(actionPaths.Where(path => path.StartsWith(set.path + "/")), Paths(set.actions));
            }
            Assert.Equal(new[] { 16, 2, 4 }, SteamVR_Input.actionSets.Select(set => set.actions.Count));
        }

        [Fact]
        public void EachStaticGetterReturnsACopyOfItsActionOfItsTypeAndPath()
        {
            SteamVR_Actions.PreInitialize();

            // Two reads give different objects, as each getter hands out a copy.
            Assert.NotSame(SteamVR_Actions.buggy_Throttle, SteamVR_Actions.buggy_Throttle);
            PropertyInfo[] getters = PropertiesOf<SteamVR_Action>(typeof(SteamVR_Actions), BindingFlags.Static).ToArray();
            // One getter for each of the 22 actions.
            Assert.Equal(22, getters.Length);
            foreach (PropertyInfo getter in getters)
            {
                SteamVR_Action action = (SteamVR_Action)getter.GetValue(null);
                // Splits at the first underscore only, so "default_SkeletonLeftHand" gives
                // "default" and "SkeletonLeftHand".
                string[] setAndName = getter.Name.Split('_', 2);
                // The direction comes from the marker interface: only Vibration is an output
                // action.
                string direction = action is ISteamVR_Action_Out ? "out" : "in";
                Assert.IsType(getter.PropertyType, action);
                Assert.Equal("/actions/" + setAndName[0] + "/" + direction + "/" + setAndName[1], action.path);
                // The action registered under that path must be of the getter's type too.
                Assert.IsType(getter.PropertyType, SteamVR_Input.actionsByPath[action.path]);
            }
        }

        [Fact]
        public void EachSetGetterReturnsItsSetWhosePropertiesReturnItsActions()
        {
            SteamVR_Actions.PreInitialize();

            Assert.Equal("/actions/platformer/in/Jump", SteamVR_Actions.platformer.Jump.path);
            // Platformer is the second set; its getter returns a copy that shares the registered
            // set's list.
            Assert.Same(SteamVR_Input.actionSets[1].actions, SteamVR_Actions.platformer.actions);
            PropertyInfo[] setGetters = PropertiesOf<SteamVR_ActionSet>(typeof(SteamVR_Actions), BindingFlags.Static).ToArray();
            // Leading underscores are stripped, so a getter named _default maps to
            // "/actions/default".
            Assert.Equal(setPaths, setGetters.Select(getter => "/actions/" + getter.Name.TrimStart('_')));
            foreach (PropertyInfo setGetter in setGetters)
            {
                SteamVR_ActionSet set = (SteamVR_ActionSet)setGetter.GetValue(null);
                Assert.IsType(setGetter.PropertyType, set);
                Assert.Equal("/actions/" + setGetter.Name.TrimStart('_'), set.path);
                List<string> propertyPaths = new List<string>();
                foreach (PropertyInfo property in PropertiesOf<SteamVR_Action>(set.GetType(), BindingFlags.Instance))
                {
                    SteamVR_Action action = (SteamVR_Action)property.GetValue(set);
                    Assert.IsType(property.PropertyType, action);
                    // Ties each set property to the action whose last path segment is its name,
                    // e.g. Jump to "/actions/platformer/in/Jump".
                    Assert.EndsWith("/" + property.Name, action.path);
                    propertyPaths.Add(action.path);
                }
                // Reflection order need not match list order, so both are sorted before comparing.
                Assert.Equal(Paths(set.actions).OrderBy(path => path), propertyPaths.OrderBy(path => path));
            }
        }
    }
}
