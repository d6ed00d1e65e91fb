namespace MiniShooting3.Game.GUI {
    /// <summary>
    /// x軸の移動方向です。
    /// </summary>
    internal enum Direction {
        /// <summary>
        /// 左です。
        /// </summary>
        Left,

        /// <summary>
        /// 右です。
        /// </summary>
        Right
    }
}
