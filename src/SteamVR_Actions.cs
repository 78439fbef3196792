/*
 * Declares typed SteamVR input bindings for three action sets, default, platformer and buggy, and
 * the static registry that creates them and publishes them to SteamVR_Input.
 * SteamVR_Actions.PreInitialize drives the whole path. It creates the three set objects from their
 * "/actions/<set>" paths and the 22 action objects from their full action paths, then fills the
 * typed arrays that SteamVR_Input keeps and has it build its dictionaries. Every public accessor,
 * on the set classes and on SteamVR_Actions alike, returns GetCopy of a private static field
 * rather than the field itself. The set classes keep no state of their own: their properties read
 * straight through to SteamVR_Actions, so until PreInitialize has assigned those fields they reach
 * GetCopy on null.
 */
namespace Valve.VR
{
    using UnityEngine;
    
    
    /// <summary>
    /// Wrapper for the "/actions/buggy" set, grouping a Vector2 steering axis, a Single throttle
    /// and two Boolean buttons. Each property ignores the instance it is called on and forwards to
    /// the matching buggy_ static getter on SteamVR_Actions, so any instance returns the same kind
    /// of result.
    /// </summary>
    public class SteamVR_Input_ActionSet_buggy : SteamVR_ActionSet
    {
        
        /// <summary>
        /// Backed by "/actions/buggy/in/Steering". Like every property in these set classes it is
        /// virtual, so a subclass can override where it reads from.
        /// </summary>
        public virtual SteamVR_Action_Vector2 Steering
        {
            get
            {
                return SteamVR_Actions.buggy_Steering;
            }
        }
        
        /// <summary>
        /// Single-valued action from "/actions/buggy/in/Throttle", one of only two Single actions
        /// in the file, the other being default_Squeeze.
        /// </summary>
        public virtual SteamVR_Action_Single Throttle
        {
            get
            {
                return SteamVR_Actions.buggy_Throttle;
            }
        }
        
        /// <summary>
        /// Brake and Reset are both Boolean and sit in actionsBoolean next to the default set's
        /// buttons.
        /// </summary>
        public virtual SteamVR_Action_Boolean Brake
        {
            get
            {
                return SteamVR_Actions.buggy_Brake;
            }
        }
        
        public virtual SteamVR_Action_Boolean Reset
        {
            get
            {
                return SteamVR_Actions.buggy_Reset;
            }
        }
    }

    /// <summary>
    /// Wrapper for the "/actions/default" set, with 16 properties: 15 input actions of Boolean,
    /// Pose, Skeleton, Single and Vector2 type, plus Haptic, the file's only output action. As in
    /// the other set classes, every getter forwards to a default_ static on SteamVR_Actions.
    /// </summary>
    public class SteamVR_Input_ActionSet_default : SteamVR_ActionSet
    {
        
        public virtual SteamVR_Action_Boolean InteractUI
        {
            get
            {
                return SteamVR_Actions.default_InteractUI;
            }
        }
        
        public virtual SteamVR_Action_Boolean Teleport
        {
            get
            {
                return SteamVR_Actions.default_Teleport;
            }
        }
        
        public virtual SteamVR_Action_Boolean GrabPinch
        {
            get
            {
                return SteamVR_Actions.default_GrabPinch;
            }
        }
        
        public virtual SteamVR_Action_Boolean GrabGrip
        {
            get
            {
                return SteamVR_Actions.default_GrabGrip;
            }
        }
        
        /// <summary>
        /// The only Pose action in any set. InitializeActionArrays puts it in actionsPose and
        /// leaves it out of actionsNonPoseNonSkeletonIn.
        /// </summary>
        public virtual SteamVR_Action_Pose Pose
        {
            get
            {
                return SteamVR_Actions.default_Pose;
            }
        }
        
        /// <summary>
        /// The two skeleton properties share the SteamVR_Action_Skeleton type but read separate
        /// fields, each created from its own path, one per hand.
        /// </summary>
        public virtual SteamVR_Action_Skeleton SkeletonLeftHand
        {
            get
            {
                return SteamVR_Actions.default_SkeletonLeftHand;
            }
        }
        
