// Stands in for AForge.Video.DirectShow.VideoCaptureDevice: a camera that is not here; it runs and stops but never delivers a frame.
namespace AForge.Video.DirectShow
{
    public class VideoCaptureDevice
    {
        public VideoCaptureDevice(string deviceMoniker)
        {
            Source = deviceMoniker;
        }

        public event NewFrameEventHandler NewFrame;

        public string Source { get; }

        public bool IsRunning { get; private set; }

        public void Start()
        {
            IsRunning = true;
        }

        public void Stop()
        {
            IsRunning = false;
        }
    }
}
