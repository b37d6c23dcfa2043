/*
 * Trackbar that ignores mouse-wheel input and passes focus on to its parent.
 */
using System;
using System.Windows.Forms;

namespace RadioWORKS
{
    class CustomTrackBar:TrackBar
    {
        /// <summary>
        /// Without the base call, the wheel leaves the value unchanged.
        /// </summary>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
        }

        protected override void OnGotFocus(EventArgs e)
        {
            // Throws NullReferenceException if the trackbar has no parent.
            this.Parent.Focus();
        }
    }
}
