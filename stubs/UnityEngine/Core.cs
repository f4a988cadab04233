// Stand-in for Unity (UnityEngine): maths, colours, objects and components.
// Only the members the game calls; no engine runs behind them.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Mathf
    {
        public const float PI = (float)Math.PI;
        public static float Sqrt(float f) { return (float)Math.Sqrt(f); }
        public static float Sin(float f) { return (float)Math.Sin(f); }
        public static float Cos(float f) { return (float)Math.Cos(f); }
        public static float Atan2(float y, float x) { return (float)Math.Atan2(y, x); }
        public static float Abs(float f) { return Math.Abs(f); }
        public static float Round(float f) { return (float)Math.Round(f, MidpointRounding.ToEven); }
    }

    public struct Vector2
    {
        public float x;
        public float y;
        public Vector2(float aX, float aY) { x = aX; y = aY; }
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;
        public Vector3(float aX, float aY, float aZ) { x = aX; y = aY; z = aZ; }
        public static Vector3 forward { get { return new Vector3(0, 0, 1); } }
        public static Vector3 operator -(Vector3 a) { return new Vector3(-a.x, -a.y, -a.z); }
    }

    public struct Quaternion
    {
        public float x;
        public float y;
        public float z;
        public float w;

        public static Quaternion AngleAxis(float aAngle, Vector3 aAxis)
        {
            float tHalf = aAngle * Mathf.PI / 360.0f;
            float tLen = Mathf.Sqrt(aAxis.x * aAxis.x + aAxis.y * aAxis.y + aAxis.z * aAxis.z);
            float tS = tLen > 0 ? Mathf.Sin(tHalf) / tLen : 0;
            return new Quaternion { x = aAxis.x * tS, y = aAxis.y * tS, z = aAxis.z * tS, w = Mathf.Cos(tHalf) };
        }

        // The rotation about -z in degrees, as Sprite.setRotation sets it.
        internal float angleAboutMinusZ()
        {
            return (float)(-2.0 * Math.Atan2(z, w) * 180.0 / Math.PI);
        }
    }

    public struct Color
    {
        public float r;
        public float g;
        public float b;
        public float a;
        public Color(float aR, float aG, float aB, float aA) { r = aR; g = aG; b = aB; a = aA; }
        public static Color white { get { return new Color(1, 1, 1, 1); } }
    }

    public class Object
    {
        public string name = "";
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
    }

    public class Behaviour : Component
    {
    }

    public class MonoBehaviour : Behaviour
    {
    }

    public class GameObject : Object
    {
        List<Component> mComponents = new List<Component>();

        /// <summary>
        /// Unlike Unity, which gives every new GameObject a Transform, this stub starts it with no
        /// components.
        /// </summary>
        public GameObject(string aName) { name = aName; }

        public Component AddComponent(Type aType)
        {
            // Only the constructor runs here; Unity would also call Awake and OnEnable of a new
            // MonoBehaviour on an active object.
            Component tC = (Component)Activator.CreateInstance(aType);
            tC.gameObject = this;
            mComponents.Add(tC);
            return tC;
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public T[] GetComponents<T>() where T : Component
        {
            return mComponents.FindAll(c => c is T).ConvertAll(c => (T)c).ToArray();
        }

        // Calls the method of that name on every component that has one, as Unity's messages do.
        public void SendMessage(string aMethodName)
        {
            foreach (Component tC in mComponents.ToArray())
            {
                MethodInfo tM = tC.GetType().GetMethod(aMethodName,
                    BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
                // A component without the method is skipped, and a message that no component
                // receives passes silently, where Unity by default logs an error.
                if (tM != null)
                {
                    tM.Invoke(tC, null);
                }
            }
        }
    }

    // What the stand-in renderer drew and the stand-in speaker played, one line each.
    public static class StandInLog
    {
        public static readonly List<string> Drawn = new List<string>();
        public static readonly List<string> Played = new List<string>();
    }
}
