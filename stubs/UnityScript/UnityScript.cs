// Stand-in for the UnityScript/Boo runtime that the decompiled scripts call: Boo.Lang.Runtime.RuntimeServices and UnityScript.Lang.
using System;
using System.Globalization;

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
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
}
