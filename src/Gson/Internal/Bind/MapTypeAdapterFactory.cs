/*
 * Exposes a Java map type adapter factory and its nested map adapter to .NET through JNI, with
 * each managed object wrapping a Java peer handle. The factory constructor creates that peer, and
 * Create asks the Java side for a TypeAdapter and wraps the reference it returns. The nested
 * Adapter converts between .NET IDictionary and java.util.Map around calls to the Java read and
 * write methods. The base TypeAdapter Read and Write overrides route through those dictionary
 * methods. Class handles and method IDs sit in static fields that are filled on first use and then
 * shared by all instances.
 */
using System;

using Android.Runtime;

namespace Com.Galvalia.Gson.Internal.Bind {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.gson.internal.bind']/class[@name='MapTypeAdapterFactory']"
	[global::Android.Runtime.Register ("com/galvalia/gson/internal/bind/MapTypeAdapterFactory", DoNotGenerateAcw=true)]
	public sealed class MapTypeAdapterFactory : global::Java.Lang.Object, global::Com.Galvalia.Gson.ITypeAdapterFactory {
		/// <summary>
		/// Cached JNI class reference, shared by all instances; it stays zero until class_ref is
		/// first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass looks the class up only while the cached handle is zero and stores the
				// result through the ref argument, so later reads reuse it.
				return JNIEnv.FindClass ("com/galvalia/gson/internal/bind/MapTypeAdapterFactory", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the Java class this binding stands for, paired with the managed type in
		/// ThresholdType below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MapTypeAdapterFactory); }
		}