        public virtual SteamVR_Action_Skeleton SkeletonRightHand
        {
            get
            {
                return SteamVR_Actions.default_SkeletonRightHand;
            }
        }
        
        /// <summary>
        /// Squeeze is the default set's only Single action and is grouped with buggy_Throttle in
        /// actionsSingle.
        /// </summary>
        public virtual SteamVR_Action_Single Squeeze
        {
            get
            {
                return SteamVR_Actions.default_Squeeze;
            }
        }
        
        public virtual SteamVR_Action_Boolean HeadsetOnHead
        {
            get
            {
                return SteamVR_Actions.default_HeadsetOnHead;
            }
        }
        
        public virtual SteamVR_Action_Boolean PushLeft
        {
            get
            {
                return SteamVR_Actions.default_PushLeft;
            }
        }
        
        public virtual SteamVR_Action_Boolean PushRight
        {
            get
            {
                return SteamVR_Actions.default_PushRight;
            }
        }
        
        /// <summary>
        /// Scroll is one of three Vector2 actions, next to platformer_Move and buggy_Steering.
        /// </summary>
        public virtual SteamVR_Action_Vector2 Scroll
        {
            get
            {
                return SteamVR_Actions.default_Scroll;
            }
        }
        
        public virtual SteamVR_Action_Boolean OpenCatalogue
        {
            get
            {
                return SteamVR_Actions.default_OpenCatalogue;
            }
        }
        
        public virtual SteamVR_Action_Boolean OpenMenu
        {
            get
            {
                return SteamVR_Actions.default_OpenMenu;
            }
        }
        
        /// <summary>
        /// The lower-case name matches the last segment of "/actions/default/in/menuInteraction" in
        /// PreInitActions.
        /// </summary>
        public virtual SteamVR_Action_Boolean menuInteraction
        {
            get
            {
                return SteamVR_Actions.default_menuInteraction;
            }
        }
        
        /// <summary>
        /// Haptic is a SteamVR_Action_Vibration under an "out" path, so it is listed in actionsOut
        /// and actionsVibration and kept out of actionsIn and actionsNonPoseNonSkeletonIn.
        /// </summary>
        public virtual SteamVR_Action_Vibration Haptic
        {
            get
            {
                return SteamVR_Actions.default_Haptic;
            }
        }
    }

    /// <summary>
    /// Wrapper for the "/actions/platformer" set, exposing a Vector2 Move and a Boolean Jump
    /// through the platformer_ statics.
    /// </summary>
    public class SteamVR_Input_ActionSet_platformer : SteamVR_ActionSet
    {
        
        public virtual SteamVR_Action_Vector2 Move
        {
            get
            {
                return SteamVR_Actions.platformer_Move;
            }
        }
        
        public virtual SteamVR_Action_Boolean Jump
        {
            get
            {
                return SteamVR_Actions.platformer_Jump;
            }
        }
    }

    /// <summary>
    /// Static registry of every set and action. Each private p_ field holds the object made by
    /// SteamVR_Action.Create or SteamVR_ActionSet.Create, and each public property with the same
    /// name minus the prefix returns GetCopy of that field.
    /// </summary>
    public class SteamVR_Actions
    {
        /// <summary>
        /// One field per action, declared in the same default, platformer, buggy order that
        /// PreInitActions and InitializeActionArrays follow. Each stays null until PreInitActions
        /// assigns it.
        /// </summary>
        private static SteamVR_Action_Boolean p_default_InteractUI;
        private static SteamVR_Action_Boolean p_default_Teleport;
        private static SteamVR_Action_Boolean p_default_GrabPinch;
        private static SteamVR_Action_Boolean p_default_GrabGrip;
        private static SteamVR_Action_Pose p_default_Pose;
        private static SteamVR_Action_Skeleton p_default_SkeletonLeftHand;
        private static SteamVR_Action_Skeleton p_default_SkeletonRightHand;
        private static SteamVR_Action_Single p_default_Squeeze;
        private static SteamVR_Action_Boolean p_default_HeadsetOnHead;
        private static SteamVR_Action_Boolean p_default_PushLeft;
        private static SteamVR_Action_Boolean p_default_PushRight;
        private static SteamVR_Action_Vector2 p_default_Scroll;
        private static SteamVR_Action_Boolean p_default_OpenCatalogue;
        private static SteamVR_Action_Boolean p_default_OpenMenu;
        private static SteamVR_Action_Boolean p_default_menuInteraction;
        private static SteamVR_Action_Vibration p_default_Haptic;
        private static SteamVR_Action_Vector2 p_platformer_Move;
        private static SteamVR_Action_Boolean p_platformer_Jump;
        private static SteamVR_Action_Vector2 p_buggy_Steering;
        private static SteamVR_Action_Single p_buggy_Throttle;
        private static SteamVR_Action_Boolean p_buggy_Brake;
        private static SteamVR_Action_Boolean p_buggy_Reset;
        /// <summary>
        /// All action getters share one shape: they call GetCopy with the field's own concrete type
        /// as the generic argument, so callers receive SteamVR_Action_Boolean, SteamVR_Action_Pose
        /// and so on rather than a base type.
        /// </summary>
        public static SteamVR_Action_Boolean default_InteractUI
        {
            get
            {
                return p_default_InteractUI.GetCopy<SteamVR_Action_Boolean>();
            }
        }
        
