/*
 * Typed wrappers over System.Enum for listing values, parsing by name and converting from an int.
 */
using System;

namespace MiniShooting3.Game
{
	static class EnumHelper
	{
		public static TEnum[] GetValues<TEnum>() where TEnum : struct
		{
			return (TEnum[])Enum.GetValues (typeof(TEnum));
		}

		public static TEnum Parse<TEnum>(string name) where TEnum : struct
		{
			return (TEnum)Enum.Parse (typeof(TEnum), name);
		}

		public static TEnum Parse<TEnum>(int value) where TEnum : struct
		{
			// Any int is accepted, even one with no named member.
			return (TEnum)Enum.ToObject (typeof(TEnum), value);
		}
	}
}
