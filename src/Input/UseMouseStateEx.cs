/*
 * Gives the press states their meaning for buttons. NotPress becomes StartPress and then Pressing,
 * and stays Pressing while the button is held. StartPress therefore lasts exactly one update after
 * a press.
 */
namespace MiniShooting3.Game.Input {
    using System;

    /// <summary>
    /// <see cref="UseMouseState"/> の拡張メソッド用のクラスです。
    /// </summary>
    internal static class UseMouseStateEx {
        /// <summary>
        /// 押されているかどうかを取得します。
        /// </summary>
        /// <param name="ex">引数1</param>
        /// <returns>押されているならば、trueを返します。</returns>
        public static bool IsPress(this UseMouseState ex) {
            // Both StartPress and Pressing count as pressed, so a caller sees the press from its
            // first update on.
            switch (ex) {
                case UseMouseState.NotPress: return false;
                case UseMouseState.StartPress: return true;
                case UseMouseState.Pressing: return true;
            }

            // Any value other than the three enum members lands here and throws.
            throw new ArgumentOutOfRangeException("ex");
        }

        /// <summary>
        /// 次の状態を取得します。
        /// </summary>
        /// <param name="ex">引数1</param>
        /// <returns>次の状態を返します。</returns>
        public static UseMouseState GetNextState(this UseMouseState ex) {
            // Pressing maps to itself, so a held button never goes back to StartPress until it is
            // released.
            switch (ex) {
                case UseMouseState.NotPress: return UseMouseState.StartPress;
                case UseMouseState.StartPress: return UseMouseState.Pressing;
                case UseMouseState.Pressing: return UseMouseState.Pressing;
            }

            throw new ArgumentOutOfRangeException("ex");
        }
    }
}
