namespace MiniShooting3.Game.Input {
    using SharpDX.DirectInput;
    using System;

    /// <summary>
    /// <see cref="UseMouseButton"/> の属性です。
    /// </summary>
    internal sealed class UseMouseButtonAttribute : Attribute {
        /// <summary>
        /// タグです。
        /// </summary>
        public readonly int Tag;

        /// <summary>
        /// UseMouseButtonAttribute の新しいインスタンスを作成します。
        /// </summary>
        /// <param name="tag">タグ</param>
        public UseMouseButtonAttribute(int tag) {
            this.Tag = tag;
        }

        /// <summary>
        /// ボタンの使用状態を取得します。
        /// </summary>
        public UseMouseState State { get; private set; }

        /// <summary>
        /// 更新します。
        /// </summary>
        /// <param name="mouseState">マウスの状態</param>
        public void Updata(MouseState mouseState) {
            // Tag is the index into DirectInput's button array: 0 for Left and 1 for Right.
            if (mouseState.Buttons[this.Tag]) {
                // A held button advances NotPress to StartPress to Pressing. Any frame in which
                // the button is released resets it to NotPress.
                this.State = this.State.GetNextState();
                return;
            }

            this.State = UseMouseState.NotPress;
        }
    }
}
