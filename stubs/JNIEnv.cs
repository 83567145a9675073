// Stand-in for Mono.Android's Android.Runtime.JNIEnv: the JNI calls the binding makes, with the
// overloads it uses, carried out against the in-process Java side (JavaVM.cs).
using System;
using System.Runtime.CompilerServices;

namespace Android.Runtime {

	public static class JNIEnv {

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = JavaVM.ToHandle (JavaVM.FindClass (classname) ?? throw new TypeLoadException ($"NoClassDefFoundError: {classname}"));
			return cachedJniClassHandle;
		}

		static Type Class (IntPtr jclass) => (Type) JavaVM.Resolve (jclass)!;

		public static IntPtr GetMethodID (IntPtr jclass, string name, string sig) => JavaVM.ToHandle (JavaVM.GetMethod (Class (jclass), name, sig, false));
		public static IntPtr GetStaticMethodID (IntPtr jclass, string name, string sig) => JavaVM.ToHandle (JavaVM.GetMethod (Class (jclass), name, sig, true));
		public static IntPtr GetFieldID (IntPtr jclass, string name, string sig) => JavaVM.ToHandle (JavaVM.GetField (Class (jclass), name, sig, false));
		public static IntPtr GetStaticFieldID (IntPtr jclass, string name, string sig) => JavaVM.ToHandle (JavaVM.GetField (Class (jclass), name, sig, true));

		// Allocation without a constructor, then the constructor on that object, as JNI's AllocObject
		// and CallNonvirtualVoidMethod(<init>) do.
		public static unsafe IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) =>
			JavaVM.ToHandle (RuntimeHelpers.GetUninitializedObject (Class (jclass)));
		public static unsafe IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId) => StartCreateInstance (jclass, constructorId, null);
		public static unsafe IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters) =>
			JavaVM.ToHandle (RuntimeHelpers.GetUninitializedObject (JavaVM.BoundClass (type)));
		public static unsafe IntPtr StartCreateInstance (Type type, string jniCtorSignature) => StartCreateInstance (type, jniCtorSignature, null);

		public static unsafe void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) =>
			Call (instance, constructorId, constructorParameters);
		public static unsafe void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId) => FinishCreateInstance (instance, jclass, constructorId, null);
		public static unsafe void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters)
		{
			var target = JavaVM.Resolve (instance)!;
			JavaVM.Invoke (JavaVM.GetMethod (target.GetType (), "<init>", jniCtorSignature, false), target, constructorParameters);
		}
		public static unsafe void FinishCreateInstance (IntPtr instance, string jniCtorSignature) => FinishCreateInstance (instance, jniCtorSignature, null);

		// The Java side has no generated subclasses, so a non-virtual call runs the same body.
		static unsafe object? Call (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			var method = (System.Reflection.MethodBase) JavaVM.Resolve (jmethod)!;
			return JavaVM.Invoke (method, method.IsStatic ? null : JavaVM.Resolve (jobject), parms);
		}

		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => JavaVM.ToHandle (Call (jobject, jmethod, parms));
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => CallObjectMethod (jobject, jmethod, null);
		public static unsafe IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => CallObjectMethod (jobject, jmethod, parms);
		public static unsafe IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallObjectMethod (jobject, jmethod, null);
		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (int) Call (jobject, jmethod, parms)!;
		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod) => CallIntMethod (jobject, jmethod, null);
		public static unsafe int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => CallIntMethod (jobject, jmethod, parms);
		public static unsafe int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallIntMethod (jobject, jmethod, null);
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (bool) Call (jobject, jmethod, parms)!;
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => CallBooleanMethod (jobject, jmethod, null);
		public static unsafe bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => CallBooleanMethod (jobject, jmethod, parms);
		public static unsafe bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallBooleanMethod (jobject, jmethod, null);
		public static unsafe double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (double) Call (jobject, jmethod, parms)!;
		public static unsafe double CallDoubleMethod (IntPtr jobject, IntPtr jmethod) => CallDoubleMethod (jobject, jmethod, null);
		public static unsafe double CallNonvirtualDoubleMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallDoubleMethod (jobject, jmethod, null);
		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Call (jobject, jmethod, parms);
		public static unsafe void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Call (jobject, jmethod, parms);
		public static unsafe bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod) => CallBooleanMethod (jclass, jmethod, null);
		public static unsafe IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => CallObjectMethod (jclass, jmethod, parms);
		public static unsafe void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => Call (jclass, jmethod, parms);

		static System.Reflection.FieldInfo Field (IntPtr jfieldID) => (System.Reflection.FieldInfo) JavaVM.Resolve (jfieldID)!;

		public static int GetIntField (IntPtr jobject, IntPtr jfieldID) => (int) Field (jfieldID).GetValue (JavaVM.Resolve (jobject))!;
		public static bool GetBooleanField (IntPtr jobject, IntPtr jfieldID) => (bool) Field (jfieldID).GetValue (JavaVM.Resolve (jobject))!;
		public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID) => JavaVM.ToHandle (Field (jfieldID).GetValue (JavaVM.Resolve (jobject)));
		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) => JavaVM.ToHandle (Field (jfieldID).GetValue (null));
		public static void SetField (IntPtr jobject, IntPtr jfieldID, int val) => Field (jfieldID).SetValue (JavaVM.Resolve (jobject), val);
		public static void SetField (IntPtr jobject, IntPtr jfieldID, bool val) => Field (jfieldID).SetValue (JavaVM.Resolve (jobject), val);
		public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr val) => Field (jfieldID).SetValue (JavaVM.Resolve (jobject), JavaVM.Resolve (val));
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, IntPtr val) => Field (jfieldID).SetValue (null, JavaVM.Resolve (val));

		/// <summary>
		/// The transfer argument is ignored here, whereas Mono.Android's GetString releases the
		/// reference when told TransferLocalRef or TransferGlobalRef.
		/// </summary>
		public static string? GetString (IntPtr value, JniHandleOwnership transfer) => (string?) JavaVM.Resolve (value);
		public static IntPtr NewString (string? text) => JavaVM.ToHandle (text);

		public static IntPtr NewArray<T> (T[]? array) => JavaVM.ToHandle (array?.Clone ());

		public static Array? GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			if (JavaVM.Resolve (array_ptr) is not Array source)
				return null;
			var result = Array.CreateInstance (element_type, source.Length);
			for (int i = 0; i < source.Length; i++)
				result.SetValue (JavaVM.FromJava (source.GetValue (i), element_type), i);
			return result;
		}

		public static void CopyArray<T> (IntPtr src, T[] dest) => Array.Copy ((Array) JavaVM.Resolve (src)!, dest, dest.Length);
		public static void CopyArray<T> (T[] src, IntPtr dest) => Array.Copy (src, (Array) JavaVM.Resolve (dest)!, src.Length);

		/// <summary>
		/// Returns the object's own handle, whereas Mono.Android's ToLocalJniHandle makes a new
		/// local reference to it, which the caller then deletes.
		/// </summary>
		public static IntPtr ToLocalJniHandle (IJavaObject? value) => value == null ? IntPtr.Zero : value.Handle;

		// Every Java object keeps one handle for its life here, so there is no local reference to free.
		public static void DeleteLocalRef (IntPtr jobject)
		{
		}
	}
}
