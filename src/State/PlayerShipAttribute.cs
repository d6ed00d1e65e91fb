/*
 * Per-ship data attached to each PlayerShip value: a fixed name, price, starting ownership,
 * starting HP and sprite, plus the owned flag and maximum HP. Reset restores those two, and
 * Serialize writes them in that order.
 */
using MiniShooting3.Game.Resource;

namespace MiniShooting3.Game.State
{
	static class PlayerShipEx
	{
		public static PlayerShipAttribute GetAtt(this PlayerShip ex)
		{
			return ary [(int)ex];
		}

		static readonly PlayerShipAttribute[] ary = AttributeLoader.FromEnumAll<PlayerShip, PlayerShipAttribute> ();
	}

	sealed class PlayerShipAttribute : System.Attribute,MiniShooting3.Game.Data.IDataSerializeTarget
	{
		public readonly string Name;
		public readonly long Price;
		public readonly bool DefaultBuy;
		public readonly long DefaultHp;
		public readonly BitmapResource ShipSprite;
		public bool IsBuy;

		const int upgradeMax = 999999999;
		long maxHp;
		public long MaxHp
		{
			get
			{
				return maxHp;
			}
			set
			{
				// Every write is clamped to the range 1 through 999999999, so 0 is stored as 1.
				maxHp = value.Clamp (1,upgradeMax);
			}
		}
		public bool CanNotUpgrade
		{
			get
			{
				return MaxHp == upgradeMax;
			}
		}
		public long GetUpgradePrice(long count)
		{
			// The integer steps round half of count squared down to tens: MaxHp 10 with count 3
			// gives 100 + 40 = 140.
			return MaxHp * 10 + count * count * 5 / 10 * 10;
		}


		public PlayerShipAttribute(string name,long price
		                      ,bool defaultBuy,int defaultHp,BitmapResource shipSprite)
		{
			this.Name = name;
			this.Price = price;
			this.DefaultBuy = defaultBuy;
			this.DefaultHp = defaultHp;
			this.ShipSprite = shipSprite;
			this.Reset ();
		}
		public void Reset ()
		{
			IsBuy = DefaultBuy;
			MaxHp = DefaultHp;
		}
		public void Serialize(MiniShooting3.Game.Data.IDataSerializer data)
		{
			data.Serialize (ref IsBuy);
			// Uses the field directly, so a loaded value bypasses the setter's clamp.
			data.Serialize (ref maxHp);
		}

	}
}
