// Plain stand-in for Unity's UnityEngine, which is not rebuilt here: only the members the scripts and tests call.
using System;
using System.Collections.Generic;
using System.Threading;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        private readonly Dictionary<string, Timer> invokes = new Dictionary<string, Timer>();

        public static void print(object message) => Console.WriteLine(message);

        // Calls the named method once, time seconds from now.
        public void Invoke(string methodName, float time) =>
            invokes[methodName] = new Timer(_ =>
            {
                invokes.Remove(methodName);
                GetType().GetMethod(methodName).Invoke(this, null);
            }, null, (int)(time * 1000), Timeout.Infinite);

        public bool IsInvoking(string methodName) => invokes.ContainsKey(methodName);
    }

    public class GameObject
    {
        public string name;
        public bool activeSelf { get; private set; }

        public GameObject(string name) { this.name = name; }

        public void SetActive(bool value) => activeSelf = value;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }
}