        public static SteamVR_Action_Boolean default_Teleport
        {
            get
            {
                return p_default_Teleport.GetCopy<SteamVR_Action_Boolean>();
            }
        }
        
        public static SteamVR_Action_Boolean default_GrabPinch
        {
            get
            {
                return p_default_GrabPinch.GetCopy<SteamVR_Action_Boolean>();
            }
        }
        
        public static SteamVR_Action_Boolean default_GrabGrip
        {
            get
            {
                return p_default_GrabGrip.GetCopy<SteamVR_Action_Boolean>();
            }
        }
        
        public static SteamVR_Action_Pose default_Pose
        {
            get
            {
                return p_default_Pose.GetCopy<SteamVR_Action_Pose>();
            }
        }
        
        public static SteamVR_Action_Skeleton default_SkeletonLeftHand
        {
            get
            {
                return p_default_SkeletonLeftHand.GetCopy<SteamVR_Action_Skeleton>();
            }
        }
        
        public static SteamVR_Action_Skeleton default_SkeletonRightHand
        {
            get
            {
                return p_default_SkeletonRightHand.GetCopy<SteamVR_Action_Skeleton>();
            }
        }
        
        public static SteamVR_Action_Single default_Squeeze
        {
            get
            {
                return p_default_Squeeze.GetCopy<SteamVR_Action_Single>();
            }
        }
        
        public static SteamVR_Action_Boolean default_HeadsetOnHead
        {
            get
            {
                return p_default_HeadsetOnHead.GetCopy<SteamVR_Action_Boolean>();
            }
        }
        
        public static SteamVR_Action_Boolean default_PushLeft
        {
            get
            {
                return p_default_PushLeft.GetCopy<SteamVR_Action_Boolean>();
            }
        }
        
        public static SteamVR_Action_Boolean default_PushRight
        {
            get
            {
                return p_default_PushRight.GetCopy<SteamVR_Action_Boolean>();
            }
        }
        
        public static SteamVR_Action_Vector2 default_Scroll
        {
            get
            {
                return p_default_Scroll.GetCopy<SteamVR_Action_Vector2>();
            }
        }
        
        public static SteamVR_Action_Boolean default_OpenCatalogue
        {
            get
            {
                return p_default_OpenCatalogue.GetCopy<SteamVR_Action_Boolean>();
            }
        }
        
        public static SteamVR_Action_Boolean default_OpenMenu
        {
            get
            {
                return p_default_OpenMenu.GetCopy<SteamVR_Action_Boolean>();
            }
        }
        
        public static SteamVR_Action_Boolean default_menuInteraction
        {
            get
            {
                return p_default_menuInteraction.GetCopy<SteamVR_Action_Boolean>();
            }
        }
        
        /// <summary>
        /// The vibration getter, the only one whose result is an output action.
        /// </summary>
        public static SteamVR_Action_Vibration default_Haptic
        {
            get
            {
                return p_default_Haptic.GetCopy<SteamVR_Action_Vibration>();
            }
        }
        
