using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace SonicPhoto
{
    /// <summary>
    /// A PictureBox that scales its image with the interpolation mode it is given.
    /// </summary>
    public class CustomPictureBox : PictureBox
    {
        public InterpolationMode InterpolationMode { get; set; } = InterpolationMode.HighQualityBicubic;

        protected override void OnPaint(PaintEventArgs pe)
        {
            pe.Graphics.InterpolationMode = InterpolationMode;
            base.OnPaint(pe);
        }
    }
}
