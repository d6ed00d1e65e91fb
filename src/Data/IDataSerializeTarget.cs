namespace MiniShooting3.Game.Data {
    /// <summary>
    /// データをシリアル化する対象です。
    /// </summary>
    internal interface IDataSerializeTarget {
        /// <summary>
        /// シリアル化します。
        /// </summary>
        /// <param name="data">データのシリアライザ</param>
        void Serialize(IDataSerializer data);
    }
}
