namespace MiniShooting3.Game.Data {
    /// <summary>
    /// データのシリアライザです。
    /// </summary>
    internal interface IDataSerializer {
        /// <summary>
        /// value を列挙型としてシリアル化します。
        /// </summary>
        /// <typeparam name="T">シリアル化する列挙型</typeparam>
        /// <param name="value">値</param>
        void SerializeEnum<T>(ref T value) where T : struct;

        /// <summary>
        /// value をシリアル化します。
        /// </summary>
        /// <param name="value">値</param>
        void Serialize(ref bool value);

        /// <summary>
        /// value をシリアル化します。
        /// </summary>
        /// <param name="value">値</param>
        void Serialize(ref long value);

        /// <summary>
        /// value をシリアル化します。
        /// </summary>
        /// <param name="value">値</param>
        void Serialize(ref int value);
    }
}
