/*
 * Reads one TAtt for each enum value, in Enum.GetValues order, by reflecting on that value's
 * field; a value without the attribute gets null.
 */
using System;

namespace MiniShooting3.Game
{
	static class AttributeLoader
	{
		public static TAtt[] FromEnumAll<TEnum, TAtt>() where TEnum : struct where TAtt : Attribute
		{
			var enumAry = EnumHelper.GetValues<TEnum> ();
			var att = new TAtt[enumAry.Length];
			for (int i = 0; i < att.Length; i++)
			{
				var enu = enumAry [i];
				var info = enu.GetType ().GetField (enu.ToString ());
				att [i] = (TAtt)Attribute.GetCustomAttribute (info, typeof(TAtt));
			}
			return att;
		}
	}
}