        /// <summary>
        /// Platformer getters, which back SteamVR_Input_ActionSet_platformer's Move and Jump.
        /// </summary>
        public static SteamVR_Action_Vector2 platformer_Move
        {
            get
            {
                return p_platformer_Move.GetCopy<SteamVR_Action_Vector2>();
            }
        }
        
        public static SteamVR_Action_Boolean platformer_Jump
        {
            get
            {
                return p_platformer_Jump.GetCopy<SteamVR_Action_Boolean>();
            }
        }
        
        /// <summary>
        /// Buggy getters, which back the four properties of SteamVR_Input_ActionSet_buggy.
        /// </summary>
        public static SteamVR_Action_Vector2 buggy_Steering
        {
            get
            {
                return p_buggy_Steering.GetCopy<SteamVR_Action_Vector2>();
            }
        }
        
        public static SteamVR_Action_Single buggy_Throttle
        {
            get
            {
                return p_buggy_Throttle.GetCopy<SteamVR_Action_Single>();
            }
        }
        
        public static SteamVR_Action_Boolean buggy_Brake
        {
            get
            {
                return p_buggy_Brake.GetCopy<SteamVR_Action_Boolean>();
            }
        }
        
        public static SteamVR_Action_Boolean buggy_Reset
        {
            get
            {
                return p_buggy_Reset.GetCopy<SteamVR_Action_Boolean>();
            }
        }
        
        /// <summary>
        /// Builds every action array on SteamVR_Input from the public getters, so each element is
        /// whatever GetCopy returns, not the raw p_ field. One action is usually listed in several
        /// arrays: default_Squeeze, for example, is in actions, actionsIn, actionsSingle and
        /// actionsNonPoseNonSkeletonIn.
        /// </summary>
        private static void InitializeActionArrays()
        {
            // All 22 actions, in field declaration order.
            SteamVR_Input.actions = new SteamVR_Action[] {
                    default_InteractUI,
                    default_Teleport,
                    default_GrabPinch,
                    default_GrabGrip,
                    default_Pose,
                    default_SkeletonLeftHand,
                    default_SkeletonRightHand,
                    default_Squeeze,
                    default_HeadsetOnHead,
                    default_PushLeft,
                    default_PushRight,
                    default_Scroll,
                    default_OpenCatalogue,
                    default_OpenMenu,
                    default_menuInteraction,
                    default_Haptic,
                    platformer_Move,
                    platformer_Jump,
                    buggy_Steering,
                    buggy_Throttle,
                    buggy_Brake,
                    buggy_Reset};
            // 21 entries: every action except default_Haptic, the only one created under an "out"
            // path.
            SteamVR_Input.actionsIn = new ISteamVR_Action_In[] {
                    default_InteractUI,
                    default_Teleport,
                    default_GrabPinch,
                    default_GrabGrip,
                    default_Pose,
                    default_SkeletonLeftHand,
                    default_SkeletonRightHand,
                    default_Squeeze,
                    default_HeadsetOnHead,
                    default_PushLeft,
                    default_PushRight,
                    default_Scroll,
                    default_OpenCatalogue,
                    default_OpenMenu,
                    default_menuInteraction,
                    platformer_Move,
                    platformer_Jump,
                    buggy_Steering,
                    buggy_Throttle,
                    buggy_Brake,
                    buggy_Reset};
            // default_Haptic is the sole output action, so actionsOut and actionsVibration each
            // hold just that one entry.
            SteamVR_Input.actionsOut = new ISteamVR_Action_Out[] {
                    default_Haptic};
            SteamVR_Input.actionsVibration = new SteamVR_Action_Vibration[] {
                    default_Haptic};
            // Pose gets its own one-entry array, apart from the other inputs.
            SteamVR_Input.actionsPose = new SteamVR_Action_Pose[] {
                    default_Pose};
            // 13 Boolean actions: ten from the default set plus platformer_Jump, buggy_Brake and
            // buggy_Reset. The typed arrays split the actions with no overlap: 13 Boolean + 2
            // Single + 3 Vector2 + 1 Pose + 2 Skeleton + 1 Vibration = 22.
            SteamVR_Input.actionsBoolean = new SteamVR_Action_Boolean[] {
                    default_InteractUI,
                    default_Teleport,
                    default_GrabPinch,
                    default_GrabGrip,
                    default_HeadsetOnHead,
                    default_PushLeft,
                    default_PushRight,
                    default_OpenCatalogue,
                    default_OpenMenu,
                    default_menuInteraction,
                    platformer_Jump,
                    buggy_Brake,
                    buggy_Reset};
            SteamVR_Input.actionsSingle = new SteamVR_Action_Single[] {
                    default_Squeeze,
                    buggy_Throttle};
            SteamVR_Input.actionsVector2 = new SteamVR_Action_Vector2[] {
                    default_Scroll,
                    platformer_Move,
                    buggy_Steering};
            // No set defines a Vector3 action, so this array is empty rather than null, and code
            // that loops over it runs zero times instead of meeting a null reference.
            SteamVR_Input.actionsVector3 = new SteamVR_Action_Vector3[] {
                    };
            SteamVR_Input.actionsSkeleton = new SteamVR_Action_Skeleton[] {
                    default_SkeletonLeftHand,
                    default_SkeletonRightHand};
            // 18 entries: the 21 inputs minus Pose and the two skeleton actions. Single and
            // Vector2 actions stay in.
            SteamVR_Input.actionsNonPoseNonSkeletonIn = new ISteamVR_Action_In[] {
                    default_InteractUI,
                    default_Teleport,
                    default_GrabPinch,
                    default_GrabGrip,
                    default_Squeeze,
                    default_HeadsetOnHead,
                    default_PushLeft,
                    default_PushRight,
                    default_Scroll,
                    default_OpenCatalogue,
                    default_OpenMenu,
                    default_menuInteraction,
                    platformer_Move,
                    platformer_Jump,
                    buggy_Steering,
                    buggy_Throttle,
                    buggy_Brake,
                    buggy_Reset};
        }
        
