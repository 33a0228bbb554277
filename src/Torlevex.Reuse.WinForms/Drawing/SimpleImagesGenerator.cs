namespace Torlevex.Reuse.WinForms.Drawing
{
    using System.Drawing;

    /// <summary>
    /// Makes the plain colour swatches shown beside check boxes and buttons.
    /// </summary>
    public static class SimpleImagesGenerator
    {
        public static Bitmap NewOneColorBitmap(int width, int height, Color color)
        {
            Bitmap bitmap = new Bitmap(width, height);
            Fill(bitmap, color);
            return bitmap;
        }

        public static Bitmap NewFilledAndFramedBitmap(int width, int height, Brush fill, Pen frame)
        {
            Bitmap bitmap = new Bitmap(width, height);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.FillRectangle(fill, 0, 0, width, height);
                // The frame is drawn inside the bitmap, so its right and bottom edges end one pixel in.
                graphics.DrawRectangle(frame, 0, 0, width - 1, height - 1);
            }
            return bitmap;
        }

        public static void Fill(Image image, Color color)
        {
            using (Graphics graphics = Graphics.FromImage(image))
                graphics.Clear(color);
        }
    }
}
