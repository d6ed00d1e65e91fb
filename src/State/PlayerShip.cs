namespace MiniShooting3.Game.State {

    using MiniShooting3.Game.Resource;

    /// <summary>
    /// プレイヤーの船です。
    /// </summary>
    internal enum PlayerShip {
        /// <summary>
        /// おんぼろ船です。
        /// </summary>
        [PlayerShipAttribute("おんぼろ船", 0, true, 5, BitmapResource.PlayerShip1)]
        OldShip,

        /// <summary>
        /// ノーマル船です。
        /// </summary>
        [PlayerShipAttribute("ノーマル船", 100, false, 10, BitmapResource.PlayerShip1)]
        NormalShip,

        /// <summary>
        /// 新型船です。
        /// </summary>
        [PlayerShipAttribute("新型船", 500, false, 17, BitmapResource.PlayerShip2)]
        NewShip,

        /// <summary>
        /// 戦闘機です。
        /// </summary>
        [PlayerShipAttribute("戦闘機", 1200, false, 25, BitmapResource.PlayerShip3)]
        BattleShip,

        /// <summary>
        /// 強化戦闘機です。
        /// </summary>
        [PlayerShipAttribute("強化戦闘機", 2500, false, 47, BitmapResource.PlayerShip4)]
        BattleShipPlus,

        /// <summary>
        /// チョー強化戦闘機です。
        /// </summary>
        [PlayerShipAttribute("チョー強化戦闘機", 5000, false, 72, BitmapResource.PlayerShip5)]
        SuperBattleShip,

        /// <summary>
        /// 世界最強戦闘機です。
        /// </summary>
        [PlayerShipAttribute("世界最強戦闘機", 12000, false, 150, BitmapResource.PlayerShip6)]
        WorldBestBattleShip,

        /// <summary>
        /// 宇宙最強戦闘機です。
        /// </summary>
        [PlayerShipAttribute("宇宙最強戦闘機", 20000, false, 240, BitmapResource.PlayerShip7)]
        SpaceBestBattleShip,

        /// <summary>
        /// ソニック号です。
        /// </summary>
        [PlayerShipAttribute("ソニック号", 35000, false, 400, BitmapResource.PlayerShip8)]
        SnicShip,

        /// <summary>
        /// 超ソニック号です。
        /// </summary>
        [PlayerShipAttribute("超ソニック号", 72000, false, 900, BitmapResource.PlayerShip9)]
        SuperSnicShip,

        /// <summary>
        /// ビッグバン号です。
        /// </summary>
        [PlayerShipAttribute("ビッグバン号", 270000, false, 4000, BitmapResource.PlayerShip10)]
        BigBang,

        /// <summary>
        /// 比類なき宇宙船です。
        /// </summary>
        [PlayerShipAttribute("比類なき宇宙船", 500000, false, 90000, BitmapResource.PlayerShip1)]
        BestSpaceShip,

        /// <summary>
        /// 零です。
        /// </summary>
        [PlayerShipAttribute("零", 0, true, 1, BitmapResource.PlayerShip11)]
        Zero
    }
}
