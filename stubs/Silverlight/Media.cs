// Stand-in for the Silverlight runtime: brushes, colours, geometry, images and shapes, kept as
// data (there is no renderer). BitmapImage.SetSource reads PNG or JPEG and their pixel size.
using System;
using System.IO;
using System.Windows.Media;

namespace System.Windows.Media
{
    public enum Stretch
    {
        None,
        Fill,
        Uniform,
        UniformToFill
    }

    public struct Color
    {
        public byte A { get; set; }

        public byte R { get; set; }

        public byte G { get; set; }

        public byte B { get; set; }

        public static Color FromArgb(byte a, byte r, byte g, byte b)
        {
            return new Color { A = a, R = r, G = g, B = b };
        }

        public override string ToString()
        {
            return string.Format("#{0:X2}{1:X2}{2:X2}{3:X2}", this.A, this.R, this.G, this.B);
        }
    }

    public static class Colors
    {
        public static Color White
        {
            get { return Color.FromArgb(255, 255, 255, 255); }
        }

        public static Color LightGray
        {
            get { return Color.FromArgb(255, 211, 211, 211); }
        }
    }

    public abstract class Brush : DependencyObject
    {
    }

    public sealed class SolidColorBrush : Brush
    {
        public SolidColorBrush(Color color)
        {
            this.Color = color;
        }

        /// <summary>
        /// The colour is fixed at construction, and the stub has no parameterless constructor;
        /// Silverlight's SolidColorBrush has both a settable Color and a parameterless constructor.
        /// </summary>
        public Color Color { get; private set; }

        public override string ToString()
        {
            return this.Color.ToString();
        }
    }

    public abstract class TileBrush : Brush
    {
        public Stretch Stretch { get; set; }
    }

    public sealed class ImageBrush : TileBrush
    {
        public ImageSource ImageSource { get; set; }

        public override string ToString()
        {
            return "image " + this.ImageSource;
        }
    }

    public abstract class ImageSource : DependencyObject
    {
    }

    public abstract class Geometry : DependencyObject
    {
    }

    public sealed class RectangleGeometry : Geometry
    {
        public Rect Rect { get; set; }
    }
}

namespace System.Windows.Media.Imaging
{
    public abstract class BitmapSource : ImageSource
    {
        internal byte[] Data;

        public int PixelWidth { get; private set; }

        public int PixelHeight { get; private set; }

        /// <summary>
        /// Reads the whole stream; data that is neither PNG nor JPEG throws, as a failed decode
        /// did.
        /// </summary>
        public void SetSource(Stream streamSource)
        {
            var buffer = new MemoryStream();
            streamSource.CopyTo(buffer);
            var data = buffer.ToArray();
            int width, height;
            if (!ReadSize(data, out width, out height))
            {
                throw new Exception("Image format not recognized: AG_E_NETWORK_ERROR");
            }
            this.Data = data;
            this.PixelWidth = width;
            this.PixelHeight = height;
        }

        /// <summary>
        /// Only the header is read for the pixel size, and no pixels are decoded; Silverlight
        /// decodes the whole image.
        /// </summary>
        private static bool ReadSize(byte[] d, out int width, out int height)
        {
            width = height = 0;
            if (d.Length >= 24 && d[0] == 0x89 && d[1] == 'P' && d[2] == 'N' && d[3] == 'G')
            {
                width = (d[16] << 24) | (d[17] << 16) | (d[18] << 8) | d[19];
                height = (d[20] << 24) | (d[21] << 16) | (d[22] << 8) | d[23];
                return true;
            }
            if (d.Length < 4 || d[0] != 0xFF || d[1] != 0xD8)
            {
                return false;
            }
            // JPEG: walk the segments to the first start-of-frame marker.
            for (var i = 2; i + 9 < d.Length && d[i] == 0xFF;)
            {
                var marker = d[i + 1];
                var length = (d[i + 2] << 8) | d[i + 3];
                if (marker >= 0xC0 && marker <= 0xCF && marker != 0xC4 && marker != 0xC8 && marker != 0xCC)
                {
                    height = (d[i + 5] << 8) | d[i + 6];
                    width = (d[i + 7] << 8) | d[i + 8];
                    return true;
                }
                i += 2 + length;
            }
            return false;
        }

        public override string ToString()
        {
            return this.Data == null ? "no image" : this.PixelWidth + "x" + this.PixelHeight + " px";
        }
    }

    public sealed class BitmapImage : BitmapSource
    {
        public BitmapImage()
        {
        }

        public BitmapImage(Uri uriSource)
        {
            this.UriSource = uriSource;
        }

        private Uri uriSource;

        /// <summary>
        /// A component URI (/Assembly;component/path) reads the image the assembly embeds; other
        /// addresses are kept, not downloaded: the stand-in shows no pictures.
        /// </summary>
        public Uri UriSource
        {
            get
            {
                return this.uriSource;
            }
            set
            {
                this.uriSource = value;
                using (var stream = value == null ? null : XamlLoader.OpenComponent(value))
                {
                    if (stream != null)
                    {
                        this.SetSource(stream);
                    }
                }
            }
        }

        public override string ToString()
        {
            return this.Data == null && this.UriSource != null ? this.UriSource.OriginalString : base.ToString();
        }
    }
}

namespace System.Windows.Shapes
{
    public abstract class Shape : FrameworkElement
    {
        public static readonly DependencyProperty FillProperty = DependencyProperty.Reg("Fill", typeof(Brush), typeof(Shape));
        public static readonly DependencyProperty StrokeProperty = DependencyProperty.Reg("Stroke", typeof(Brush), typeof(Shape));
        public static readonly DependencyProperty StrokeThicknessProperty = DependencyProperty.Reg("StrokeThickness", typeof(double), typeof(Shape), 1.0);

        public Brush Fill
        {
            get { return (Brush)this.GetValue(FillProperty); }
            set { this.SetValue(FillProperty, value); }
        }

        public Brush Stroke
        {
            get { return (Brush)this.GetValue(StrokeProperty); }
            set { this.SetValue(StrokeProperty, value); }
        }

        public double StrokeThickness
        {
            get { return (double)this.GetValue(StrokeThicknessProperty); }
            set { this.SetValue(StrokeThicknessProperty, value); }
        }

        internal override string Describe()
        {
            return this.Fill == null ? null : "fill=" + this.Fill;
        }
    }

    public sealed class Rectangle : Shape
    {
    }

    public sealed class Path : Shape
    {
        public static readonly DependencyProperty DataProperty = DependencyProperty.Reg("Data", typeof(Geometry), typeof(Path));

        public Geometry Data
        {
            get { return (Geometry)this.GetValue(DataProperty); }
            set { this.SetValue(DataProperty, value); }
        }
    }
}
