// Stand-in for Mono.Android's Java.Lang: the Java object base class and java.lang.System, without a JVM.
using System;
using Android.Runtime;

namespace Java.Lang
{
    /// <summary>Base of every Android object; the handle is a plain id, there is no JVM behind it.</summary>
    public partial class Object : IJavaObject, IDisposable
    {
        private static long _nextHandle;

        public Object()
        {
            Handle = new IntPtr(System.Threading.Interlocked.Increment(ref _nextHandle));
        }

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            Handle = handle == IntPtr.Zero ? new IntPtr(System.Threading.Interlocked.Increment(ref _nextHandle)) : handle;
        }

        public IntPtr Handle { get; private set; }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        public static implicit operator Object(string value) => value == null ? null : new JavaValue(value);
        public static implicit operator Object(int value) => new JavaValue(value);
        public static implicit operator Object(long value) => new JavaValue(value);
        public static implicit operator Object(bool value) => new JavaValue(value);
        public static implicit operator Object(double value) => new JavaValue(value);
    }

    /// <summary>A boxed .NET value seen as a Java object (what Java.Lang.String / Integer / Boolean are on the device).</summary>
    public sealed class JavaValue : Object
    {
        public JavaValue(object value)
        {
            Value = value;
        }

        public object Value { get; }

        public override string ToString() => Value is bool b ? (b ? "true" : "false") : Convert.ToString(Value, System.Globalization.CultureInfo.InvariantCulture);

        public override bool Equals(object obj) => obj is JavaValue other && Equals(Value, other.Value);

        public override int GetHashCode() => Value?.GetHashCode() ?? 0;
    }

    public class Exception : System.Exception
    {
        public Exception()
        {
        }

        public Exception(string message) : base(message)
        {
        }
    }

    /// <summary>java.lang.System.</summary>
    public static class JavaSystem
    {
        public static long CurrentTimeMillis() => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();

        /// <summary>Ends the process, as System.exit does on the device.</summary>
        public static void Exit(int status) => Environment.Exit(status);
    }
}

namespace Java.Lang
{
    public class IllegalArgumentException : Exception
    {
        public IllegalArgumentException(string message) : base(message)
        {
        }
    }
}

namespace Java.Lang
{
    /// <summary>A Java class object; here it names the .NET type.</summary>
    public sealed class Class : Object
    {
        internal Class(System.Type type)
        {
            Type = type;
        }

        internal System.Type Type { get; }
    }

    public partial class Object
    {
        public Class Class => new Class(GetType());
    }
}