		/// <summary>
		/// Wraps an already existing Java object; transfer says whether this wrapper takes over the
		/// given reference or leaves it with the caller.
		/// </summary>
		internal MapTypeAdapterFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.gson.internal.bind']/class[@name='MapTypeAdapterFactory']/constructor[@name='MapTypeAdapterFactory' and count(parameter)=2 and parameter[1][@type='com.galvalia.gson.internal.ConstructorConstructor'] and parameter[2][@type='boolean']]"
		[Register (".ctor", "(Lcom/galvalia/gson/internal/ConstructorConstructor;Z)V", "")]
		public unsafe MapTypeAdapterFactory (global::Com.Galvalia.Gson.Internal.ConstructorConstructor p0, bool p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java peer exists for this object, so no second
			// Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/galvalia/gson/internal/ConstructorConstructor;Z)V";

			// The arguments live on the stack only for the JNI calls that follow: p0 is passed as
			// its object reference and p1 as a JNI boolean.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () != typeof (MapTypeAdapterFactory)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			// The constructor method ID is resolved once and kept in a static field; zero means it
			// has not been looked up yet.
			if (id_ctor_Lcom_galvalia_gson_internal_ConstructorConstructor_Z == IntPtr.Zero)
				id_ctor_Lcom_galvalia_gson_internal_ConstructorConstructor_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/galvalia/gson/internal/ConstructorConstructor;Z)V");
			// StartCreateInstance allocates the Java object and returns a local reference that
			// SetHandle takes over; FinishCreateInstance then runs the Java constructor on that
			// object with the same arguments.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_galvalia_gson_internal_ConstructorConstructor_Z, __args),
					JniHandleOwnership.TransferLocalRef);
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_galvalia_gson_internal_ConstructorConstructor_Z, __args);
		}
		static IntPtr id_ctor_Lcom_galvalia_gson_internal_ConstructorConstructor_Z;

		static IntPtr id_create_Lcom_galvalia_gson_Gson_Lcom_galvalia_gson_reflect_TypeToken_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.gson.internal.bind']/class[@name='MapTypeAdapterFactory']/method[@name='create' and count(parameter)=2 and parameter[1][@type='com.galvalia.gson.Gson'] and parameter[2][@type='com.galvalia.gson.reflect.TypeToken&lt;T&gt;']]"
		[Register ("create", "(Lcom/galvalia/gson/Gson;Lcom/galvalia/gson/reflect/TypeToken;)Lcom/galvalia/gson/TypeAdapter;", "")]
		[Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public unsafe global::Com.Galvalia.Gson.TypeAdapter Create (global::Com.Galvalia.Gson.Gson p0, global::Com.Galvalia.Gson.Reflect.TypeToken p1)
		{
			// The create method ID is resolved on the first call and reused for every instance
			// afterwards.
			if (id_create_Lcom_galvalia_gson_Gson_Lcom_galvalia_gson_reflect_TypeToken_ == IntPtr.Zero)
				id_create_Lcom_galvalia_gson_Gson_Lcom_galvalia_gson_reflect_TypeToken_ = JNIEnv.GetMethodID (class_ref, "create", "(Lcom/galvalia/gson/Gson;Lcom/galvalia/gson/reflect/TypeToken;)Lcom/galvalia/gson/TypeAdapter;");

			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The Java result comes back as a local reference, and TransferLocalRef makes the
			// returned wrapper its owner, so nothing here releases it.
			global::Com.Galvalia.Gson.TypeAdapter __retval = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Gson.TypeAdapter> (JNIEnv.CallObjectMethod (Handle, id_create_Lcom_galvalia_gson_Gson_Lcom_galvalia_gson_reflect_TypeToken_, __args), JniHandleOwnership.TransferLocalRef);
			return __retval;
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.gson.internal.bind']/class[@name='MapTypeAdapterFactory.Adapter']"
		[global::Android.Runtime.Register ("com/galvalia/gson/internal/bind/MapTypeAdapterFactory$Adapter", DoNotGenerateAcw=true)]
		[Java.Interop.JavaTypeParameters (new string [] {"K", "V"})]
		public sealed class Adapter : global::Com.Galvalia.Gson.TypeAdapter {
			// Dispatches to the IDictionary overload below, which makes the actual JNI call; a
			// null p1 is passed on as a zero handle.
			public override void Write (global::Com.Galvalia.Gson.Stream.JsonWriter p0, global::Java.Lang.Object p1) {
				// A value that is not an IDictionary is viewed as a map through its Java handle.
				// This override lets callers holding only the base TypeAdapter write maps.
				Write (p0, p1 as global::System.Collections.IDictionary ?? global::Android.Runtime.JavaDictionary.FromJniHandle (p1 == null ? IntPtr.Zero : p1.Handle, JniHandleOwnership.DoNotTransfer));
			}

			// Reads through ReadDictionary, then turns the dictionary back into a Java reference
			// so the result fits the base TypeAdapter signature.
			public override global::Java.Lang.Object Read (global::Com.Galvalia.Gson.Stream.JsonReader p0) {
				global::System.IntPtr intPtr;
				intPtr = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (ReadDictionary (p0));
				try {
					// DoNotTransfer keeps the local reference with this method rather than the new
					// wrapper, which is why the finally block deletes it after the wrapper is
					// built.
					return  new global::Java.Lang.Object (intPtr, JniHandleOwnership.DoNotTransfer);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (intPtr);
				}
			}

			// Cached JNI class reference for the nested class, kept separate from the factory's
			// own cache.
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/galvalia/gson/internal/bind/MapTypeAdapterFactory$Adapter", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Adapter); }
			}

			// Wraps an existing Java adapter; the runtime uses this when a Java object of this
			// class reaches managed code.
			internal Adapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Cached constructor method ID, resolved on first construction.
			static IntPtr id_ctor_Lcom_galvalia_gson_internal_bind_MapTypeAdapterFactory_Lcom_galvalia_gson_Gson_Ljava_lang_reflect_Type_Lcom_galvalia_gson_TypeAdapter_Ljava_lang_reflect_Type_Lcom_galvalia_gson_TypeAdapter_Lcom_galvalia_gson_internal_ObjectConstructor_Lcom_galvalia_gson_internal_ObjectConstructor_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvalia.gson.internal.bind']/class[@name='MapTypeAdapterFactory.Adapter']/constructor[@name='MapTypeAdapterFactory.Adapter' and count(parameter)=8 and parameter[1][@type='com.galvalia.gson.internal.bind.MapTypeAdapterFactory'] and parameter[2][@type='com.galvalia.gson.Gson'] and parameter[3][@type='java.lang.reflect.Type'] and parameter[4][@type='com.galvalia.gson.TypeAdapter&lt;K&gt;'] and parameter[5][@type='java.lang.reflect.Type'] and parameter[6][@type='com.galvalia.gson.TypeAdapter&lt;V&gt;'] and parameter[7][@type='com.galvalia.gson.internal.ObjectConstructor&lt;? extends java.util.Map&lt;K, V&gt;&gt;'] and parameter[8][@type='com.galvalia.gson.internal.ObjectConstructor&lt;? extends java.util.Map&lt;K, V&gt;&gt;']]"
			[Register (".ctor", "(Lcom/galvalia/gson/internal/bind/MapTypeAdapterFactory;Lcom/galvalia/gson/Gson;Ljava/lang/reflect/Type;Lcom/galvalia/gson/TypeAdapter;Ljava/lang/reflect/Type;Lcom/galvalia/gson/TypeAdapter;Lcom/galvalia/gson/internal/ObjectConstructor;Lcom/galvalia/gson/internal/ObjectConstructor;)V", "")]
			public unsafe Adapter (global::Com.Galvalia.Gson.Internal.Bind.MapTypeAdapterFactory __self, global::Com.Galvalia.Gson.Gson p0, global::Java.Lang.Reflect.IType p1, global::Com.Galvalia.Gson.TypeAdapter p2, global::Java.Lang.Reflect.IType p3, global::Com.Galvalia.Gson.TypeAdapter p4, global::Com.Galvalia.Gson.Internal.IObjectConstructor p5, global::Com.Galvalia.Gson.Internal.IObjectConstructor p6)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// The enclosing factory instance goes first, as the Java constructor of the nested
				// class takes it, followed in order by Gson, a type and TypeAdapter for K, a type
				// and TypeAdapter for V, and two object constructors.
				JValue* __args = stackalloc JValue [8];
				__args [0] = new JValue (__self);
				__args [1] = new JValue (p0);
				__args [2] = new JValue (p1);
				__args [3] = new JValue (p2);
				__args [4] = new JValue (p3);
				__args [5] = new JValue (p4);
				__args [6] = new JValue (p5);
				__args [7] = new JValue (p6);
				if (GetType () != typeof (Adapter)) {
					string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";Lcom/galvalia/gson/Gson;Ljava/lang/reflect/Type;Lcom/galvalia/gson/TypeAdapter;Ljava/lang/reflect/Type;Lcom/galvalia/gson/TypeAdapter;Lcom/galvalia/gson/internal/ObjectConstructor;Lcom/galvalia/gson/internal/ObjectConstructor;)V";
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				// The long signature must match the Java constructor exactly, or GetMethodID
				// cannot find it.
				if (id_ctor_Lcom_galvalia_gson_internal_bind_MapTypeAdapterFactory_Lcom_galvalia_gson_Gson_Ljava_lang_reflect_Type_Lcom_galvalia_gson_TypeAdapter_Ljava_lang_reflect_Type_Lcom_galvalia_gson_TypeAdapter_Lcom_galvalia_gson_internal_ObjectConstructor_Lcom_galvalia_gson_internal_ObjectConstructor_ == IntPtr.Zero)
					id_ctor_Lcom_galvalia_gson_internal_bind_MapTypeAdapterFactory_Lcom_galvalia_gson_Gson_Ljava_lang_reflect_Type_Lcom_galvalia_gson_TypeAdapter_Ljava_lang_reflect_Type_Lcom_galvalia_gson_TypeAdapter_Lcom_galvalia_gson_internal_ObjectConstructor_Lcom_galvalia_gson_internal_ObjectConstructor_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/galvalia/gson/internal/bind/MapTypeAdapterFactory;Lcom/galvalia/gson/Gson;Ljava/lang/reflect/Type;Lcom/galvalia/gson/TypeAdapter;Ljava/lang/reflect/Type;Lcom/galvalia/gson/TypeAdapter;Lcom/galvalia/gson/internal/ObjectConstructor;Lcom/galvalia/gson/internal/ObjectConstructor;)V");
				// As in the factory constructor, allocation and the constructor call are two
				// separate steps, and the handle is set between them.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_galvalia_gson_internal_bind_MapTypeAdapterFactory_Lcom_galvalia_gson_Gson_Ljava_lang_reflect_Type_Lcom_galvalia_gson_TypeAdapter_Ljava_lang_reflect_Type_Lcom_galvalia_gson_TypeAdapter_Lcom_galvalia_gson_internal_ObjectConstructor_Lcom_galvalia_gson_internal_ObjectConstructor_, __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_galvalia_gson_internal_bind_MapTypeAdapterFactory_Lcom_galvalia_gson_Gson_Ljava_lang_reflect_Type_Lcom_galvalia_gson_TypeAdapter_Ljava_lang_reflect_Type_Lcom_galvalia_gson_TypeAdapter_Lcom_galvalia_gson_internal_ObjectConstructor_Lcom_galvalia_gson_internal_ObjectConstructor_, __args);
			}

			// Cached ID of the Java read method, which returns java.util.Map.
			static IntPtr id_read_Lcom_galvalia_gson_stream_JsonReader_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.gson.internal.bind']/class[@name='MapTypeAdapterFactory.Adapter']/method[@name='read' and count(parameter)=1 and parameter[1][@type='com.galvalia.gson.stream.JsonReader']]"
			[Register ("read", "(Lcom/galvalia/gson/stream/JsonReader;)Ljava/util/Map;", "")]
			public unsafe global::System.Collections.IDictionary ReadDictionary (global::Com.Galvalia.Gson.Stream.JsonReader p0)
			{
				// Resolved on the first call only; later calls use the stored ID.
				if (id_read_Lcom_galvalia_gson_stream_JsonReader_ == IntPtr.Zero)
					id_read_Lcom_galvalia_gson_stream_JsonReader_ = JNIEnv.GetMethodID (class_ref, "read", "(Lcom/galvalia/gson/stream/JsonReader;)Ljava/util/Map;");

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// FromJniHandle wraps the returned java.util.Map as an IDictionary and takes over
				// the local reference through TransferLocalRef.
				global::System.Collections.IDictionary __retval = global::Android.Runtime.JavaDictionary.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_read_Lcom_galvalia_gson_stream_JsonReader_, __args), JniHandleOwnership.TransferLocalRef);
				return __retval;
			}

			// Cached ID of the Java write method that takes a JsonWriter and a java.util.Map.
			static IntPtr id_write_Lcom_galvalia_gson_stream_JsonWriter_Ljava_util_Map_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.gson.internal.bind']/class[@name='MapTypeAdapterFactory.Adapter']/method[@name='write' and count(parameter)=2 and parameter[1][@type='com.galvalia.gson.stream.JsonWriter'] and parameter[2][@type='java.util.Map&lt;? extends K, ? extends V&gt;']]"
			[Register ("write", "(Lcom/galvalia/gson/stream/JsonWriter;Ljava/util/Map;)V", "")]
			public unsafe void Write (global::Com.Galvalia.Gson.Stream.JsonWriter p0, global::System.Collections.IDictionary p1)
			{
				if (id_write_Lcom_galvalia_gson_stream_JsonWriter_Ljava_util_Map_ == IntPtr.Zero)
					id_write_Lcom_galvalia_gson_stream_JsonWriter_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "write", "(Lcom/galvalia/gson/stream/JsonWriter;Ljava/util/Map;)V");

				global::System.IntPtr intPtr_p1;
				// The dictionary is turned into a local Java map reference for the call; the
				// finally block deletes it even when the Java write throws, so the reference does
				// not outlive this method.
				intPtr_p1 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p1);
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (p0);
					// The map is passed as the raw handle that was just created, not as a wrapper
					// object.
					__args [1] = new JValue (intPtr_p1);
					JNIEnv.CallVoidMethod (Handle, id_write_Lcom_galvalia_gson_stream_JsonWriter_Ljava_util_Map_, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (intPtr_p1);
				}
			}
		}
	}
}
