namespace MiniShooting3.Game.State {
    /// <summary>
    /// <see cref="PlayerWeapon"/> の拡張メソッド用のクラスです。
    /// </summary>
    internal static class PlayerWeaponEx {
        /// <summary>
        /// 属性の配列です。
        /// </summary>
        private static readonly PlayerWeaponAttribute[] ary = AttributeLoader.FromEnumAll<PlayerWeapon, PlayerWeaponAttribute>();

        /// <summary>
        /// 属性を取得します。
        /// </summary>
        /// <param name="ex">引数1</param>
        /// <returns>属性を返します。</returns>
        public static PlayerWeaponAttribute GetAtt(this PlayerWeapon ex) {
            // This indexes by the enum value. It assumes the array is in the same order as
            // PlayerWeapon, whose values start at 0 and have no gaps.
            return ary[(int)ex];
        }
    }
}
