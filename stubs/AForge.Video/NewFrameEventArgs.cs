// Stands in for AForge.Video's frame event (NewFrameEventArgs, NewFrameEventHandler): one captured frame.
using System;
using System.Drawing;

namespace AForge.Video
{
    public delegate void NewFrameEventHandler(object sender, NewFrameEventArgs eventArgs);

    public class NewFrameEventArgs : EventArgs
    {
        public NewFrameEventArgs(Bitmap frame)
        {
            Frame = frame;
        }

        public Bitmap Frame { get; }
    }
}
