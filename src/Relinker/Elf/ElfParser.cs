/*
 * Binds a Java ELF parser class so that C# can create it from a java.io.File and call parseHeader,
 * parseNeededDependencies, close, and the protected read helpers. Each member resolves its JNI
 * method ID once into a static field and then calls through the Java peer in Handle. It takes the
 * virtual path when the object is exactly ElfParser and the nonvirtual path for C# subclasses.
 * Each member is paired with a cached delegate and an n_ callback that Java invokes when a C#
 * subclass overrides it; the callback recovers the managed object from the native pointer, runs
 * the override, and converts the result back into a JNI value.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Relinker.Elf {
	[global::Android.Runtime.RegisterAttribute ("com/galvalia/relinker/elf/ElfParser", DoNotGenerateAcw=true)]
	public class ElfParser : global::Java.Lang.Object, global::Com.Galvalia.Relinker.Elf.IElf {
		/// <summary>
		/// Holds the class reference once FindClass has resolved it. It is shared by every instance
		/// and by all the method ID lookups below.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galvalia/relinker/elf/ElfParser", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this tells each member which Java class to target when it
		/// dispatches nonvirtually on behalf of a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each member compares GetType() against this value. Only an exact ElfParser instance
		/// takes the plain virtual JNI call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ElfParser); }
		}

		/// <summary>
		/// Wraps an already existing Java object; the transfer flag says whether this wrapper takes
		/// over the passed reference.
		/// </summary>
		protected ElfParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the Java constructor that takes a File. It is looked up only on the
		/// exact-type path below.
		/// </summary>
		static IntPtr id_ctor_Ljava_io_File_;
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/io/File;)V", "")]
		public unsafe ElfParser (global::Java.IO.File p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java object already exists and is bound to this wrapper,
			// so no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// The single File argument goes into a stack-allocated JValue array that lives only
			// for the duration of this constructor.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a C# subclass, the Java object is created from the subclass's own type so that
			// Java calls can reach its overrides. The signature string selects the File
			// constructor.
			if (GetType () != typeof (ElfParser)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/io/File;)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle,  "(Ljava/io/File;)V", __args);
				return;
			}
			if (id_ctor_Ljava_io_File_ == IntPtr.Zero)
				id_ctor_Ljava_io_File_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/io/File;)V");
			// SetHandle binds the new instance and takes over its local reference before
			// FinishCreateInstance is given Handle, so FinishCreateInstance must stay after
			// SetHandle.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_io_File_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_io_File_, __args);
		}

		/// <summary>
		/// Delegate wrapping n_Close, built on the first request and reused afterwards.
		/// </summary>
		static Delegate cb_close;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in Close's Register attribute. It is reached by that name rather
		/// than by a direct call, which is why the unused-field warning is switched off around
		/// these members.
		/// </summary>
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides close. DoNotTransfer leaves the
		/// incoming reference owned by the Java caller.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Relinker.Elf.ElfParser __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Relinker.Elf.ElfParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		/// <summary>
		/// The ID here comes from class_ref; the nonvirtual branch instead looks the ID up on
		/// ThresholdClass on every call.
		/// </summary>
		static IntPtr id_close;
		[global::Android.Runtime.RegisterAttribute ("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			// If an override calls base.Close, a virtual call would go through Java and land back
			// in that override. Subclasses therefore reach the Java implementation nonvirtually.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_close);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "close", "()V"));
		}

		static Delegate cb_parseHeader;
#pragma warning disable 0169
		static Delegate GetParseHeaderHandler ()
		{
			if (cb_parseHeader == null)
				cb_parseHeader = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ParseHeader);
			return cb_parseHeader;
		}

		/// <summary>
		/// Returns the override's ElfHeader to Java as a new local reference, which the JNI caller
		/// then owns.
		/// </summary>
		static IntPtr n_ParseHeader (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Relinker.Elf.ElfParser __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Relinker.Elf.ElfParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ParseHeader ());
		}
#pragma warning restore 0169

		static IntPtr id_parseHeader;
		/// <summary>
		/// The return type in the signature is the Java type Elf$Header, which GetObject wraps as
		/// ElfHeader. TransferLocalRef hands the call's local reference to that wrapper.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("parseHeader", "()Lcom/galvalia/relinker/elf/Elf$Header;", "GetParseHeaderHandler")]
		public virtual unsafe global::Com.Galvalia.Relinker.Elf.ElfHeader ParseHeader ()
		{
			if (id_parseHeader == IntPtr.Zero)
				id_parseHeader = JNIEnv.GetMethodID (class_ref, "parseHeader", "()Lcom/galvalia/relinker/elf/Elf$Header;");
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Relinker.Elf.ElfHeader> (JNIEnv.CallObjectMethod  (Handle, id_parseHeader), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Relinker.Elf.ElfHeader> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "parseHeader", "()Lcom/galvalia/relinker/elf/Elf$Header;")), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_parseNeededDependencies;
#pragma warning disable 0169
		static Delegate GetParseNeededDependenciesHandler ()
		{
			if (cb_parseNeededDependencies == null)
				cb_parseNeededDependencies = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ParseNeededDependencies);
			return cb_parseNeededDependencies;
		}

		static IntPtr n_ParseNeededDependencies (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Relinker.Elf.ElfParser __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Relinker.Elf.ElfParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the override's managed list into a java.util.List handle, as the signature
			// requires.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.ParseNeededDependencies ());
		}
#pragma warning restore 0169

		static IntPtr id_parseNeededDependencies;
		/// <summary>
		/// The signature only declares a raw java.util.List; the string element type comes from
		/// JavaList&lt;string&gt; on this side.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("parseNeededDependencies", "()Ljava/util/List;", "GetParseNeededDependenciesHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<string> ParseNeededDependencies ()
		{
			if (id_parseNeededDependencies == IntPtr.Zero)
				id_parseNeededDependencies = JNIEnv.GetMethodID (class_ref, "parseNeededDependencies", "()Ljava/util/List;");
			if (GetType () == ThresholdType)
				return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_parseNeededDependencies), JniHandleOwnership.TransferLocalRef);
			else
				return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "parseNeededDependencies", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_read_Ljava_nio_ByteBuffer_JI;
#pragma warning disable 0169
		static Delegate GetRead_Ljava_nio_ByteBuffer_JIHandler ()
		{
			if (cb_read_Ljava_nio_ByteBuffer_JI == null)
				cb_read_Ljava_nio_ByteBuffer_JI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, int>) n_Read_Ljava_nio_ByteBuffer_JI);
			return cb_read_Ljava_nio_ByteBuffer_JI;
		}

		static void n_Read_Ljava_nio_ByteBuffer_JI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, int p2)
		{
			global::Com.Galvalia.Relinker.Elf.ElfParser __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Relinker.Elf.ElfParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The ByteBuffer arrives as a native pointer and is wrapped without taking ownership
			// before the override runs.
			global::Java.Nio.ByteBuffer p0 = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Read (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_read_Ljava_nio_ByteBuffer_JI;
		/// <summary>
		/// The signature means a ByteBuffer, a Java long and a Java int, returning void. It must
		/// match the Java method exactly, or the GetMethodID lookup fails.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("read", "(Ljava/nio/ByteBuffer;JI)V", "GetRead_Ljava_nio_ByteBuffer_JIHandler")]
		protected virtual unsafe void Read (global::Java.Nio.ByteBuffer p0, long p1, int p2)
		{
			if (id_read_Ljava_nio_ByteBuffer_JI == IntPtr.Zero)
				id_read_Ljava_nio_ByteBuffer_JI = JNIEnv.GetMethodID (class_ref, "read", "(Ljava/nio/ByteBuffer;JI)V");
			// JNI reads the arguments by position, so these three slots must stay in parameter
			// order; reordering them would pass values into the wrong parameters.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_read_Ljava_nio_ByteBuffer_JI, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "read", "(Ljava/nio/ByteBuffer;JI)V"), __args);
		}

		static Delegate cb_readByte_Ljava_nio_ByteBuffer_J;
#pragma warning disable 0169
		static Delegate GetReadByte_Ljava_nio_ByteBuffer_JHandler ()
		{
			if (cb_readByte_Ljava_nio_ByteBuffer_J == null)
				cb_readByte_Ljava_nio_ByteBuffer_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long, short>) n_ReadByte_Ljava_nio_ByteBuffer_J);
			return cb_readByte_Ljava_nio_ByteBuffer_J;
		}

		/// <summary>
		/// readByte travels as a Java short, signature letter S, in both directions, so the
		/// override's short passes straight back to Java.
		/// </summary>
		static short n_ReadByte_Ljava_nio_ByteBuffer_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			global::Com.Galvalia.Relinker.Elf.ElfParser __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Relinker.Elf.ElfParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.ByteBuffer p0 = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
			short __ret = __this.ReadByte (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_readByte_Ljava_nio_ByteBuffer_J;
		/// <summary>
		/// The J is the long second argument, and the final S selects CallShortMethod for the
		/// result.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("readByte", "(Ljava/nio/ByteBuffer;J)S", "GetReadByte_Ljava_nio_ByteBuffer_JHandler")]
		protected virtual unsafe short ReadByte (global::Java.Nio.ByteBuffer p0, long p1)
		{
			if (id_readByte_Ljava_nio_ByteBuffer_J == IntPtr.Zero)
				id_readByte_Ljava_nio_ByteBuffer_J = JNIEnv.GetMethodID (class_ref, "readByte", "(Ljava/nio/ByteBuffer;J)S");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			short __ret;
			// Both branches must use the Short call variant; the call variant has to agree with
			// the return letter in the signature.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallShortMethod  (Handle, id_readByte_Ljava_nio_ByteBuffer_J, __args);
			else
				__ret = JNIEnv.CallNonvirtualShortMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readByte", "(Ljava/nio/ByteBuffer;J)S"), __args);
			return __ret;
		}

		static Delegate cb_readHalf_Ljava_nio_ByteBuffer_J;
#pragma warning disable 0169
		static Delegate GetReadHalf_Ljava_nio_ByteBuffer_JHandler ()
		{
			if (cb_readHalf_Ljava_nio_ByteBuffer_J == null)
				cb_readHalf_Ljava_nio_ByteBuffer_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long, int>) n_ReadHalf_Ljava_nio_ByteBuffer_J);
			return cb_readHalf_Ljava_nio_ByteBuffer_J;
		}

		static int n_ReadHalf_Ljava_nio_ByteBuffer_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			global::Com.Galvalia.Relinker.Elf.ElfParser __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Relinker.Elf.ElfParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.ByteBuffer p0 = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.ReadHalf (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_readHalf_Ljava_nio_ByteBuffer_J;
		/// <summary>
		/// readHalf returns a Java int, signature letter I, so the Int call variants are used here.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("readHalf", "(Ljava/nio/ByteBuffer;J)I", "GetReadHalf_Ljava_nio_ByteBuffer_JHandler")]
		protected virtual unsafe int ReadHalf (global::Java.Nio.ByteBuffer p0, long p1)
		{
			if (id_readHalf_Ljava_nio_ByteBuffer_J == IntPtr.Zero)
				id_readHalf_Ljava_nio_ByteBuffer_J = JNIEnv.GetMethodID (class_ref, "readHalf", "(Ljava/nio/ByteBuffer;J)I");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			int __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallIntMethod  (Handle, id_readHalf_Ljava_nio_ByteBuffer_J, __args);
			else
				__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readHalf", "(Ljava/nio/ByteBuffer;J)I"), __args);
			return __ret;
		}

		static Delegate cb_readLong_Ljava_nio_ByteBuffer_J;
#pragma warning disable 0169
		static Delegate GetReadLong_Ljava_nio_ByteBuffer_JHandler ()
		{
			if (cb_readLong_Ljava_nio_ByteBuffer_J == null)
				cb_readLong_Ljava_nio_ByteBuffer_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long, long>) n_ReadLong_Ljava_nio_ByteBuffer_J);
			return cb_readLong_Ljava_nio_ByteBuffer_J;
		}

		static long n_ReadLong_Ljava_nio_ByteBuffer_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			global::Com.Galvalia.Relinker.Elf.ElfParser __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Relinker.Elf.ElfParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.ByteBuffer p0 = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
			long __ret = __this.ReadLong (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_readLong_Ljava_nio_ByteBuffer_J;
		/// <summary>
		/// readLong has the same JNI signature as readWord and differs only in the Java method name
		/// it binds.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("readLong", "(Ljava/nio/ByteBuffer;J)J", "GetReadLong_Ljava_nio_ByteBuffer_JHandler")]
		protected virtual unsafe long ReadLong (global::Java.Nio.ByteBuffer p0, long p1)
		{
			if (id_readLong_Ljava_nio_ByteBuffer_J == IntPtr.Zero)
				id_readLong_Ljava_nio_ByteBuffer_J = JNIEnv.GetMethodID (class_ref, "readLong", "(Ljava/nio/ByteBuffer;J)J");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			long __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallLongMethod  (Handle, id_readLong_Ljava_nio_ByteBuffer_J, __args);
			else
				__ret = JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readLong", "(Ljava/nio/ByteBuffer;J)J"), __args);
			return __ret;
		}

		static Delegate cb_readString_Ljava_nio_ByteBuffer_J;
#pragma warning disable 0169
		static Delegate GetReadString_Ljava_nio_ByteBuffer_JHandler ()
		{
			if (cb_readString_Ljava_nio_ByteBuffer_J == null)
				cb_readString_Ljava_nio_ByteBuffer_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long, IntPtr>) n_ReadString_Ljava_nio_ByteBuffer_J);
			return cb_readString_Ljava_nio_ByteBuffer_J;
		}

		static IntPtr n_ReadString_Ljava_nio_ByteBuffer_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			global::Com.Galvalia.Relinker.Elf.ElfParser __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Relinker.Elf.ElfParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.ByteBuffer p0 = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
			// NewString converts the override's managed string into a new Java string handle for
			// the caller.
			IntPtr __ret = JNIEnv.NewString (__this.ReadString (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_readString_Ljava_nio_ByteBuffer_J;
		/// <summary>
		/// The signature returns java.lang.String, which is converted to a managed string below.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("readString", "(Ljava/nio/ByteBuffer;J)Ljava/lang/String;", "GetReadString_Ljava_nio_ByteBuffer_JHandler")]
		protected virtual unsafe string ReadString (global::Java.Nio.ByteBuffer p0, long p1)
		{
			if (id_readString_Ljava_nio_ByteBuffer_J == IntPtr.Zero)
				id_readString_Ljava_nio_ByteBuffer_J = JNIEnv.GetMethodID (class_ref, "readString", "(Ljava/nio/ByteBuffer;J)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			string __ret;
			// GetString turns the returned Java string into a managed string and, with
			// TransferLocalRef, takes over the local reference.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_readString_Ljava_nio_ByteBuffer_J, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readString", "(Ljava/nio/ByteBuffer;J)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_readWord_Ljava_nio_ByteBuffer_J;
#pragma warning disable 0169
		static Delegate GetReadWord_Ljava_nio_ByteBuffer_JHandler ()
		{
			if (cb_readWord_Ljava_nio_ByteBuffer_J == null)
				cb_readWord_Ljava_nio_ByteBuffer_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long, long>) n_ReadWord_Ljava_nio_ByteBuffer_J);
			return cb_readWord_Ljava_nio_ByteBuffer_J;
		}

		static long n_ReadWord_Ljava_nio_ByteBuffer_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			global::Com.Galvalia.Relinker.Elf.ElfParser __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Relinker.Elf.ElfParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.ByteBuffer p0 = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
			long __ret = __this.ReadWord (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// readWord has its own cached ID even though its signature equals readLong's, because
		/// method IDs are tied to the method name as well as the signature.
		/// </summary>
		static IntPtr id_readWord_Ljava_nio_ByteBuffer_J;
		[global::Android.Runtime.RegisterAttribute ("readWord", "(Ljava/nio/ByteBuffer;J)J", "GetReadWord_Ljava_nio_ByteBuffer_JHandler")]
		protected virtual unsafe long ReadWord (global::Java.Nio.ByteBuffer p0, long p1)
		{
			if (id_readWord_Ljava_nio_ByteBuffer_J == IntPtr.Zero)
				id_readWord_Ljava_nio_ByteBuffer_J = JNIEnv.GetMethodID (class_ref, "readWord", "(Ljava/nio/ByteBuffer;J)J");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			long __ret;
			// As in every member here, an exact ElfParser instance uses the cached ID, while
			// subclasses use the nonvirtual call on ThresholdClass.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallLongMethod  (Handle, id_readWord_Ljava_nio_ByteBuffer_J, __args);
			else
				__ret = JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readWord", "(Ljava/nio/ByteBuffer;J)J"), __args);
			return __ret;
		}

	}
}
