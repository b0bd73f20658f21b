// Stand-in for the UnityScript/Boo runtime that the decompiled scripts call: Boo.Lang.Runtime.RuntimeServices and UnityScript.Lang.
using System;
using System.Globalization;

namespace Boo.Lang
{
	/// <summary>Only the namespace is used by the scripts.</summary>
	public static class Builtins
	{
	}
}

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		static string Text(object o) => Convert.ToString(o, CultureInfo.InvariantCulture) ?? "";

		public static string op_Addition(string lhs, string rhs) => lhs + rhs;

		public static string op_Addition(string lhs, object rhs) => lhs + Text(rhs);

		public static string op_Addition(object lhs, string rhs) => Text(lhs) + rhs;

		/// <summary>Numbers compare by value whatever their type; null equals only null.</summary>
		public static bool EqualityOperator(object lhs, object rhs)
		{
			if (lhs == null || rhs == null) return lhs == rhs;
			if (lhs is IConvertible && rhs is IConvertible && IsNumber(lhs) && IsNumber(rhs))
				return Convert.ToDouble(lhs, CultureInfo.InvariantCulture) == Convert.ToDouble(rhs, CultureInfo.InvariantCulture);
			return lhs.Equals(rhs);
		}

		static bool IsNumber(object o) => o is int || o is long || o is short || o is byte || o is float || o is double || o is decimal;

		public static int UnboxInt32(object value) => Convert.ToInt32(value, CultureInfo.InvariantCulture);

		public static float UnboxSingle(object value) => Convert.ToSingle(value, CultureInfo.InvariantCulture);
	}
}

namespace UnityScript.Lang
{
	public static class UnityBuiltins
	{
		public static int parseInt(string value) => int.Parse(value, CultureInfo.InvariantCulture);
	}

	public static class Extensions
	{
		public static int get_length(Array array) => array.Length;
	}
}
