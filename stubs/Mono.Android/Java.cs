// Stand-in for the Java VM and the JNI layer that bindings call through (Mono.Android and
// Java.Interop). Java objects live in a table keyed by handle; every reference to one object is the
// same handle, and references are never freed. A Java method runs the Java-side code that
// JavaClasses.cs holds for its class, or, on an object made for a managed peer, that peer's
// override through the connector named in its Register attribute, as Android's runtime does.
using System.Reflection;
using Java.Interop;

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Constructor | AttributeTargets.Field)]
    public sealed class RegisterAttribute(string name) : Attribute
    {
        public RegisterAttribute(string name, string signature, string connector) : this(name) { Signature = signature; Connector = connector; }
        public string Name { get; } = name;
        public string Signature { get; }
        public string Connector { get; }
        public bool DoNotGenerateAcw { get; set; }
    }

    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    /// <summary>One Java method: called with the receiver (null for a static one) and the raw argument values.</summary>
    public delegate object JavaMethod(JavaInstance self, long[] args);

    /// <summary>A Java class of the stand-in VM: its super class, interfaces, methods and static fields.</summary>
    public sealed class JavaClass(string name, JavaClass super)
    {
        public string Name { get; } = name;
        public JavaClass Super { get; } = super;
        public IntPtr Handle { get; internal set; }
        public List<string> Interfaces { get; } = new();
        /// <summary>Keyed by name and signature, as in <c>setActive.(Z)V</c>; <c>&lt;init&gt;</c> keys are constructors.</summary>
        public Dictionary<string, JavaMethod> Methods { get; } = new();
        public Dictionary<string, object> StaticFields { get; } = new();
        /// <summary>The managed type whose objects this class was made for, when it is not a Java-side class.</summary>
        public Type ManagedType { get; internal set; }

        public bool IsAssignableTo(string name)
        {
            for (var c = this; c != null; c = c.Super)
                if (c.Name == name || c.Interfaces.Contains(name)) return true;
            return false;
        }

        public JavaMethod Find(string key)
        {
            for (var c = this; c != null; c = c.Super)
                if (c.Methods.TryGetValue(key, out var m)) return m;
            return null;
        }
    }

    /// <summary>One Java object: its class, its fields, its value (a string's text), and its managed peer.</summary>
    public sealed class JavaInstance(JavaClass javaClass, object value)
    {
        public JavaClass Class { get; } = javaClass;
        public object Value { get; set; } = value;
        public Dictionary<string, object> Fields { get; } = new();
        public IntPtr Handle { get; internal set; }
        public IJavaObject Peer { get; internal set; }
    }

    /// <summary>The stand-in Java VM.</summary>
    public static class JavaVM
    {
        static readonly Dictionary<IntPtr, JavaInstance> objects = new();
        static readonly Dictionary<IntPtr, JavaClass> classesByHandle = new();
        static readonly Dictionary<string, JavaClass> classes = new();
        static readonly Dictionary<IntPtr, string> methodIds = new();
        static long next;

        static JavaVM() => JavaClasses.Define();

        static IntPtr NextHandle() => (IntPtr)Interlocked.Increment(ref next);

        /// <summary>The class of that name; a name with no Java-side code gets an empty class under java/lang/Object.</summary>
        public static JavaClass FindClass(string name, string super = "java/lang/Object")
        {
            lock (classes)
            {
                if (classes.TryGetValue(name, out var c)) return c;
                c = new JavaClass(name, name == "java/lang/Object" ? null : FindClass(super)) { Handle = NextHandle() };
                classes[name] = c;
                classesByHandle[c.Handle] = c;
                return c;
            }
        }

        public static JavaClass ClassOf(IntPtr classHandle)
        {
            lock (classes) return classesByHandle.TryGetValue(classHandle, out var c) ? c : throw new ArgumentException($"No Java class has handle {classHandle}.");
        }

        public static IntPtr New(JavaClass javaClass, object value = null)
        {
            var o = new JavaInstance(javaClass, value) { Handle = NextHandle() };
            lock (objects) objects[o.Handle] = o;
            return o.Handle;
        }

        public static JavaInstance Get(IntPtr handle)
        {
            if (handle == IntPtr.Zero) return null;
            lock (objects) return objects.TryGetValue(handle, out var o) ? o : throw new ArgumentException($"No Java object has handle {handle}.");
        }

        public static IntPtr MethodId(string key)
        {
            lock (methodIds)
            {
                foreach (var pair in methodIds) if (pair.Value == key) return pair.Key;
                var id = NextHandle();
                methodIds[id] = key;
                return id;
            }
        }

        public static string MethodKey(IntPtr id) { lock (methodIds) return methodIds[id]; }

        /// <summary>A Java class made for a managed type: named by its Register attribute, under its nearest bound base.</summary>
        public static JavaClass ClassFor(Type type)
        {
            var register = type.GetCustomAttribute<RegisterAttribute>(false);
            // A type with no Register attribute gets a class named managed/ plus its full name
            // here, while Android's build names such a type's Java class under a package name
            // derived from a hash, so Java-side class names differ.
            var name = register?.Name ?? "managed/" + type.FullName.Replace('.', '/').Replace('+', '$');
            if (register?.DoNotGenerateAcw == true) return FindClass(name);
            var super = type.BaseType;
            while (super != null && super.GetCustomAttribute<RegisterAttribute>(false) == null) super = super.BaseType;
            var c = FindClass(name, super == null ? "java/lang/Object" : ClassFor(super).Name);
            lock (classes)
                if (c.ManagedType == null)
                {
                    c.ManagedType = type;
                    foreach (var i in type.GetInterfaces())
                        if (i.GetCustomAttribute<RegisterAttribute>(false) is { } r && !c.Interfaces.Contains(r.Name)) c.Interfaces.Add(r.Name);
                }
            return c;
        }

        /// <summary>Calls a Java method. A virtual call on an object made for a managed peer runs the peer's override, if it has one.</summary>
        public static object Invoke(IntPtr self, string key, long[] args, JavaClass nonvirtualFrom = null)
        {
            var o = Get(self) ?? throw new NullReferenceException($"Java method {key} called on null.");
            if (nonvirtualFrom == null && o.Class.ManagedType != null && o.Peer != null && FindOverride(o.Peer.GetType(), key) is { } handler)
                return CallNative(handler, self, args);
            var method = (nonvirtualFrom ?? o.Class).Find(key)
                ?? throw new MissingMethodException($"{o.Class.Name} has no Java method {key} in the stand-in.");
            return method(o, args);
        }

        public static object InvokeStatic(JavaClass javaClass, string key, long[] args) =>
            (javaClass.Find(key) ?? throw new MissingMethodException($"{javaClass.Name} has no static Java method {key} in the stand-in."))(null, args);

        /// <summary>The handler delegate of a managed override of a Java method, found by the connectors of the Register attributes.</summary>
        static Delegate FindOverride(Type type, string key)
        {
            const BindingFlags all = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            foreach (var m in type.GetMethods(all))
            {
                if (IsBinding(m.DeclaringType)) continue;
                var baseMethod = m.GetBaseDefinition();
                if (baseMethod.GetCustomAttribute<RegisterAttribute>(false) is { Connector: { Length: > 0 } } r && r.Name + "." + r.Signature == key)
                    return Connector(r.Connector, baseMethod.DeclaringType);
            }
            foreach (var i in type.GetInterfaces())
            {
                var map = type.GetInterfaceMap(i);
                for (int n = 0; n < map.InterfaceMethods.Length; n++)
                    if (!IsBinding(map.TargetMethods[n].DeclaringType)
                        && map.InterfaceMethods[n].GetCustomAttribute<RegisterAttribute>(false) is { Connector: { Length: > 0 } } r && r.Name + "." + r.Signature == key)
                        return Connector(r.Connector, i);
            }
            return null;
        }

        static bool IsBinding(Type type) => type.GetCustomAttribute<RegisterAttribute>(false)?.DoNotGenerateAcw == true;

        static Delegate Connector(string connector, Type declaring)
        {
            var parts = connector.Split(':', 2);
            if (parts.Length == 2)
                declaring = Type.GetType(parts[1].Replace('/', '+'), true);
            var get = declaring.GetMethod(parts[0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes)
                ?? throw new MissingMethodException(declaring.FullName, parts[0]);
            return (Delegate)get.Invoke(null, BindingFlags.DoNotWrapExceptions, null, null, null);
        }

        /// <summary>Calls a native method's delegate with the JNI environment, the receiver and the arguments in their managed types.</summary>
        static object CallNative(Delegate handler, IntPtr self, long[] args)
        {
            var parameters = handler.Method.GetParameters();
            var values = new object[parameters.Length];
            // The JNI environment pointer handed to a native callback is always zero here, while
            // Android passes the calling thread's JNIEnv.
            values[0] = IntPtr.Zero;
            values[1] = self;
            for (int i = 2; i < parameters.Length; i++)
                values[i] = FromRaw(args[i - 2], parameters[i].ParameterType);
            return handler.Method.Invoke(handler.Target, BindingFlags.DoNotWrapExceptions, null, values, null);
        }

        public static object FromRaw(long raw, Type type) =>
            type == typeof(bool) ? raw != 0
            : type == typeof(int) ? (int)raw
            : type == typeof(long) ? raw
            : type == typeof(float) ? BitConverter.Int32BitsToSingle((int)raw)
            : type == typeof(double) ? BitConverter.Int64BitsToDouble(raw)
            : (object)(IntPtr)raw;

        /// <summary>The number of parameters in a JNI signature such as <c>(IILjava/lang/String;)V</c>.</summary>
        public static int ParameterCount(string key)
        {
            var sig = key[(key.IndexOf('(') + 1)..key.IndexOf(')')];
            int count = 0;
            for (int i = 0; i < sig.Length; i++)
            {
                while (sig[i] == '[') i++;
                if (sig[i] == 'L') i = sig.IndexOf(';', i);
                count++;
            }
            return count;
        }

        internal static unsafe long[] Args(string key, long* args)
        {
            var values = new long[ParameterCount(key)];
            for (int i = 0; i < values.Length; i++) values[i] = args[i];
            return values;
        }

        /// <summary>Makes a wrapper the peer of its object if it has none; the object of a class made for its type gets that class's interfaces.</summary>
        public static void Bind(IntPtr handle, IJavaObject peer)
        {
            if (Get(handle) is not { Peer: null } o) return;
            o.Peer = peer;
            if (peer.GetType().GetCustomAttribute<RegisterAttribute>(false) is { DoNotGenerateAcw: false } r && r.Name == o.Class.Name)
                ClassFor(peer.GetType());
        }

        /// <summary>The managed peer for a handle, made on first use from the bound type of its Java class.</summary>
        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class
        {
            var o = Get(handle);
            if (o == null) return null;
            if (o.Peer is T peer) return peer;
            var type = BoundType(o.Class, typeof(T))
                ?? throw new InvalidCastException($"Unable to convert instance of type '{o.Class.Name}' to type '{typeof(T)}'.");
            return (T)Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DoNotWrapExceptions, null, [handle, transfer], null);
        }

        static readonly Dictionary<(string, Type), Type> bound = new();

        static Type BoundType(JavaClass javaClass, Type wanted)
        {
            lock (bound)
            {
                if (!bound.TryGetValue((javaClass.Name, wanted), out var type))
                    bound[(javaClass.Name, wanted)] = type = FindBoundType(javaClass, wanted);
                return type;
            }
        }

        static IEnumerable<Type> LoadedTypes() => AppDomain.CurrentDomain.GetAssemblies().SelectMany(a =>
        {
            try { return a.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null); }
        });

        static Type FindBoundType(JavaClass javaClass, Type wanted)
        {
            for (var c = javaClass; c != null; c = c.Super)
            {
                var type = LoadedTypes()
                    .FirstOrDefault(t => !t.IsAbstract && !t.IsInterface && wanted.IsAssignableFrom(t)
                        && t.GetCustomAttribute<RegisterAttribute>(false)?.Name == c.Name && !t.Name.EndsWith("Invoker"));
                if (type != null) return type;
            }
            return wanted.IsInterface || wanted.IsAbstract ? wanted.Assembly.GetType(wanted.FullName + "Invoker") : null;
        }
    }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
    public struct JValue
    {
        internal long raw;
        /// <summary>
        /// Only these five kinds of value have constructors here, while Mono.Android's JValue also
        /// has ones for sbyte, char, short, double and IJavaObject.
        /// </summary>
        public JValue(bool value) { raw = value ? 1 : 0; }
        public JValue(int value) { raw = value; }
        public JValue(long value) { raw = value; }
        public JValue(float value) { raw = BitConverter.SingleToInt32Bits(value); }
        public JValue(IntPtr value) { raw = (long)value; }
    }

    public static unsafe class JNIEnv
    {
        /// <summary>
        /// The class argument is ignored, so the id stands for the name and signature alone and one
        /// id serves every class; a method that does not exist is only found missing when it is
        /// called, while real JNI looks the method up in the given class and throws
        /// NoSuchMethodError from GetMethodID.
        /// </summary>
        public static IntPtr GetMethodID(IntPtr javaClass, string name, string signature) => JavaVM.MethodId(name + "." + signature);
        public static IntPtr GetObjectClass(IntPtr handle) => JavaVM.Get(handle).Class.Handle;
        public static string GetClassNameFromInstance(IntPtr handle) => JavaVM.Get(handle).Class.Name.Replace('/', '.');
        public static bool IsInstanceOf(IntPtr handle, IntPtr javaClass) => JavaVM.Get(handle).Class.IsAssignableTo(JavaVM.ClassOf(javaClass).Name);
        /// <summary>
        /// These hand back the same handle and free nothing, while real JNI makes a new reference
        /// that must be deleted, and DeleteLocalRef and DeleteGlobalRef free it.
        /// </summary>
        public static IntPtr NewGlobalRef(IntPtr handle) => handle;
        public static void DeleteLocalRef(IntPtr handle) { }
        public static void DeleteGlobalRef(IntPtr handle) { }
        public static IntPtr NewString(string text) => text == null ? IntPtr.Zero : JavaVM.New(JavaVM.FindClass("java/lang/String"), text);
        public static string GetString(IntPtr handle, JniHandleOwnership transfer) => (string)JavaVM.Get(handle)?.Value;
        public static IntPtr ToLocalJniHandle(IJavaObject value) => value?.Handle ?? IntPtr.Zero;

        /// <summary>Makes the Java object of a class made for a managed type; its constructor runs in <see cref="FinishCreateInstance(IntPtr, string)"/>.</summary>
        public static IntPtr StartCreateInstance(string jniClassName, string signature) => JavaVM.New(JavaVM.FindClass(jniClassName));
        /// <summary>
        /// The constructor always runs with no arguments here, and a class with no constructor of
        /// that signature is skipped silently, while Mono.Android's FinishCreateInstance passes the
        /// constructor arguments and fails when the constructor is not found.
        /// </summary>
        public static void FinishCreateInstance(IntPtr handle, string signature) => JavaVM.Get(handle).Class.Find("<init>." + signature)?.Invoke(JavaVM.Get(handle), []);

        static object Call(IntPtr handle, IntPtr method, JValue* args)
        {
            var key = JavaVM.MethodKey(method);
            return JavaVM.Invoke(handle, key, JavaVM.Args(key, (long*)args));
        }

        public static void CallVoidMethod(IntPtr handle, IntPtr method, JValue* args = null) => Call(handle, method, args);
        public static bool CallBooleanMethod(IntPtr handle, IntPtr method, JValue* args = null) => (bool)Call(handle, method, args);
        public static int CallIntMethod(IntPtr handle, IntPtr method, JValue* args = null) => (int)Call(handle, method, args);
        public static long CallLongMethod(IntPtr handle, IntPtr method, JValue* args = null) => (long)Call(handle, method, args);
        public static IntPtr CallObjectMethod(IntPtr handle, IntPtr method, JValue* args = null) => (IntPtr)(Call(handle, method, args) ?? IntPtr.Zero);
    }

    public static class JNINativeWrapper
    {
        /// <summary>
        /// This returns the handler as is, while Mono.Android wraps it so that an exception thrown
        /// in a callback goes to the runtime's unhandled-exception handling instead of crossing
        /// into Java.
        /// </summary>
        public static Delegate CreateDelegate(Delegate handler) => handler;
    }

    public class XAPeerMembers(string jniPeerTypeName, Type managedPeerType) : JniPeerMembers(jniPeerTypeName, managedPeerType) { }

    /// <summary>Java lists are java/util/ArrayList objects whose value is the list of element handles.</summary>
    public static class JavaList<T> where T : class
    {
        /// <summary>
        /// This gives a copied managed list of peers, while Mono.Android returns a JavaList wrapper
        /// whose changes reach the Java list.
        /// </summary>
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) =>
            JavaVM.Get(handle)?.Value is List<IntPtr> items ? items.Select(h => JavaVM.GetObject<T>(h, JniHandleOwnership.DoNotTransfer)).ToList() : null;

        public static IntPtr ToLocalJniHandle(IList<T> items) =>
            items == null ? IntPtr.Zero : JavaVM.New(JavaVM.FindClass("java/util/ArrayList"), items.Select(i => ((IJavaObject)i)?.Handle ?? IntPtr.Zero).ToList());
    }

    public static class CharSequence
    {
        public static IntPtr ToLocalJniHandle(Java.Lang.ICharSequence value) => value?.Handle ?? IntPtr.Zero;
    }
}

