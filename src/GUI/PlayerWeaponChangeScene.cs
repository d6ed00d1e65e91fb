/*
 * Lists player weapon types five per page so the player can pick one, buy it and equip it. The
 * flow follows PlayerShipChangeScene: a static page shared across instances and kept through
 * Serialize, Prev and Next rebuilding the scene, a list click selecting an entry and revealing the
 * buy-or-equip button. This scene spends gold on weapons and sets EquipWeapon, and it pages
 * through four pages instead of three.
 */
using MiniShooting3.Game.Data;
using MiniShooting3.Game.Input;
using MiniShooting3.Game.State;
using SharpDX;

namespace MiniShooting3.Game.GUI
{
	sealed class PlayerWeaponChangeScene : Scene
	{
		public PlayerWeaponChangeScene()
		{
			this.backButton = this.CreateBackButton();
			this.changeButton = this.CreateChangeButton();
			this.prevButton = this.CreatePrevButton();
			this.nextButton = this.CreateNextButton();
			this.itemDataText = new ItemDataText();

			// The list comes from the page current at construction, so paging builds a new scene
			// rather than changing this one.
			this.InitItemMenu(NowPage);
		}

		private BasicTextButton backButton;
		private BasicTextButton changeButton;
		private BasicTextButton prevButton;
		private BasicTextButton nextButton;
		/// <summary>
		/// Slots for one page. Slots with no weapon stay null and are skipped when handling events
		/// and drawing.
		/// </summary>
		private ItemButton[] itemMenu = new ItemButton[5];
		private ItemDataText itemDataText;
		private static int nowPage;

		/// <summary>
		/// The setter wraps: below 0 becomes 3 and above 3 becomes 0, so pages 0..3 cycle and hold
		/// up to 20 weapons. Next on page 3 returns to page 0.
		/// </summary>
		public static int NowPage
		{
			get { return PlayerWeaponChangeScene.nowPage; }
			private set
			{
				if (value < 0)
					value = 3;
				else if (3 < value)
					value = 0;

				PlayerWeaponChangeScene.nowPage = value;
			}
		}

		public static void Reset()
		{
			PlayerWeaponChangeScene.NowPage = 0;
		}

		/// <summary>
		/// The field is written or read by reference, so a loaded page is stored as is, without the
		/// setter's wrap.
		/// </summary>
		public static void Serialize(IDataSerializer data)
		{
			data.Serialize(ref nowPage);
		}

		private BasicTextButton CreatePrevButton()
		{
			return new BasicTextButton()
			{
				Text = "前",
				Size = new Size2F(18, 20),
				Point = new Vector2(10, 180),
				Click = () =>
				{
					NowPage--;

					// The new instance starts with no selection and the change button hidden.
					this.Display.Scene = new PlayerWeaponChangeScene();
				}
			};
		}

		private BasicTextButton CreateNextButton()
		{
			return new BasicTextButton()
			{
				Text = "次",
				Size = new Size2F(18, 20),
				Point = new Vector2(240, 180),
				Click = () =>
				{
					NowPage++;

					this.Display.Scene = new PlayerWeaponChangeScene();
				}
			};
		}

		private BasicTextButton CreateBackButton()
		{
			return new BasicTextButton()
			{
				Text = "戻る",
				Size = new Size2F(38, 20),
				Point = new Vector2(450, 265),
				Click = () => Display.Scene = new PlayerStateViewScene(),
			};
		}

