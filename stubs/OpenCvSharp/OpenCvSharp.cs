// 카메라 대역 (stand-in): 카메라 장치가 없는 곳에서 CameraThread 가 돌도록, 부르는 멤버만 둔
// OpenCvSharp 대신. VideoCapture 는 시각과 프레임 번호를 그린 시험 화면을 만들어 줌.
using System;
using System.Drawing;

namespace OpenCvSharp
{
    public class Mat : IDisposable
    {
        internal Bitmap Image;

        public bool Empty() => Image == null;

        public Mat Clone() => new Mat { Image = (Bitmap)Image?.Clone() };

        public void Dispose() => Image?.Dispose();
    }

    public class VideoCapture : IDisposable
    {
        private readonly int index;
        private int frameCount;

        public VideoCapture(int index)
        {
            this.index = index;
        }

        /// <summary>
        /// Always true here; OpenCvSharp returns false when no frame is grabbed.
        /// </summary>
        public bool Read(Mat image)
        {
            frameCount++;
            Bitmap frame = new Bitmap(640, 480);
            using (Graphics g = Graphics.FromImage(frame))
            using (Font font = new Font(FontFamily.GenericSansSerif, 24))
            {
                g.Clear(Color.FromArgb(40, 60, 90 + frameCount % 100));
                g.DrawString($"camera {index}  {DateTime.Now:HH:mm:ss.fff}\nframe {frameCount}", font, Brushes.White, 20, 20);
            }
            image.Image?.Dispose();
            image.Image = frame;
            return true;
        }

        /// <summary>
        /// Empty here; OpenCvSharp frees the device.
        /// </summary>
        public void Release() { }

        public void Dispose() => Release();
    }
}

namespace OpenCvSharp.Extensions
{
    public static class BitmapConverter
    {
        public static Bitmap ToBitmap(Mat src) => new Bitmap(src.Image);
    }
}
