/*
 * Exposes a Java collection type adapter factory and its nested collection adapter to C# through
 * JNI, with every call forwarded to Java. Each method resolves its Java method ID on first use,
 * keeps it in a static field, packs its arguments into a stack-allocated JValue array, calls Java
 * on the wrapped Handle and wraps the returned reference. Create asks the Java factory for a
 * TypeAdapter. The nested Adapter moves values between managed ICollection objects and Java
 * collections: the Java.Lang.Object overrides of Read and Write pass through the typed
 * ReadCollection and Write methods.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Galvalia.Gson;
using Com.Galvalia.Gson.Internal;
using Java.Lang;
using Java.Lang.Reflect;

namespace Com.Galvalia.Gson.Internal.Bind
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.gson.internal.bind']/class[@name='CollectionTypeAdapterFactory']"
	[global::Android.Runtime.Register("com/galvalia/gson/internal/bind/CollectionTypeAdapterFactory", DoNotGenerateAcw=true)]
	public sealed class CollectionTypeAdapterFactory : global::Java.Lang.Object, global::Com.Galvalia.Gson.ITypeAdapterFactory
	{
		/// <summary>
		/// Holds the Java class reference. JNIEnv.FindClass fills it by ref on the first read of
		/// class_ref, and later reads reuse it.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galvalia/gson/internal/bind/CollectionTypeAdapterFactory", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this binding's Java class. ThresholdType below gives the
		/// matching managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CollectionTypeAdapterFactory); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer value says whether this wrapper
		/// takes over the given reference.
		/// </summary>
		internal CollectionTypeAdapterFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvalia.gson.internal.bind']/class[@name='CollectionTypeAdapterFactory']/constructor[@name='CollectionTypeAdapterFactory' and count(parameter)=1 and parameter[1][@type='com.galvalia.gson.internal.ConstructorConstructor']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/galvalia/gson/internal/ConstructorConstructor;)V", "")]
		public unsafe CollectionTypeAdapterFactory (global::Com.Galvalia.Gson.Internal.ConstructorConstructor p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already attached, so no second Java instance
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature for a constructor that takes one ConstructorConstructor and returns
			// void.
			const string __id = "(Lcom/galvalia/gson/internal/ConstructorConstructor;)V";
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
			// A managed subclass maps to its own Java class. Its instance is therefore created
			// from the runtime type and the signature string, not from this class's cached
			// constructor ID.
			if (GetType () != typeof (CollectionTypeAdapterFactory)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				// The Java constructor runs only here, after StartCreateInstance has allocated the
				// object, so the two calls must stay in this order.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			// A zero ID means the constructor has not been looked up yet. After the first lookup
			// the cached value is reused.
			if (id_ctor_Lcom_galvalia_gson_internal_ConstructorConstructor_ == IntPtr.Zero)
				id_ctor_Lcom_galvalia_gson_internal_ConstructorConstructor_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/galvalia/gson/internal/ConstructorConstructor;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_galvalia_gson_internal_ConstructorConstructor_, __args),
					JniHandleOwnership.TransferLocalRef);
			// Completes construction of the object that StartCreateInstance allocated from
			// class_ref, using the same cached constructor ID and arguments.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_galvalia_gson_internal_ConstructorConstructor_, __args);
		}

		static IntPtr id_ctor_Lcom_galvalia_gson_internal_ConstructorConstructor_;
		/// <summary>
		/// Holds the method ID for create. It starts at zero and is filled on the first call to
		/// Create.
		/// </summary>
		static IntPtr id_create_Lcom_galvalia_gson_Gson_Lcom_galvalia_gson_reflect_TypeToken_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.gson.internal.bind']/class[@name='CollectionTypeAdapterFactory']/method[@name='create' and count(parameter)=2 and parameter[1][@type='com.galvalia.gson.Gson'] and parameter[2][@type='com.galvalia.gson.reflect.TypeToken']]"
		[global::Android.Runtime.Register ("create", "(Lcom/galvalia/gson/Gson;Lcom/galvalia/gson/reflect/TypeToken;)Lcom/galvalia/gson/TypeAdapter;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public unsafe global::Com.Galvalia.Gson.TypeAdapter Create (global::Com.Galvalia.Gson.Gson p0, global::Com.Galvalia.Gson.Reflect.TypeToken p1)
		{
			// Looks up the create method ID once. The Gson and TypeToken arguments are then passed
			// to Java in that order.
			if (id_create_Lcom_galvalia_gson_Gson_Lcom_galvalia_gson_reflect_TypeToken_ == IntPtr.Zero)
				id_create_Lcom_galvalia_gson_Gson_Lcom_galvalia_gson_reflect_TypeToken_ = JNIEnv.GetMethodID (class_ref, "create", "(Lcom/galvalia/gson/Gson;Lcom/galvalia/gson/reflect/TypeToken;)Lcom/galvalia/gson/TypeAdapter;");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
			// TransferLocalRef hands the local reference returned by Java to GetObject, so this
			// method does not delete it.
			global::Com.Galvalia.Gson.TypeAdapter __do_return = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Gson.TypeAdapter> (JNIEnv.CallObjectMethod  (Handle, id_create_Lcom_galvalia_gson_Gson_Lcom_galvalia_gson_reflect_TypeToken_, __args), JniHandleOwnership.TransferLocalRef);
			return __do_return;
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.gson.internal.bind']/class[@name='CollectionTypeAdapterFactory.Adapter']"
		[global::Android.Runtime.Register ("com/galvalia/gson/internal/bind/CollectionTypeAdapterFactory$Adapter", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"E"})]
		public sealed class Adapter : global::Com.Galvalia.Gson.TypeAdapter
		{
			// The typed Write overload needs an ICollection. A value that already implements
			// ICollection is passed through unchanged. Any other value is wrapped by
			// JavaCollection.FromJniHandle with DoNotTransfer, so p1 keeps ownership of its own
			// handle.
			public override void Write (global::Com.Galvalia.Gson.Stream.JsonWriter p0, global::Java.Lang.Object p1)
			{
				// A value that is not an ICollection is viewed as a collection through its Java handle.
				Write (p0, p1 as global::System.Collections.ICollection ?? global::Android.Runtime.JavaCollection.FromJniHandle (p1 == null ? IntPtr.Zero : p1.Handle, JniHandleOwnership.DoNotTransfer));
			}

			// The base TypeAdapter returns Java.Lang.Object, so the ICollection from
			// ReadCollection is turned back into a local JNI handle and wrapped.
			public override global::Java.Lang.Object Read (global::Com.Galvalia.Gson.Stream.JsonReader p0)
			{
				var __rsval = global::Android.Runtime.JavaCollection.ToLocalJniHandle (ReadCollection (p0));
				try {
					// DoNotTransfer leaves ownership of the local reference with this method,
					// which is why the finally block deletes it.
					return new global::Java.Lang.Object (__rsval, JniHandleOwnership.DoNotTransfer);
				} finally {
					// Runs whether or not wrapping throws, so the local reference made above is
					// always released.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__rsval);
				}
			}

			// Uses new to hide the outer class's field, so the nested Java class gets its own
			// cached class reference.
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					// The $ in the name is the JNI form of the nested class
					// CollectionTypeAdapterFactory.Adapter.
					return JNIEnv.FindClass ("com/galvalia/gson/internal/bind/CollectionTypeAdapterFactory$Adapter", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Adapter); }
			}

			// Wraps an existing Java adapter handle without creating a new Java object.
			internal Adapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvalia.gson.internal.bind']/class[@name='CollectionTypeAdapterFactory.Adapter']/constructor[@name='CollectionTypeAdapterFactory.Adapter' and count(parameter)=5 and parameter[1][@type='com.galvalia.gson.internal.bind.CollectionTypeAdapterFactory'] and parameter[2][@type='com.galvalia.gson.Gson'] and parameter[3][@type='java.lang.reflect.Type'] and parameter[4][@type='com.galvalia.gson.TypeAdapter'] and parameter[5][@type='com.galvalia.gson.internal.ObjectConstructor']]"
			[global::Android.Runtime.Register (".ctor", "(Lcom/galvalia/gson/internal/bind/CollectionTypeAdapterFactory;Lcom/galvalia/gson/Gson;Ljava/lang/reflect/Type;Lcom/galvalia/gson/TypeAdapter;Lcom/galvalia/gson/internal/ObjectConstructor;)V", "")]
			public unsafe Adapter (global::Com.Galvalia.Gson.Internal.Bind.CollectionTypeAdapterFactory __self, global::Com.Galvalia.Gson.Gson p0, global::Java.Lang.Reflect.IType p1, global::Com.Galvalia.Gson.TypeAdapter p2, global::Com.Galvalia.Gson.Internal.IObjectConstructor p3)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero Handle means the Java peer already exists, so construction stops here.
				if (Handle != IntPtr.Zero)
					return;

				// JNI signature with five parameters. The first is the enclosing factory instance,
				// which Java needs to construct an inner class.
				const string __id = "(Lcom/galvalia/gson/internal/bind/CollectionTypeAdapterFactory;Lcom/galvalia/gson/Gson;Ljava/lang/reflect/Type;Lcom/galvalia/gson/TypeAdapter;Lcom/galvalia/gson/internal/ObjectConstructor;)V";
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (__self);
				__args [1] = new JValue (p0);
				__args [2] = new JValue (p1);
				__args [3] = new JValue (p2);
				__args [4] = new JValue (p3);

				// For a subclass, the first type in the signature is built from the JNI name of
				// GetType().DeclaringType rather than the fixed factory name. For example, a
				// subclass nested in another type would pass that outer type's class name.
				if (GetType () != typeof (Adapter)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";Lcom/galvalia/gson/Gson;Ljava/lang/reflect/Type;Lcom/galvalia/gson/TypeAdapter;Lcom/galvalia/gson/internal/ObjectConstructor;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Must rebuild exactly the same signature string used in StartCreateInstance
					// so that the matching Java constructor is run.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";Lcom/galvalia/gson/Gson;Ljava/lang/reflect/Type;Lcom/galvalia/gson/TypeAdapter;Lcom/galvalia/gson/internal/ObjectConstructor;)V", __args);
					return;
				}

				// The five-argument constructor ID is resolved once, with the __id signature
				// declared above.
				if (id_ctor_Lcom_galvalia_gson_internal_bind_CollectionTypeAdapterFactory_Lcom_galvalia_gson_Gson_Ljava_lang_reflect_Type_Lcom_galvalia_gson_TypeAdapter_Lcom_galvalia_gson_internal_ObjectConstructor_ == IntPtr.Zero)
					id_ctor_Lcom_galvalia_gson_internal_bind_CollectionTypeAdapterFactory_Lcom_galvalia_gson_Gson_Ljava_lang_reflect_Type_Lcom_galvalia_gson_TypeAdapter_Lcom_galvalia_gson_internal_ObjectConstructor_ = JNIEnv.GetMethodID (class_ref, "<init>", __id);
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_galvalia_gson_internal_bind_CollectionTypeAdapterFactory_Lcom_galvalia_gson_Gson_Ljava_lang_reflect_Type_Lcom_galvalia_gson_TypeAdapter_Lcom_galvalia_gson_internal_ObjectConstructor_, __args),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object that StartCreateInstance allocated, with
				// all five arguments.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_galvalia_gson_internal_bind_CollectionTypeAdapterFactory_Lcom_galvalia_gson_Gson_Ljava_lang_reflect_Type_Lcom_galvalia_gson_TypeAdapter_Lcom_galvalia_gson_internal_ObjectConstructor_, __args);
			}

			// The method IDs below are shared by all Adapter instances and are filled lazily by
			// the methods that use them.
			static IntPtr id_ctor_Lcom_galvalia_gson_internal_bind_CollectionTypeAdapterFactory_Lcom_galvalia_gson_Gson_Ljava_lang_reflect_Type_Lcom_galvalia_gson_TypeAdapter_Lcom_galvalia_gson_internal_ObjectConstructor_;
			static IntPtr id_read_Lcom_galvalia_gson_stream_JsonReader_;
			static IntPtr id_write_Lcom_galvalia_gson_stream_JsonWriter_Ljava_util_Collection_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.gson.internal.bind']/class[@name='CollectionTypeAdapterFactory.Adapter']/method[@name='read' and count(parameter)=1 and parameter[1][@type='com.galvalia.gson.stream.JsonReader']]"
			[global::Android.Runtime.Register ("read", "(Lcom/galvalia/gson/stream/JsonReader;)Ljava/util/Collection;", "")]
			public unsafe global::System.Collections.ICollection ReadCollection (global::Com.Galvalia.Gson.Stream.JsonReader p0)
			{
				// Calls Java read on the given JsonReader. The method ID is resolved once on first
				// use.
				if (id_read_Lcom_galvalia_gson_stream_JsonReader_ == IntPtr.Zero)
					id_read_Lcom_galvalia_gson_stream_JsonReader_ = JNIEnv.GetMethodID (class_ref, "read", "(Lcom/galvalia/gson/stream/JsonReader;)Ljava/util/Collection;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The returned java.util.Collection local reference is given to
				// JavaCollection.FromJniHandle with TransferLocalRef, so the ICollection wrapper
				// takes ownership of it.
				global::System.Collections.ICollection __do_return = global::Android.Runtime.JavaCollection.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_read_Lcom_galvalia_gson_stream_JsonReader_, __args), JniHandleOwnership.TransferLocalRef);
				return __do_return;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.gson.internal.bind']/class[@name='CollectionTypeAdapterFactory.Adapter']/method[@name='write' and count(parameter)=2 and parameter[1][@type='com.galvalia.gson.stream.JsonWriter'] and parameter[2][@type='java.util.Collection']]"
			[global::Android.Runtime.Register ("write", "(Lcom/galvalia/gson/stream/JsonWriter;Ljava/util/Collection;)V", "")]
			public unsafe void Write (global::Com.Galvalia.Gson.Stream.JsonWriter p0, global::System.Collections.ICollection p1)
			{
				// Resolves the write method ID once. The signature takes a JsonWriter and a
				// java.util.Collection.
				if (id_write_Lcom_galvalia_gson_stream_JsonWriter_Ljava_util_Collection_ == IntPtr.Zero)
					id_write_Lcom_galvalia_gson_stream_JsonWriter_Ljava_util_Collection_ = JNIEnv.GetMethodID (class_ref, "write", "(Lcom/galvalia/gson/stream/JsonWriter;Ljava/util/Collection;)V");
				// Turns the managed collection into a local JNI handle that Java can accept as
				// java.util.Collection.
				IntPtr native_p1 = global::Android.Runtime.JavaCollection.ToLocalJniHandle (p1);
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (native_p1);
					// Java write returns nothing. Any Java exception surfaces through this call
					// before the finally block runs.
					JNIEnv.CallVoidMethod (Handle, id_write_Lcom_galvalia_gson_stream_JsonWriter_Ljava_util_Collection_, __args);
				} finally {
					// Deletes the local handle made above even if the Java call fails, so repeated
					// writes do not build up local references.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}

		}
	}
}
