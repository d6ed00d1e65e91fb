namespace MiniShooting3.Game.State {
    using MiniShooting3.Game.Data;
    using MiniShooting3.Game.Resource;

    using System;

    /// <summary>
    /// <see cref="PlayerWeapon"/> の属性です。
    /// </summary>
    internal sealed class PlayerWeaponAttribute : Attribute, IDataSerializeTarget{
        /// <summary>
        /// アップグレード可能な限界の値です。
        /// </summary>
        private const int upgradeMax = 999999999;

        /// <summary>
        /// パワーです。
        /// </summary>
        private long power;

        /// <summary>
        /// PlayerWeaponAttribute の新しいインスタンスを作成します。
        /// </summary>
        /// <param name="name">名前</param>
        /// <param name="price">値段</param>
        /// <param name="defaultBuy">デフォルトの購入済みかどうか</param>
        /// <param name="defaultPower">デフォルトのパワー</param>
        /// <param name="shotSprite">ショットのスプライト</param>
        /// <param name="shotPatternType">ショットパターンの型</param>
        public PlayerWeaponAttribute(string name, long price, bool defaultBuy, long defaultPower, BitmapResource shotSprite, Type shotPatternType) {
            this.Name = name;
            this.Price = price;
            this.DefaultBuy = defaultBuy;
            this.DefaultPower = defaultPower;
            this.ShotSprite = shotSprite;
            // Each enum member gets one shot pattern instance, created here. The type must have a
            // public parameterless constructor and implement IShotPattern, otherwise creating the
            // attribute throws.
            this.ShotPattern = (PlayerState.IShotPattern)Activator.CreateInstance(shotPatternType);

            // Reset runs last so that IsBuy and Power start from the defaults just assigned. Power
            // passes through the clamp, so a default below 1 becomes 1.
            this.Reset();
        }

        /// <summary>
        /// 自身の名前を取得します。
        /// </summary>
        public readonly string Name;

        /// <summary>
        /// 自身の値段を取得します。
        /// </summary>
        public readonly long Price;

        /// <summary>
        /// 自身のデフォルトの購入済みかどうかを取得します。
        /// </summary>
        public readonly bool DefaultBuy;

        /// <summary>
        /// 自身のデフォルトのパワーを取得します。
        /// </summary>
        public readonly long DefaultPower;

        /// <summary>
        /// ショットのスプライトを取得します。
        /// </summary>
        public readonly BitmapResource ShotSprite;

        /// <summary>
        /// ショットのパターンを取得します。
        /// </summary>
        public readonly PlayerState.IShotPattern ShotPattern;

        /// <summary>
        /// 購入済みかどうかを取得します。
        /// </summary>
        public bool IsBuy;

        /// <summary>
        /// パワーを取得・設定することができます。
        /// </summary>
        public long Power {
            get { return this.power; }
            // Every assignment through this property is clamped to the range 1 to 999999999.
            set { this.power = MathHelper.Clamp(value, 1, upgradeMax); }
        }

        /// <summary>
        /// これ以上アップグレードできないかどうかを取得します。
        /// </summary>
        public bool CanNotUpgrade {
            // This is true only at exactly the upper limit. Because of the clamp, any larger
            // assignment ends at that limit.
            get { return this.Power == upgradeMax; }
        }

        /// <summary>
        /// count 回分アップグレードした場合の値段を取得します。
        /// </summary>
        /// <param name="count">アップグレードする回数</param>
        /// <returns>count 回アップグレードした場合の値段を返します。</returns>
        public long GetUpgradePrice(long count) {
            // The integer division truncates the quadratic part to a multiple of 10. For example,
            // with Power 3: count 1 gives 30 + 0 = 30, count 2 gives 30 + 20 = 50, and count 3
            // gives 30 + 40 = 70.
            return this.Power * 10 + count * count * 5 / 10 * 10;
        }

        /// <summary>
        /// 状態をリセットします。
        /// </summary>
        public void Reset() {
            this.IsBuy = this.DefaultBuy;
            this.Power = this.DefaultPower;
        }

        /// <summary>
        /// シリアル化します。
        /// </summary>
        /// <param name="data">シリアライザ</param>
        public void Serialize(IDataSerializer data) {
            // Fields are serialized in a fixed order, IsBuy and then power, and reading must use
            // the same order.
            data.Serialize(ref this.IsBuy);
            // The backing field is passed by ref, so a loaded value is stored directly without
            // going through the Power clamp.
            data.Serialize(ref this.power);
        }
    }
}
