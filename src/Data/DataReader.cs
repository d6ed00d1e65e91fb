/*
 * Reads values back from a text file, one per line: Load opens it and passes this reader to the
 * target, whose calls must come in the written order; numbers and enums are parsed as base-2 digit
 * strings, booleans as integers.
 */
using System;
using System.IO;

namespace MiniShooting3.Game.Data
{
	sealed class DataReader : IDataSerializer
	{
		const int dataStrLength = 64;
		StreamReader reader;
		public bool Load(string path, IDataSerializeTarget value)
		{
			if (File.Exists (path))
			{
				using (FileStream fs = new FileStream (path, FileMode.Open))
				using (reader = new StreamReader (fs))
				{
					value.Serialize (this);
				}
				return true;
			}
			return false;
		}
		public void SerializeEnum<TEnum>(ref TEnum value) where TEnum : struct
		{
			value = EnumHelper.Parse<TEnum> (Convert.ToInt32 (reader.ReadLine (), 2));
		}

		public void Serialize(ref bool value)
		{
			// Any nonzero integer gives true.
			value = Convert.ToBoolean(int.Parse(reader.ReadLine ()));
		}
		public void Serialize(ref long value)
		{
			value = Convert.ToInt64 (reader.ReadLine (), 2);
		}
		public void Serialize(ref int value)
		{
			value = Convert.ToInt32 (reader.ReadLine (), 2);
		}
	}
}
