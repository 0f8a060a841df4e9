// Stand-in for the Unity engine, which is not rebuilt here: only what the scripts and the start use.
using System;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        // Calls this script's method of that name, private ones too, as the engine does.
        public void SendMessage(string methodName)
        {
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public static class Application
    {
        // The working folder.
        public static string persistentDataPath = ".";
    }
}
