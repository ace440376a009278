/*
 * Binds a Java factory interface to C#: given a Gson instance and a TypeToken, Create returns a
 * TypeAdapter. The invoker class wraps an existing Java object that implements the interface, so
 * C# calls reach it through JNI method calls. In the other direction, Java calls to create on a C#
 * implementation go through a cached native delegate. That delegate unwraps the raw handles and
 * calls the managed Create.
 */
using System;
using System.IO;

using Android.Runtime;

namespace Com.Galvalia.Gson {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.gson']/interface[@name='TypeAdapterFactory']"
	[global::Android.Runtime.Register ("com/galvalia/gson/TypeAdapterFactory", "", "Com.Galvalia.Gson.ITypeAdapterFactoryInvoker")]
	public partial interface ITypeAdapterFactory : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		/// <summary>
		/// The third Register argument names the static handler getter on the invoker; the delegate
		/// it returns routes Java calls to create into a C# implementation.
		/// </summary>
		[global::Android.Runtime.Register ("create", "(Lcom/galvalia/gson/Gson;Lcom/galvalia/gson/reflect/TypeToken;)Lcom/galvalia/gson/TypeAdapter;", "GetCreate_Lcom_galvalia_gson_Gson_Lcom_galvalia_gson_reflect_TypeToken_Handler:Com.Galvalia.Gson.ITypeAdapterFactoryInvoker, Naxam.GalvaliaVoice.Droid, Version=0.0.0.0, Culture=neutral, PublicKeyToken=null")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		global::Com.Galvalia.Gson.TypeAdapter Create (global::Com.Galvalia.Gson.Gson p0, global::Com.Galvalia.Gson.Reflect.TypeToken p1);
	}

	/// <summary>
	/// DoNotGenerateAcw=true means no Java callable wrapper is generated, so this class only wraps
	/// Java objects that already implement the interface.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvalia/gson/TypeAdapterFactory", DoNotGenerateAcw=true)]
	internal class ITypeAdapterFactoryInvoker : Java.Lang.Object, Com.Galvalia.Gson.ITypeAdapterFactory {

		/// <summary>
		/// Resolved once per class load and used only by Validate's instance check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/gson/TypeAdapterFactory");

		/// <summary>
		/// Global ref to the wrapped object's runtime class, set in the constructor and released in
		/// Dispose; the create method ID is looked up against it.
		/// </summary>
		new IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		protected override Type ThresholdType {
			get { return typeof (ITypeAdapterFactoryInvoker); }
		}

		public static new Com.Galvalia.Gson.ITypeAdapterFactory GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<Com.Galvalia.Gson.ITypeAdapterFactory> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle, so an object that does not implement
		/// the Java interface throws InvalidCastException instead of being wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.gson.TypeAdapterFactory"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset after it stop a second Dispose from deleting the same
			// global ref twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITypeAdapterFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local ref that is valid only in the current JNI frame, so it
			// is promoted to a global ref that outlives the constructor, then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_create_Lcom_galvalia_gson_Gson_Lcom_galvalia_gson_reflect_TypeToken_;
		static Delegate GetCreate_Lcom_galvalia_gson_Gson_Lcom_galvalia_gson_reflect_TypeToken_Handler ()
		{
			// Builds the delegate on first request and keeps it in the static field for later
			// requests.
			if (cb_create_Lcom_galvalia_gson_Gson_Lcom_galvalia_gson_reflect_TypeToken_ == null)
				cb_create_Lcom_galvalia_gson_Gson_Lcom_galvalia_gson_reflect_TypeToken_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Create_Lcom_galvalia_gson_Gson_Lcom_galvalia_gson_reflect_TypeToken_);
			return cb_create_Lcom_galvalia_gson_Gson_Lcom_galvalia_gson_reflect_TypeToken_;
		}

		/// <summary>
		/// Java still owns these refs, so each is wrapped with DoNotTransfer; the result goes back
		/// to Java as a new local handle.
		/// </summary>
		static IntPtr n_Create_Lcom_galvalia_gson_Gson_Lcom_galvalia_gson_reflect_TypeToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Galvalia.Gson.ITypeAdapterFactory __this = global::Java.Lang.Object.GetObject<Com.Galvalia.Gson.ITypeAdapterFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Galvalia.Gson.Gson p0 = global::Java.Lang.Object.GetObject<Com.Galvalia.Gson.Gson> (native_p0, JniHandleOwnership.DoNotTransfer);
			Com.Galvalia.Gson.Reflect.TypeToken p1 = global::Java.Lang.Object.GetObject<Com.Galvalia.Gson.Reflect.TypeToken> (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Create (p0, p1));
			return __ret;
		}

		IntPtr id_create_Lcom_galvalia_gson_Gson_Lcom_galvalia_gson_reflect_TypeToken_;
		public unsafe Com.Galvalia.Gson.TypeAdapter Create (Com.Galvalia.Gson.Gson p0, Com.Galvalia.Gson.Reflect.TypeToken p1)
		{
			// The method ID is cached per instance after the first call.
			if (id_create_Lcom_galvalia_gson_Gson_Lcom_galvalia_gson_reflect_TypeToken_ == IntPtr.Zero)
				id_create_Lcom_galvalia_gson_Gson_Lcom_galvalia_gson_reflect_TypeToken_ = JNIEnv.GetMethodID (class_ref, "create", "(Lcom/galvalia/gson/Gson;Lcom/galvalia/gson/reflect/TypeToken;)Lcom/galvalia/gson/TypeAdapter;");
			// Two JValue slots on the stack, filled in the Java parameter order: Gson first, then
			// TypeToken.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The local ref returned by CallObjectMethod is handed to the wrapper via
			// TransferLocalRef, which then owns its release.
			Com.Galvalia.Gson.TypeAdapter __ret = Java.Lang.Object.GetObject<Com.Galvalia.Gson.TypeAdapter> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_create_Lcom_galvalia_gson_Gson_Lcom_galvalia_gson_reflect_TypeToken_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}
}