namespace Java.Interop
{
    using Android.Runtime;

    public interface IJavaPeerable : IJavaObject { }

    public readonly struct JniObjectReference(IntPtr handle)
    {
        public IntPtr Handle { get; } = handle;
    }

    public sealed class JniType(JavaClass javaClass)
    {
        public JniObjectReference PeerReference { get; } = new(javaClass.Handle);
        internal JavaClass Class { get; } = javaClass;
    }

    public struct JniArgumentValue
    {
        internal long raw;
        /// <summary>
        /// Only these five kinds of value have constructors here, while Java.Interop's
        /// JniArgumentValue also takes sbyte, char, short, double and object references.
        /// </summary>
        public JniArgumentValue(bool value) { raw = value ? 1 : 0; }
        public JniArgumentValue(int value) { raw = value; }
        public JniArgumentValue(long value) { raw = value; }
        public JniArgumentValue(float value) { raw = BitConverter.SingleToInt32Bits(value); }
        public JniArgumentValue(IntPtr value) { raw = (long)value; }
    }

    /// <summary>The Java class of a bound type and the calls made on it by name and signature.</summary>
    public class JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
    {
        JniType type;
        public JniType JniPeerType => type ??= new JniType(JavaVM.FindClass(jniPeerTypeName));
        public Type ManagedPeerType { get; } = managedPeerType;
        public JniInstanceMethods InstanceMethods => new(this);
        public JniStaticMethods StaticMethods => new(this);
        public JniStaticFields StaticFields => new(this);
    }

