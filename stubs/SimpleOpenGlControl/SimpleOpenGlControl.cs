// A stand-in for the Windows-only Tao.Platform.Windows.SimpleOpenGlControl, for this machine:
// it binds a GLX context (libGL.so.1, Mesa) to the control's window on Mono's X11 display, so
// that Tao.OpenGl draws into the control under Mono's Windows Forms.
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Tao.Platform.Windows
{
    public class SimpleOpenGlControl : UserControl
    {
        private const int GLX_RGBA = 4;
        private const int GLX_DOUBLEBUFFER = 5;
        private const int GLX_RED_SIZE = 8;
        private const int GLX_GREEN_SIZE = 9;
        private const int GLX_BLUE_SIZE = 10;
        private const int GLX_DEPTH_SIZE = 12;
        private const int GLX_STENCIL_SIZE = 13;
        private const int GLX_ACCUM_RED_SIZE = 14;

        [DllImport("libGL.so.1")]
        private static extern IntPtr glXChooseVisual(IntPtr display, int screen, int[] attributes);
        [DllImport("libGL.so.1")]
        private static extern IntPtr glXCreateContext(IntPtr display, IntPtr visualInfo, IntPtr shareList, bool direct);
        [DllImport("libGL.so.1")]
        private static extern bool glXMakeCurrent(IntPtr display, IntPtr drawable, IntPtr context);
        [DllImport("libGL.so.1")]
        private static extern void glXSwapBuffers(IntPtr display, IntPtr drawable);
        [DllImport("libGL.so.1")]
        private static extern void glXDestroyContext(IntPtr display, IntPtr context);
        [DllImport("libGL.so.1")]
        private static extern void glFinish();
        [DllImport("libGL.so.1")]
        private static extern int glGetError();
        [DllImport("libX11.so.6")]
        private static extern int XFree(IntPtr data);

        /// <summary>
        /// Unlike Tao's control, which binds a WGL context on Windows, this stub reaches by
        /// reflection into Mono's internal X11 driver for the display, screen and lock, so it works
        /// only under Mono's X11 Windows Forms backend; elsewhere X11 is null and
        /// InitializeContexts throws.
        /// </summary>
        private static readonly Type X11 = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUIX11");
        private IntPtr display;
        private IntPtr context;

        public SimpleOpenGlControl()
        {
            // GL paints every pixel, so the background is never erased.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.Opaque | ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.DoubleBuffer, false);
            AutoMakeCurrent = true;
            AutoSwapBuffers = true;
            ColorBits = 32;
            DepthBits = 16;
        }

        public byte AccumBits { get; set; }
        public bool AutoCheckErrors { get; set; }
        public bool AutoFinish { get; set; }
        public bool AutoMakeCurrent { get; set; }
        public bool AutoSwapBuffers { get; set; }
        public byte ColorBits { get; set; }
        public byte DepthBits { get; set; }
        public byte StencilBits { get; set; }

        // Mono's Xlib calls are not thread safe; it serialises them on this lock, and so must we.
        private static object XlibLock
        {
            get { return X11.GetField("XlibLock", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null); }
        }

        public void InitializeContexts()
        {
            lock (XlibLock)
            {
                display = (IntPtr)X11.GetField("DisplayHandle", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
                int screen = (int)X11.GetField("ScreenNo", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
                int channel = ColorBits >= 24 ? 8 : ColorBits / 3;
                int[] attributes = { GLX_RGBA, GLX_DOUBLEBUFFER, GLX_RED_SIZE, channel, GLX_GREEN_SIZE, channel, GLX_BLUE_SIZE, channel,
                    GLX_DEPTH_SIZE, DepthBits, GLX_STENCIL_SIZE, StencilBits, GLX_ACCUM_RED_SIZE, AccumBits / 4, 0 };
                IntPtr visual = glXChooseVisual(display, screen, attributes);
                if (visual == IntPtr.Zero)
                {
                    throw new InvalidOperationException("No GLX visual fits the requested pixel format.");
                }
                context = glXCreateContext(display, visual, IntPtr.Zero, true);
                XFree(visual);
                if (context == IntPtr.Zero || !glXMakeCurrent(display, Handle, context))
                {
                    throw new InvalidOperationException("Cannot make a GLX context current on the control's window.");
                }
            }
        }

        public void DestroyContexts()
        {
            if (context != IntPtr.Zero)
            {
                lock (XlibLock)
                {
                    glXMakeCurrent(display, IntPtr.Zero, IntPtr.Zero);
                    glXDestroyContext(display, context);
                }
                context = IntPtr.Zero;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (context == IntPtr.Zero)
            {
                base.OnPaint(e);
                return;
            }
            // Held for the whole frame: Mesa reads the window's geometry through the display
            // while drawing.
            lock (XlibLock)
            {
                if (AutoMakeCurrent)
                {
                    glXMakeCurrent(display, Handle, context);
                }
                base.OnPaint(e);
                if (AutoFinish)
                {
                    glFinish();
                }
                if (AutoCheckErrors)
                {
                    int error = glGetError();
                    if (error != 0)
                    {
                        throw new InvalidOperationException("OpenGL error " + error + ".");
                    }
                }
                if (AutoSwapBuffers)
                {
                    glXSwapBuffers(display, Handle);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            DestroyContexts();
            base.Dispose(disposing);
        }
    }
}
