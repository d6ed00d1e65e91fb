/*
 * Runs one stage, with the mouse event as the per-frame tick. While the stage is playing, each
 * event advances StageFunc and stores its result flag. Once the flag leaves Playing, the stage
 * keeps animating but the flag stays fixed. A counter then runs a short ending: it clears the shot
 * lists and, on the 61st such event, returns to stage select. Rendering draws the HUD, the player
 * unless the game is over, and then the enemy and shot lists.
 */
namespace MiniShooting3.Game.GUI {
    using MiniShooting3.Game.Input;
    using MiniShooting3.Game.State;

    using SharpDX;

    /// <summary>
    /// ステージのシーンです。
    /// </summary>
    internal sealed class StageScene : Scene {
        /// <summary>
        /// ステージの処理です。
        /// </summary>
        private StageFunc func = new StageFunc();

        /// <summary>
        /// 機能の更新処理の戻り値です。
        /// </summary>
        private StageFunc.UpdataFlag flag;

        /// <summary>
        /// ステージのクリア・ゲームオーバー後のウェイトです。
        /// </summary>
        private int stageEndWait;

        /// <summary>
        /// ステージのシーンの新しいインスタンスを作成します。
        /// </summary>
        public StageScene() {
            this.func.Load();
        }

        /// <summary>
        /// マウスのイベントです。
        /// </summary>
        /// <param name="e">マウスの情報です。</param>
        public override void OnEvent(MouseEvent e) {
            // Only while playing does the update result replace flag; after that the first
            // non-Playing result is kept for good.
            if (this.flag == StageFunc.UpdataFlag.Playing) {
                this.flag = this.func.Updata(e, true);
                return;
            }

            // Keeps the stage moving after it ends, with false as the second argument; the result
            // is ignored so the ending reason cannot change.
            this.func.Updata(e, false);

            // Runs once, on the first event after the stage ends: a clear removes enemies and
            // their shots, a game over removes the player's shots.
            if (this.stageEndWait == 0) {
                switch (this.flag) {
                    case StageFunc.UpdataFlag.StageClear:
                        EnemyState.List.Clear();
                        EnemyShot.List.Clear();
                        break;
                    case StageFunc.UpdataFlag.GameOver:
                        PlayerShot.List.Clear();
                        break;
                }
            }

            // Events with wait 0 through 60 make 61 events, after which the area is marked cleared
            // unless the game was lost.
            if (this.stageEndWait == 60) {
                if (this.flag != StageFunc.UpdataFlag.GameOver) {
                    StageListEx.GetAtt(StageFunc.NowArea).IsClear = true;
                }

                this.Display.Scene = new StageSelectScene();
            }

            ++this.stageEndWait;
        }

        /// <summary>
        /// 描画です。
        /// </summary>
        /// <param name="dr">ディスプレイの描画先です。</param>
        public override void OnRender(DisplayRenderer dr) {
            dr.DrawSmallText("Hp " + PlayerState.Instance.NowHp, Color.Lime, 10, 10);
            dr.DrawSmallText("力 " + PlayerState.Instance.Power, Color.Lime, 10, 30);
            dr.DrawSmallText("金 " + PlayerState.Instance.Gold, Color.Lime, 10, 50);

            // The player sprite is hidden after a game over, but the HUD text is still drawn.
            if (this.flag != StageFunc.UpdataFlag.GameOver) {
                PlayerState.Instance.Render(dr);
            }

            // Enemies are drawn first, then player shots, then enemy shots, so enemy shots appear
            // on top.
            for (int ii = 0; ii < EnemyState.List.Count; ++ii) {
                EnemyState.List[ii].Render(dr);
            }

            for (int ii = 0; ii < PlayerShot.List.Count; ++ii) {
                PlayerShot.List[ii].Render(dr);
            }

            for (int ii = 0; ii < EnemyShot.List.Count; ++ii) {
                EnemyShot.List[ii].Render(dr);
            }
        }
    }
}
