/*
 * Base for every player bullet: it keeps all live ones in one static list and builds new ones
 * placed relative to the player or to a parent shot. A shot leaves the list either on leaving the
 * stage or, in HitFunc, when it hits an enemy. Only the hit path runs DeleteEvent, which the bomb
 * patterns use to spawn child shots.
 */
using SharpDX;
using System.Collections.Generic;

using MiniShooting3.Game.Resource;
using MiniShooting3.Game.GUI;

namespace MiniShooting3.Game.State
{
	abstract class PlayerShot : ShotStateBase
	{
		/// <summary>
		/// Shared by all player shots; every AddCriteria call appends here and ListDelete removes
		/// from it.
		/// </summary>
		public static List<PlayerShot> List = new List<PlayerShot>();

		/// <summary>
		/// 基準からPlayerShotを追加します。
		/// </summary>
		/// <param name="newShot">Addするオブジェクト</param>
		/// <param name="offsetX">offsetX</param>
		/// <param name="offsetY">offsetY</param>
		public static void AddCriteriaPlayer(PlayerShot newShot, float offsetX = 0, float offsetY = 0)
		{
			var state = PlayerState.Instance;

			Size2 size = state.EquipWeapon.GetAtt().ShotSprite.GetAtt().FrameSize;

			newShot.Direction = Direction.Right;
			newShot.ShotSprite = state.EquipWeapon.GetAtt().ShotSprite;
			newShot.Power = state.Power;

			// X starts one shot-frame width right of the player's left edge, and Y centres the
			// shot on the body: a 24-high body at Y 140 with a 10-high shot gives Y 147.
			newShot.X = state.Point.X + size.Width + offsetX;
			newShot.Y = state.Point.Y + (state.BodyRect.Height - size.Height) / 2 + offsetY;

			List.Add(newShot);
		}

		/// <summary>
		/// 基準からPlayerShotを追加します。power,x,y,方向をoldShotから割り当てます。
		/// </summary>
		/// <param name="oldShot">基準</param>
		/// <param name="newShot">Addするオブジェクト</param>
		/// <param name="offsetX">補正x</param>
		/// <param name="offsetY">補正y</param>
		public static void AddCriteriaOldShot(PlayerShot oldShot, PlayerShot newShot, BitmapResource sprite, float offsetX = 0, float offsetY = 0)
		{
			Size2 size = oldShot.ShotSprite.GetAtt().FrameSize;

			newShot.Direction = Direction.Right;
			newShot.ShotSprite = sprite;
			newShot.Power = oldShot.Power;

			newShot.X = oldShot.Point.X + size.Width + offsetX;
			newShot.Y = oldShot.Point.Y + (oldShot.Rect.Height - size.Height) / 2 + offsetY;

			List.Add(newShot);
		}

		protected sealed override void ListDelete(bool isDeleteEventRun)
		{
			PlayerShot.List.Remove(this);
			if (isDeleteEventRun) this.DeleteEvent();
		}

		public PlayerShot() { }

		/// <summary>
		/// Same placement as AddCriteriaOldShot, but the shot is not added to List.
		/// </summary>
		public PlayerShot(PlayerShot state, float offsetX = 0, float offsetY = 0)
		{
			Size2 size = state.ShotSprite.GetAtt().FrameSize;

			this.Direction = Direction.Right;
			this.ShotSprite = state.ShotSprite;
			this.Power = state.Power;

			this.X = state.Point.X + size.Width + offsetX;
			this.Y = state.Point.Y + (state.Rect.Height - size.Height) / 2 + offsetY;
		}

		protected sealed override void HitFunc()
		{
			for (var ecount = 0; ecount < EnemyState.List.Count; ecount++)
			{
				// The non-short-circuit & still calls AddDamage on through shots, so they damage
				// each enemy they touch but are never removed here.
				if (!this.IsThrough & EnemyState.List[ecount].AddDamage(this.Power, this.Rect))
				{
					ListDelete(true);
					return;
				}
			}
		}
	}
}