    public unsafe sealed class JniInstanceMethods(JniPeerMembers members)
    {
        static object Call(string key, IJavaPeerable self, JniArgumentValue* args, JavaClass nonvirtualFrom = null) =>
            JavaVM.Invoke(self.Handle, key, JavaVM.Args(key, (long*)args), nonvirtualFrom);
        /// <summary>As in Java.Interop: a managed subclass calls the bound class's own Java code, others dispatch virtually.</summary>
        object Virtual(string key, IJavaPeerable self, JniArgumentValue* args) =>
            Call(key, self, args, self.GetType() == members.ManagedPeerType ? null : members.JniPeerType.Class);
        static object Abstract(string key, IJavaPeerable self, JniArgumentValue* args) => Call(key, self, args);

        public void InvokeVirtualVoidMethod(string key, IJavaPeerable self, JniArgumentValue* args) => Virtual(key, self, args);
        public bool InvokeVirtualBooleanMethod(string key, IJavaPeerable self, JniArgumentValue* args) => (bool)Virtual(key, self, args);
        public JniObjectReference InvokeVirtualObjectMethod(string key, IJavaPeerable self, JniArgumentValue* args) => new((IntPtr)(Virtual(key, self, args) ?? IntPtr.Zero));
        public JniObjectReference InvokeNonvirtualObjectMethod(string key, IJavaPeerable self, JniArgumentValue* args) =>
            new((IntPtr)(Call(key, self, args, members.JniPeerType.Class) ?? IntPtr.Zero));
        public void InvokeAbstractVoidMethod(string key, IJavaPeerable self, JniArgumentValue* args) => Abstract(key, self, args);
        public int InvokeAbstractInt32Method(string key, IJavaPeerable self, JniArgumentValue* args) => (int)Abstract(key, self, args);
        public long InvokeAbstractInt64Method(string key, IJavaPeerable self, JniArgumentValue* args) => (long)Abstract(key, self, args);
        public JniObjectReference InvokeAbstractObjectMethod(string key, IJavaPeerable self, JniArgumentValue* args) => new((IntPtr)(Abstract(key, self, args) ?? IntPtr.Zero));
    }

