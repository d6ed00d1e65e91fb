namespace MiniShooting3.Game.Input {
    /// <summary>
    /// <see cref="UseMouseButton"/> の拡張メソッド用のクラスです。
    /// </summary>
    internal static class UseMouseButtonEx {
        /// <summary>
        /// 属性の配列です。
        /// </summary>
        private static readonly UseMouseButtonAttribute[] ary = AttributeLoader.FromEnumAll<UseMouseButton, UseMouseButtonAttribute>();

        /// <summary>
        /// 属性を取得します。
        /// </summary>
        /// <param name="ex">引数1</param>
        /// <returns>属性を返します。</returns>
        public static UseMouseButtonAttribute GetAtt(this UseMouseButton ex) {
            // This indexes by the enum value. It assumes the array is in the same order as
            // UseMouseButton, whose values start at 0 and have no gaps.
            return ary[(int)ex];
        }
    }
}
