// Stand-in for the Java VM. The "Java side" runs in-process: its objects are plain C# objects (the
// classes under JavaSide/, in lower-case namespaces with Java's member names), each reached through
// one handle. JNI class, method and field names resolve by reflection and by JNI descriptor, values
// convert by descriptor, and each Java object keeps the managed peer that .NET code sees.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Android.Runtime {

	internal static class JavaVM {
		static readonly object gate = new ();
		static readonly Dictionary<IntPtr, object> objects = new ();
		static readonly Dictionary<object, IntPtr> handles = new (ReferenceEqualityComparer.Instance);
		static readonly Dictionary<IntPtr, IJavaObject> peers = new ();
		static Dictionary<string, List<Type>>? registered;
		static long lastHandle;

		// Java classes that the Java side keeps as .NET types (boxes, strings, lists).
		static readonly Dictionary<Type, string> javaNames = new () {
			[typeof (object)] = "java/lang/Object",
			[typeof (string)] = "java/lang/String",
			[typeof (int)] = "java/lang/Integer",
			[typeof (long)] = "java/lang/Long",
			[typeof (bool)] = "java/lang/Boolean",
			[typeof (double)] = "java/lang/Double",
			[typeof (List<object?>)] = "java/util/List",
		};

		static JavaVM ()
		{
			AppDomain.CurrentDomain.AssemblyLoad += (_, _) => registered = null;
		}

		internal static IntPtr ToHandle (object? value)
		{
			if (value == null)
				return IntPtr.Zero;
			lock (gate) {
				if (!handles.TryGetValue (value, out var handle)) {
					handle = (IntPtr) (++lastHandle);
					handles [value] = handle;
					objects [handle] = value;
				}
				return handle;
			}
		}

		internal static object? Resolve (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate)
				return objects.TryGetValue (handle, out var value) ? value : throw new ArgumentException ($"0x{handle:x} is not a Java handle.");
		}

		internal static string ClassName (Type type) =>
			javaNames.TryGetValue (type, out var name) ? name : type.FullName!.Replace ('.', '/').Replace ('+', '$');

		internal static Type? FindClass (string name) =>
			javaNames.FirstOrDefault (p => p.Value == name).Key ?? typeof (JavaVM).Assembly.GetType (name.Replace ('/', '.').Replace ('$', '+'));

		internal static string Descriptor (Type type)
		{
			if (type == typeof (void)) return "V";
			if (type == typeof (int)) return "I";
			if (type == typeof (long)) return "J";
			if (type == typeof (bool)) return "Z";
			if (type == typeof (double)) return "D";
			if (type == typeof (byte)) return "B";
			if (type.IsArray) return "[" + Descriptor (type.GetElementType ()!);
			return "L" + ClassName (Nullable.GetUnderlyingType (type) ?? type) + ";";
		}

		internal static string Descriptor (MethodBase method) =>
			"(" + string.Concat (method.GetParameters ().Select (p => Descriptor (p.ParameterType))) + ")" +
			Descriptor (method is MethodInfo m ? m.ReturnType : typeof (void));

		// A name or descriptor that matches nothing fails here, as NoSuchMethodError does in JNI.
		internal static MethodBase GetMethod (Type type, string name, string signature, bool isStatic)
		{
			var flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly | (isStatic ? BindingFlags.Static : BindingFlags.Instance);
			var candidates = name == "<init>"
				? type.GetConstructors (flags)
				: Hierarchy (type).SelectMany (t => t.GetMethods (flags)).Where (m => m.Name == name).ToArray<MethodBase> ();
			return candidates.FirstOrDefault (m => Descriptor (m) == signature)
				?? throw new MissingMethodException ($"NoSuchMethodError: {ClassName (type)}.{name}{signature}");
		}

		internal static FieldInfo GetField (Type type, string name, string signature, bool isStatic)
		{
			var flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly | (isStatic ? BindingFlags.Static : BindingFlags.Instance);
			return Hierarchy (type).Select (t => t.GetField (name, flags)).FirstOrDefault (f => f != null && Descriptor (f.FieldType) == signature)
				?? throw new MissingFieldException ($"NoSuchFieldError: {ClassName (type)}.{name} {signature}");
		}

		static IEnumerable<Type> Hierarchy (Type type)
		{
			for (var t = type; t != null; t = t.BaseType)
				yield return t;
			foreach (var i in type.GetInterfaces ())
				yield return i;
		}

		// The Java class a .NET subclass of a bound class is created as: its nearest [Register] base.
		internal static Type BoundClass (Type type)
		{
			for (var t = type; t != null; t = t.BaseType)
				if (t.GetCustomAttribute<RegisterAttribute> (false) is { } register && FindClass (register.Name) is { } javaType)
					return javaType;
			return typeof (object);
		}

		internal static unsafe object? Invoke (MethodBase method, object? target, JValue* args)
		{
			var parameters = method.GetParameters ();
			var values = new object? [parameters.Length];
			for (int i = 0; i < values.Length; i++)
				values [i] = Descriptor (parameters [i].ParameterType) switch {
					"I" => (object) args [i].i,
					"J" => (object) args [i].j,
					"Z" => (object) args [i].z,
					"D" => (object) args [i].d,
					_ => Resolve (args [i].l),
				};
			try {
				return method.Invoke (target, values);
			} catch (TargetInvocationException e) {
				throw Surface (e.InnerException!);
			}
		}

		// A Java exception reaches .NET as its managed peer: the registered type of its Java class or
		// of the nearest Java superclass. Anything else becomes a java.lang.RuntimeException.
		static System.Exception Surface (System.Exception e)
		{
			if (e is Java.Lang.Throwable)
				return e;
			var thrown = e as java.lang.Throwable ?? new java.lang.RuntimeException (e.Message);
			return (System.Exception) GetObject (ToHandle (thrown), typeof (Java.Lang.Throwable))!;
		}

		internal static void AddPeer (IntPtr handle, IJavaObject peer)
		{
			lock (gate)
				peers [handle] = peer;
		}

		internal static object? GetObject (IntPtr handle, Type target)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate)
				if (peers.TryGetValue (handle, out var peer) && target.IsInstanceOfType (peer))
					return peer;
			Type? type = null;
			for (var t = Resolve (handle)!.GetType (); t != null && type == null; t = t.BaseType)
				type = Registered (ClassName (t)).FirstOrDefault (target.IsAssignableFrom);
			if (type == null && target.IsInterface)
				type = target.Assembly.GetType (target.GetCustomAttribute<RegisterAttribute> ()!.Connector!);
			return Activator.CreateInstance (type ?? target, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
					null, new object [] { handle, JniHandleOwnership.DoNotTransfer }, null);
		}

		// Managed classes by the Java class their [Register] names, from the assemblies that bind Java.
		static IEnumerable<Type> Registered (string javaName)
		{
			var map = registered;
			if (map == null) {
				map = new ();
				var assemblies = AppDomain.CurrentDomain.GetAssemblies ()
					.Where (a => a == typeof (JavaVM).Assembly || a.GetReferencedAssemblies ().Any (r => r.Name == "Mono.Android"));
				foreach (var type in assemblies.SelectMany (a => a.GetTypes ()))
					if (!type.IsInterface && type.GetCustomAttribute<RegisterAttribute> (false) is { } register)
						(map.TryGetValue (register.Name, out var list) ? list : map [register.Name] = new ()).Add (type);
				registered = map;
			}
			return map.TryGetValue (javaName, out var types) ? types : Enumerable.Empty<Type> ();
		}

		// A managed value as the Java side holds it, and back.
		internal static object? ToJava (object? value) => value is IJavaObject o ? Resolve (o.Handle) : value;

		internal static object? FromJava (object? value, Type type) =>
			value == null || value is string || type.IsPrimitive ? value : GetObject (ToHandle (value), type);

		// The Java peer of an object made in .NET: for a .NET implementation of a bound interface, a
		// Java object implementing the Java interface that calls back into .NET (see JavaPeerProxy).
		internal static IntPtr NewJavaPeer (IJavaObject managed)
		{
			foreach (var type in managed.GetType ().GetInterfaces ()) {
				var javaType = type.GetCustomAttribute<RegisterAttribute> () is { } register ? FindClass (register.Name) : null;
				if (javaType is { IsInterface: true }) {
					var proxy = (JavaPeerProxy) DispatchProxy.Create (javaType, typeof (JavaPeerProxy));
					proxy.Peer = managed;
					return ToHandle (proxy);
				}
			}
			return ToHandle (new object ());
		}

		// A Java call on such a peer goes as JNI would: to the managed interface member [Register]ed
		// with that Java name and signature, through its connector's delegate, with JNI arguments.
		internal static object? CallManaged (JavaPeerProxy proxy, MethodInfo method, object?[] args)
		{
			var signature = Descriptor (method);
			var register = proxy.Peer!.GetType ().GetInterfaces ().SelectMany (i => i.GetMethods ())
				.Select (m => m.GetCustomAttribute<RegisterAttribute> ())
				.FirstOrDefault (r => r != null && r.Name == method.Name && r.Signature == signature)
				?? throw new MissingMethodException ($"{proxy.Peer.GetType ()} has no member registered as {method.Name}{signature}");
			var connector = register.Connector!.Split (':', 2);
			var handler = (Delegate) Type.GetType (connector [1], true)!
				.GetMethod (connector [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)!.Invoke (null, null)!;
			var parameters = method.GetParameters ();
			var jniArgs = new object? [args.Length + 2];
			jniArgs [0] = IntPtr.Zero;
			jniArgs [1] = ToHandle (proxy);
			for (int i = 0; i < args.Length; i++)
				jniArgs [i + 2] = parameters [i].ParameterType.IsPrimitive ? args [i] : ToHandle (args [i]);
			object? result;
			try {
				result = handler.DynamicInvoke (jniArgs);
			} catch (TargetInvocationException e) {
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Throw (e.InnerException!);
				throw;
			}
			return method.ReturnType.IsPrimitive || result == null ? result : Resolve ((IntPtr) result);
		}
	}

	internal class JavaPeerProxy : DispatchProxy {
		internal IJavaObject? Peer;

		protected override object? Invoke (MethodInfo? targetMethod, object?[]? args) => JavaVM.CallManaged (this, targetMethod!, args ?? new object? [0]);
	}
}