    public unsafe sealed class JniStaticMethods(JniPeerMembers members)
    {
        public void InvokeVoidMethod(string key, JniArgumentValue* args) => JavaVM.InvokeStatic(members.JniPeerType.Class, key, JavaVM.Args(key, (long*)args));
        public JniObjectReference InvokeObjectMethod(string key, JniArgumentValue* args) =>
            new((IntPtr)(JavaVM.InvokeStatic(members.JniPeerType.Class, key, JavaVM.Args(key, (long*)args)) ?? IntPtr.Zero));
    }

    public sealed class JniStaticFields(JniPeerMembers members)
    {
        public JniObjectReference GetObjectValue(string key)
        {
            for (var c = members.JniPeerType.Class; c != null; c = c.Super)
                if (c.StaticFields.TryGetValue(key, out var value)) return new((IntPtr)value);
            throw new MissingFieldException(members.JniPeerType.Class.Name, key);
        }
    }

    /// <summary>Backs a Java listener event with one implementor, registered on the first handler and removed after the last.</summary>
    public static class EventHelper
    {
        public static void AddEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
            where TImplementor : Java.Lang.Object, TInterface
        {
            if (implementor?.Target is not TImplementor impl)
            {
                impl = creator();
                implementor = new WeakReference(impl, true);
                setListener(impl);
            }
            add(impl);
        }

