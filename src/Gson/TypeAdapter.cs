/*
 * Binds the abstract generic Java class to managed code in both directions. Java calls into a
 * managed subclass arrive through the registered handlers. Each Get…Handler builds and caches a
 * delegate for its n_ method, and that method turns the raw JNI handles into managed wrappers and
 * invokes the abstract Read or Write. The type parameter is erased, so values cross as
 * Java.Lang.Object.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Gson {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.gson']/class[@name='TypeAdapter']"
	[global::Android.Runtime.Register ("com/galvalia/gson/TypeAdapter", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public abstract partial class TypeAdapter : global::Java.Lang.Object {
		// Lazily resolved class handle, shared by ThresholdClass and by the method lookups in
		// TypeAdapterInvoker.
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galvalia/gson/TypeAdapter", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TypeAdapter); }
		}

		/// <summary>
		/// The class is abstract, so Java instances surface through TypeAdapterInvoker.
		/// </summary>
		protected TypeAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Cached handler delegate; it stays null until the handler getter is first called.
		static Delegate cb_read_Lcom_galvalia_gson_stream_JsonReader_;
#pragma warning disable 0169
		// Named in the Register attribute on Read, which is how the runtime finds it. It creates
		// the delegate once through JNINativeWrapper and returns the same instance on later calls.
		static Delegate GetRead_Lcom_galvalia_gson_stream_JsonReader_Handler ()
		{
			if (cb_read_Lcom_galvalia_gson_stream_JsonReader_ == null)
				cb_read_Lcom_galvalia_gson_stream_JsonReader_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Read_Lcom_galvalia_gson_stream_JsonReader_);
			return cb_read_Lcom_galvalia_gson_stream_JsonReader_;
		}

		// Receives the JNI environment, the Java this and the reader argument as raw handles.
		static IntPtr n_Read_Lcom_galvalia_gson_stream_JsonReader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer because these references belong to the Java caller, so the wrappers
			// must not release them.
			global::Com.Galvalia.Gson.TypeAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Gson.TypeAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Gson.Stream.JsonReader p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Gson.Stream.JsonReader> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a new local JNI reference, and that reference is the
			// value Java receives.
			return JNIEnv.ToLocalJniHandle (__this.Read (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.gson']/class[@name='TypeAdapter']/method[@name='read' and count(parameter)=1 and parameter[1][@type='com.galvalia.gson.stream.JsonReader']]"
		[Register ("read", "(Lcom/galvalia/gson/stream/JsonReader;)Ljava/lang/Object;", "GetRead_Lcom_galvalia_gson_stream_JsonReader_Handler")]
		public abstract global::Java.Lang.Object Read (global::Com.Galvalia.Gson.Stream.JsonReader p0);

		// Same caching pattern as the read delegate, for write.
		static Delegate cb_write_Lcom_galvalia_gson_stream_JsonWriter_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetWrite_Lcom_galvalia_gson_stream_JsonWriter_Ljava_lang_Object_Handler ()
		{
			if (cb_write_Lcom_galvalia_gson_stream_JsonWriter_Ljava_lang_Object_ == null)
				cb_write_Lcom_galvalia_gson_stream_JsonWriter_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Write_Lcom_galvalia_gson_stream_JsonWriter_Ljava_lang_Object_);
			return cb_write_Lcom_galvalia_gson_stream_JsonWriter_Ljava_lang_Object_;
		}

		// Declared as an Action rather than a Func because the Java method returns void, as the
		// trailing V in its signature shows.
		static void n_Write_Lcom_galvalia_gson_stream_JsonWriter_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvalia.Gson.TypeAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Gson.TypeAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Gson.Stream.JsonWriter p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Gson.Stream.JsonWriter> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The second argument is the erased T, so it is wrapped as a plain Java.Lang.Object.
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Write (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.gson']/class[@name='TypeAdapter']/method[@name='write' and count(parameter)=2 and parameter[1][@type='com.galvalia.gson.stream.JsonWriter'] and parameter[2][@type='T']]"
		[Register ("write", "(Lcom/galvalia/gson/stream/JsonWriter;Ljava/lang/Object;)V", "GetWrite_Lcom_galvalia_gson_stream_JsonWriter_Ljava_lang_Object_Handler")]
		public abstract void Write (global::Com.Galvalia.Gson.Stream.JsonWriter p0, global::Java.Lang.Object p1);
	}
}
