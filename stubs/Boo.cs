// Stand-in for the Boo and UnityScript runtimes' late-bound calls that the decompiled scripts make.
using System;
using System.Globalization;
using System.Reflection;
using Boo.Lang.Runtime;

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public;

		/// <summary>Sets a public field or property by name, the value converted to its type.</summary>
		public static void SetProperty(object target, string name, object value)
		{
			Type type = target.GetType();
			FieldInfo field = type.GetField(name, Members);
			if (field != null)
			{
				field.SetValue(target, Coerce(value, field.FieldType));
				return;
			}
			PropertyInfo property = type.GetProperty(name, Members);
			property.SetValue(target, Coerce(value, property.PropertyType));
		}

		public static object Coerce(object value, Type toType) =>
			value == null || toType.IsInstanceOfType(value) ? value : Convert.ChangeType(value, toType, CultureInfo.InvariantCulture);

		public static object op_Addition(object lhs, object rhs) => InvokeBinaryOperator("op_Addition", lhs, rhs);

		/// <summary>
		/// String concatenation for op_Addition on a string, else arithmetic: float where either side
		/// is float, int where both are int, long otherwise.
		/// </summary>
		public static object InvokeBinaryOperator(string operatorName, object lhs, object rhs)
		{
			if (operatorName == "op_Addition" && (lhs is string || rhs is string)) return string.Concat(lhs, rhs);
			if (lhs is float || lhs is double || rhs is float || rhs is double)
			{
				double r = Arithmetic(operatorName, Convert.ToDouble(lhs), Convert.ToDouble(rhs));
				return lhs is double || rhs is double ? r : (object)(float)r;
			}
			long a = Convert.ToInt64(lhs), b = Convert.ToInt64(rhs);
			long result = (long)Arithmetic(operatorName, a, b);
			return lhs is int && rhs is int ? checked((int)result) : (object)result;
		}

		static double Arithmetic(string operatorName, double a, double b) => operatorName switch
		{
			"op_Addition" => a + b,
			"op_Subtraction" => a - b,
			_ => throw new ArgumentException("no operator " + operatorName)
		};
	}
}

namespace UnityScript.Lang
{
	public static class UnityBuiltins
	{
		public static int parseInt(string value) => int.Parse(value, CultureInfo.InvariantCulture);
	}

	public static class UnityRuntimeServices
	{
		/// <summary>Reads a public field or property by name.</summary>
		public static object GetProperty(object target, string name)
		{
			Type type = target.GetType();
			FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.Public);
			return field != null ? field.GetValue(target) : type.GetProperty(name).GetValue(target);
		}
	}
}
