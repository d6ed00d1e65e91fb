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
					// Reading must follow the same call order as writing, one line per value.
					value.Serialize (this);
				}
				return true;
			}
			return false;
		}
		public void SerializeEnum<TEnum>(ref TEnum value) where TEnum : struct
		{
			string str = reader.ReadLine ();
			int No = Convert.ToInt32 (str, 2);
			value = EnumHelper.Parse<TEnum> (No);
		}

		public void Serialize(ref bool value)
		{
			string str = reader.ReadLine ();
			// The padded line parses as decimal 0 or 1, then becomes false or true.
			value = Convert.ToBoolean(int.Parse(str));
		}
		public void Serialize(ref long value)
		{
			string str = reader.ReadLine ();
			value = Convert.ToInt64 (str, 2);
		}
		public void Serialize(ref int value)
		{
			string str = reader.ReadLine ();
			value = Convert.ToInt32 (str, 2);
		}
	}
}
