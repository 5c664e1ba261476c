/*
 * Reads camera frames on a background loop and keeps the newest one for CaptureAsync. Initialize
 * must open the capture and isCameraRunning must be true before Run starts. Run copies each frame
 * into lastFrame under frameLock and posts a bitmap to the PictureBox on the UI thread.
 * CaptureAsync encodes the copy under the same lock. Setting isCameraRunning false ends the loop
 * and releases the capture.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using OpenCvSharp;
using OpenCvSharp.Extensions;

namespace WinFormsApp1
{
    /// <summary>
    /// 카메라 백그라운드 스레드: 프레임을 읽어 PictureBox 에 보여주고, 최근 프레임을 촬영해 줌
    /// </summary>
    public class CameraThread
    {
        private readonly PictureBox pictureBox;
        private readonly int cameraIndex;
        private readonly object frameLock = new object();
        private VideoCapture capture;
        private Mat lastFrame;

        /// <summary>
        /// Run checks it each pass; if it is false when Run starts, the loop ends at once and the
        /// capture is released.
        /// </summary>
        public bool isCameraRunning;

        public CameraThread(PictureBox box, int cameraIndex)
        {
            this.pictureBox = box;
            this.cameraIndex = cameraIndex;
        }

        public void Initialize()
        {
            capture = new VideoCapture(cameraIndex);
        }

        public void Run()
        {
            using (Mat frame = new Mat())
            {
                while (isCameraRunning)
                {
                    if (capture.Read(frame) && !frame.Empty())
                    {
                        lock (frameLock)
                        {
                            lastFrame?.Dispose();
                            // Cloned because frame is overwritten by the next Read; the previous
                            // copy is disposed first so only one is held.
                            lastFrame = frame.Clone();
                        }
                        ShowFrame(BitmapConverter.ToBitmap(frame));
                    }
                    // Roughly 30 frames a second at most: 33 ms of sleep plus the read time per
                    // pass.
                    Thread.Sleep(33);
                }
            }
            capture.Release();
        }

        // UI 스레드에서 PictureBox 이미지 교체 (창이 아직 없거나 닫혔으면 버림)
        private void ShowFrame(Bitmap image)
        {
            try
            {
                pictureBox.BeginInvoke(new Action(() =>
                {
                    Image old = pictureBox.Image;
                    pictureBox.Image = image;
                    old?.Dispose();
                }));
            }
            catch (InvalidOperationException)
            {
                // BeginInvoke throws InvalidOperationException (ObjectDisposedException included)
                // when the PictureBox has no handle or is disposed; the unused bitmap is freed
                // here.
                image.Dispose();
            }
        }

        /// <summary>
        /// 최근 프레임을 base64 JPEG 로
        /// </summary>
        public Task<string> CaptureAsync()
        {
            return Task.Run(() =>
            {
                lock (frameLock)
                {
                    // Null until Run has kept a first frame.
                    if (lastFrame == null) { return null; }
                    using (Bitmap image = BitmapConverter.ToBitmap(lastFrame))
                    using (MemoryStream ms = new MemoryStream())
                    {
                        image.Save(ms, ImageFormat.Jpeg);
                        return Convert.ToBase64String(ms.ToArray());
                    }
                }
            });
        }
    }
}
