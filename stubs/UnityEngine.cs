// A stand-in for the Unity engine, which isn't here: only the UnityEngine members that src/ calls.
// There is no Java, so each call into Java is recorded in AndroidJavaObject.Calls.
using System.Collections.Generic;

namespace UnityEngine {
    public enum RuntimePlatform { LinuxPlayer, Android }

    public static class Application {
        public static RuntimePlatform platform { get; set; }
    }

    public delegate void AndroidJavaRunnable();

    public class AndroidJavaObject {
        public static readonly List<string> Calls = new List<string>();
        readonly string name;

        public AndroidJavaObject(string name) { this.name = name; }

        public T GetStatic<T>(string fieldName) where T : AndroidJavaObject {
            return (T)new AndroidJavaObject(name + "." + fieldName);
        }

        public void CallStatic(string methodName, params object[] args) { Call(methodName, args); }

        public void Call(string methodName, params object[] args) {
            Calls.Add(name + "." + methodName + "(" + string.Join(", ", args) + ")");
            if (methodName == "runOnUiThread")
                ((AndroidJavaRunnable)args[0])();
        }

        public override string ToString() { return name; }
    }

    public class AndroidJavaClass : AndroidJavaObject {
        public AndroidJavaClass(string className) : base(className) { }
    }
}
