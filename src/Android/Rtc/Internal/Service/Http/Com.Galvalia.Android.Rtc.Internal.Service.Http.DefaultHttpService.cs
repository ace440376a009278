/*
 * Lets managed code call a Java HTTP service class and its nested background task, and lets Java
 * call back into managed overrides of them. Each outward call looks up its Java method ID once and
 * caches it. It then packs the arguments into JValue slots and invokes the Java method. Each
 * registered Java method also has a static delegate, built on first request, whose n_ method wraps
 * the Java receiver and arguments as managed objects and calls the virtual managed method. The
 * nested task's constructor passes the enclosing service explicitly as its first Java argument.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Service.Http {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.http']/class[@name='DefaultHttpService']"
	[global::Android.Runtime.RegisterAttribute ("com/galvalia/android/rtc/internal/service/http/DefaultHttpService", DoNotGenerateAcw=true)]
	public class DefaultHttpService : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.Internal.Service.Http.IHttpService {
		/// <summary>
		/// Caches the JNI class reference for the Java class. It stays IntPtr.Zero until class_ref
		/// is first read and is reused after that; `new` hides the inherited field of the same
		/// name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass takes the cache by ref, so the class lookup happens only while the
				// cache is still zero.
				return JNIEnv.FindClass ("com/galvalia/android/rtc/internal/service/http/DefaultHttpService", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class at which this binding stops. Non-virtual calls resolve the Java
		/// implementation against this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every method to choose between virtual and non-virtual
		/// dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DefaultHttpService); }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer value says whether this wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected DefaultHttpService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		/// <summary>
		/// Cached constructor ID, used only when the instance is exactly DefaultHttpService; zero
		/// means it has not been looked up yet.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.http']/class[@name='DefaultHttpService']/constructor[@name='DefaultHttpService' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public DefaultHttpService () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is already bound, so returning here
			// avoids creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object is created from the subclass's own Java
			// type. Java calls then reach that type, which can route them to the subclass's
			// overrides.
			if (GetType () != typeof (DefaultHttpService)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V", Array.Empty<JValue> ()),
						JniHandleOwnership.TransferLocalRef);
				// StartCreateInstance only allocates the object, and SetHandle binds the managed
				// peer to it before this step runs the Java constructor.
				JNIEnv.FinishCreateInstance (Handle, "()V", Array.Empty<JValue> ());
				return;
			}

			// The exact-type path creates the Java class itself, using the constructor ID cached
			// on first use.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef hands the local reference from StartCreateInstance to this wrapper,
			// so the caller does not delete it.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor, Array.Empty<JValue> ()),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, Array.Empty<JValue> ());
		}

		/// <summary>
		/// Holds the Java-to-managed delegate for cancelAllRequests once created, so later
		/// registrations reuse the same instance.
		/// </summary>
		static Delegate cb_cancelAllRequests;
#pragma warning disable 0169
		/// <summary>
		/// Named as the handler in the Register attribute on CancelAllRequests. It builds the
		/// wrapped delegate on the first call and returns the cached one after that.
		/// </summary>
		static Delegate GetCancelAllRequestsHandler ()
		{
			if (cb_cancelAllRequests == null)
				cb_cancelAllRequests = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelAllRequests);
			return cb_cancelAllRequests;
		}

		/// <summary>
		/// Entry point when Java calls cancelAllRequests. It finds the managed peer for the Java
		/// receiver without taking ownership of that reference, then calls the virtual method so a
		/// managed override runs.
		/// </summary>
		static void n_CancelAllRequests (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Http.DefaultHttpService __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Http.DefaultHttpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CancelAllRequests ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for cancelAllRequests, filled on the first call.
		/// </summary>
		static IntPtr id_cancelAllRequests;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.http']/class[@name='DefaultHttpService']/method[@name='cancelAllRequests' and count(parameter)=0]"
		[Register ("cancelAllRequests", "()V", "GetCancelAllRequestsHandler")]
		public virtual unsafe void CancelAllRequests ()
		{
			// The lookup uses class_ref, so the cached ID always refers to this class's
			// declaration.
			if (id_cancelAllRequests == IntPtr.Zero)
				id_cancelAllRequests = JNIEnv.GetMethodID (class_ref, "cancelAllRequests", "()V");
			// When the object is exactly this type, a virtual call runs the Java implementation.
			// For a subclass, the Java method is instead called non-virtually on ThresholdClass,
			// so a Java override would not route back into the managed override. That method ID is
			// looked up on every call rather than cached.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_cancelAllRequests);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cancelAllRequests", "()V"));
		}

		/// <summary>
		/// Cached Java-to-managed delegate for createHttpRequest, built once by the handler below.
		/// </summary>
		static Delegate cb_createHttpRequest_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate typed for (env, this, String, int, String, Map) returning an object
		/// reference, which matches the Java signature in the Register attribute.
		/// </summary>
		static Delegate GetCreateHttpRequest_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_createHttpRequest_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_ == null)
				cb_createHttpRequest_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_CreateHttpRequest_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_);
			return cb_createHttpRequest_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_;
		}

		/// <summary>
		/// Converts the two Java strings and the Java Map into managed values without taking the
		/// caller's references. It calls the managed CreateHttpRequest and returns its result as a
		/// fresh local reference for Java to receive.
		/// </summary>
		static IntPtr n_CreateHttpRequest_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Http.DefaultHttpService __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Http.DefaultHttpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// The Java Map is exposed as an IDictionary<string, string> view over the Java object.
			global::System.Collections.Generic.IDictionary<string, string> p3 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer);
			// The result goes back to Java as a new local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateHttpRequest (p0, p1, p2, p3));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for createHttpRequest; the descriptor includes the HttpRequest return
		/// type.
		/// </summary>
		static IntPtr id_createHttpRequest_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.http']/class[@name='DefaultHttpService']/method[@name='createHttpRequest' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.util.Map']]"
		[Register ("createHttpRequest", "(Ljava/lang/String;ILjava/lang/String;Ljava/util/Map;)Lcom/galvalia/android/rtc/internal/natives/HttpRequest;", "GetCreateHttpRequest_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_Handler")]
		public virtual unsafe global::Com.Galvalia.Android.Rtc.Internal.Natives.HttpRequest CreateHttpRequest (string p0, int p1, string p2, global::System.Collections.Generic.IDictionary<string, string> p3)
		{
			// Filled on first call; later calls skip the JNI lookup.
			if (id_createHttpRequest_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_createHttpRequest_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "createHttpRequest", "(Ljava/lang/String;ILjava/lang/String;Ljava/util/Map;)Lcom/galvalia/android/rtc/internal/natives/HttpRequest;");
			// NewString creates a Java string local reference that this method owns and must free.
			// The finally block below does that.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// Converts the managed dictionary into a Java Map local reference, which is also freed
			// in the finally block.
			IntPtr native_p3 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p3);
			try {
				// Four slots in Java parameter order: p0 string, p1 int, p2 string, p3 map. The
				// int is passed by value and needs no reference.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				// Either dispatch branch hands the returned local reference to GetObject with
				// TransferLocalRef, so the wrapper owns it.
				global::Com.Galvalia.Android.Rtc.Internal.Natives.HttpRequest __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.HttpRequest> (JNIEnv.CallObjectMethod (Handle, id_createHttpRequest_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.HttpRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createHttpRequest", "(Ljava/lang/String;ILjava/lang/String;Ljava/util/Map;)Lcom/galvalia/android/rtc/internal/natives/HttpRequest;"), __args), JniHandleOwnership.TransferLocalRef);
				// Returning from inside try still runs the finally block, so the argument
				// references are freed after the result has been wrapped.
				return __ret;
			} finally {
				// Deleting each local reference frees its JNI local slot, even when the Java call
				// throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// Cached Java-to-managed delegate for sendRequest.
		/// </summary>
		static Delegate cb_sendRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequestCallback_;
#pragma warning disable 0169
		static Delegate GetSendRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequestCallback_Handler ()
		{
			if (cb_sendRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequestCallback_ == null)
				cb_sendRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequestCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SendRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequestCallback_);
			return cb_sendRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequestCallback_;
		}

		/// <summary>
		/// Entry point when Java calls sendRequest. It wraps the request and the callback as
		/// managed objects without taking their references, then runs the managed virtual
		/// SendRequest.
		/// </summary>
		static void n_SendRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequestCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Http.DefaultHttpService __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Http.DefaultHttpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Android.Rtc.Internal.Natives.HttpRequest p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.HttpRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The callback is wrapped through its interface type, so any Java object implementing
			// it is accepted.
			global::Com.Galvalia.Android.Rtc.Internal.Natives.IHttpRequestCallback p1 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.IHttpRequestCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SendRequest (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for sendRequest.
		/// </summary>
		static IntPtr id_sendRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequestCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.http']/class[@name='DefaultHttpService']/method[@name='sendRequest' and count(parameter)=2 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.HttpRequest'] and parameter[2][@type='com.galvalia.android.rtc.internal.natives.HttpRequestCallback']]"
		[Register ("sendRequest", "(Lcom/galvalia/android/rtc/internal/natives/HttpRequest;Lcom/galvalia/android/rtc/internal/natives/HttpRequestCallback;)V", "GetSendRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequestCallback_Handler")]
		public virtual unsafe void SendRequest (global::Com.Galvalia.Android.Rtc.Internal.Natives.HttpRequest p0, global::Com.Galvalia.Android.Rtc.Internal.Natives.IHttpRequestCallback p1)
		{
			if (id_sendRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequestCallback_ == IntPtr.Zero)
				id_sendRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequestCallback_ = JNIEnv.GetMethodID (class_ref, "sendRequest", "(Lcom/galvalia/android/rtc/internal/natives/HttpRequest;Lcom/galvalia/android/rtc/internal/natives/HttpRequestCallback;)V");
			// Both arguments are existing managed wrappers, so their JValues use their current
			// handles. No new local references are created here, and none are freed, unlike
			// CreateHttpRequest.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Uses the same dispatch rule as the other methods; the subclass path looks up the
			// base method ID on every call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_sendRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequestCallback_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendRequest", "(Lcom/galvalia/android/rtc/internal/natives/HttpRequest;Lcom/galvalia/android/rtc/internal/natives/HttpRequestCallback;)V"), __args);
		}

		/// <summary>
		/// Cached Java-to-managed delegate for setObserver.
		/// </summary>
		static Delegate cb_setObserver_Lcom_galvalia_android_rtc_internal_service_http_GalvaliaHttpServiceObserver_;
#pragma warning disable 0169
		static Delegate GetSetObserver_Lcom_galvalia_android_rtc_internal_service_http_GalvaliaHttpServiceObserver_Handler ()
		{
			if (cb_setObserver_Lcom_galvalia_android_rtc_internal_service_http_GalvaliaHttpServiceObserver_ == null)
				cb_setObserver_Lcom_galvalia_android_rtc_internal_service_http_GalvaliaHttpServiceObserver_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetObserver_Lcom_galvalia_android_rtc_internal_service_http_GalvaliaHttpServiceObserver_);
			return cb_setObserver_Lcom_galvalia_android_rtc_internal_service_http_GalvaliaHttpServiceObserver_;
		}

		/// <summary>
		/// Entry point when Java calls setObserver. It wraps the observer through its interface
		/// type and forwards it to the managed virtual SetObserver.
		/// </summary>
		static void n_SetObserver_Lcom_galvalia_android_rtc_internal_service_http_GalvaliaHttpServiceObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Http.DefaultHttpService __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Http.DefaultHttpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Android.Rtc.Internal.Service.Http.IGalvaliaHttpServiceObserver p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Http.IGalvaliaHttpServiceObserver> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetObserver (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for setObserver.
		/// </summary>
		static IntPtr id_setObserver_Lcom_galvalia_android_rtc_internal_service_http_GalvaliaHttpServiceObserver_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.http']/class[@name='DefaultHttpService']/method[@name='setObserver' and count(parameter)=1 and parameter[1][@type='com.galvalia.android.rtc.internal.service.http.GalvaliaHttpServiceObserver']]"
		[Register ("setObserver", "(Lcom/galvalia/android/rtc/internal/service/http/GalvaliaHttpServiceObserver;)V", "GetSetObserver_Lcom_galvalia_android_rtc_internal_service_http_GalvaliaHttpServiceObserver_Handler")]
		public virtual unsafe void SetObserver (global::Com.Galvalia.Android.Rtc.Internal.Service.Http.IGalvaliaHttpServiceObserver p0)
		{
			// Looked up against class_ref on first use, like the other method IDs.
			if (id_setObserver_Lcom_galvalia_android_rtc_internal_service_http_GalvaliaHttpServiceObserver_ == IntPtr.Zero)
				id_setObserver_Lcom_galvalia_android_rtc_internal_service_http_GalvaliaHttpServiceObserver_ = JNIEnv.GetMethodID (class_ref, "setObserver", "(Lcom/galvalia/android/rtc/internal/service/http/GalvaliaHttpServiceObserver;)V");
			// The single slot carries the observer's existing handle, so no reference cleanup is
			// needed.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setObserver_Lcom_galvalia_android_rtc_internal_service_http_GalvaliaHttpServiceObserver_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setObserver", "(Lcom/galvalia/android/rtc/internal/service/http/GalvaliaHttpServiceObserver;)V"), __args);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.http']/class[@name='DefaultHttpService.AsyncHttpRequest']"
		[global::Android.Runtime.RegisterAttribute ("com/galvalia/android/rtc/internal/service/http/DefaultHttpService$AsyncHttpRequest", DoNotGenerateAcw=true)]
		public class AsyncHttpRequest : global::Android.OS.AsyncTask {

			/// <summary>
			/// Fills the untyped AsyncTask override by casting the array to Java.Lang.Void[] and
			/// calling the typed overload. If the array is not a Void[], `as` yields null, and the
			/// typed overload then skips its copy-back. The string result is returned as a Java
			/// object.
			/// </summary>
			protected override global::Java.Lang.Object DoInBackground (params global::Java.Lang.Object[] @params)
			{
				return DoInBackground (@params as global::Java.Lang.Void[]);
			}

			/// <summary>
			/// Class reference cache for the nested Java class, kept separately from the outer
			/// class's cache.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// The `$` in the name is the JNI form of a nested class's binary name.
					return JNIEnv.FindClass ("com/galvalia/android/rtc/internal/service/http/DefaultHttpService$AsyncHttpRequest", ref java_class_handle);
				}
			}

			/// <summary>
			/// Non-virtual calls in this nested type resolve against the nested class, not the
			/// outer service.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Dispatch in this nested type compares GetType() against AsyncHttpRequest, not
			/// DefaultHttpService.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (AsyncHttpRequest); }
			}

			/// <summary>
			/// Wraps an existing Java task object, with ownership governed by transfer.
			/// </summary>
			protected AsyncHttpRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached ID for the four-argument Java constructor. The first parameter is the
			/// enclosing service instance that a Java inner class receives.
			/// </summary>
			static IntPtr id_ctor_Lcom_galvalia_android_rtc_internal_service_http_DefaultHttpService_Lcom_galvalia_android_rtc_internal_service_http_DefaultHttpService_Lcom_galvalia_android_rtc_internal_natives_HttpRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequestCallback_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.http']/class[@name='DefaultHttpService.AsyncHttpRequest']/constructor[@name='DefaultHttpService.AsyncHttpRequest' and count(parameter)=4 and parameter[1][@type='com.galvalia.android.rtc.internal.service.http.DefaultHttpService'] and parameter[2][@type='com.galvalia.android.rtc.internal.service.http.DefaultHttpService'] and parameter[3][@type='com.galvalia.android.rtc.internal.natives.HttpRequest'] and parameter[4][@type='com.galvalia.android.rtc.internal.natives.HttpRequestCallback']]"
			[Register (".ctor", "(Lcom/galvalia/android/rtc/internal/service/http/DefaultHttpService;Lcom/galvalia/android/rtc/internal/service/http/DefaultHttpService;Lcom/galvalia/android/rtc/internal/natives/HttpRequest;Lcom/galvalia/android/rtc/internal/natives/HttpRequestCallback;)V", "")]
			public unsafe AsyncHttpRequest (global::Com.Galvalia.Android.Rtc.Internal.Service.Http.DefaultHttpService __self, global::Com.Galvalia.Android.Rtc.Internal.Service.Http.DefaultHttpService p0, global::Com.Galvalia.Android.Rtc.Internal.Natives.HttpRequest p1, global::Com.Galvalia.Android.Rtc.Internal.Natives.IHttpRequestCallback p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a handle is already bound, the Java object exists, so nothing more is
				// created.
				if (Handle != IntPtr.Zero)
					return;

				// Arguments in Java order: the enclosing instance __self, then p0, p1 and p2. All
				// four are existing wrappers passed by their handles.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (__self);
				__args [1] = new JValue (p0);
				__args [2] = new JValue (p1);
				__args [3] = new JValue (p2);
				// For a subclass, the signature is built at run time, and its first parameter type
				// is the JNI name of the subclass's declaring type. A subclass nested in a type
				// whose JNI name is "x/Y" therefore gets a signature starting "(Lx/Y;".
				if (GetType () != typeof (AsyncHttpRequest)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Lcom/galvalia/android/rtc/internal/service/http/DefaultHttpService;Lcom/galvalia/android/rtc/internal/natives/HttpRequest;Lcom/galvalia/android/rtc/internal/natives/HttpRequestCallback;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Uses the same signature string so the Java constructor that runs matches the
					// one the instance was started with.
					JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Lcom/galvalia/android/rtc/internal/service/http/DefaultHttpService;Lcom/galvalia/android/rtc/internal/natives/HttpRequest;Lcom/galvalia/android/rtc/internal/natives/HttpRequestCallback;)V", __args);
					return;
				}

				// The exact-type path uses the fixed descriptor, whose first parameter is the
				// outer service class.
				if (id_ctor_Lcom_galvalia_android_rtc_internal_service_http_DefaultHttpService_Lcom_galvalia_android_rtc_internal_service_http_DefaultHttpService_Lcom_galvalia_android_rtc_internal_natives_HttpRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequestCallback_ == IntPtr.Zero)
					id_ctor_Lcom_galvalia_android_rtc_internal_service_http_DefaultHttpService_Lcom_galvalia_android_rtc_internal_service_http_DefaultHttpService_Lcom_galvalia_android_rtc_internal_natives_HttpRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequestCallback_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/galvalia/android/rtc/internal/service/http/DefaultHttpService;Lcom/galvalia/android/rtc/internal/service/http/DefaultHttpService;Lcom/galvalia/android/rtc/internal/natives/HttpRequest;Lcom/galvalia/android/rtc/internal/natives/HttpRequestCallback;)V");
				// The new local reference passes to this wrapper through TransferLocalRef.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_galvalia_android_rtc_internal_service_http_DefaultHttpService_Lcom_galvalia_android_rtc_internal_service_http_DefaultHttpService_Lcom_galvalia_android_rtc_internal_natives_HttpRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequestCallback_, __args),
						JniHandleOwnership.TransferLocalRef);
				// The Java constructor runs only after the managed peer is bound.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_galvalia_android_rtc_internal_service_http_DefaultHttpService_Lcom_galvalia_android_rtc_internal_service_http_DefaultHttpService_Lcom_galvalia_android_rtc_internal_natives_HttpRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequestCallback_, __args);
			}

			/// <summary>
			/// Cached Java-to-managed delegate for doInBackground.
			/// </summary>
			static Delegate cb_doInBackground_arrayLjava_lang_Void_;
#pragma warning disable 0169
			static Delegate GetDoInBackground_arrayLjava_lang_Void_Handler ()
			{
				if (cb_doInBackground_arrayLjava_lang_Void_ == null)
					cb_doInBackground_arrayLjava_lang_Void_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_DoInBackground_arrayLjava_lang_Void_);
				return cb_doInBackground_arrayLjava_lang_Void_;
			}

			/// <summary>
			/// Entry point when Java runs doInBackground. It copies the Java Void array into a
			/// managed array and calls the managed typed overload. The returned string becomes a
			/// new Java string.
			/// </summary>
			static IntPtr n_DoInBackground_arrayLjava_lang_Void_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Galvalia.Android.Rtc.Internal.Service.Http.DefaultHttpService.AsyncHttpRequest __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Http.DefaultHttpService.AsyncHttpRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// JNIEnv.GetArray copies the elements, so managed changes reach Java only through
				// the copy-back below.
				global::Java.Lang.Void[] p0 = (global::Java.Lang.Void[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Void));
				IntPtr __ret = JNIEnv.NewString (__this.DoInBackground (p0));
				// Writes managed element changes back into the caller's Java array. A null array
				// skips this step.
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for doInBackground, whose descriptor returns String.
			/// </summary>
			static IntPtr id_doInBackground_arrayLjava_lang_Void_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.http']/class[@name='DefaultHttpService.AsyncHttpRequest']/method[@name='doInBackground' and count(parameter)=1 and parameter[1][@type='java.lang.Void[]']]"
			[Register ("doInBackground", "([Ljava/lang/Void;)Ljava/lang/String;", "GetDoInBackground_arrayLjava_lang_Void_Handler")]
			protected virtual unsafe string DoInBackground (params global::Java.Lang.Void[] p0)
			{
				// Looked up once against the nested class reference.
				if (id_doInBackground_arrayLjava_lang_Void_ == IntPtr.Zero)
					id_doInBackground_arrayLjava_lang_Void_ = JNIEnv.GetMethodID (class_ref, "doInBackground", "([Ljava/lang/Void;)Ljava/lang/String;");
				// Copies the managed array into a new Java array local reference, which the
				// finally block frees.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					string __ret;
					// The returned Java string reference is taken with TransferLocalRef, so
					// GetString releases it after reading.
					if (GetType () == ThresholdType)
						__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_doInBackground_arrayLjava_lang_Void_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doInBackground", "([Ljava/lang/Void;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
					// The finally block runs after the string is read, so the Java array outlives
					// the call.
					return __ret;
				} finally {
					// Copies the Java array back into the managed array so changes made on the
					// Java side are seen by the caller, then frees the local reference. With a
					// null p0 both steps are skipped.
					if (p0 != null) {
						JNIEnv.CopyArray (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}
			}

			/// <summary>
			/// Cached Java-to-managed delegate for onPostExecute.
			/// </summary>
			static Delegate cb_onPostExecute_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetOnPostExecute_Ljava_lang_String_Handler ()
			{
				if (cb_onPostExecute_Ljava_lang_String_ == null)
					cb_onPostExecute_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPostExecute_Ljava_lang_String_);
				return cb_onPostExecute_Ljava_lang_String_;
			}

			/// <summary>
			/// Entry point when Java calls onPostExecute. It reads the Java string into a managed
			/// string without taking its reference and runs the managed virtual OnPostExecute.
			/// </summary>
			static void n_OnPostExecute_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Galvalia.Android.Rtc.Internal.Service.Http.DefaultHttpService.AsyncHttpRequest __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Http.DefaultHttpService.AsyncHttpRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnPostExecute (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for onPostExecute.
			/// </summary>
			static IntPtr id_onPostExecute_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.http']/class[@name='DefaultHttpService.AsyncHttpRequest']/method[@name='onPostExecute' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("onPostExecute", "(Ljava/lang/String;)V", "GetOnPostExecute_Ljava_lang_String_Handler")]
			protected virtual unsafe void OnPostExecute (string p0)
			{
				// Filled on first call from the nested class reference.
				if (id_onPostExecute_Ljava_lang_String_ == IntPtr.Zero)
					id_onPostExecute_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onPostExecute", "(Ljava/lang/String;)V");
				// A new Java string local reference is created here, and the finally block frees
				// it.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Uses the same dispatch rule: virtual for the exact type, non-virtual against
					// ThresholdClass for subclasses.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onPostExecute_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPostExecute", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Freed whether the Java call returns normally or throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

		}

	}
}
