namespace MiniShooting3.Game.Input {
    /// <summary>
    /// フィールドで使用するマウスの状態です。
    /// </summary>
    internal enum UseMouseState {
        /// <summary>
        /// 押されていません。
        /// </summary>
        NotPress,

        /// <summary>
        /// 押され始めました。
        /// </summary>
        StartPress,

        /// <summary>
        /// 押されています。
        /// </summary>
        Pressing
    }
}
