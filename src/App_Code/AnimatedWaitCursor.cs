using System;
using System.Runtime.InteropServices;

namespace NorneZo.App_Code
{
    /// <summary>
    /// Meant for a using block: construction shows the cursor, and Dispose restores the previous
    /// one and releases the library.
    /// </summary>
    public sealed class AnimatedWaitCursor : IDisposable
    {
        #region Invokes
        [DllImport("coredll.dll")]
        private static extern IntPtr LoadLibrary(string lpLibFileName);

        [DllImport("coredll.dll")]
        private static extern int FreeLibrary(IntPtr hLibModule);

        [DllImport("coredll.dll")]
        private static extern IntPtr LoadAnimatedCursor(
            IntPtr hInstance,       // handle to DLL module or zero for OEM cursor
            uint ResourceId,        // OID_ resource identifier or pointer to string with resource name
            int cFrames,            // number of individual frames
            int FrameTimeInterval   // display duration of individual frame in milliseconds
            );

        [DllImport("coredll.dll")]
        private static extern IntPtr SetCursor(IntPtr hCursor);
        #endregion

        private IntPtr hLib = IntPtr.Zero;
        private IntPtr hOldCursor = IntPtr.Zero;
        private IntPtr hNewCursor = IntPtr.Zero;


        public AnimatedWaitCursor(string dll, uint ResourceId, int cFrames, int FrameTimeInterval)
        {
            // Load the custom animated wait cursor library.
            hLib = LoadLibrary(dll);
            if (hLib == IntPtr.Zero)
                throw new ArgumentException("Could not load specified dll", "dll");

            // Load the animated cursor from the library.
            hNewCursor = LoadAnimatedCursor(hLib, ResourceId, cFrames, FrameTimeInterval);
            if (hNewCursor == IntPtr.Zero)
            {
                FreeLibrary(hLib);
                throw new ArgumentException("Could not load specified cursor");
            }

            // SetCursor returns the cursor that was showing before; it is kept so Dispose can put
            // it back.
            hOldCursor = SetCursor(hNewCursor);
        }

        public void Dispose()
        {
            // Restore only if the constructor got as far as showing the new cursor, because
            // hOldCursor is set in that same step.
            if (hNewCursor != IntPtr.Zero)
            {
                //Restore the old cursor.
                SetCursor(hOldCursor);
            }

            // The library is freed only after the old cursor is back, since the animated cursor
            // was loaded from this library.
            if (hLib != IntPtr.Zero)
            {
                // Release the Cursor library.
                FreeLibrary(hLib);
            }
        }
    }
}
