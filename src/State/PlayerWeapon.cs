namespace MiniShooting3.Game.State {
    /// <summary>
    /// プレイヤーの武器です。
    /// </summary>
    internal enum PlayerWeapon {
        /// <summary>
        /// ノーマルショットです。
        /// </summary>
        [PlayerWeaponAttribute("ノーマルショット", 0, true, 1, Resource.BitmapResource.PlayerShot1, typeof(PlayerState.NormalShotPattern))]
        NormalShot,

        /// <summary>
        /// ダブルショットです。
        /// </summary>
        [PlayerWeaponAttribute("ダブルショット", 250, false, 1, Resource.BitmapResource.PlayerShot1, typeof(PlayerState.DoubleShotPattern))]
        DoubleShot,

        /// <summary>
        /// トリプルショットです。
        /// </summary>
        [PlayerWeaponAttribute("トリプルショット", 1000, false, 1, Resource.BitmapResource.PlayerShot1, typeof(PlayerState.TripleShotPattern))]
        TripleShot,

        /// <summary>
        /// ツインショットです。
        /// </summary>
        [PlayerWeaponAttribute("ツインショット", 500, false, 1, Resource.BitmapResource.PlayerShot1, typeof(PlayerState.TwinShotPattern))]
        TwinShot,

        /// <summary>
        /// パワーショットです。
        /// </summary>
        [PlayerWeaponAttribute("パワーショット", 100, false, 3, Resource.BitmapResource.PlayerShot4, typeof(PlayerState.PowerShotPattern))]
        PowerShot,

        /// <summary>
        /// ビッグショットです。
        /// </summary>
        [PlayerWeaponAttribute("ビッグショット", 300, false, 5, Resource.BitmapResource.PlayerShot2, typeof(PlayerState.BigShotPattern))]
        BigShot,

        /// <summary>
        /// クイックショットです。
        /// </summary>
        [PlayerWeaponAttribute("クイックショット", 200, false, 2, Resource.BitmapResource.PlayerShot1, typeof(PlayerState.QuickShotPattern))]
        QuickShot,

        /// <summary>
        /// ミニマシンガンです。
        /// </summary>
        [PlayerWeaponAttribute("ミニマシンガン", 99999999999, false, 1, Resource.BitmapResource.PlayerShot3, typeof(PlayerState.MiniMachineGunPattern))]
        MiniMachineGun,

        /// <summary>
        /// シューティングスターです。
        /// </summary>
        [PlayerWeaponAttribute("シューティングスター", 10000, false, 12, Resource.BitmapResource.PlayerShot5, typeof(PlayerState.ShootingStarPattern))]
        ShootingStar,

        /// <summary>
        /// メテオランチャーです。
        /// </summary>
        [PlayerWeaponAttribute("メテオランチャー", 20000, false, 12, Resource.BitmapResource.PlayerShot5, typeof(PlayerState.MeteorLauncherPattern))]
        MeteorLauncher,

        /// <summary>
        /// 貫通弾です。
        /// </summary>
        [PlayerWeaponAttribute("貫通弾", 1000, false, 1, Resource.BitmapResource.PlayerShot4, typeof(PlayerState.ThroughShotPattern))]
        ThroughShot,

        /// <summary>
        /// ミニトマトボムです。
        /// </summary>
        [PlayerWeaponAttribute("ミニトマトボム", 1500, false, 1, Resource.BitmapResource.PlayerShot6, typeof(PlayerState.MiniTomatoBombPattern))]
        MiniTomatoBomb,
        
        /// <summary>
        /// トマトボムです。
        /// </summary>
        [PlayerWeaponAttribute("トマトボム", 90000, false, 1, Resource.BitmapResource.PlayerShot7, typeof(PlayerState.TomatoBombPattern))]
        TomatoBomb,

        /// <summary>
        /// スピンソーです。
        /// </summary>
        [PlayerWeaponAttribute("スピンソー", 5000, false, 67, Resource.BitmapResource.PlayerShot8, typeof(PlayerState.SpinSowShotPattern))]
        SpinSow,

        /// <summary>
        /// ビータップソーです。
        /// </summary>
        [PlayerWeaponAttribute("ビータップソー", 9000, false, 17, Resource.BitmapResource.PlayerShot9, typeof(PlayerState.BeatUpSowPattern))]
        BeatUpSow,

        /// <summary>
        /// トライアングルです。
        /// </summary>
        [PlayerWeaponAttribute("トライアングル", 33333, false, 33, Resource.BitmapResource.PlayerShot10, typeof(PlayerState.TrianglePattern))]
        Triangle,

        /// <summary>
        /// レクタングルです。
        /// </summary>
        [PlayerWeaponAttribute("レクタングル", 44444, false, 44, Resource.BitmapResource.PlayerShot11, typeof(PlayerState.RectangleShotPattern))]
        Rectangle,

        /// <summary>
        /// ヘキサゴンです。
        /// </summary>
        [PlayerWeaponAttribute("ヘキサゴン", 66666, false, 66, Resource.BitmapResource.PlayerShot12, typeof(PlayerState.HexaGonPattern))]
        HexaGon
    }
}
