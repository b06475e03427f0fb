// Stand-in for Unity's Android bridge (AndroidJavaObject, AndroidJavaClass, AndroidJavaProxy): a Java class
// name binds to the C# stand-in registered for it in Device.cs; methods are called by name through reflection.
using System;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public delegate void AndroidJavaRunnable();

    public class AndroidJavaException : Exception
    {
        public AndroidJavaException(string message) : base(message) { }
    }

    public class AndroidJavaObject
    {
        internal readonly Type type;
        internal readonly object instance;

        public AndroidJavaObject(string className, params object[] args)
        {
            type = Android.Device.Lookup(className);
            instance = Activator.CreateInstance(type, args.Select(Unwrap).ToArray());
        }

        internal AndroidJavaObject(Type type, object instance) { this.type = type; this.instance = instance; }

        static object Unwrap(object value) { return value is AndroidJavaObject o ? o.instance : value; }

        internal object Invoke(string methodName, object[] args, bool isStatic)
        {
            args = (args ?? new object[0]).Select(Unwrap).ToArray();
            var flags = BindingFlags.Public | (isStatic ? BindingFlags.Static : BindingFlags.Instance);
            var method = type.GetMethods(flags).FirstOrDefault(m => m.Name == methodName &&
                (m.GetParameters().Length == args.Length || IsPacked(m)));
            if (method == null) throw new AndroidJavaException("java.lang.NoSuchMethodError: no method " + methodName + " with " + args.Length + " arguments in " + type.Name);
            bool packed = IsPacked(method);
            return method.Invoke(isStatic ? null : instance, packed ? new object[] { args } : args);
        }

        static bool IsPacked(MethodInfo m) { return m.GetParameters().Length == 1 && m.GetParameters()[0].ParameterType == typeof(object[]); }

        static T Convert<T>(object result)
        {
            if (typeof(T) == typeof(AndroidJavaObject)) return result == null ? default(T) : (T)(object)new AndroidJavaObject(result.GetType(), result);
            return (T)result;
        }

        public void Call(string methodName, params object[] args) { Invoke(methodName, args, false); }
        public T Call<T>(string methodName, params object[] args) { return Convert<T>(Invoke(methodName, args, false)); }
        public T CallStatic<T>(string methodName, params object[] args) { return Convert<T>(Invoke(methodName, args, true)); }

        public T GetStatic<T>(string fieldName)
        {
            var member = type.GetProperty(fieldName, BindingFlags.Public | BindingFlags.Static)?.GetValue(null)
                ?? type.GetField(fieldName, BindingFlags.Public | BindingFlags.Static)?.GetValue(null);
            if (member == null) throw new AndroidJavaException("java.lang.NoSuchFieldError: " + fieldName);
            return Convert<T>(member);
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(Android.Device.Lookup(className), null) { }
    }

    public class AndroidJavaProxy
    {
        public readonly string javaInterface;

        public AndroidJavaProxy(string javaInterface) { this.javaInterface = javaInterface; }

        /// <summary>What Java does when it calls the interface: the proxy's C# method of that name runs.</summary>
        public virtual object Invoke(string methodName, object[] args)
        {
            var method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method == null) throw new AndroidJavaException("No such proxy method: " + methodName);
            return method.Invoke(this, args);
        }
    }
}
