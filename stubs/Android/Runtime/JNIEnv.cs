// Stands in for Mono.Android's JNIEnv: a handle table of Java-side objects, strings and arrays, and calls to them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Android.Runtime
{
    /// <summary>
    /// A call on a bound Java class goes to the Java-side stand-in registered for that class (RegisterJavaClass): to its
    /// constructor, method or field of the Java name whose parameters take the arguments.
    /// </summary>
    public static partial class JNIEnv
    {
        sealed class JavaClass
        {
            public string Name;
            public Type Type;
        }

        sealed class MemberId
        {
            public JavaClass Class;
            public string Name;
            public string Signature;
        }

        const BindingFlags AnyInstance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        const BindingFlags AnyStatic = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        static readonly object sync = new object();
        static readonly Dictionary<IntPtr, object> handles = new Dictionary<IntPtr, object>();
        static readonly Dictionary<object, IJavaObject> peers = new Dictionary<object, IJavaObject>(ReferenceEqualityComparer.Instance);
        static readonly Dictionary<string, Type> classes = new Dictionary<string, Type>();
        static long lastHandle;

        /// <summary>
        /// Makes `type` the Java side of the Java class `name` (as "com/amplitude/api/Identify"): its constructors,
        /// methods and fields answer to the Java names.
        /// </summary>
        public static void RegisterJavaClass(string name, Type type)
        {
            lock (sync)
                classes[name] = type;
        }

        internal static IntPtr NewRef(object target)
        {
            if (target == null)
                return IntPtr.Zero;
            lock (sync)
            {
                var handle = new IntPtr(++lastHandle);
                handles.Add(handle, target);
                return handle;
            }
        }

        internal static object Target(IntPtr handle)
        {
            if (handle == IntPtr.Zero)
                return null;
            lock (sync)
            {
                if (handles.TryGetValue(handle, out object target))
                    return target;
            }
            throw new ArgumentException("JNI handle " + handle + " is not valid");
        }

        static void Release(IntPtr handle, JniHandleOwnership transfer)
        {
            // Only a local reference is released; a TransferGlobalRef handle stays in the table,
            // where Mono.Android deletes the global reference.
            if (transfer == JniHandleOwnership.TransferLocalRef)
                DeleteLocalRef(handle);
        }

        /// <summary>
        /// The wrapper becomes the peer of the Java-side object behind `handle`; returns the handle it keeps.
        /// </summary>
        internal static IntPtr Bind(IJavaObject peer, IntPtr handle, JniHandleOwnership transfer)
        {
            object target = Target(handle);
            if (target == null)
                return IntPtr.Zero;
            if (transfer != JniHandleOwnership.TransferLocalRef)
                handle = NewRef(target);
            lock (sync)
                peers[target] = peer;
            return handle;
        }

        /// <summary>
        /// The managed object for `handle`: the object itself when it was made in managed code, else the peer of
        /// the Java-side object, made as a T on first sight.
        /// </summary>
        internal static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            object target = Target(handle);
            if (target == null)
                return null;
            IJavaObject peer = target as IJavaObject;
            lock (sync)
            {
                if (peer == null)
                    peers.TryGetValue(target, out peer);
            }
            if (peer == null)
                return (T)Activator.CreateInstance(typeof(T), AnyInstance, null, new object[] { handle, transfer }, null);
            Release(handle, transfer);
            return (T)peer;
        }

        public static void DeleteLocalRef(IntPtr handle)
        {
            lock (sync)
                handles.Remove(handle);
        }

        public static IntPtr NewString(string text)
        {
            return NewRef(text);
        }

        public static string GetString(IntPtr handle, JniHandleOwnership transfer)
        {
            var text = (string)Target(handle);
            Release(handle, transfer);
            return text;
        }

        public static IntPtr ToLocalJniHandle(IJavaObject value)
        {
            return value == null ? IntPtr.Zero : NewRef(Target(value.Handle));
        }

        /// <summary>
        /// A Java array is a copy of the managed one; CopyArray copies between the two.
        /// </summary>
        public static IntPtr NewArray<T>(T[] array)
        {
            return NewRef(array?.Clone());
        }

        public static Array GetArray(IntPtr handle, JniHandleOwnership transfer, Type elementType)
        {
            var array = (Array)Target(handle);
            Release(handle, transfer);
            return (Array)array?.Clone();
        }

        public static void CopyArray(IntPtr source, Array destination)
        {
            Array.Copy((Array)Target(source), destination, destination.Length);
        }

        public static void CopyArray(Array source, IntPtr destination)
        {
            Array.Copy(source, (Array)Target(destination), source.Length);
        }

        public static IntPtr FindClass(string classname, ref IntPtr cachedJniClassHandle)
        {
            if (cachedJniClassHandle != IntPtr.Zero)
                return cachedJniClassHandle;
            Type type;
            lock (sync)
                classes.TryGetValue(classname, out type);
            if (type == null)
                throw new InvalidOperationException("java.lang.NoClassDefFoundError: " + classname + " (no Java-side stand-in is registered)");
            return cachedJniClassHandle = NewRef(new JavaClass { Name = classname, Type = type });
        }

        public static IntPtr GetMethodID(IntPtr kls, string name, string signature)
        {
            // The member is not looked up here, so an unknown name or signature fails only when it
            // is called or read, not at lookup as in JNI.
            return NewRef(new MemberId { Class = (JavaClass)Target(kls), Name = name, Signature = signature });
        }

        public static IntPtr GetStaticMethodID(IntPtr kls, string name, string signature)
        {
            // Static and instance members share one kind of id; Invoke and Field tell them apart
            // only by whether an object is given.
            return GetMethodID(kls, name, signature);
        }

        public static IntPtr GetFieldID(IntPtr kls, string name, string signature)
        {
            return GetMethodID(kls, name, signature);
        }

        public static IntPtr GetStaticFieldID(IntPtr kls, string name, string signature)
        {
            return GetMethodID(kls, name, signature);
        }

        public static unsafe IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
        {
            return NewRef(Invoke(null, constructorId, constructorParameters));
        }

        public static unsafe IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId)
        {
            return StartCreateInstance(jclass, constructorId, null);
        }

        /// <summary>
        /// For a managed subclass of a binding: its Java side is that of the nearest bound class.
        /// </summary>
        public static unsafe IntPtr StartCreateInstance(Type type, string jniCtorSignature, JValue* constructorParameters)
        {
            while (type.GetCustomAttribute<RegisterAttribute>(false) == null)
                type = type.BaseType;
            IntPtr jclass = IntPtr.Zero;
            FindClass(type.GetCustomAttribute<RegisterAttribute>(false).Name, ref jclass);
            return StartCreateInstance(jclass, GetMethodID(jclass, "<init>", jniCtorSignature), constructorParameters);
        }

        public static unsafe IntPtr StartCreateInstance(Type type, string jniCtorSignature)
        {
            return StartCreateInstance(type, jniCtorSignature, null);
        }

        // The Java constructor has run in StartCreateInstance.
        public static unsafe void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
        {
        }

        public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId)
        {
        }

        public static unsafe void FinishCreateInstance(IntPtr instance, string jniCtorSignature, JValue* constructorParameters)
        {
        }

        public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature)
        {
        }

        public static unsafe IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms)
        {
            return NewRef(Invoke(Target(jobject), jmethod, parms));
        }

        public static unsafe IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod)
        {
            return CallObjectMethod(jobject, jmethod, null);
        }

        // The Java-side stand-ins have no managed subclasses, so a nonvirtual call is the virtual one.
        public static unsafe IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
        {
            return CallObjectMethod(jobject, jmethod, parms);
        }

        public static unsafe IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod)
        {
            return CallObjectMethod(jobject, jmethod, null);
        }

        public static unsafe void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms)
        {
            Invoke(Target(jobject), jmethod, parms);
        }

        public static unsafe void CallVoidMethod(IntPtr jobject, IntPtr jmethod)
        {
            CallVoidMethod(jobject, jmethod, null);
        }

        public static unsafe void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
        {
            CallVoidMethod(jobject, jmethod, parms);
        }

        public static unsafe void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod)
        {
            CallVoidMethod(jobject, jmethod, null);
        }

        public static unsafe bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod)
        {
            return (bool)Invoke(Target(jobject), jmethod, null);
        }

        public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod)
        {
            return CallBooleanMethod(jobject, jmethod);
        }

        public static unsafe long CallLongMethod(IntPtr jobject, IntPtr jmethod)
        {
            return (long)Invoke(Target(jobject), jmethod, null);
        }

        public static long CallNonvirtualLongMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod)
        {
            return CallLongMethod(jobject, jmethod);
        }

        public static unsafe IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod)
        {
            return NewRef(Invoke(null, jmethod, null));
        }

        public static IntPtr GetObjectField(IntPtr jobject, IntPtr jfieldID)
        {
            object self = Target(jobject);
            return NewRef(Field(self, jfieldID).GetValue(self));
        }

        public static void SetField(IntPtr jobject, IntPtr jfieldID, IntPtr val)
        {
            object self = Target(jobject);
            Field(self, jfieldID).SetValue(self, Target(val));
        }

        public static IntPtr GetStaticObjectField(IntPtr jclass, IntPtr jfieldID)
        {
            return NewRef(Field(null, jfieldID).GetValue(null));
        }

        public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, IntPtr val)
        {
            Field(null, jfieldID).SetValue(null, Target(val));
        }

        static FieldInfo Field(object self, IntPtr jfieldID)
        {
            var member = (MemberId)Target(jfieldID);
            return (self?.GetType() ?? member.Class.Type).GetField(member.Name, self == null ? AnyStatic : AnyInstance)
                ?? throw new MissingFieldException("java.lang.NoSuchFieldError: " + member.Class.Name + "." + member.Name);
        }

        /// <summary>
        /// Calls the constructor (self null, "&lt;init&gt;"), static method (self null) or method of the Java-side
        /// stand-in, with the arguments read as the JNI signature says.
        /// </summary>
        static unsafe object Invoke(object self, IntPtr jmember, JValue* parms)
        {
            var member = (MemberId)Target(jmember);
            string sig = member.Signature;
            var args = new List<object>();
            for (int p = 1; sig[p] != ')'; p = Skip(sig, p))
                args.Add(Read(sig[p], parms[args.Count]));
            Type type = self?.GetType() ?? member.Class.Type;
            // Overloads are picked by name and by the runtime types of the arguments, first match
            // in reflection order, not by the JNI signature, which only says how to read each
            // argument; a boxed int matches no long or float parameter.
            MethodBase target = member.Name == "<init>"
                ? Pick(type.GetConstructors(AnyInstance), args)
                : Pick(type.GetMethods(self == null ? AnyStatic : AnyInstance).Where(m => m.Name == member.Name), args);
            if (target == null)
                throw new MissingMethodException("java.lang.NoSuchMethodError: " + member.Class.Name + "." + member.Name + sig + " (not in " + type + ")");
            return target is ConstructorInfo ctor
                ? ctor.Invoke(BindingFlags.DoNotWrapExceptions, null, args.ToArray(), null)
                : target.Invoke(self, BindingFlags.DoNotWrapExceptions, null, args.ToArray(), null);
        }

        static int Skip(string sig, int p)
        {
            while (sig[p] == '[')
                p++;
            return sig[p] == 'L' ? sig.IndexOf(';', p) + 1 : p + 1;
        }

        static object Read(char type, JValue value)
        {
            switch (type)
            {
                case 'Z': return value.z;
                case 'I': return value.i;
                case 'J': return value.j;
                case 'F': return value.f;
                case 'D': return value.d;
                default: return Target(value.l);
            }
        }

        static MethodBase Pick(IEnumerable<MethodBase> candidates, List<object> args)
        {
            return candidates.FirstOrDefault(m =>
            {
                var ps = m.GetParameters();
                return ps.Length == args.Count && ps.Select((p, i) => args[i] == null ? !p.ParameterType.IsValueType : p.ParameterType.IsInstanceOfType(args[i])).All(ok => ok);
            });
        }
    }
}
