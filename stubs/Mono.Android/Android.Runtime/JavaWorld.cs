// Stand-in for the Java VM: one table of Java objects by handle, their classes, method ids, and the calls
// that cross between C# peers and Java objects (GalvaliaSdk classes or world objects for C# peers).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace Android.Runtime {
	/// <summary>A Java class: its name, superclass, interfaces, and the C# type that holds its Java side, if any.</summary>
	public sealed class JavaClass {
		internal JavaClass (string name) { Name = name; }
		public string Name { get; }
		public JavaClass Super { get; internal set; }
		public List<JavaClass> Interfaces { get; } = new List<JavaClass> ();
		public Type JavaType { get; internal set; }

		public bool IsAssignableTo (JavaClass other)
		{
			if (other == this || other.Name == "java/lang/Object")
				return true;
			if (Super != null && Super.IsAssignableTo (other))
				return true;
			return Interfaces.Any (i => i.IsAssignableTo (other));
		}

		public override string ToString () => Name;
	}

	/// <summary>The Java half of an object made in C# (a listener, an implementor): it only points at its peer.</summary>
	public sealed class PeerObject {
		internal IJavaObject Peer;
		internal Type PeerType;
	}

	public static class JavaWorld {
		static readonly object gate = new object ();
		static readonly Dictionary<IntPtr, object> objects = new Dictionary<IntPtr, object> ();
		static readonly Dictionary<object, IntPtr> handles = new Dictionary<object, IntPtr> (ReferenceEqualityComparer.Instance);
		static readonly Dictionary<IntPtr, IJavaObject> peers = new Dictionary<IntPtr, IJavaObject> ();
		static readonly Dictionary<IntPtr, JavaClass> halfClasses = new Dictionary<IntPtr, JavaClass> ();
		static readonly Dictionary<string, JavaClass> classes = new Dictionary<string, JavaClass> ();
		static readonly Dictionary<Type, JavaClass> peerClasses = new Dictionary<Type, JavaClass> ();
		static readonly List<(string name, string sig)> members = new List<(string, string)> { (null, null) };
		static readonly Dictionary<(string, string), IntPtr> memberIds = new Dictionary<(string, string), IntPtr> ();
		static long next = 0x10000;

		static Dictionary<string, Type> javaTypes;
		static Dictionary<string, List<Type>> boundTypes;
		static Dictionary<string, Type> peerTypes;
		static readonly HashSet<Assembly> scanned = new HashSet<Assembly> ();

		// ---- handles ----

		public static IntPtr ToHandle (object value)
		{
			if (value == null)
				return IntPtr.Zero;
			if (value is IJavaObject jo && !(value is JavaClass))
				return jo.Handle;
			lock (gate) {
				if (handles.TryGetValue (value, out var h))
					return h;
				// Each object gets one handle for good: asking again returns the same value and no
				// entry is ever removed. JNI instead hands out a fresh local reference each time
				// and frees it, so real handles must be compared with IsSameObject rather than by
				// value.
				h = new IntPtr (next += 8);
				objects [h] = value;
				handles [value] = h;
				return h;
			}
		}

		public static object FromHandle (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate) {
				if (objects.TryGetValue (handle, out var o))
					return o;
			}
			throw new ArgumentException ("No Java object has handle 0x" + handle.ToString ("x"));
		}

		internal static void SetPeer (IntPtr handle, IJavaObject peer)
		{
			lock (gate) {
				if (peers.TryGetValue (handle, out var old) && old != peer && !IsBound (peer.GetType ()) && IsBound (old.GetType ()))
					peers [handle] = peer;
				else if (!peers.ContainsKey (handle))
					peers [handle] = peer;
				if (objects.TryGetValue (handle, out var o) && o is PeerObject po && po.Peer == null) {
					po.Peer = peer;
					po.PeerType = peer.GetType ();
				}
			}
		}

		internal static void RemovePeer (IntPtr handle, IJavaObject peer)
		{
			lock (gate) {
				if (peers.TryGetValue (handle, out var old) && old == peer)
					peers.Remove (handle);
			}
		}

		internal static IJavaObject PeerOf (IntPtr handle)
		{
			lock (gate)
				return peers.TryGetValue (handle, out var p) ? p : null;
		}

		// ---- type indexes ----

		static void Scan ()
		{
			lock (gate) {
				if (javaTypes == null) {
					foreach (var file in Directory.GetFiles (AppContext.BaseDirectory, "*.dll")) {
						try {
							var name = AssemblyName.GetAssemblyName (file);
							if (!AppDomain.CurrentDomain.GetAssemblies ().Any (a => a.GetName ().Name == name.Name))
								Assembly.Load (name);
						} catch (Exception) {
						}
					}
					javaTypes = new Dictionary<string, Type> ();
					boundTypes = new Dictionary<string, List<Type>> ();
					peerTypes = new Dictionary<string, Type> ();
				}
				var world = typeof (JavaWorld).Assembly;
				foreach (var a in AppDomain.CurrentDomain.GetAssemblies ()) {
					if (a.IsDynamic || !scanned.Add (a))
						continue;
					if (a != world && !a.GetReferencedAssemblies ().Any (n => n.Name == world.GetName ().Name))
						continue;
					Type [] types;
					try { types = a.GetTypes (); } catch (ReflectionTypeLoadException e) { types = e.Types.Where (t => t != null).ToArray (); }
					foreach (var t in types) {
						var jc = t.GetCustomAttribute<JavaClassAttribute> (false);
						if (jc != null)
							javaTypes [jc.Name] = t;
						var reg = t.GetCustomAttribute<RegisterAttribute> (false);
						if (reg == null)
							continue;
						if (reg.DoNotGenerateAcw || t.IsInterface) {
							if (!boundTypes.TryGetValue (reg.Name, out var list))
								boundTypes [reg.Name] = list = new List<Type> ();
							list.Add (t);
						} else
							peerTypes [reg.Name] = t;
					}
				}
			}
		}

		internal static bool IsBound (Type t)
		{
			var reg = t.GetCustomAttribute<RegisterAttribute> (false);
			return reg != null && (reg.DoNotGenerateAcw || t.IsInterface);
		}

		static readonly string [] builtins = {
			"java/lang/Object:", "java/lang/String:", "java/lang/Class:", "java/lang/Number:",
			"java/lang/Long:java/lang/Number", "java/lang/Integer:java/lang/Number", "java/lang/Short:java/lang/Number",
			"java/lang/Byte:java/lang/Number", "java/lang/Double:java/lang/Number", "java/lang/Float:java/lang/Number",
			"java/lang/Boolean:", "java/lang/Character:", "java/lang/Void:", "java/lang/Enum:",
			"java/util/Collection:", "java/util/List::java/util/Collection", "java/util/Set::java/util/Collection",
			"java/util/ArrayList::java/util/List", "java/util/HashSet::java/util/Set", "java/util/Map:", "java/util/HashMap::java/util/Map",
		};

		/// <summary>The class of that JNI name; null when nothing knows it.</summary>
		public static JavaClass ClassNamed (string name)
		{
			lock (gate) {
				if (classes.TryGetValue (name, out var known))
					return known;
				Scan ();
				JavaClass c;
				if (javaTypes.TryGetValue (name, out var jt)) {
					c = classes [name] = new JavaClass (name) { JavaType = jt };
					var b = jt.BaseType;
					while (b != null && b.GetCustomAttribute<JavaClassAttribute> (false) == null)
						b = b.BaseType;
					if (name != "java/lang/Object")
						c.Super = ClassNamed (b?.GetCustomAttribute<JavaClassAttribute> (false).Name ?? "java/lang/Object");
					foreach (var i in jt.GetInterfaces ()) {
						var ia = i.GetCustomAttribute<JavaClassAttribute> (false);
						if (ia != null)
							c.Interfaces.Add (ClassNamed (ia.Name));
					}
					return c;
				}
				var builtin = builtins.FirstOrDefault (x => x.StartsWith (name + ":", StringComparison.Ordinal));
				if (builtin != null) {
					var parts = builtin.Split (':');
					c = classes [name] = new JavaClass (name);
					if (name != "java/lang/Object")
						c.Super = ClassNamed (parts [1].Length > 0 ? parts [1] : "java/lang/Object");
					if (parts.Length > 2)
						c.Interfaces.Add (ClassNamed (parts [2]));
					return c;
				}
				if (peerTypes.TryGetValue (name, out var pt))
					return ClassOfType (pt);
				// Any unknown name under java/ or android/ gets a bare class that extends
				// java/lang/Object and has no methods behind it. A JVM would fail to find a class
				// that does not exist.
				if (boundTypes.ContainsKey (name) || name.StartsWith ("java/", StringComparison.Ordinal) || name.StartsWith ("android/", StringComparison.Ordinal)) {
					c = classes [name] = new JavaClass (name) { Super = ClassNamed ("java/lang/Object") };
					return c;
				}
				return null;
			}
		}

		/// <summary>The Java class of a C# type: a bound type's own class, or the class of a C# peer type.</summary>
		public static JavaClass ClassOfType (Type type)
		{
			var reg = type.GetCustomAttribute<RegisterAttribute> (false);
			if (reg != null && (reg.DoNotGenerateAcw || type.IsInterface))
				return ClassNamed (reg.Name);
			if (type == typeof (object))
				return ClassNamed ("java/lang/Object");
			lock (gate) {
				if (peerClasses.TryGetValue (type, out var c))
					return c;
				var name = JniNameOf (type);
				c = peerClasses [type] = new JavaClass (name);
				classes [name] = c;
				c.Super = type.BaseType != null && typeof (IJavaObject).IsAssignableFrom (type.BaseType)
					? ClassOfType (type.BaseType) : ClassNamed ("java/lang/Object");
				foreach (var i in type.GetInterfaces ()) {
					var ia = i.GetCustomAttribute<RegisterAttribute> (false);
					if (ia != null)
						c.Interfaces.Add (ClassNamed (ia.Name));
				}
				return c;
			}
		}

		internal static string JniNameOf (Type type)
		{
			var reg = type.GetCustomAttribute<RegisterAttribute> (false);
			if (reg != null)
				return reg.Name;
			var jc = type.GetCustomAttribute<JavaClassAttribute> (false);
			if (jc != null)
				return jc.Name;
			return "mono/" + (type.FullName ?? type.Name).Replace ('.', '/').Replace ('+', '$');
		}

		public static JavaClass ClassOf (IntPtr handle)
		{
			lock (gate) {
				if (halfClasses.TryGetValue (handle, out var half))
					return half;
			}
			return ClassOfValue (FromHandle (handle));
		}

		static JavaClass ClassOfValue (object o)
		{
			switch (o) {
			case PeerObject p: return p.PeerType != null ? ClassOfType (p.PeerType) : ClassNamed ("java/lang/Object");
			case JavaClass _: return ClassNamed ("java/lang/Class");
			case string _: return ClassNamed ("java/lang/String");
			case long _: return ClassNamed ("java/lang/Long");
			case int _: return ClassNamed ("java/lang/Integer");
			case short _: return ClassNamed ("java/lang/Short");
			case sbyte _: return ClassNamed ("java/lang/Byte");
			case double _: return ClassNamed ("java/lang/Double");
			case float _: return ClassNamed ("java/lang/Float");
			case bool _: return ClassNamed ("java/lang/Boolean");
			case char _: return ClassNamed ("java/lang/Character");
			// Every array reports java/lang/Object here, whereas Java gives each array type its
			// own class, such as [B for byte[]. Below, any C# dictionary, list or other sequence
			// reports HashMap, ArrayList or HashSet, whatever its actual type.
			case Array _: return ClassNamed ("java/lang/Object");
			}
			for (var t = o.GetType (); t != null; t = t.BaseType) {
				var jc = t.GetCustomAttribute<JavaClassAttribute> (false);
				if (jc != null)
					return ClassNamed (jc.Name);
			}
			switch (o) {
			case IDictionary _: return ClassNamed ("java/util/HashMap");
			case IList _: return ClassNamed ("java/util/ArrayList");
			case IEnumerable _: return ClassNamed ("java/util/HashSet");
			}
			return ClassNamed ("java/lang/Object");
		}

		// ---- members ----

		internal static IntPtr MemberId (string name, string sig)
		{
			lock (gate) {
				if (memberIds.TryGetValue ((name, sig), out var id))
					return id;
				members.Add ((name, sig));
				// Ids depend only on name and signature, never on the class. The same name and
				// signature in two unrelated classes therefore share one id, while JNI gives
				// method ids per class.
				return memberIds [(name, sig)] = new IntPtr (members.Count - 1);
			}
		}

		internal static (string name, string sig) Member (IntPtr id)
		{
			lock (gate)
				return members [(int) id];
		}

		internal static List<string> ParseParameters (string sig, out string ret)
		{
			var list = new List<string> ();
			int i = sig.IndexOf ('(') + 1;
			while (sig [i] != ')') {
				int start = i;
				while (sig [i] == '[')
					i++;
				if (sig [i] == 'L')
					i = sig.IndexOf (';', i);
				i++;
				list.Add (sig.Substring (start, i - start));
			}
			ret = sig.Substring (i + 1);
			return list;
		}

		internal static unsafe object [] FromJValues (List<string> parameters, JValue* args)
		{
			var values = new object [parameters.Count];
			for (int i = 0; i < values.Length; i++) {
				switch (parameters [i] [0]) {
				case 'Z': values [i] = args [i].z; break;
				case 'B': values [i] = args [i].b; break;
				case 'C': values [i] = args [i].c; break;
				case 'S': values [i] = args [i].s; break;
				case 'I': values [i] = args [i].i; break;
				case 'J': values [i] = args [i].j; break;
				case 'F': values [i] = args [i].f; break;
				case 'D': values [i] = args [i].d; break;
				default: values [i] = FromHandle (args [i].l); break;
				}
			}
			return values;
		}

		// ---- calls ----

		/// <summary>
		/// A Java-side call on a Java object: to the C# peer when its own type implements that Java method,
		/// else to the Java side's method of that name.
		/// </summary>
		public static object Call (object target, string name, string sig, params object [] args)
		{
			if (target == null)
				throw new NullReferenceException ("Java call of " + name + " on null");
			return Invoke (ToHandle (target), null, name, sig, args ?? new object [0], false);
		}

		internal static object Invoke (IntPtr handle, JavaClass cls, string name, string sig, object [] args, bool nonvirtual)
		{
			if (!nonvirtual && cls == null) {
				var peer = PeerOf (handle);
				if (peer != null) {
					var handler = FindHandler (peer.GetType (), name, sig);
					if (handler != null)
						return InvokeHandler (handler.Value, handle, args);
				}
			}
			object target = null;
			Type type;
			if (handle == IntPtr.Zero) {
				type = cls?.JavaType ?? throw new MissingMethodException ("No Java side for static " + name + " of " + cls);
			} else {
				target = FromHandle (handle);
				type = target.GetType ();
			}
			if (target is PeerObject po)
				throw new MissingMethodException ("The C# peer " + po.PeerType + " does not implement Java " + name + sig);
			var method = FindMethod (type, name, ParseParameters (sig, out _), target == null, args)
				?? throw new MissingMethodException ("Java side " + type + " has no method " + name + sig);
			return InvokeMethod (method, target, Fit (method.GetParameters (), args));
		}

		static object InvokeMethod (MethodBase method, object target, object [] args)
		{
			try {
				return method is ConstructorInfo ci ? ci.Invoke (args) : method.Invoke (target, args);
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		static readonly Dictionary<(Type, string, string), (Type, string)> handlerCache = new Dictionary<(Type, string, string), (Type, string)> ();

		/// <summary>The (connector type, handler name) of the [Register] that C# type's own code gives that Java method.</summary>
		static (Type type, string handler)? FindHandler (Type peerType, string name, string sig)
		{
			if (IsBound (peerType))
				return null;
			lock (gate) {
				if (handlerCache.TryGetValue ((peerType, name, sig), out var cached))
					return cached.Item1 == null ? ((Type, string)?) null : cached;
			}
			(Type, string) found = (null, null);
			var flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
			var boundBase = peerType;
			while (boundBase != null && !IsBound (boundBase))
				boundBase = boundBase.BaseType;
			for (var t = peerType; t != null && t != boundBase && found.Item1 == null; t = t.BaseType) {
				foreach (var m in t.GetMethods (flags)) {
					var reg = m.GetCustomAttribute<RegisterAttribute> (false);
					var declaring = t;
					if (reg == null && m.IsVirtual) {
						var b = m.GetBaseDefinition ();
						reg = b.GetCustomAttribute<RegisterAttribute> (false);
						declaring = b.DeclaringType;
					}
					if (reg != null && reg.Name == name && reg.Signature == sig) {
						found = Connector (declaring, reg.Connector);
						break;
					}
				}
			}
			if (found.Item1 == null) {
				var inherited = boundBase?.GetInterfaces () ?? new Type [0];
				foreach (var i in peerType.GetInterfaces ().Where (i => !inherited.Contains (i))) {
					foreach (var m in i.GetMethods ()) {
						var reg = m.GetCustomAttribute<RegisterAttribute> (false);
						if (reg != null && reg.Name == name && reg.Signature == sig) {
							found = Connector (i, reg.Connector);
							break;
						}
					}
					if (found.Item1 != null)
						break;
				}
			}
			lock (gate)
				handlerCache [(peerType, name, sig)] = found;
			return found.Item1 == null ? ((Type, string)?) null : found;
		}

		static (Type, string) Connector (Type declaring, string connector)
		{
			if (string.IsNullOrEmpty (connector))
				return (null, null);
			int colon = connector.IndexOf (':');
			if (colon < 0)
				return (declaring, connector);
			var typeName = connector.Substring (colon + 1).Replace ('/', '+');
			var type = Type.GetType (typeName, false);
			if (type == null) {
				var shortName = typeName.Split (',') [0].Trim ();
				type = AppDomain.CurrentDomain.GetAssemblies ().Select (a => a.GetType (shortName, false)).FirstOrDefault (x => x != null);
			}
			return (type ?? throw new TypeLoadException ("Connector type not found: " + typeName), connector.Substring (0, colon));
		}

		static object InvokeHandler ((Type type, string handler) h, IntPtr handle, object [] args)
		{
			var getter = h.type.GetMethod (h.handler, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
				?? throw new MissingMethodException (h.type + "." + h.handler);
			var dlg = (Delegate) InvokeMethod (getter, null, new object [0]);
			var ps = dlg.Method.GetParameters ();
			var call = new object [ps.Length];
			// The JNIEnv pointer passed to the connector's handler is always zero, where
			// Mono.Android passes the calling thread's JNIEnv.
			call [0] = IntPtr.Zero;
			call [1] = handle;
			for (int i = 2; i < ps.Length; i++) {
				var a = args [i - 2];
				call [i] = ps [i].ParameterType == typeof (IntPtr) ? ToHandle (a) : Convert.ChangeType (a, ps [i].ParameterType);
			}
			object result;
			try {
				result = dlg.DynamicInvoke (call);
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
			return result is IntPtr p ? FromHandle (p) : result;
		}

		static readonly Dictionary<string, Type> primitives = new Dictionary<string, Type> {
			{ "Z", typeof (bool) }, { "B", typeof (sbyte) }, { "C", typeof (char) }, { "S", typeof (short) },
			{ "I", typeof (int) }, { "J", typeof (long) }, { "F", typeof (float) }, { "D", typeof (double) },
		};

		/// <summary>
		/// Only primitives and String are checked against the signature. Any other JNI object type
		/// fits any non-primitive C# parameter, and Score then chooses among overloads by the
		/// argument values, whereas JNI resolves a method by its exact signature.
		/// </summary>
		static bool Fits (ParameterInfo [] ps, List<string> parameters)
		{
			if (ps.Length != parameters.Count)
				return false;
			for (int i = 0; i < ps.Length; i++) {
				var pt = ps [i].ParameterType;
				if (primitives.TryGetValue (parameters [i], out var prim)) {
					if (pt != prim)
						return false;
				} else if (pt.IsPrimitive)
					return false;
				else if (parameters [i] == "Ljava/lang/String;" && pt != typeof (string) && pt != typeof (object))
					return false;
			}
			return true;
		}

		static int Score (ParameterInfo [] ps, object [] args)
		{
			int score = 0;
			for (int i = 0; i < ps.Length; i++)
				if (args [i] == null || ps [i].ParameterType.IsInstanceOfType (args [i]))
					score += ps [i].ParameterType == typeof (object) ? 1 : 2;
			return score;
		}

		internal static MethodBase FindMethod (Type type, string name, List<string> parameters, bool isStatic, object [] args)
		{
			var flags = BindingFlags.Public | BindingFlags.NonPublic | (isStatic ? BindingFlags.Static : BindingFlags.Instance);
			IEnumerable<MethodBase> candidates = name == "<init>"
				? type.GetConstructors (flags)
				: type.GetMethods (flags | (isStatic ? BindingFlags.FlattenHierarchy : 0)).Where (m => m.Name == name);
			return candidates.Where (m => Fits (m.GetParameters (), parameters))
				.OrderByDescending (m => Score (m.GetParameters (), args)).FirstOrDefault ();
		}

		internal static object [] Fit (ParameterInfo [] ps, object [] args)
		{
			var fitted = new object [ps.Length];
			for (int i = 0; i < ps.Length; i++)
				fitted [i] = FitValue (args [i], ps [i].ParameterType);
			return fitted;
		}

		internal static object FitValue (object value, Type type)
		{
			if (value == null || type.IsInstanceOfType (value))
				return value;
			if ((value is byte [] || value is sbyte []) && (type == typeof (sbyte []) || type == typeof (byte [])))
				return Reinterpret ((Array) value, type.GetElementType ());
			if (value is IEnumerable e && !(value is string)) {
				if (type.IsArray) {
					var items = e.Cast<object> ().ToArray ();
					var arr = Array.CreateInstance (type.GetElementType (), items.Length);
					for (int i = 0; i < items.Length; i++)
						arr.SetValue (FitValue (items [i], type.GetElementType ()), i);
					return arr;
				}
				if (type.IsGenericType && type.GetGenericArguments ().Length == 1) {
					var el = type.GetGenericArguments () [0];
					var list = (IList) Activator.CreateInstance (typeof (List<>).MakeGenericType (el));
					foreach (var x in e)
						list.Add (FitValue (x, el));
					if (type.IsInstanceOfType (list))
						return list;
				}
			}
			if (value is IConvertible && (type.IsPrimitive || Nullable.GetUnderlyingType (type) != null))
				return Convert.ChangeType (value, Nullable.GetUnderlyingType (type) ?? type);
			throw new InvalidCastException ("Java value of " + value.GetType () + " does not fit " + type);
		}

		/// <summary>Java's byte[] is signed: the same bytes as the other of byte[] and sbyte[].</summary>
		internal static Array Reinterpret (Array bytes, Type element)
		{
			var copy = Array.CreateInstance (element, bytes.Length);
			Buffer.BlockCopy (bytes, 0, copy, 0, bytes.Length);
			return copy;
		}

		// ---- construction ----

		internal static IntPtr Construct (JavaClass cls, string sig, object [] args)
		{
			var type = cls?.JavaType ?? throw new InvalidOperationException ("No Java side to construct " + cls);
			var ctor = FindMethod (type, "<init>", ParseParameters (sig, out _), false, args)
				?? throw new MissingMethodException ("Java side " + type + " has no constructor " + sig);
			return ToHandle (InvokeMethod (ctor, null, Fit (ctor.GetParameters (), args)));
		}

		/// <summary>The Java half of an object of a C# type: its bound base class's Java object, else a world object.</summary>
		internal static IntPtr ConstructHalf (Type type, string sig, object [] args)
		{
			var bound = type;
			while (bound != null && !IsBound (bound))
				bound = bound.BaseType;
			var boundClass = bound == null ? null : ClassOfType (bound);
			IntPtr handle;
			if (boundClass != null && boundClass.JavaType != null && boundClass.Name != "java/lang/Object")
				handle = Construct (boundClass, sig, args);
			else
				handle = ToHandle (new PeerObject { PeerType = type });
			lock (gate)
				halfClasses [handle] = ClassOfType (type);
			return handle;
		}

		internal static IntPtr ConstructHalf (string jniName, string sig, object [] args)
		{
			Scan ();
			if (peerTypes.TryGetValue (jniName, out var t))
				return ConstructHalf (t, sig, args);
			return ToHandle (new PeerObject ());
		}

		// ---- wrapping ----

		public static object Wrap (IntPtr handle, JniHandleOwnership transfer, Type target)
		{
			if (handle == IntPtr.Zero)
				return null;
			var peer = PeerOf (handle);
			if (peer != null && target.IsInstanceOfType (peer))
				return peer;
			var value = FromHandle (handle);
			if (value is PeerObject po && po.Peer != null && target.IsInstanceOfType (po.Peer))
				return po.Peer;
			Scan ();
			var type = BoundTypeFor (ClassOf (handle), target, new HashSet<JavaClass> ());
			if (type == null && target.IsInterface) {
				var reg = target.GetCustomAttribute<RegisterAttribute> (false);
				if (!string.IsNullOrEmpty (reg?.Connector)) {
					var name = reg.Connector.Replace ('/', '+');
					type = target.Assembly.GetType (name, false) ?? Type.GetType (name, false);
				}
			}
			if (type == null && target.IsAssignableFrom (typeof (Java.Lang.Object)))
				type = typeof (Java.Lang.Object);
			if (type == null)
				throw new InvalidCastException ("Unable to convert Java " + ClassOf (handle) + " to " + target);
			var ctor = type.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
				new [] { typeof (IntPtr), typeof (JniHandleOwnership) }, null);
			var wrapper = (IJavaObject) InvokeMethod (ctor, null, new object [] { handle, transfer });
			SetPeer (handle, wrapper);
			return wrapper;
		}

		static Type BoundTypeFor (JavaClass cls, Type target, HashSet<JavaClass> seen)
		{
			for (var c = cls; c != null; c = c.Super) {
				if (!seen.Add (c))
					continue;
				if (boundTypes.TryGetValue (c.Name, out var list)) {
					var fit = list.Where (t => !t.IsAbstract && !t.IsInterface && target.IsAssignableFrom (t))
						.OrderBy (t => t.Name.EndsWith ("Invoker", StringComparison.Ordinal) ? 1 : 0).FirstOrDefault ();
					if (fit != null)
						return fit;
				}
			}
			for (var c = cls; c != null; c = c.Super)
				foreach (var i in c.Interfaces) {
					var t = BoundTypeFor (i, target, seen);
					if (t != null)
						return t;
				}
			return null;
		}
	}
}