        /// <summary>
        /// Creates each action from its path, with the generic argument fixing the concrete type
        /// stored in the field. Paths take the form
        /// "/actions/&lt;set&gt;/&lt;in|out&gt;/&lt;name&gt;", and each one's set segment matches
        /// its field's prefix.
        /// </summary>
        private static void PreInitActions()
        {
            // Every action's p_ field is assigned here and nowhere else. Until this method runs,
            // every public getter for an action dereferences null.
            p_default_InteractUI = SteamVR_Action.Create<SteamVR_Action_Boolean>("/actions/default/in/InteractUI");
            p_default_Teleport = SteamVR_Action.Create<SteamVR_Action_Boolean>("/actions/default/in/Teleport");
            p_default_GrabPinch = SteamVR_Action.Create<SteamVR_Action_Boolean>("/actions/default/in/GrabPinch");
            p_default_GrabGrip = SteamVR_Action.Create<SteamVR_Action_Boolean>("/actions/default/in/GrabGrip");
            p_default_Pose = SteamVR_Action.Create<SteamVR_Action_Pose>("/actions/default/in/Pose");
            p_default_SkeletonLeftHand = SteamVR_Action.Create<SteamVR_Action_Skeleton>("/actions/default/in/SkeletonLeftHand");
            p_default_SkeletonRightHand = SteamVR_Action.Create<SteamVR_Action_Skeleton>("/actions/default/in/SkeletonRightHand");
            p_default_Squeeze = SteamVR_Action.Create<SteamVR_Action_Single>("/actions/default/in/Squeeze");
            p_default_HeadsetOnHead = SteamVR_Action.Create<SteamVR_Action_Boolean>("/actions/default/in/HeadsetOnHead");
            p_default_PushLeft = SteamVR_Action.Create<SteamVR_Action_Boolean>("/actions/default/in/PushLeft");
            p_default_PushRight = SteamVR_Action.Create<SteamVR_Action_Boolean>("/actions/default/in/PushRight");
            p_default_Scroll = SteamVR_Action.Create<SteamVR_Action_Vector2>("/actions/default/in/Scroll");
            p_default_OpenCatalogue = SteamVR_Action.Create<SteamVR_Action_Boolean>("/actions/default/in/OpenCatalogue");
            p_default_OpenMenu = SteamVR_Action.Create<SteamVR_Action_Boolean>("/actions/default/in/OpenMenu");
            p_default_menuInteraction = SteamVR_Action.Create<SteamVR_Action_Boolean>("/actions/default/in/menuInteraction");
            // The only path here that uses "out" instead of "in", which is why Haptic is counted
            // as an output in InitializeActionArrays.
            p_default_Haptic = SteamVR_Action.Create<SteamVR_Action_Vibration>("/actions/default/out/Haptic");
            p_platformer_Move = SteamVR_Action.Create<SteamVR_Action_Vector2>("/actions/platformer/in/Move");
            p_platformer_Jump = SteamVR_Action.Create<SteamVR_Action_Boolean>("/actions/platformer/in/Jump");
            p_buggy_Steering = SteamVR_Action.Create<SteamVR_Action_Vector2>("/actions/buggy/in/Steering");
            p_buggy_Throttle = SteamVR_Action.Create<SteamVR_Action_Single>("/actions/buggy/in/Throttle");
            p_buggy_Brake = SteamVR_Action.Create<SteamVR_Action_Boolean>("/actions/buggy/in/Brake");
            p_buggy_Reset = SteamVR_Action.Create<SteamVR_Action_Boolean>("/actions/buggy/in/Reset");
        }
        
