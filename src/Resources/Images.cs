/*
 * Helpers for building icons, resizing images and making window shapes from images. Each method
 * works on a new Bitmap copy, so the caller's Image is never changed. Resize draws onto a new
 * bitmap with bicubic filtering. Transparent turns every opaque pixel run into a one-pixel-high
 * rectangle inside a GraphicsPath.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Fenrovio.Resources
{
    public static class Images
    {
        public static Icon ImageToIcon(Image image)
        {
            // The icon is built from an HICON taken from a bitmap copy of the image.
            return Icon.FromHandle(new Bitmap(image).GetHicon());
        }

        public static Image Resize(Image image, int width, int height, bool keepAspectRatio)
        {
            if (keepAspectRatio)
            {
                // The smaller ratio makes the image fit both limits. For example, 200x100 into
                // 50x50 gives scale 0.25, so the result is 50x25.
                float scale = System.Math.Min((float)width / image.Width, (float)height / image.Height);
                width = (int)(image.Width * scale);
                height = (int)(image.Height * scale);
            }
            Bitmap resized = new Bitmap(width, height);
            using (Graphics graphics = Graphics.FromImage(resized))
            {
                graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                graphics.DrawImage(image, 0, 0, width, height);
            }
            return resized;
        }

        // The outline of the image's opaque part, row by row.
        public static GraphicsPath Transparent(Image image)
        {
            GraphicsPath path = new GraphicsPath();
            using (Bitmap bitmap = new Bitmap(image))
            {
                for (int y = 0; y < bitmap.Height; y++)
                {
                    int start = -1;
                    // x runs one column past the edge and counts as transparent there, so a run
                    // that touches the right border is still closed and added.
                    for (int x = 0; x <= bitmap.Width; x++)
                    {
                        // Any alpha above zero counts as opaque, so semi-transparent pixels are
                        // part of the shape.
                        bool opaque = x < bitmap.Width && bitmap.GetPixel(x, y).A > 0;
                        if (opaque && start < 0)
                        {
                            start = x;
                        }
                        else if (!opaque && start >= 0)
                        {
                            path.AddRectangle(new Rectangle(start, y, x - start, 1));
                            start = -1;
                        }
                    }
                }
            }
            return path;
        }
    }
}
