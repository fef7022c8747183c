// Stand-in for Managed DirectX's Microsoft.DirectX.AudioVideoPlayback.Video, which cannot be had
// on this platform. It plays nothing: a video is at its end from the start (CurrentPosition equals
// Duration), so the intro goes straight on to the main menu. Only the members Intro.cs calls.
using System;
using System.Windows.Forms;

namespace Microsoft.DirectX.AudioVideoPlayback
{
    public class Video : IDisposable
    {
        public Video(string fileName)
        {
        }

        public Control Owner { get; set; }

        public double CurrentPosition { get { return 0; } }

        public double Duration { get { return 0; } }

        public void Play()
        {
        }

        public void Stop()
        {
        }

        public void Dispose()
        {
        }
    }
}
