/*
 * Gives concrete Read and Write bodies for Java TypeAdapter objects that have no managed subclass.
 * Each method looks up its Java method ID once and packs the arguments into a JValue array on the
 * stack. It then makes a virtual call on Handle, so the Java object's own override runs.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Gson {
	/// <summary>
	/// Wraps Java instances of the abstract TypeAdapter; read and write become virtual JNI calls.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvalia/gson/TypeAdapter", DoNotGenerateAcw=true)]
	internal class TypeAdapterInvoker : TypeAdapter {
		public TypeAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			get { return typeof (TypeAdapterInvoker); }
		}

		static IntPtr id_read_Lcom_galvalia_gson_stream_JsonReader_;
		public override unsafe global::Java.Lang.Object Read (global::Com.Galvalia.Gson.Stream.JsonReader p0)
		{
			// The ID is static and resolved against the TypeAdapter class, so a single lookup
			// serves every instance.
			if (id_read_Lcom_galvalia_gson_stream_JsonReader_ == IntPtr.Zero)
				id_read_Lcom_galvalia_gson_stream_JsonReader_ = JNIEnv.GetMethodID (class_ref, "read", "(Lcom/galvalia/gson/stream/JsonReader;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The Java result comes back as a local reference, and TransferLocalRef lets the
			// wrapper take it over.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_read_Lcom_galvalia_gson_stream_JsonReader_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_write_Lcom_galvalia_gson_stream_JsonWriter_Ljava_lang_Object_;
		public override unsafe void Write (global::Com.Galvalia.Gson.Stream.JsonWriter p0, global::Java.Lang.Object p1)
		{
			if (id_write_Lcom_galvalia_gson_stream_JsonWriter_Ljava_lang_Object_ == IntPtr.Zero)
				id_write_Lcom_galvalia_gson_stream_JsonWriter_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "write", "(Lcom/galvalia/gson/stream/JsonWriter;Ljava/lang/Object;)V");
			// Two slots, in the order the signature lists them: the writer first, then the value.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_write_Lcom_galvalia_gson_stream_JsonWriter_Ljava_lang_Object_, __args);
		}
	}
}
