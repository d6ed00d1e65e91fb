namespace MiniShooting3.Game.Resource {
    /// <summary>
    /// ビットマップリソースです。
    /// </summary>
    internal enum BitmapResource {
        /// <summary>
        /// タイトルのロゴです。
        /// </summary>
        [BitmapResourceAttribute("タイトル", 377, 166)]
        Title,

        /// <summary>
        /// 自機の画像 1 です。
        /// </summary>
        [BitmapResourceAttribute("自機/1", 20, 20)]
        PlayerShip1,

        /// <summary>
        /// 自機の画像 2 です。
        /// </summary>
        [BitmapResourceAttribute("自機/2", 20, 20)]
        PlayerShip2,

        /// <summary>
        /// 自機の画像 3 です。
        /// </summary>
        [BitmapResourceAttribute("自機/3", 20, 20)]
        PlayerShip3,

        /// <summary>
        /// 自機の画像 4 です。
        /// </summary>
        [BitmapResourceAttribute("自機/4", 20, 20)]
        PlayerShip4,

        /// <summary>
        /// 自機の画像 5 です。
        /// </summary>
        [BitmapResourceAttribute("自機/5", 20, 20)]
        PlayerShip5,

        /// <summary>
        /// 自機の画像 6 です。
        /// </summary>
        [BitmapResourceAttribute("自機/6", 20, 20)]
        PlayerShip6,

        /// <summary>
        /// 自機の画像 7 です。
        /// </summary>
        [BitmapResourceAttribute("自機/7", 20, 20)]
        PlayerShip7,

        /// <summary>
        /// 自機の画像 8 です。
        /// </summary>
        [BitmapResourceAttribute("自機/8", 20, 20)]
        PlayerShip8,

        /// <summary>
        /// 自機の画像 9 です。
        /// </summary>
        [BitmapResourceAttribute("自機/9", 20, 20)]
        PlayerShip9,

        /// <summary>
        /// 自機の画像 10 です。
        /// </summary>
        [BitmapResourceAttribute("自機/10", 20, 20)]
        PlayerShip10,

        /// <summary>
        /// 自機の画像 11 です。
        /// </summary>
        [BitmapResourceAttribute("自機/11", 20, 20)]
        PlayerShip11,

        /// <summary>
        /// 自機の弾の画像 1 です。
        /// </summary>
        [BitmapResourceAttribute("自機の弾/1", 20, 20)]
        PlayerShot1,

        /// <summary>
        /// 自機の弾の画像 2 です。
        /// </summary>
        [BitmapResourceAttribute("自機の弾/2", 30, 30)]
        PlayerShot2,

        /// <summary>
        /// 自機の弾の画像 3 です。
        /// </summary>
        [BitmapResourceAttribute("自機の弾/3", 10, 10)]
        PlayerShot3,

        /// <summary>
        /// 自機の弾の画像 4 です。
        /// </summary>
        [BitmapResourceAttribute("自機の弾/4", 20, 20)]
        PlayerShot4,

        /// <summary>
        /// 自機の弾の画像 5 です。
        /// </summary>
        [BitmapResourceAttribute("自機の弾/5", 20, 20)]
        PlayerShot5,

        /// <summary>
        /// 自機の弾の画像 6 です。
        /// </summary>
        [BitmapResourceAttribute("自機の弾/6", 20, 20)]
        PlayerShot6,
        
        /// <summary>
        /// 自機の弾の画像 7 です。
        /// </summary>
        [BitmapResourceAttribute("自機の弾/7", 30, 30)]
        PlayerShot7,

        /// <summary>
        /// 自機の弾の画像 8 です。
        /// </summary>
        [BitmapResourceAttribute("自機の弾/8", 20, 20)]
        PlayerShot8,

        /// <summary>
        /// 自機の弾の画像 9 です。
        /// </summary>
        [BitmapResourceAttribute("自機の弾/9", 20, 20)]
        PlayerShot9,

        /// <summary>
        /// 自機の弾の画像 10 です。
        /// </summary>
        [BitmapResourceAttribute("自機の弾/10", 20, 20)]
        PlayerShot10,

        /// <summary>
        /// 自機の弾の画像 11 です。
        /// </summary>
        [BitmapResourceAttribute("自機の弾/11", 20, 20)]
        PlayerShot11,

        /// <summary>
        /// 自機の弾の画像 12 です。
        /// </summary>
        [BitmapResourceAttribute("自機の弾/12", 20, 20)]
        PlayerShot12,

        /// <summary>
        /// 敵の画像 1 です。
        /// </summary>
        [BitmapResourceAttribute("敵/1", 20, 20)]
        Enemy1,

        /// <summary>
        /// 敵の画像 2 です。
        /// </summary>
        [BitmapResourceAttribute("敵/2", 20, 20)]
        Enemy2,

        /// <summary>
        /// 敵の画像 3 です。
        /// </summary>
        [BitmapResourceAttribute("敵/3", 20, 20)]
        Enemy3,

        /// <summary>
        /// 敵の画像 4 です。
        /// </summary>
        [BitmapResourceAttribute("敵/4", 20, 20)]
        Enemy4,

        /// <summary>
        /// 敵の画像 5 です。
        /// </summary>
        [BitmapResourceAttribute("敵/5", 20, 20)]
        Enemy5,

        /// <summary>
        /// 敵の画像 6 です。
        /// </summary>
        [BitmapResourceAttribute("敵/6", 20, 10)]
        Enemy6,

        /// <summary>
        /// 敵の画像 7 です。
        /// </summary>
        [BitmapResourceAttribute("敵/7", 20, 20)]
        Enemy7,

        /// <summary>
        /// 敵の画像 8 です。
        /// </summary>
        [BitmapResourceAttribute("敵/8", 20, 20)]
        Enemy8,

        /// <summary>
        /// 敵の画像 9 です。
        /// </summary>
        [BitmapResourceAttribute("敵/9", 20, 20)]
        Enemy9,

        /// <summary>
        /// 敵の画像 10 です。
        /// </summary>
        [BitmapResourceAttribute("敵/10", 20, 20)]
        Enemy10,

        /// <summary>
        /// 敵の画像 11 です。
        /// </summary>
        [BitmapResourceAttribute("敵/11", 60, 30)]
        Enemy11,

        /// <summary>
        /// 敵の画像 12 です。
        /// </summary>
        [BitmapResourceAttribute("敵/12", 60, 60)]
        Enemy12,

        /// <summary>
        /// 敵の画像 13 です。
        /// </summary>
        [BitmapResourceAttribute("敵/13", 20, 20)]
        Enemy13,

        /// <summary>
        /// 敵の画像 14 です。
        /// </summary>
        [BitmapResourceAttribute("敵/14", 20, 20)]
        Enemy14,

        /// <summary>
        /// 敵の画像 15 です。
        /// </summary>
        [BitmapResourceAttribute("敵/15", 20, 10)]
        Enemy15,

        /// <summary>
        /// 敵の画像 16 です。
        /// </summary>
        [BitmapResourceAttribute("敵/16", 20, 20)]
        Enemy16,

        /// <summary>
        /// 敵の画像 17 です。
        /// </summary>
        [BitmapResourceAttribute("敵/17", 30, 30)]
        Enemy17,

        /// <summary>
        /// 敵の画像 18 です。
        /// </summary>
        [BitmapResourceAttribute("敵/18", 20, 20)]
        Enemy18,

        /// <summary>
        /// 敵の画像 19 です。
        /// </summary>
        [BitmapResourceAttribute("敵/19", 20, 20)]
        Enemy19,

        /// <summary>
        /// 敵の画像 20 です。
        /// </summary>
        [BitmapResourceAttribute("敵/20", 20, 20)]
        Enemy20,

        /// <summary>
        /// 敵の画像 21 です。
        /// </summary>
        [BitmapResourceAttribute("敵/21", 20, 20)]
        Enemy21,

        /// <summary>
        /// 敵の画像 22 です。
        /// </summary>
        [BitmapResourceAttribute("敵/22", 20, 20)]
        Enemy22,

        /// <summary>
        /// 敵の画像 23 です。
        /// </summary>
        [BitmapResourceAttribute("敵/23", 20, 20)]
        Enemy23,

        /// <summary>
        /// 敵の画像 24 です。
        /// </summary>
        [BitmapResourceAttribute("敵/24", 20, 20)]
        Enemy24,

        /// <summary>
        /// 敵の画像 25 です。
        /// </summary>
        [BitmapResourceAttribute("敵/25", 60, 60)]
        Enemy25,

        /// <summary>
        /// 敵の画像 26 です。
        /// </summary>
        [BitmapResourceAttribute("敵/26", 20, 20)]
        Enemy26,

        /// <summary>
        /// 敵の画像 27 です。
        /// </summary>
        [BitmapResourceAttribute("敵/27", 20, 20)]
        Enemy27,

        /// <summary>
        /// 敵の画像 28 です。
        /// </summary>
        [BitmapResourceAttribute("敵/28", 20, 20)]
        Enemy28,

        /// <summary>
        /// 敵の画像 29 です。
        /// </summary>
        [BitmapResourceAttribute("敵/29", 30, 30)]
        Enemy29,

        /// <summary>
        /// 敵の画像 30 です。
        /// </summary>
        [BitmapResourceAttribute("敵/30", 20, 20)]
        Enemy30,

        /// <summary>
        /// 敵の画像 31 です。
        /// </summary>
        [BitmapResourceAttribute("敵/31", 20, 20)]
        Enemy31,

        /// <summary>
        /// 敵の画像 32 です。
        /// </summary>
        [BitmapResourceAttribute("敵/32", 20, 20)]
        Enemy32,

        /// <summary>
        /// 敵の画像 33 です。
        /// </summary>
        [BitmapResourceAttribute("敵/33", 20, 20)]
        Enemy33,

        /// <summary>
        /// 敵の画像 34 です。
        /// </summary>
        [BitmapResourceAttribute("敵/34", 20, 20)]
        Enemy34,

        /// <summary>
        /// 敵の画像 35 です。
        /// </summary>
        [BitmapResourceAttribute("敵/35", 20, 20)]
        Enemy35,

        /// <summary>
        /// 敵の画像 36 です。
        /// </summary>
        [BitmapResourceAttribute("敵/36", 20, 20)]
        Enemy36,

        /// <summary>
        /// 敵の画像 37 です。
        /// </summary>
        [BitmapResourceAttribute("敵/37", 60, 60)]
        Enemy37,

        /// <summary>
        /// 敵の画像 38 です。
        /// </summary>
        [BitmapResourceAttribute("敵/38", 20, 20)]
        Enemy38,

        /// <summary>
        /// 敵の画像 39 です。
        /// </summary>
        [BitmapResourceAttribute("敵/39", 20, 20)]
        Enemy39,

        /// <summary>
        /// 敵の画像 40 です。
        /// </summary>
        [BitmapResourceAttribute("敵/40", 20, 20)]
        Enemy40,

        /// <summary>
        /// 敵の画像 41 です。
        /// </summary>
        [BitmapResourceAttribute("敵/41", 20, 20)]
        Enemy41,

        /// <summary>
        /// 敵の画像 42 です。
        /// </summary>
        [BitmapResourceAttribute("敵/42", 20, 10)]
        Enemy42,

        /// <summary>
        /// 敵の画像 43 です。
        /// </summary>
        [BitmapResourceAttribute("敵/43", 20, 20)]
        Enemy43,

        /// <summary>
        /// 敵の画像 44 です。
        /// </summary>
        [BitmapResourceAttribute("敵/44", 20, 20)]
        Enemy44,

        /// <summary>
        /// 敵の画像 45 です。
        /// </summary>
        [BitmapResourceAttribute("敵/45", 20, 20)]
        Enemy45,

        /// <summary>
        /// 敵の画像 46 です。
        /// </summary>
        [BitmapResourceAttribute("敵/46", 20, 40)]
        Enemy46,

        /// <summary>
        /// 敵の画像 47 です。
        /// </summary>
        [BitmapResourceAttribute("敵/47", 20, 20)]
        Enemy47,

        /// <summary>
        /// 敵の画像 48 です。
        /// </summary>
        [BitmapResourceAttribute("敵/48", 20, 20)]
        Enemy48,

        /// <summary>
        /// 敵の画像 49 です。
        /// </summary>
        [BitmapResourceAttribute("敵/49", 60, 60)]
        Enemy49,

        /// <summary>
        /// 敵の画像 50 です。
        /// </summary>
        [BitmapResourceAttribute("敵/50", 20, 20)]
        Enemy50,

        /// <summary>
        /// 敵の画像 51 です。
        /// </summary>
        [BitmapResourceAttribute("敵/51", 20, 40)]
        Enemy51,

        /// <summary>
        /// 敵の画像 52 です。
        /// </summary>
        [BitmapResourceAttribute("敵/52", 20, 20)]
        Enemy52,

        /// <summary>
        /// 敵の画像 53 です。
        /// </summary>
        [BitmapResourceAttribute("敵/53", 20, 20)]
        Enemy53,

        /// <summary>
        /// 敵の画像 54 です。
        /// </summary>
        [BitmapResourceAttribute("敵/54", 20, 20)]
        Enemy54,

        /// <summary>
        /// 敵の画像 55 です。
        /// </summary>
        [BitmapResourceAttribute("敵/55", 20, 20)]
        Enemy55,

        /// <summary>
        /// 敵の画像 56 です。
        /// </summary>
        [BitmapResourceAttribute("敵/56", 60, 60)]
        Enemy56,

        /// <summary>
        /// 敵の画像 57 です。
        /// </summary>
        [BitmapResourceAttribute("敵/57", 60, 60)]
        Enemy57,

        /// <summary>
        /// 敵の画像 58 です。
        /// </summary>
        [BitmapResourceAttribute("敵/58", 60, 60)]
        Enemy58,

        /// <summary>
        /// 敵の画像 59 です。
        /// </summary>
        [BitmapResourceAttribute("敵/59", 60, 60)]
        Enemy59,

        /// <summary>
        /// 敵の画像 60 です。
        /// </summary>
        [BitmapResourceAttribute("敵/60", 20, 20)]
        Enemy60,

        /// <summary>
        /// 敵の弾の画像 1 です。
        /// </summary>
        [BitmapResourceAttribute("敵弾/1", 15, 15)]
        EnemyShot1,

        /// <summary>
        /// 敵の弾の画像 2 です。
        /// </summary>
        [BitmapResourceAttribute("敵弾/2", 15, 15)]
        EnemyShot2,

        /// <summary>
        /// 敵の弾の画像 3 です。
        /// </summary>
        [BitmapResourceAttribute("敵弾/3", 15, 15)]
        EnemyShot3,
        
        /// <summary>
        /// 敵の弾の画像 4 です。
        /// </summary>
        [BitmapResourceAttribute("敵弾/4", 20, 20)]
        EnemyShot4
    }
}
