// Small working replacement of Unity's UnityScript runtime (not its code): the list type and the equality
// of boxed values that the decompiled UnityScript scripts call.
using System.Collections.Generic;

namespace UnityScript.Lang
{
	public class Array
	{
		readonly List<object> items;

		public Array(params object[] items) => this.items = new List<object>(items);

		public object this[int index] { get => items[index]; set => items[index] = value; }

		public void Sort() => items.Sort(Comparer<object>.Default);

		public void reverse() => items.Reverse();
	}
}

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		// Numbers are equal by value whatever their boxed types; anything else by Equals.
		public static bool EqualityOperator(object lhs, object rhs)
		{
			if (lhs == null || rhs == null)
				return lhs == rhs;
			if (IsNumber(lhs) && IsNumber(rhs))
				return System.Convert.ToDouble(lhs) == System.Convert.ToDouble(rhs);
			return lhs.Equals(rhs);
		}

		static bool IsNumber(object o) => o is int or long or short or byte or float or double or decimal or uint or ulong or ushort or sbyte;
	}
}
