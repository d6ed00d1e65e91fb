/*
 * Shows the stage-select screen: a page of up to ten area buttons, plus back, previous-page,
 * next-page and enemy-strengthening toggle buttons. The page number is static, so it survives the
 * scene being rebuilt and can be reset or serialized. Paging changes Page and then replaces the
 * Display's scene with a fresh StageSelectScene, which rebuilds its buttons for the new page.
 * Choosing an area stores it in StageFunc.NowArea, runs StageFunc.InitBefore, then switches to a
 * StageScene. Constructing the scene first clears the enemy state list and both shot lists.
 */
using MiniShooting3.Game.Data;
using MiniShooting3.Game.Input;
using MiniShooting3.Game.State;
using SharpDX;

namespace MiniShooting3.Game.GUI
{
    sealed class StageSelectScene : Scene
    {
        BasicTextButton backButton;
        BasicTextButton prevButton;
        BasicTextButton nextButton;
        BasicTextButton enemyStateChangeButton;

        /// <summary>
        /// Ten slots, one per grid position. Slots whose index runs past the end of StageList stay
        /// null.
        /// </summary>
        StageSelectButton[] selectMenu = new StageSelectButton[10];

        /// <summary>
        /// Zero-based page index shared by every instance. Serialize passes this field by
        /// reference, so a value the serializer stores here does not go through Page's wrap-around.
        /// </summary>
        static int page;
        public static int Page
        {
            get { return page; }
            set
            {
                // Wraps instead of clamping: below 0 becomes 4 and above 4 becomes 0. Pressing 前
                // on page 0 therefore shows page 4, and pressing 次 on page 4 shows page 0. Any
                // negative value, e.g. -3, also lands on 4.
                if (value < 0)
                {
                    value = 4;
                }
                else if (value > 4)
                {
                    value = 0;
                }
                page = value;
            }
        }
        public static void Reset()
        {
            Page = 0;
        }
        public static void Serialize(IDataSerializer data)
        {
            data.Serialize(ref page);
        }

        public StageSelectScene()
        {
            // アイテムリスト初期化
            EnemyState.List.Clear();
            EnemyShot.List.Clear();
            PlayerShot.List.Clear();
            InitGUI();
        }
        void InitGUI()
        {
            backButton = CreateBackButton();
            enemyStateChangeButton = CreateEnemyStateChangeButton();
            prevButton = CreatePrevButton();
            nextButton = CreateNextButton();
            InitStageSelectMenu(Page);
        }
        void InitStageSelectMenu(int page)
        {
            var areaList = EnumHelper.GetValues<StageList>();
            for (int x = 0; x < 2; x++)
            {
                for (int y = 0; y < 5; y++)
                {
                    // Two columns of five slots. Column x sits at 80 or 240 px, and row y runs
                    // from 60 to 220 px in 40 px steps. num counts down the first column, then the
                    // second, so x=1, y=2 is slot 7 at (240,140).
                    int xx = 80 + (x * 160);
                    int yy = 60 + (y * 40);
                    int num = (x * 5) + y;
                    var sBtn = new StageSelectButton();
                    // ステージ選択のメニューの選択
                    int areaIndex = (page * 10) + num;
                    if (areaList.Length > areaIndex)
                    {
                        sBtn.AreaNum = areaIndex;
                        // The label is a ○ or × clear mark followed by a one-based number, so
                        // index 0 reads "○ エリア 1" once it has been cleared.
                        sBtn.Text = StageListEx.GetAtt(sBtn.AreaEnum).IsClear ? "○ " : "× ";
                        sBtn.Text += "エリア " + (areaIndex + 1);
                        // プレイできないエリアなら表示しない
                        sBtn.IsVisible = StageListEx.GetAtt(sBtn.AreaEnum).IsCheckPlayArea;
                        sBtn.Size = new Size2F(110, 20);
                        sBtn.Point = new Vector2(xx, yy);
                        // sBtn is declared inside the loop, so each lambda captures its own button
                        // and selects that button's area.
                        sBtn.Click = () =>
                        {
                            StageFunc.NowArea = sBtn.AreaEnum;
                            StageFunc.InitBefore();
                            Display.Scene = new StageScene();
                        };
                        selectMenu[num] = sBtn;
                    }
                }
            }
        }
        BasicTextButton CreateEnemyStateChangeButton()
        {
            var btn = new BasicTextButton();
            // The initial label comes from the static flag, so it stays correct after the scene is
            // rebuilt. A click flips the flag and relabels this button in place, without
            // rebuilding the scene.
            btn.Text = EnemyState.IsStateUp ? "On" : "Off";
            btn.Size = new Size2F(28, 20);
            btn.Point = new Vector2(440, 10);
            btn.Click = () =>
            {
                EnemyState.IsStateUp = !EnemyState.IsStateUp;
                if (EnemyState.IsStateUp)
                {
                    btn.Text = "On";
                }
                else
                {
                    btn.Text = "Off";
                }
            };
            return btn;
        }
        BasicTextButton CreatePrevButton()
        {
            var btn = new BasicTextButton();
            btn.Text = "前";
            btn.Size = new Size2F(18, 20);
            btn.Point = new Vector2(40, 140);
            btn.Click = () =>
            {
                Page--;
                // Building a new scene reruns InitStageSelectMenu with the updated static Page.
                // The Scene setter also unloads all bitmaps during the switch.
                Display.Scene = new StageSelectScene();
            };
            return btn;
        }
        BasicTextButton CreateNextButton()
        {
            var btn = new BasicTextButton();
            btn.Text = "次";
            btn.Size = new Size2F(18, 20);
            btn.Point = new Vector2(370, 140);
            btn.Click = () =>
            {
                Page++;
                Display.Scene = new StageSelectScene();
            };
            return btn;
        }
        BasicTextButton CreateBackButton()
        {
            var btn = new BasicTextButton();
            btn.Text = "戻る";
            btn.Size = new Size2F(38, 20);
            btn.Point = new Vector2(450, 265);
            btn.Click = () =>
            {
                Display.Scene = new PlayerStateViewScene();
            };
            return btn;
        }
        public override void OnEvent(MouseEvent e)
        {
            backButton.OnClick(e);
            enemyStateChangeButton.OnClick(e);
            prevButton.OnClick(e);
            nextButton.OnClick(e);
            foreach (var item in selectMenu)
            {
                if (item != null)
                {
                    item.OnClick(e);
                }
            }
        }
        public override void OnRender(DisplayRenderer dr)
        {
            // Page is zero-based and shown counted from 1, so the first page reads "1 ページ目".
            dr.DrawSmallText((Page + 1) + " ページ目", Color.Lime, 100f, 20f);

            backButton.Render(dr);
            dr.DrawSmallText("敵強化モード", Color.Lime, 320, 10);
            enemyStateChangeButton.Render(dr);
            prevButton.Render(dr);
            nextButton.Render(dr);

            foreach (var item in selectMenu)
            {
                if (item != null)
                {
                    item.Render(dr);
                }
            }
        }

        /// <summary>
        /// Stores the area as an int and casts it to StageList when asked. AreaEnum therefore names
        /// a member only when AreaNum holds a valid StageList value.
        /// </summary>
        sealed class StageSelectButton : BasicTextButton
        {
            public int AreaNum { get; set; }
            public StageList AreaEnum { get { return (StageList)AreaNum; } }
        }
    }
}
