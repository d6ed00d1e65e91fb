/*
 * Runs one stage. Load reads the spawn table for NowArea. Each Updata call first advances the
 * player and its shots, then the enemies and their shots when they may act, and then spawns due
 * entries. It reports play, game over or clear. Entries are taken in file order by frame number,
 * and whenever no enemy is alive the clock jumps ahead to the next entry.
 */
using System;
using System.Collections.Generic;
using MiniShooting3.Game.GUI;
using MiniShooting3.Game.Input;
using System.IO;
using SharpDX;

namespace MiniShooting3.Game.State
{
	sealed class StageFunc
	{
		public static string GetPath (int areaNum)
		{
			return "リソース/エリア/level" + areaNum + ".dat";
		}

		public static RectangleF StageRect
		{
			get
			{
				// Grown by 20 on each side: a 640x480 display at the origin becomes (-20, -20,
				// 680, 520).
				RectangleF rect = Display.DefaultDisplayRect;
				rect.X -= 20;
				rect.Y -= 20;
				rect.Width += 40;
				rect.Height += 40;
				return rect;
			}
		}

		public static StageList NowArea{get;set;}

		public static void InitBefore ()
		{
			PlayerState.Instance.InitStageBefore ();
			EnemyState.List.Clear ();
		}

		sealed class EnemyAddPattern
		{
			public readonly EnemyList EnemyEnum;
			public readonly int AddTime;
			public readonly float StartX,StartY;
			public EnemyAddPattern (EnemyList enemyEnum, int addTime, float startX, float startY)
			{
				this.EnemyEnum = enemyEnum;
				this.AddTime = addTime;
				this.StartX = startX;
				this.StartY = startY;
			}

			public EnemyState Create ()
			{
				EnemyState e = EnemyListEx.GetAtt (EnemyEnum).Create ();
				e.X = StartX;
				e.Y = StartY;

				return e;
			}
		}

		List<EnemyAddPattern> enemyPattern = new List<EnemyAddPattern>();

		public enum UpdataFlag
		{
			Playing, GameOver, StageClear
		}

		public void Load()
		{
			// Area files count from 1, so the first StageList value reads level1.dat.
			string[] csvStr = File.ReadAllLines(GetPath((int)NowArea+1));

			for (int i = 0; i < csvStr.Length; i++)
			{
				// The first line is a header; each other line holds the enemy number counting from
				// 1, the spawn frame, x and y, all parsed as integers.
				if (i != 0)
				{
					string[] csv = csvStr [i].Split (',');

					EnemyList en = (EnemyList)(int.Parse (csv [0]) - 1);
					int time = int.Parse (csv [1]);
					float startX = int.Parse (csv [2]);
					float startY = int.Parse (csv [3]);

					enemyPattern.Add (new EnemyAddPattern (en, time, startX, startY));
				}

			}
		}
		public UpdataFlag Updata(MouseEvent e,bool isEnemyAct)
		{
			CharacterUpdata (e,isEnemyAct);

			return StageUpdata ();
		}

		UpdataFlag StageUpdata()
		{
			if (!PlayerState.Instance.IsDead)
			{
				// The clock runs only while the player lives.
				time++;

				if (!IsEnemyPatternEnd)
				{
					AddEnemyTime ();
				}
				else if ( EnemyState.List.Count == 0)
				{
					return UpdataFlag.StageClear;
				}

				return UpdataFlag.Playing;
			}
			return UpdataFlag.GameOver;
		}

		void AddEnemyTime()
		{
			while (enemyPattern.Count > 0)
			{
				if (EnemyState.List.Count == 0) 
				{
					// With no enemy alive, the clock jumps to the front entry's time; for example,
					// at clock 120 with the next entry at 300, that entry spawns at once and time
					// continues from 300.
					time = enemyPattern [0].AddTime;
				}
				// Entries are taken from the front only, so the file must list them in time order;
				// an entry whose time has already passed waits until no enemy is alive.
				if (time != enemyPattern [0].AddTime)
				{
					break;
				}
				AddEnemy ();

			}
		}
		void AddEnemy()
		{
			EnemyState.Add (enemyPattern [0].Create ());
			enemyPattern.RemoveAt (0);
		}
		bool IsEnemyPatternEnd
		{
			get
			{
				return enemyPattern.Count == 0;
			}
		}
		int time;
		void CharacterUpdata(MouseEvent e, bool isEnemyAct)
		{
			if (!PlayerState.Instance.IsDead)
			{
				PlayerState.Instance.Updata (e);//自機更新

				UpdataAll (PlayerShot.List, shot => shot.Updata ());
			}
			// Enemies and their shots pause here, yet StageUpdata still spawns enemies and checks
			// for a clear.
			if(!isEnemyAct) { return; };

			UpdataAll (EnemyState.List, enemy => enemy.Updata ());
			UpdataAll (EnemyShot.List, shot => shot.Updata ());
		}
		/// <summary>
		/// Count is re-read each pass because updates may remove objects from the list. Only an
		/// object's own update removes it, so when another stands at its index it removed itself
		/// and moved the next one there; that index is walked again.
		/// </summary>
		static void UpdataAll<T>(List<T> list, Action<T> updata) where T : class
		{
			for (int i = 0; i < list.Count; i++)
			{
				var obj = list [i];
				updata (obj);
				if (i < list.Count && list [i] != obj) i--;
			}
		}
	}
}
