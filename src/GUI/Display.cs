/*
 * Owns the single game window and its renderer, and drives the frame loop. Show hands the form to
 * SharpDX's RenderLoop, which calls MainLoop each frame. MainLoop passes mouse input to the
 * current Scene, then has that Scene draw between renderer.Begin and End. Assigning Scene unloads
 * every bitmap resource and forces a collection before the new scene is stored, and gives the
 * scene a back-reference to this Display. A Scene must be assigned before Show runs a frame,
 * because OnRender calls it every time.
 */
using System;
using System.Windows.Forms;
using MiniShooting3.Game.Input;
using MiniShooting3.Game.Resource;
using SharpDX;
using SharpDX.Windows;

namespace MiniShooting3.Game.GUI
{
    /// <summary>
    /// ウィンドウの表示を行うクラスです。
    /// </summary>
    sealed class Display
    {
        /// <summary>
        /// Created once, when the class is first used, together with its form and renderer, so
        /// there is one window for the whole program.
        /// </summary>
        public static readonly Display Instance = new Display();

        public const int DefaultWidth = 500;
        public const int DefaultHeight = 300;
        public static RectangleF DefaultDisplayRect
        {
            get { return new RectangleF(0, 0, DefaultWidth, DefaultHeight); }
        }

        readonly Form form;
        readonly DisplayRenderer renderer;
        Scene scene;
        #region プロパティ
        public Scene Scene
        {
            get { return scene; }
            set
            {
                ResourceClear();
                value.Display = this;
                scene = value;
            }
        }
        private void ResourceClear()
        {
            // Walks every BitmapResource member, so the incoming scene starts with no bitmaps left
            // over from the old one.
            foreach (var item in EnumHelper.GetValues<BitmapResource>())
            {
                BitmapResourceEx.GetAtt(item).Unload();
            }
            // Forces a collection right after unloading, so the released bitmap objects are
            // reclaimed now rather than at some later collection.
            GC.Collect();
        }
        #endregion

        Display() 
        {
            form = CreateForm();
            renderer = new DisplayRenderer(form.Handle, DefaultWidth, DefaultHeight);
        }
        Form CreateForm()
        {
            return new Form()
            {
                Icon = System.Drawing.Icon.ExtractAssociatedIcon(typeof(Display).Assembly.Location),
                ClientSize = new System.Drawing.Size(DefaultWidth, DefaultHeight),
                MaximizeBox = false,
                FormBorderStyle = FormBorderStyle.FixedSingle,
                Text = Program.Name,
            };
        }

        /// <summary>
        /// ウィンドウの表示と動作を開始します。
        /// </summary>
        public void Show()
        {
            RenderLoop.Run(form, MainLoop);
        }
        void MainLoop()
        {
            OnEvent();
            OnRender();
        }
        void OnEvent()
        {
            // Input is read and routed only while this window is the active form, so clicks in
            // other windows never reach the scene. Rendering still runs every frame.
            if (Form.ActiveForm == form)
            {
                MouseEvent.Instance.Updata(this.form);
                this.Scene.OnEvent(MouseEvent.Instance);
            }
        }
        void OnRender()
        {
            renderer.Begin();
            this.Scene.OnRender(renderer);
            renderer.End();
        }

    }
}