        public static void RemoveEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
            where TImplementor : Java.Lang.Object, TInterface
        {
            if (implementor?.Target is not TImplementor impl) return;
            remove(impl);
            if (!empty(impl)) return;
            unsetListener(impl);
            impl.Dispose();
            implementor = null;
        }
    }
}

namespace Java.Lang
{
    using Android.Runtime;
    using Java.Interop;

    public interface ICharSequence : IJavaObject { }

    [Register("java/lang/Object", DoNotGenerateAcw = true)]
    public class Object : IJavaPeerable
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Object", typeof(Object));

        /// <summary>Makes the Java object for a managed object, of the class made for its type.</summary>
        public Object()
        {
            Handle = JavaVM.New(JavaVM.ClassFor(GetType()));
            JavaVM.Get(Handle).Peer = this;
        }

        /// <summary>Wraps an existing Java object, and becomes its peer if it has none yet.</summary>
        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            Handle = handle;
            JavaVM.Bind(handle, this);
        }

        public IntPtr Handle { get; private set; }
        public virtual JniPeerMembers JniPeerMembers => _members;
        protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
        protected virtual System.Type ThresholdType => typeof(Object);

        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class => JavaVM.GetObject<T>(handle, transfer);
        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class => JavaVM.GetObject<T>(handle, transfer);

        public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }

        /// <summary>Cuts the tie between this wrapper and its Java object.</summary>
        protected virtual void Dispose(bool disposing)
        {
            // The Java object stays in the table after this, while Mono.Android's Dispose also
            // deletes the wrapper's global reference.
            if (JavaVM.Get(Handle) is { } o && o.Peer == this) o.Peer = null;
            Handle = IntPtr.Zero;
        }
    }

    [Register("java/lang/String", DoNotGenerateAcw = true)]
    public sealed class String(IntPtr handle, JniHandleOwnership transfer) : Object(handle, transfer), ICharSequence
    {
        public String(string text) : this(JNIEnv.NewString(text), JniHandleOwnership.TransferLocalRef) { }
        public override string ToString() => JNIEnv.GetString(Handle, JniHandleOwnership.DoNotTransfer);
    }
}
