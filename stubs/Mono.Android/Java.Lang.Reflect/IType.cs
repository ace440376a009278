// Stand-in for java.lang.reflect.Type and ParameterizedType: the binding (IType and its invoker) and their Java side.
using System;
using Android.Runtime;

namespace Java.Lang.Reflect {
	[Register ("java/lang/reflect/Type", "", "Java.Lang.Reflect.ITypeInvoker")]
	public interface IType : IJavaObject {
	}

	[Register ("java/lang/reflect/Type", DoNotGenerateAcw=true)]
	internal class ITypeInvoker : Java.Lang.Object, IType {
		public ITypeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override IntPtr ThresholdClass => JNIEnv.GetObjectClass (Handle);
		protected override Type ThresholdType => typeof (ITypeInvoker);
	}
}

namespace Android.Runtime.JavaSide {
	/// <summary>Java side of java.lang.reflect.Type. A java.lang.Class is the world's JavaClass, so Java-side code types a Type as object.</summary>
	[JavaClass ("java/lang/reflect/Type")]
	public interface ReflectType {
	}

	/// <summary>Java side of java.lang.reflect.ParameterizedType: a raw class with its type arguments (classes or parameterized types).</summary>
	[JavaClass ("java/lang/reflect/ParameterizedType")]
	public sealed class ParameterizedType : ReflectType {
		readonly JavaClass raw;
		readonly object [] arguments;

		public ParameterizedType (JavaClass rawType, params object [] typeArguments)
		{
			raw = rawType;
			arguments = typeArguments;
		}

		public JavaClass getRawType () => raw;
		public object [] getActualTypeArguments () => arguments;
	}
}
