// Stand-in for Mono.Android's JavaList, JavaList<T> and JavaArray<T>: .NET views of a list or an
// array that lives on the Java side.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Android.Runtime {

	public class JavaList : Java.Lang.Object, IList {
		/// <summary>
		/// Internal in this stub, whereas Mono.Android's JavaList exposes this (handle, transfer)
		/// constructor publicly, along with a parameterless one that makes a new Java list.
		/// </summary>
		internal JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		internal List<object?> Items => (List<object?>) JavaVM.Resolve (Handle)!;

		public static JavaList? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			handle == IntPtr.Zero ? null : new JavaList (handle, transfer);

		public static IntPtr ToLocalJniHandle (IList? items) =>
			items is JavaList list ? list.Handle : JavaVM.ToHandle (items?.Cast<object?> ().Select (JavaVM.ToJava).ToList ());

		public object? this [int index] {
			get => JavaVM.FromJava (Items [index], typeof (Java.Lang.Object));
			set => Items [index] = JavaVM.ToJava (value);
		}

		public int Count => Items.Count;
		public bool IsFixedSize => false;
		public bool IsReadOnly => false;
		public bool IsSynchronized => false;
		public object SyncRoot => this;

		public int Add (object? value)
		{
			Items.Add (JavaVM.ToJava (value));
			return Items.Count - 1;
		}

		public void Clear () => Items.Clear ();
		public bool Contains (object? value) => Items.Contains (JavaVM.ToJava (value));
		public int IndexOf (object? value) => Items.IndexOf (JavaVM.ToJava (value));
		public void Insert (int index, object? value) => Items.Insert (index, JavaVM.ToJava (value));
		public void Remove (object? value) => Items.Remove (JavaVM.ToJava (value));
		public void RemoveAt (int index) => Items.RemoveAt (index);

		public void CopyTo (Array array, int index)
		{
			for (int i = 0; i < Count; i++)
				array.SetValue (this [i], index + i);
		}

		public IEnumerator GetEnumerator ()
		{
			for (int i = 0; i < Count; i++)
				yield return this [i];
		}
	}

	public class JavaList<T> : JavaList, IList<T> {
		internal JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public static new JavaList<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			handle == IntPtr.Zero ? null : new JavaList<T> (handle, transfer);

		public static IntPtr ToLocalJniHandle (IList<T>? items) => JavaList.ToLocalJniHandle (items as IList ?? items?.ToList ());

		public new T this [int index] {
			get => (T) JavaVM.FromJava (Items [index], typeof (T))!;
			set => Items [index] = JavaVM.ToJava (value);
		}

		public void Add (T item) => Items.Add (JavaVM.ToJava (item));
		public bool Contains (T item) => Items.Contains (JavaVM.ToJava (item));
		public int IndexOf (T item) => Items.IndexOf (JavaVM.ToJava (item));
		public void Insert (int index, T item) => Items.Insert (index, JavaVM.ToJava (item));
		public bool Remove (T item) => Items.Remove (JavaVM.ToJava (item));

		public void CopyTo (T[] array, int arrayIndex)
		{
			for (int i = 0; i < Count; i++)
				array [arrayIndex + i] = this [i];
		}

		public new IEnumerator<T> GetEnumerator ()
		{
			for (int i = 0; i < Count; i++)
				yield return this [i];
		}
	}

	public static class JavaArray<T> {
		// The Java side keeps a Java array as a .NET array, so that array is the live view of it.
		public static IList<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => (T[]?) JavaVM.Resolve (handle);

		public static IntPtr ToLocalJniHandle (IList<T>? value) => JavaVM.ToHandle (value?.ToArray ());
	}
}
