namespace MiniShooting3.Game.Input {
    /// <summary>
    /// フィールドで使用するマウスのボタンです。
    /// </summary>
    internal enum UseMouseButton {
        /// <summary>
        /// 左ボタンです。
        /// </summary>
        [UseMouseButtonAttribute(0)]
        Left,

        /// <summary>
        /// 右ボタンです。
        /// </summary>
        [UseMouseButtonAttribute(1)]
        Right
    }
}
