namespace MiniShooting3.Game.State {
    /// <summary>
    /// 敵を作成する対象です。 T：敵の状態
    /// </summary>
    internal interface IEnemyCreator<out T> where T : EnemyState {
        /// <summary>
        /// 敵を作成します。
        /// </summary>
        /// <returns>敵を返します。</returns>
        T Create();
    }
}
