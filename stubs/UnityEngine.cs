// Stand-in for the Unity engine: the members the scripts, example and tests call, and Player,
// a tiny frame loop in place of the engine's.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        /// <summary>
        /// Removes the object at once, and only GameObjects; Unity can destroy components too and
        /// defers destruction to the end of the frame.
        /// </summary>
        public static void Destroy(Object obj) => Player.Objects.Remove(obj as GameObject);
        public override string ToString() => name + " (" + GetType() + ")";
    }

    public class GameObject : Object
    {
        public string tag;
        public bool activeSelf = true;
        public Transform transform;

        public GameObject(string name)
        {
            this.name = name;
            Player.Objects.Add(this);
            transform = AddComponent<Transform>();
        }

        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this, name = name };
            if (component is MonoBehaviour behaviour) Player.NotStarted.Add(behaviour);
            component.SendMessage("Awake");
            return component;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;

        /// <summary>
        /// Reaches only this component and does nothing when no method matches; Unity's SendMessage
        /// reaches every script on the GameObject and logs an error when there is no receiver.
        /// </summary>
        public void SendMessage(string methodName, object value = null) =>
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                ?.Invoke(this, value == null ? null : new[] { value });
    }

    public class Transform : Component { }

    public class Collider : Component { }

    public class MonoBehaviour : Component
    {
        public static void print(object message) => Console.WriteLine(message);
        public void Invoke(string methodName, float time) => Player.Invokes.Add((Player.Time + time, this, methodName));
    }

    public static class Random
    {
        static System.Random random = new();
        public static int Range(int min, int max) => random.Next(min, max);
    }

    public static class Player
    {
        public static List<GameObject> Objects = new();
        public static float Time;
        internal static List<MonoBehaviour> NotStarted = new();
        internal static List<(float due, MonoBehaviour target, string methodName)> Invokes = new();

        public static void Frame(float seconds)
        {
            var starting = NotStarted.ToArray();
            NotStarted.Clear();
            foreach (var behaviour in starting) behaviour.SendMessage("Start");
            Time += seconds;
            foreach (var call in Invokes.FindAll(call => call.due <= Time))
            {
                Invokes.Remove(call);
                if (Objects.Contains(call.target.gameObject)) call.target.SendMessage(call.methodName);
            }
        }
    }
}

namespace UnityEngine.UI { }
