/*
 * Starts the game by taking the shared display, giving it the title scene, and then showing it.
 */
namespace MiniShooting3.Game {
    using MiniShooting3.Game.GUI;

    /// <summary>
    /// プログラムです。
    /// </summary>
    internal static class Program {
        /// <summary>
        /// プログラムの名前です。
        /// </summary>
        public const string Name = "ミニシューティング3";

        /// <summary>
        /// エントリポイントです。
        /// </summary>
        private static void Main() {
            var display = Display.Instance;
            // The title scene is set before Show is called, so the display opens on it.
            display.Scene = new TitleScene();
            display.Show();
        }
    }
}