        /// <summary>
        /// The three set fields, null until StartPreInitActionSets assigns them.
        /// </summary>
        private static SteamVR_Input_ActionSet_default p__default;
        
        private static SteamVR_Input_ActionSet_platformer p_platformer;
        
        private static SteamVR_Input_ActionSet_buggy p_buggy;
        
        /// <summary>
        /// Public set accessors, each returning GetCopy of its field. "default" alone is a reserved
        /// C# keyword, so this one is named _default, and its field gets a double underscore.
        /// </summary>
        public static SteamVR_Input_ActionSet_default _default
        {
            get
            {
                return p__default.GetCopy<SteamVR_Input_ActionSet_default>();
            }
        }
        
        public static SteamVR_Input_ActionSet_platformer platformer
        {
            get
            {
                return p_platformer.GetCopy<SteamVR_Input_ActionSet_platformer>();
            }
        }
        
        public static SteamVR_Input_ActionSet_buggy buggy
        {
            get
            {
                return p_buggy.GetCopy<SteamVR_Input_ActionSet_buggy>();
            }
        }
        
        /// <summary>
        /// Creates the three sets from their paths, then builds SteamVR_Input.actionSets through
        /// the public getters. The Create calls must come first, or those getters would call
        /// GetCopy on null fields.
        /// </summary>
        private static void StartPreInitActionSets()
        {
            p__default = SteamVR_ActionSet.Create<SteamVR_Input_ActionSet_default>("/actions/default");
            p_platformer = SteamVR_ActionSet.Create<SteamVR_Input_ActionSet_platformer>("/actions/platformer");
            p_buggy = SteamVR_ActionSet.Create<SteamVR_Input_ActionSet_buggy>("/actions/buggy");
            // The array order is default, platformer, buggy, the same as the field declarations.
            SteamVR_Input.actionSets = new SteamVR_ActionSet[] {
                    _default,
                    platformer,
                    buggy};
        }
        
        /// <summary>
        /// Entry point that registers all three sets and their 22 actions with SteamVR_Input. The
        /// six steps run in a fixed order, since later steps rely on the fields and arrays that
        /// earlier ones fill.
        /// </summary>
        public static void PreInitialize()
        {
            // Sets are created first so that SteamVR_Input.actionSets is assigned before the set
            // dictionaries are built on the next line.
            StartPreInitActionSets();
            SteamVR_Input.PreinitializeActionSetDictionaries();
            // Must come before InitializeActionArrays, whose getter calls would otherwise call
            // GetCopy on null action fields.
            PreInitActions();
            InitializeActionArrays();
            // The action dictionaries are built only after every typed array above has been
            // assigned.
            SteamVR_Input.PreinitializeActionDictionaries();
            // Finishing the sets is the last step, run only once both the set and the action
            // dictionaries exist.
            SteamVR_Input.PreinitializeFinishActionSets();
        }
    }
}