		private BasicTextButton CreateChangeButton()
		{
			return new BasicTextButton()
			{
				Text = "購入",
				Size = new Size2F(38, 20),
				Point = new Vector2(260, 265),
				IsVisible = false,
				Click = delegate()
				{
					// Nothing is selected; the button itself stays hidden until a list click.
					if (itemDataText.Select == null)
						return;

					// The local named ship holds the selected PlayerWeapon.
					var ship = itemDataText.Select.Value;
					var att = ship.GetAtt();

					// An owned weapon is equipped. Otherwise, with gold at least the price, it is
					// bought and the label switches to equip; a second press equips it.
					if (att.IsBuy)
						PlayerState.Instance.EquipWeapon = ship;

					else if (PlayerState.Instance.Gold >= att.Price)
					{
						PlayerState.Instance.Gold -= att.Price;
						att.IsBuy = true;

						changeButton.Text = "装備";
					}
				},
			};
		}

		private void InitItemMenu(int no)
		{
			var weapons = EnumHelper.GetValues<PlayerWeapon>();

			// First weapon index of the page, e.g. page 2 starts at 10.
			int first = no * this.itemMenu.Length;

			for (int i = first; i < first + this.itemMenu.Length; i++)
			{
				// Past the last weapon the loop stops and later slots stay null.
				if (weapons.Length <= i)
					return;

				var item = weapons[i];
				var button = new ItemButton();
				// Slot 0..4 on the page, drawn at y = 100 + k*40.
				int k = i - first;

				// The absolute index is kept and cast back by IdEnum. It matches weapons[i] only
				// while enum values run 0, 1, 2… in GetValues order.
				button.Id = i;
				button.Text = item.GetAtt().Name;
				button.Size = new Size2F(150, 20);
				button.Point = new Vector2(50, 100 + k * 40);
				// Each iteration declares a new button, so each delegate refers to its own entry.
				button.Click = delegate()
				{
					itemDataText.Select = button.IdEnum;

					changeButton.Text = itemDataText.Select.Value.GetAtt().IsBuy ? "装備" : "購入";
					changeButton.IsVisible = true;
				};

				itemMenu[k] = button;
			}
		}

		public override void OnEvent(MouseEvent e)
		{
			backButton.OnClick(e);
			changeButton.OnClick(e);
			prevButton.OnClick(e);
			nextButton.OnClick(e);

			foreach (var x in itemMenu)
			{
				if (x == null)
					continue;

				x.OnClick(e);
			}
		}

		public override void OnRender(DisplayRenderer dr)
		{
			this.RenderState(dr);
			itemDataText.Render(dr);
			backButton.Render(dr);
			changeButton.Render(dr);
			prevButton.Render(dr);
			nextButton.Render(dr);

			foreach (var x in itemMenu)
			{
				if (x == null)
					continue;

				x.Render(dr);
			}
		}

		private void RenderState(DisplayRenderer dr)
		{
			dr.DrawSmallText("・装備中の武器", Color.Lime, 10, 10);
			dr.DrawSmallText("名称 " + PlayerState.Instance.EquipWeapon.GetAtt().Name, Color.Lime, 10, 30);
			dr.DrawSmallText("　力 " + PlayerState.Instance.EquipWeapon.GetAtt().Power, Color.Lime, 10, 50);
			dr.DrawSmallText("所持金 " + PlayerState.Instance.Gold, Color.Lime, 280, 150);
		}

		/// <summary>
		/// Selected weapon, null before any list click, in which case nothing is drawn.
		/// </summary>
		private sealed class ItemDataText
		{
			public PlayerWeapon? Select { get; set; }

			public void Render(DisplayRenderer dr)
			{
				if (Select != null)
				{
					var att = Select.Value.GetAtt();

					dr.DrawSmallText("・武器データ", Color.Lime, 280, 30);
					dr.DrawSmallText("　名称 " + att.Name, Color.Lime, 280, 50);
					dr.DrawSmallText("　価格 " + att.Price, Color.Lime, 280, 70);
					dr.DrawSmallText("　　力 " + att.Power, Color.Lime, 280, 90);
				}
			}
		}

		private sealed class ItemButton : BasicTextButton
		{
			public int Id { get; set; }

			public PlayerWeapon IdEnum { get { return (PlayerWeapon)Id; } }
		}
	}
}
