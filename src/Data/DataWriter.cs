/*
 * Writes each value as one text line of binary digits, zero-padded on the left to 64 characters.
 * Save creates or truncates the file and lets the target call the Serialize methods in its own
 * order.
 */
using System;
using System.IO;

namespace MiniShooting3.Game.Data
{
	sealed class DataWriter : IDataSerializer
	{
		const int dataStrLength = 64;
		/// <summary>
		/// Set only during Save, so the Serialize methods work only when called from inside it.
		/// </summary>
		StreamWriter writer;
		public void Save(string path, IDataSerializeTarget value)
		{
			using (FileStream fs = new FileStream (path, FileMode.Create))
			using (writer = new StreamWriter (fs))
			{
				value.Serialize (this);
			}
		}

		public void SerializeEnum<TEnum>(ref TEnum value) where TEnum : struct
		{
			writer.WriteLine (Convert.ToString (value.GetHashCode (), 2).PadLeft (dataStrLength, '0'));
		}
		public void Serialize(ref bool value)
		{
			writer.WriteLine (Convert.ToString (value.GetHashCode (), 2).PadLeft (dataStrLength, '0'));
		}
		public void Serialize(ref long value)
		{
			// The long's own 64 binary digits, so every value round-trips.
			writer.WriteLine (Convert.ToString (value, 2).PadLeft (dataStrLength, '0'));
		}
		public void Serialize(ref int value)
		{
			writer.WriteLine (Convert.ToString (value, 2).PadLeft (dataStrLength, '0'));
		}
	}
}
