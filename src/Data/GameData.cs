/*
 * Keeps the game's one save state. Reset puts the player, scene settings, enemy flag and every
 * stage, ship and weapon attribute back to defaults. Serialize visits the same parts in one fixed
 * order, for both Save and Load through data.dat. Because writing and reading share that order,
 * adding or moving a part changes the file layout.
 */
using MiniShooting3.Game.GUI;
using MiniShooting3.Game.State;

namespace MiniShooting3.Game.Data
{
	sealed class GameData : IDataSerializeTarget
	{
		/// <summary>
		/// Built at type initialization; the constructor runs Reset, so defaults are in place
		/// before any Load.
		/// </summary>
		public static readonly GameData Instance = new GameData();
		const string dataPath = "data.dat";

		GameData ()
		{
			Reset ();
		}

		public void Reset()
		{
			PlayerState.Instance.Reset ();

			PlayerStateUpScene.Reset ();
			PlayerWeaponChangeScene.Reset ();
			PlayerShipChangeScene.Reset ();

			StageSelectScene.Reset ();

			EnemyState.IsStateUp = false;

			foreach (StageList en in EnumHelper.GetValues<StageList>())
			{
				StageListEx.GetAtt (en).Reset ();
			}
			foreach (PlayerShip en in EnumHelper.GetValues<PlayerShip>())
			{
				PlayerShipEx.GetAtt (en).Reset ();
			}
			foreach (PlayerWeapon en in EnumHelper.GetValues<PlayerWeapon>())
			{
				PlayerWeaponEx.GetAtt (en).Reset ();
			}
		}
		public void Serialize (IDataSerializer data)
		{
			PlayerState.Instance.Serialize (data);

			PlayerStateUpScene.Serialize (data);
			PlayerWeaponChangeScene.Serialize (data);
			PlayerShipChangeScene.Serialize (data);

			StageSelectScene.Serialize (data);

			data.Serialize (ref EnemyState.IsStateUp);

			foreach (StageList en in EnumHelper.GetValues<StageList>())
			{
				StageListEx.GetAtt (en).Serialize (data);
			}
			foreach (PlayerShip en in EnumHelper.GetValues<PlayerShip>())
			{
				PlayerShipEx.GetAtt (en).Serialize (data);
			}
			foreach (PlayerWeapon en in EnumHelper.GetValues<PlayerWeapon>())
			{
				PlayerWeaponEx.GetAtt (en).Serialize (data);
			}
		}

		public void Save()
		{
			new DataWriter ().Save (dataPath, this);
		}

		public bool Load()
		{
			return new DataReader ().Load (dataPath, this);
		}
	}
}
