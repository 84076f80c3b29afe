// Stands in for the DevExpress.XtraEditors image slider (DevExpress is not served here): a Windows Forms control that shows its images one at a time, by arrows or on a timer.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraEditors.Controls
{
    public class ImageSlider : Control, ISupportInitialize
    {
        readonly Timer timer = new Timer();
        Font arrowFont;
        int current = -1, interval = 2000; AutoSlide autoSlide;

        public ImageSlider()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            timer.Tick += (s, e) => { if (autoSlide == AutoSlide.Backward) SlidePrev(); else SlideNext(); };
            Appearance.Changed += (s, e) => { Appearance.ApplyTo(this); Invalidate(); };
        }

        public event EventHandler<ImageChangedEventArgs> ImageChanged;
        public event EventHandler<CanGetNextPrevImageEventArgs> CanGetNextPrevImage;

        public List<Image> Images { get; } = new List<Image>();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BorderStyles BorderStyle { get; set; }
        public ImageLayoutMode LayoutMode { get; set; } = ImageLayoutMode.ZoomInside;
        public bool AllowLooping { get; set; }
        public int ScrollButtonFadeAnimationTime { get; set; }
        public int AutoSlideInterval { get => interval; set { interval = Math.Max(100, value); timer.Interval = interval; } }
        public AutoSlide AutoSlide { get => autoSlide; set { autoSlide = value; timer.Interval = interval; timer.Enabled = value != AutoSlide.None; } }

        public int CurrentImageIndex
        {
            get => current >= Images.Count ? -1 : current;
            set { if (value >= 0 && value < Images.Count && value != current) { current = value; Invalidate(); ImageChanged?.Invoke(this, new ImageChangedEventArgs(current)); } }
        }
        public Image CurrentImage => current >= 0 && current < Images.Count ? Images[current] : null;

        public void BeginInit() { }
        public void EndInit() { }

        bool CanMove(bool next)
        {
            if (Images.Count == 0) return false;
            var e = new CanGetNextPrevImageEventArgs(next, current);
            e.CanGetImage = AllowLooping || (next ? current < Images.Count - 1 : current > 0);
            CanGetNextPrevImage?.Invoke(this, e);
            return e.CanGetImage;
        }

        public void SlideNext() { if (CanMove(true)) CurrentImageIndex = (current + 1) % Images.Count; }
        public void SlidePrev() { if (CanMove(false)) CurrentImageIndex = (current - 1 + Images.Count) % Images.Count; }

        Rectangle Arrow(bool next) => next ? new Rectangle(Width - 28, Height / 2 - 16, 24, 32) : new Rectangle(4, Height / 2 - 16, 24, 32);

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (current < 0 && Images.Count > 0) { current = 0; ImageChanged?.Invoke(this, new ImageChangedEventArgs(0)); }
            var img = CurrentImage;
            if (img != null && Width > 0 && Height > 0)
            {
                Rectangle d;
                if (LayoutMode == ImageLayoutMode.Stretch) d = ClientRectangle;
                else if (LayoutMode == ImageLayoutMode.ZoomInside || LayoutMode == ImageLayoutMode.Squeeze || LayoutMode == ImageLayoutMode.ZoomOutside)
                {
                    float s = LayoutMode == ImageLayoutMode.ZoomOutside ? Math.Max((float)Width / img.Width, (float)Height / img.Height) : Math.Min((float)Width / img.Width, (float)Height / img.Height);
                    if (LayoutMode == ImageLayoutMode.Squeeze) s = Math.Min(1f, s);
                    int w = (int)(img.Width * s), h = (int)(img.Height * s);
                    d = new Rectangle((Width - w) / 2, (Height - h) / 2, w, h);
                }
                else d = new Rectangle((Width - img.Width) / 2, (Height - img.Height) / 2, img.Width, img.Height);
                e.Graphics.DrawImage(img, d);
            }
            if (Images.Count > 1)
            {
                TextRenderer.DrawText(e.Graphics, "‹", arrowFont ?? (arrowFont = new Font(Font.FontFamily, 18f)), Arrow(false), Color.Gray, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                TextRenderer.DrawText(e.Graphics, "›", arrowFont ?? (arrowFont = new Font(Font.FontFamily, 18f)), Arrow(true), Color.Gray, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
            if (BorderStyle != BorderStyles.NoBorder) ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (Images.Count < 2) return;
            if (Arrow(true).Contains(e.Location)) { SlideNext(); RestartTimer(); }
            else if (Arrow(false).Contains(e.Location)) { SlidePrev(); RestartTimer(); }
        }

        void RestartTimer() { if (timer.Enabled) { timer.Stop(); timer.Start(); } }

        protected override void Dispose(bool disposing) { if (disposing) timer.Dispose(); base.Dispose(disposing); }
    }
}
