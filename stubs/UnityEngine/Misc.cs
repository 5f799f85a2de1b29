// Stand-in for Unity's engine: animation, audio, physics, navigation, input, movies and attributes. Nothing moves
// or sounds by itself (but a NavMeshAgent walks straight to its destination); these keep the state the game sets and answer "nothing hit / no input".
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum WrapMode
    {
        Once = 1,
        Loop = 2,
        PingPong = 4,
        Default = 0,
        ClampForever = 8,
        Clamp = 1,
    }

    public enum PlayMode
    {
        StopSameLayer = 0,
        StopAll = 4,
    }

    public enum QueueMode
    {
        CompleteOthers = 0,
        PlayNow = 2,
    }

    public enum AnimationBlendMode
    {
        Blend = 0,
        Additive = 1,
    }

    public enum AnimationCullingType
    {
        AlwaysAnimate = 0,
        BasedOnRenderers = 1,
    }

    public class AnimationClip : Object
    {
        public float length = 1f;
        public float frameRate = 30f;
        public WrapMode wrapMode;
        public bool legacy = true;

        public void AddEvent(AnimationEvent evt) { }
    }

    public class AnimationEvent
    {
        public float time;
        public string functionName;
        public string stringParameter;
        public int intParameter;
        public float floatParameter;
    }

    public class AnimationState : TrackedReference
    {
        public string name;
        public AnimationClip clip;
        public bool enabled;
        public float weight;
        public float time;
        public float normalizedTime;
        public float speed = 1f;
        public float normalizedSpeed = 1f;
        public WrapMode wrapMode;
        public int layer;
        public AnimationBlendMode blendMode;
        public float length { get { return clip == null ? 1f : clip.length; } }
        public void AddMixingTransform(Transform mix) { }
        public void AddMixingTransform(Transform mix, bool recursive) { }
        public void RemoveMixingTransform(Transform mix) { }
    }

    /// <summary>Unity's base of AnimationState: `if (state)` is false for null.</summary>
    public class TrackedReference
    {
        public static implicit operator bool(TrackedReference r)
        {
            return r != null;
        }
    }

    /// <summary>Clips the repo does not hold are made on demand; playing sets the state, time does not run.</summary>
    public class Animation : Behaviour, IEnumerable
    {
        readonly List<AnimationState> m_States = new List<AnimationState>();
        string m_Playing;

        public AnimationClip clip;
        public bool playAutomatically = true;
        public WrapMode wrapMode;
        public bool animatePhysics;
        public AnimationCullingType cullingType;
        public Bounds localBounds;

        /// <summary>
        /// Unlike Unity, whose indexer gives null for a name with no state, this stub makes an
        /// empty clip and a state on the first lookup of any non-null name, so an unknown name
        /// still yields a live state.
        /// </summary>
        public AnimationState this[string name]
        {
            get { return State(name, true); }
        }

        AnimationState State(string name, bool make)
        {
            foreach (AnimationState s in m_States)
                if (s.name == name)
                    return s;
            if (!make || name == null)
                return null;
            AnimationClip c = new AnimationClip();
            c.name = name;
            return AddState(c, name);
        }

        AnimationState AddState(AnimationClip c, string name)
        {
            AnimationState s = new AnimationState();
            s.name = name;
            s.clip = c;
            s.wrapMode = wrapMode;
            m_States.Add(s);
            return s;
        }

        /// <summary>
        /// isPlaying stays true until Stop is called, because time never runs here; in Unity a
        /// non-looping clip stops counting as playing once it reaches its end.
        /// </summary>
        public bool isPlaying { get { return m_Playing != null; } }
        public bool IsPlaying(string name) { return m_Playing == name; }

        public bool Play() { return Play(clip != null ? clip.name : m_States.Count > 0 ? m_States[0].name : null); }   // a placeholder's default clip: its first
        public bool Play(PlayMode mode) { return Play(); }
        public bool Play(string animation) { return Play(animation, PlayMode.StopSameLayer); }

        /// <summary>
        /// Unity's Play returns false when no state has the given name; here any non-null name
        /// succeeds, the state is created if needed, and its time goes back to zero.
        /// </summary>
        public bool Play(string animation, PlayMode mode)
        {
            if (animation == null)
                return false;
            AnimationState s = State(animation, true);
            s.enabled = true;
            s.time = 0f;
            m_Playing = animation;
            return true;
        }

        public void CrossFade(string animation) { Play(animation); }
        /// <summary>
        /// The fade length is ignored and the switch is instant; the state that was playing keeps
        /// enabled set, whereas Unity fades the other states out over fadeLength seconds.
        /// </summary>
        public void CrossFade(string animation, float fadeLength) { Play(animation); }
        public void CrossFade(string animation, float fadeLength, PlayMode mode) { Play(animation, mode); }
        public AnimationState CrossFadeQueued(string animation) { Play(animation); return State(animation, true); }
        public AnimationState CrossFadeQueued(string animation, float fadeLength, QueueMode queue) { return CrossFadeQueued(animation); }
        public AnimationState PlayQueued(string animation) { return CrossFadeQueued(animation); }
        public AnimationState PlayQueued(string animation, QueueMode queue) { return CrossFadeQueued(animation); }
        /// <summary>
        /// No weight changes here; in Unity Blend moves the named state's weight toward
        /// targetWeight.
        /// </summary>
        public void Blend(string animation) { }
        public void Blend(string animation, float targetWeight) { }
        public void Blend(string animation, float targetWeight, float fadeLength) { }

        public void Stop()
        {
            m_Playing = null;
            foreach (AnimationState s in m_States)
                s.enabled = false;
        }

        public void Stop(string name)
        {
            if (m_Playing == name)
                m_Playing = null;
            AnimationState s = State(name, false);
            if (s != null)
                s.enabled = false;
        }

        public void Sample() { }
        public void Rewind() { }
        public void Rewind(string name) { }

        public void AddClip(AnimationClip clip, string newName)
        {
            RemoveClip(newName);
            AddState(clip, newName);
        }

        public void AddClip(AnimationClip clip, string newName, int firstFrame, int lastFrame)
        {
            AddClip(clip, newName);
        }

        public void RemoveClip(string clipName)
        {
            m_States.RemoveAll(s => s.name == clipName);
        }

        public void RemoveClip(AnimationClip clip)
        {
            m_States.RemoveAll(s => s.clip == clip);
        }

        public AnimationClip GetClip(string name)
        {
            AnimationState s = State(name, false);
            return s == null ? null : s.clip;
        }

        public int GetClipCount()
        {
            return m_States.Count;
        }

        public IEnumerator GetEnumerator()
        {
            return m_States.ToArray().GetEnumerator();
        }
    }

    public class AudioClip : Object
    {
        public float length;
        public int samples;
        public int channels = 1;
        public int frequency = 44100;
        public bool isReadyToPlay = true;
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1f;
        public float pitch = 1f;
        public bool loop;
        public bool mute;
        public bool playOnAwake = true;
        public float time;
        public float minDistance = 1f;
        public float maxDistance = 500f;
        public float panLevel = 1f;
        public float pan;
        public bool isPlaying { get; private set; }
        /// <summary>
        /// As with Animation, isPlaying then stays true until Stop or Pause, while Unity clears it
        /// once a non-looping clip ends; a null clip leaves it false.
        /// </summary>
        public void Play() { isPlaying = clip != null; }
        public void Play(ulong delay) { Play(); }
        public void PlayOneShot(AudioClip clip) { }
        public void PlayOneShot(AudioClip clip, float volumeScale) { }
        public void Stop() { isPlaying = false; }
        public void Pause() { isPlaying = false; }
        public static void PlayClipAtPoint(AudioClip clip, Vector3 position) { }
        public static void PlayClipAtPoint(AudioClip clip, Vector3 position, float volume) { }
    }

    public class AudioListener : Behaviour
    {
        public static float volume = 1f;
        public static bool pause;
    }

    // ---- physics ----

    public class Collider : Component
    {
        public bool enabled = true;
        public bool isTrigger;
        public Bounds bounds;
        public Rigidbody attachedRigidbody { get { return GetComponent<Rigidbody>(); } }

        /// <summary>
        /// Always a miss, unlike Unity, which tests the ray against this collider's shape and fills
        /// hitInfo on a hit.
        /// </summary>
        public bool Raycast(Ray ray, out RaycastHit hitInfo, float distance)
        {
            hitInfo = new RaycastHit();
            return false;
        }
    }

    public class BoxCollider : Collider
    {
        public Vector3 center;
        public Vector3 size = Vector3.one;
    }

    public class SphereCollider : Collider
    {
        public Vector3 center;
        public float radius = 0.5f;
    }

    public class CapsuleCollider : Collider
    {
        public Vector3 center;
        public float radius = 0.5f;
        public float height = 2f;
        public int direction = 1;
    }

    public class MeshCollider : Collider
    {
        public Mesh sharedMesh;
        public bool convex;
    }

    public enum CollisionFlags
    {
        None = 0,
        Sides = 1,
        Above = 2,
        Below = 4,
    }

    public class CharacterController : Collider
    {
        public float radius = 0.5f;
        public float height = 2f;
        public Vector3 center;
        public float slopeLimit = 45f;
        public float stepOffset = 0.3f;
        public bool isGrounded = true;
        public Vector3 velocity;

        /// <summary>
        /// The transform moves by the full motion with no collision, and no contact is reported;
        /// isGrounded is a plain field that keeps whatever was set, whereas Unity computes it from
        /// the last move.
        /// </summary>
        public CollisionFlags Move(Vector3 motion)
        {
            transform.position += motion;
            return CollisionFlags.None;
        }

        /// <summary>
        /// Unity's SimpleMove ignores the y part of speed and applies gravity; this stub moves
        /// along all three axes by speed times Time.deltaTime and always returns true.
        /// </summary>
        public bool SimpleMove(Vector3 speed)
        {
            transform.position += speed * Time.deltaTime;
            return true;
        }
    }

    public enum ForceMode
    {
        Force = 0,
        Impulse = 1,
        VelocityChange = 2,
        Acceleration = 5,
    }

    public class Rigidbody : Component
    {
        public bool isKinematic;
        public bool useGravity = true;
        public float mass = 1f;
        public float drag;
        public Vector3 velocity;
        public Vector3 angularVelocity;
        public bool detectCollisions = true;
        /// <summary>
        /// Forces are dropped and velocity is never integrated, so a body only moves through
        /// MovePosition, MoveRotation or its transform.
        /// </summary>
        public void AddForce(Vector3 force) { }
        public void AddForce(Vector3 force, ForceMode mode) { }
        /// <summary>
        /// The position changes at once, while Unity applies MovePosition during the next physics
        /// step.
        /// </summary>
        public void MovePosition(Vector3 position) { transform.position = position; }
        public void MoveRotation(Quaternion rot) { transform.rotation = rot; }
        public void Sleep() { }
        public void WakeUp() { }
    }

    public struct RaycastHit
    {
        public Vector3 point;
        public Vector3 normal;
        public float distance;
        public Collider collider;
        public Transform transform { get { return collider == null ? null : collider.transform; } }
        public Rigidbody rigidbody { get { return collider == null ? null : collider.attachedRigidbody; } }
    }

    /// <summary>No colliders are simulated: rays hit nothing.</summary>
    public static class Physics
    {
        public const int DefaultRaycastLayers = -5;
        public const int IgnoreRaycastLayer = 4;
        public const int AllLayers = -1;
        public static Vector3 gravity = new Vector3(0f, -9.81f, 0f);

        public static bool Raycast(Vector3 origin, Vector3 direction) { return false; }
        public static bool Raycast(Vector3 origin, Vector3 direction, float distance) { return false; }
        public static bool Raycast(Vector3 origin, Vector3 direction, float distance, int layerMask) { return false; }
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo) { hitInfo = new RaycastHit(); return false; }
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float distance) { hitInfo = new RaycastHit(); return false; }
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float distance, int layerMask) { hitInfo = new RaycastHit(); return false; }
        public static bool Raycast(Ray ray) { return false; }
        public static bool Raycast(Ray ray, float distance) { return false; }
        public static bool Raycast(Ray ray, float distance, int layerMask) { return false; }
        public static bool Raycast(Ray ray, out RaycastHit hitInfo) { hitInfo = new RaycastHit(); return false; }
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance) { hitInfo = new RaycastHit(); return false; }
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance, int layerMask) { hitInfo = new RaycastHit(); return false; }
        public static RaycastHit[] RaycastAll(Ray ray) { return new RaycastHit[0]; }
        public static RaycastHit[] RaycastAll(Ray ray, float distance) { return new RaycastHit[0]; }
        public static RaycastHit[] RaycastAll(Ray ray, float distance, int layerMask) { return new RaycastHit[0]; }
        public static RaycastHit[] RaycastAll(Vector3 origin, Vector3 direction, float distance, int layerMask) { return new RaycastHit[0]; }
        public static bool Linecast(Vector3 start, Vector3 end) { return false; }
        public static bool Linecast(Vector3 start, Vector3 end, int layerMask) { return false; }
        public static bool Linecast(Vector3 start, Vector3 end, out RaycastHit hitInfo) { hitInfo = new RaycastHit(); return false; }
        public static bool Linecast(Vector3 start, Vector3 end, out RaycastHit hitInfo, int layerMask) { hitInfo = new RaycastHit(); return false; }
        public static Collider[] OverlapSphere(Vector3 position, float radius) { return new Collider[0]; }
        public static Collider[] OverlapSphere(Vector3 position, float radius, int layerMask) { return new Collider[0]; }
        public static void IgnoreLayerCollision(int layer1, int layer2) { }
        public static void IgnoreLayerCollision(int layer1, int layer2, bool ignore) { }
        public static void IgnoreCollision(Collider a, Collider b) { }
        public static void IgnoreCollision(Collider a, Collider b, bool ignore) { }
    }

    // ---- navigation ----

    public enum ObstacleAvoidanceType
    {
        NoObstacleAvoidance = 0,
        LowQualityObstacleAvoidance = 1,
        MedQualityObstacleAvoidance = 2,
        GoodQualityObstacleAvoidance = 3,
        HighQualityObstacleAvoidance = 4,
    }

    public struct NavMeshHit
    {
        public Vector3 position;
        public Vector3 normal;
        public float distance;
        public int mask;
        public bool hit;
    }

    public class NavMeshPath
    {
        public Vector3[] corners = new Vector3[0];
        public void ClearCorners() { corners = new Vector3[0]; }
    }

    /// <summary>No navigation mesh: every point is on it and paths are straight lines.</summary>
    public static class NavMesh
    {
        public const int AllAreas = -1;

        public static bool SamplePosition(Vector3 sourcePosition, out NavMeshHit hit, float maxDistance, int areaMask)
        {
            hit = new NavMeshHit { position = sourcePosition, hit = true };
            return true;
        }

        public static bool Raycast(Vector3 sourcePosition, Vector3 targetPosition, out NavMeshHit hit, int areaMask)
        {
            hit = new NavMeshHit { position = targetPosition };
            return false;
        }

        public static bool CalculatePath(Vector3 sourcePosition, Vector3 targetPosition, int areaMask, NavMeshPath path)
        {
            path.corners = new Vector3[] { sourcePosition, targetPosition };
            return true;
        }
    }

    public class NavMeshAgent : Behaviour
    {
        Vector3 m_Destination;
        static readonly List<NavMeshAgent> s_Agents = new List<NavMeshAgent>();

        public NavMeshAgent() { s_Agents.Add(this); }

        // 每帧 (EngineLoop.Step): 有路径的代理朝目标直走 speed*deltaTime, 到 stoppingDistance 停下
        internal static void StepAll(float dt)
        {
            s_Agents.RemoveAll(a => !a);
            foreach (NavMeshAgent a in s_Agents.ToArray())
                if (a.hasPath && !a.isStopped && a.updatePosition && a.isActiveAndEnabled)
                {
                    // Unlike a Unity agent, acceleration, angularSpeed, autoBraking and avoidance
                    // play no part and the transform is never turned toward the destination.
                    float left = Vector3.Distance(a.transform.position, a.m_Destination) - a.stoppingDistance;
                    Vector3 to = left > 0 ? Vector3.MoveTowards(a.transform.position, a.m_Destination, Mathf.Min(a.speed * dt, left)) : a.transform.position;
                    a.velocity = (to - a.transform.position) / dt;
                    a.transform.position = to;
                }
        }

        public float speed = 3.5f;
        public float angularSpeed = 120f;
        public float acceleration = 8f;
        public float stoppingDistance;
        public float radius = 0.5f;
        public float height = 2f;
        public float baseOffset;
        public bool updatePosition = true;
        public bool updateRotation = true;
        public bool autoBraking = true;
        public bool autoRepath = true;
        public ObstacleAvoidanceType obstacleAvoidanceType;
        public int avoidancePriority = 50;
        public int walkableMask = -1;
        public int areaMask = -1;
        public Vector3 velocity;
        public Vector3 steeringTarget { get { return hasPath ? m_Destination : transform.position; } }
        public bool isStopped;
        public bool hasPath;
        public bool pathPending;
        public bool isOnNavMesh = true;
        public NavMeshPath path = new NavMeshPath();

        public Vector3 destination
        {
            get { return m_Destination; }
            set { SetDestination(value); }
        }

        public float remainingDistance
        {
            get { return hasPath ? Vector3.Distance(transform.position, m_Destination) : 0f; }
        }

        public Vector3 nextPosition
        {
            get { return transform.position; }
            set { transform.position = value; }
        }

        public bool SetDestination(Vector3 target)
        {
            m_Destination = target;
            hasPath = true;
            path.corners = new Vector3[] { transform.position, target };
            return true;
        }

        public bool CalculatePath(Vector3 target, NavMeshPath p)
        {
            p.corners = new Vector3[] { transform.position, target };
            return true;
        }

        public bool Warp(Vector3 newPosition)
        {
            transform.position = newPosition;
            return true;
        }

        public void Move(Vector3 offset)
        {
            transform.position += offset;
        }

        public void Stop()
        {
            isStopped = true;
        }

        public void Stop(bool stopUpdates)
        {
            isStopped = true;
        }

        public void Resume()
        {
            isStopped = false;
        }

        public void ResetPath()
        {
            hasPath = false;
        }

        public bool Raycast(Vector3 targetPosition, out NavMeshHit hit)
        {
            hit = new NavMeshHit { position = targetPosition };
            return false;
        }

        public bool SamplePathPosition(int areaMask, float maxDistance, out NavMeshHit hit)
        {
            hit = new NavMeshHit { position = transform.position };
            return false;
        }
    }

    // ---- input ----

    public enum TouchPhase
    {
        Began = 0,
        Moved = 1,
        Stationary = 2,
        Ended = 3,
        Canceled = 4,
    }

    public struct Touch
    {
        public int fingerId;
        public Vector2 position;
        public Vector2 deltaPosition;
        public float deltaTime;
        public int tapCount;
        public TouchPhase phase;
    }

    public enum DeviceOrientation
    {
        Unknown = 0,
        Portrait = 1,
        PortraitUpsideDown = 2,
        LandscapeLeft = 3,
        LandscapeRight = 4,
        FaceUp = 5,
        FaceDown = 6,
    }

    /// <summary>No device: no touches, no keys, the mouse at the centre of the screen.</summary>
    public static class Input
    {
        /// <summary>
        /// The position is read once from Screen when the class is first used and, unlike Unity's
        /// read-only property, is a writable field that NextFrame leaves as it is.
        /// </summary>
        public static Vector3 mousePosition = new Vector3(Screen.width / 2, Screen.height / 2, 0f);
        public static Vector3 acceleration;
        public static bool multiTouchEnabled;
        public static bool imeIsSelected;
        public static string inputString = "";
        public static string compositionString = "";
        public static DeviceOrientation deviceOrientation = DeviceOrientation.LandscapeLeft;

        internal static void NextFrame()
        {
        }

        public static int touchCount { get { return 0; } }
        public static Touch[] touches { get { return new Touch[0]; } }
        public static bool anyKey { get { return false; } }
        public static bool anyKeyDown { get { return false; } }

        public static Touch GetTouch(int index)
        {
            throw new ArgumentException("Index out of bounds.");
        }

        public static bool GetMouseButton(int button) { return false; }
        public static bool GetMouseButtonDown(int button) { return false; }
        public static bool GetMouseButtonUp(int button) { return false; }
        public static bool GetKey(KeyCode key) { return false; }
        public static bool GetKey(string name) { return false; }
        public static bool GetKeyDown(KeyCode key) { return false; }
        public static bool GetKeyDown(string name) { return false; }
        public static bool GetKeyUp(KeyCode key) { return false; }
        public static bool GetKeyUp(string name) { return false; }
        public static bool GetButton(string name) { return false; }
        public static bool GetButtonDown(string name) { return false; }
        public static bool GetButtonUp(string name) { return false; }
        public static float GetAxis(string name) { return 0f; }
        public static float GetAxisRaw(string name) { return 0f; }
        public static void ResetInputAxes() { }
    }

    public enum KeyCode
    {
        None = 0, Backspace = 8, Tab = 9, Clear = 12, Return = 13, Pause = 19, Escape = 27, Space = 32,
        Exclaim = 33, DoubleQuote = 34, Hash = 35, Dollar = 36, Ampersand = 38, Quote = 39, LeftParen = 40, RightParen = 41,
        Asterisk = 42, Plus = 43, Comma = 44, Minus = 45, Period = 46, Slash = 47,
        Alpha0 = 48, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
        Colon = 58, Semicolon = 59, Less = 60, Equals = 61, Greater = 62, Question = 63, At = 64,
        LeftBracket = 91, Backslash = 92, RightBracket = 93, Caret = 94, Underscore = 95, BackQuote = 96,
        A = 97, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
        Delete = 127,
        Keypad0 = 256, Keypad1, Keypad2, Keypad3, Keypad4, Keypad5, Keypad6, Keypad7, Keypad8, Keypad9,
        KeypadPeriod = 266, KeypadDivide = 267, KeypadMultiply = 268, KeypadMinus = 269, KeypadPlus = 270, KeypadEnter = 271, KeypadEquals = 272,
        UpArrow = 273, DownArrow = 274, RightArrow = 275, LeftArrow = 276, Insert = 277, Home = 278, End = 279, PageUp = 280, PageDown = 281,
        F1 = 282, F2, F3, F4, F5, F6, F7, F8, F9, F10, F11, F12, F13, F14, F15,
        Numlock = 300, CapsLock = 301, ScrollLock = 302, RightShift = 303, LeftShift = 304, RightControl = 305, LeftControl = 306,
        RightAlt = 307, LeftAlt = 308, RightCommand = 309, RightApple = 309, LeftCommand = 310, LeftApple = 310, LeftWindows = 311, RightWindows = 312,
        AltGr = 313, Help = 315, Print = 316, SysReq = 317, Break = 318, Menu = 319,
        Mouse0 = 323, Mouse1, Mouse2, Mouse3, Mouse4, Mouse5, Mouse6,
        JoystickButton0 = 330, JoystickButton1, JoystickButton2, JoystickButton3, JoystickButton4, JoystickButton5, JoystickButton6,
        JoystickButton7, JoystickButton8, JoystickButton9, JoystickButton10, JoystickButton11, JoystickButton12, JoystickButton13,
        JoystickButton14, JoystickButton15, JoystickButton16, JoystickButton17, JoystickButton18, JoystickButton19,
    }

    // ---- movies and devices ----

    public enum FullScreenMovieControlMode
    {
        Full = 0,
        Minimal = 1,
        CancelOnInput = 2,
        Hidden = 3,
    }

    public enum FullScreenMovieScalingMode
    {
        None = 0,
        AspectFit = 1,
        AspectFill = 2,
        Fill = 3,
    }

    public enum iPhoneMovieControlMode
    {
        Full = 0,
        Minimal = 1,
        CancelOnTouch = 2,
        Hidden = 3,
    }

    public enum iPhoneMovieScalingMode
    {
        None = 0,
        AspectFit = 1,
        AspectFill = 2,
        Fill = 3,
    }

    /// <summary>No screen: a movie is not played (false: nothing was shown).</summary>
    public static class Handheld
    {
        public static bool PlayFullScreenMovie(string path) { return false; }
        public static bool PlayFullScreenMovie(string path, Color bgColor) { return false; }
        public static bool PlayFullScreenMovie(string path, Color bgColor, FullScreenMovieControlMode controlMode) { return false; }
        public static bool PlayFullScreenMovie(string path, Color bgColor, FullScreenMovieControlMode controlMode, FullScreenMovieScalingMode scalingMode) { return false; }
        public static void Vibrate() { }
        public static void SetActivityIndicatorStyle(int style) { }
        public static void StartActivityIndicator() { }
        public static void StopActivityIndicator() { }
    }

    public static class iPhoneUtils
    {
        public static void PlayMovie(string path, Color bgColor) { }
        public static void PlayMovieURL(string url, Color bgColor) { }
        public static void PlayMovieURL(string url, Color bgColor, iPhoneMovieControlMode controlMode) { }
        public static void PlayMovieURL(string url, Color bgColor, iPhoneMovieControlMode controlMode, iPhoneMovieScalingMode scalingMode) { }
        public static void Vibrate() { }
        public static bool isApplicationGenuine { get { return true; } }
        public static bool isApplicationGenuineAvailable { get { return false; } }
    }

    // ---- attributes ----

    [AttributeUsage(AttributeTargets.Field, Inherited = true, AllowMultiple = false)]
    public sealed class SerializeField : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Field, Inherited = true, AllowMultiple = false)]
    public sealed class HideInInspector : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class RequireComponent : Attribute
    {
        internal readonly Type m_Type0;
        internal readonly Type m_Type1;
        internal readonly Type m_Type2;

        public RequireComponent(Type requiredComponent) { m_Type0 = requiredComponent; }
        public RequireComponent(Type requiredComponent, Type requiredComponent2) : this(requiredComponent) { m_Type1 = requiredComponent2; }
        public RequireComponent(Type requiredComponent, Type requiredComponent2, Type requiredComponent3) : this(requiredComponent, requiredComponent2) { m_Type2 = requiredComponent3; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class AddComponentMenu : Attribute
    {
        public AddComponentMenu(string menuName) { }
        public AddComponentMenu(string menuName, int order) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ExecuteInEditMode : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class DisallowMultipleComponent : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public class PropertyAttribute : Attribute
    {
    }

    public sealed class HeaderAttribute : PropertyAttribute
    {
        public readonly string header;
        public HeaderAttribute(string header) { this.header = header; }
    }

    public sealed class TooltipAttribute : PropertyAttribute
    {
        public readonly string tooltip;
        public TooltipAttribute(string tooltip) { this.tooltip = tooltip; }
    }

    public sealed class RangeAttribute : PropertyAttribute
    {
        public readonly float min;
        public readonly float max;
        public RangeAttribute(float min, float max) { this.min = min; this.max = max; }
    }

    public sealed class MultilineAttribute : PropertyAttribute
    {
        public MultilineAttribute() { }
        public MultilineAttribute(int lines) { }
    }

    public sealed class TextAreaAttribute : PropertyAttribute
    {
        public TextAreaAttribute() { }
        public TextAreaAttribute(int minLines, int maxLines) { }
    }

    public sealed class ContextMenu : Attribute
    {
        public ContextMenu(string name) { }
    }
}

namespace AOT
{
    /// <summary>Stand-in for Unity's Mono AOT attribute: marks a static method called back from native code.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type type) { }
    }
}

namespace System.Runtime.Remoting.Messaging
{
    /// <summary>Stand-in for a type of Unity's Mono (the namespace is imported by the game; nothing of it is used).</summary>
    public class AsyncResult
    {
    }
}
