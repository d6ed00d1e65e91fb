/*
 * Lists player ship types five per page so the player can pick one, buy it and equip it. The page
 * number is static, so it outlives each scene instance and is stored through Serialize. Prev and
 * Next change the page and then swap in a new scene, whose constructor builds the list for that
 * page. Clicking a list entry puts the ship in itemDataText and reveals the change button,
 * labelled buy or equip by ownership. Pressing that button either takes gold to buy the ship or
 * equips a ship already owned.
 */
using MiniShooting3.Game.Data;
using MiniShooting3.Game.Input;
using MiniShooting3.Game.State;
using SharpDX;

namespace MiniShooting3.Game.GUI
{
	sealed class PlayerShipChangeScene : Scene
	{
		public PlayerShipChangeScene()
		{
			this.backButton = this.CreateBackButton();
			this.changeButton = this.CreateChangeButton();
			this.prevButton = this.CreatePrevButton();
			this.nextButton = this.CreateNextButton();
			this.itemDataText = new ItemDataText();

			// The menu is built once from the page current at construction, which is why paging
			// replaces the whole scene instead of refreshing it.
			this.InitItemMenu(NowPage);
		}

		private BasicTextButton backButton;
		private BasicTextButton changeButton;
		private BasicTextButton prevButton;
		private BasicTextButton nextButton;
		/// <summary>
		/// One page of slots. Slots past the last ship stay null, so the event and render loops
		/// skip nulls.
		/// </summary>
		private ItemButton[] itemMenu = new ItemButton[5];
		private ItemDataText itemDataText;
		private static int nowPage;

		/// <summary>
		/// The setter wraps the page around: below 0 it goes to 2 and above 2 it goes to 0. Prev on
		/// page 0 shows page 2, and three pages of five hold up to 15 ships.
		/// </summary>
		public static int NowPage
		{
			get { return PlayerShipChangeScene.nowPage; }
			private set
			{
				if (value < 0)
					value = 2;
				else if (2 < value)
					value = 0;

				PlayerShipChangeScene.nowPage = value;
			}
		}

		public static void Reset()
		{
			PlayerShipChangeScene.NowPage = 0;
		}

		/// <summary>
		/// The backing field is passed by reference, so the serializer reads or writes the page
		/// directly, without passing through the setter's wrap.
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

					// The new scene has a fresh ItemDataText, so the current selection is dropped
					// and the change button starts hidden again.
					this.Display.Scene = new PlayerShipChangeScene();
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

					this.Display.Scene = new PlayerShipChangeScene();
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
					// Nothing is selected yet; the button is also hidden until a list entry is
					// clicked.
					if (itemDataText.Select == null)
						return;

					var ship = itemDataText.Select.Value;
					var att = ship.GetAtt();

					// An owned ship is equipped. Otherwise it is bought if gold is at least the
					// price, with equal gold enough. Buying does not equip, but it relabels the
					// button so the next press equips.
					if (att.IsBuy)
						PlayerState.Instance.EquipShip = ship;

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
			var ships = EnumHelper.GetValues<PlayerShip>();

			// The first ship index of the page, e.g. page 1 starts at 5 and covers indices 5..9.
			int first = no * this.itemMenu.Length;

			for (int i = first; i < first + this.itemMenu.Length; i++)
			{
				// The ship list has run out; the remaining slots keep null.
				if (ships.Length <= i)
					return;

				var item = ships[i];
				var button = new ItemButton();
				// k is the slot on the page, 0..4, placing rows at y = 100, 140, 180, 220, 260.
				int k = i - first;

				// Id stores the absolute index, and IdEnum casts it back to PlayerShip. The two
				// name the same ship as ships[i] only while the enum values run 0, 1, 2… in
				// GetValues order.
				button.Id = i;
				button.Text = item.GetAtt().Name;
				button.Size = new Size2F(150, 20);
				button.Point = new Vector2(50, 100 + k * 40);
				// Each pass creates its own button variable, so each delegate selects its own
				// entry.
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
			dr.DrawSmallText("・装備中の機体", Color.Lime, 10, 10);
			dr.DrawSmallText("名称 " + PlayerState.Instance.EquipShip.GetAtt().Name, Color.Lime, 10, 30);
			dr.DrawSmallText("　Hp " + PlayerState.Instance.EquipShip.GetAtt().MaxHp, Color.Lime, 10, 50);
			dr.DrawSmallText("所持金 " + PlayerState.Instance.Gold, Color.Lime, 280, 150);
		}

		/// <summary>
		/// Holds the ship chosen in the list. It is null until an entry is clicked, and draws
		/// nothing while null.
		/// </summary>
		private sealed class ItemDataText
		{
			public PlayerShip? Select { get; set; }

			public void Render(DisplayRenderer dr)
			{
				if (Select != null)
				{
					var att = Select.Value.GetAtt();

					dr.DrawSmallText("・機体データ", Color.Lime, 280, 30);
					dr.DrawSmallText("　名称 " + att.Name, Color.Lime, 280, 50);
					dr.DrawSmallText("　価格 " + att.Price, Color.Lime, 280, 70);
					dr.DrawSmallText("　　Hp " + att.MaxHp, Color.Lime, 280, 90);
				}
			}
		}

		private sealed class ItemButton : BasicTextButton
		{
			public int Id { get; set; }

			public PlayerShip IdEnum { get { return (PlayerShip)Id; } }
		}
	}
}
