// Plain stand-in for Unity's UnityEngine, which is not rebuilt here: only the members the scripts call.
using System;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public static void print(object message) => Console.WriteLine(message);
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
