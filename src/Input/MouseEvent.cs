namespace MiniShooting3.Game.Input {
    using SharpDX.DirectInput;
    using System.Windows.Forms;

    /// <summary>
    /// マウスのイベントです。
    /// </summary>
    internal sealed class MouseEvent {
        /// <summary>
        /// 使用するマウスのボタンの配列です。
        /// </summary>
        private UseMouseButton[] useMouseAry = EnumHelper.GetValues<UseMouseButton>();

        /// <summary>
        /// DirectInput でのマウスです。
        /// </summary>
        private readonly Mouse mouse;
        
        /// <summary>
        /// DirectInput でのマウスの状態です。
        /// </summary>
        private MouseState mouseState;

        /// <summary>
        /// MouseEvent の新しいインスタンスを作成します。
        /// </summary>
        private MouseEvent() {
            // This runs during static initialization of Instance, so the mouse is created and
            // acquired on first use of MouseEvent.
            this.mouse = new Mouse(new DirectInput());
            this.mouseState = new MouseState();
            this.mouse.Acquire();
        }

        /// <summary>
        /// マウスのイベントのインスタンスです。
        /// </summary>
        public static readonly MouseEvent Instance = new MouseEvent();

        /// <summary>
        /// カーソルの座標を取得します。
        /// </summary>
        public SharpDX.Point CursorPoint { get; private set; }

        /// <summary>
        /// 更新します。
        /// </summary>
        /// <param name="form">フォーム</param>
        public void Updata(Form form) {
            // The DirectInput state is read into the existing mouseState, and all button states
            // are then advanced from that one reading.
            this.mouse.GetCurrentState(ref this.mouseState);

            // Each button moves at most one step per call, so a StartPress lasts exactly one
            // Updata.
            foreach (var button in this.useMouseAry) {
                button.GetAtt().Updata(this.mouseState);
            }

            this.UpdataCursorPoint(form);
        }

        /// <summary>
        /// カーソル座標を更新します。<para/>
        /// 基準位置はシーンの左上の座標です。
        /// </summary>
        /// <param name="form">フォーム</param>
        private void UpdataCursorPoint(Form form) {
            // PointToScreen of (0,0) gives the top-left corner of the form's client area in screen
            // coordinates. Subtracting it makes the cursor relative to the scene. For example, a
            // cursor at (500,300) with the client area at (100,50) gives (400,250).
            System.Drawing.Point winCursorPoint = Cursor.Position;
            System.Drawing.Point winScenePoint = form.PointToScreen(new System.Drawing.Point());

            // The result can be negative or larger than the scene when the cursor is outside the
            // form.
            this.CursorPoint = new SharpDX.Point(winCursorPoint.X - winScenePoint.X, winCursorPoint.Y - winScenePoint.Y);
        }

        /// <summary>
        /// <paramref name="button"/> ボタンが押されているかどうかを取得します。
        /// </summary>
        /// <param name="button">ボタン</param>
        /// <returns>押されているならば、trueを返します。</returns>
        public bool IsPress(UseMouseButton button) {
            return button.GetAtt().State.IsPress();
        }

        /// <summary>
        /// <paramref name="button"/> ボタンの状態を取得します。
        /// </summary>
        /// <param name="button">ボタン</param>
        /// <returns><paramref name="button"/> ボタンの状態を返します。</returns>
        public UseMouseState GetState(UseMouseButton button) {
            return button.GetAtt().State;
        }
    }
}
