/*
 * Static GDI+ helpers for custom-drawn Windows Forms controls. They build rounded, notched and
 * elliptical GraphicsPath outlines, stretch images while keeping their edge bands, and gray out,
 * clip or rotate bitmaps. They also place plain or rotated text, draw tick marks and map values to
 * positions on them, and paint a gradient background with an optional double border. The class
 * holds no state, so each call stands alone; the rectangle DrawString overload uses ConvertSize
 * and GetRotatePoint to find a center before calling the point overload, and
 * RenderBackgroundInternal uses GetColor for its gradient stops. Methods that take a Graphics draw
 * straight onto it, while returned Bitmap, Image and GraphicsPath objects are left for the caller
 * to dispose.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace Ixdenex.gui.Lib
{
    /// <summary>
    /// Every member is static and there are no fields, so no call depends on an earlier one.
    /// </summary>
    public class DrawHelper
    {
        /// <summary>
        /// 水平拉伸图片
        /// </summary>
        /// <param name="img">图片</param>
        /// <param name="size">拉伸后显示的大小</param>
        /// <param name="leftRightSpiltWidth">左右切分区间宽度</param>
        /// <returns></returns>
        public static Image HorizontalStretchImage(Image img, Size size, int leftRightSpiltWidth)
        {
            // A null image yields null; otherwise the source is expected to be at least 2 *
            // leftRightSpiltWidth wide, and size.Width likewise, so the middle band has a
            // non-negative width.
            if (img == null)
                return null;
            // The image is cut into three vertical bands: the left and right bands of
            // leftRightSpiltWidth pixels keep their width and only the middle band is stretched,
            // while every band is stretched to size.Height. Example: a 30 px wide source with
            // split 10 and target width 100 copies source 0..10 to 0..10, stretches source 10..20
            // over 10..90, and copies source 20..30 to 90..100.
            Image imgResult = new Bitmap(size.Width, size.Height);
            Graphics g = Graphics.FromImage(imgResult);
            // Nearest-neighbor sampling repeats source pixels without blending neighbours, so the
            // fixed edge bands stay sharp when scaled.
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
            g.PixelOffsetMode = PixelOffsetMode.Half;
            Rectangle rect = new Rectangle(0, 0, leftRightSpiltWidth, size.Height);
            Rectangle imgRect = new Rectangle(0, 0, leftRightSpiltWidth, img.Height);
            g.DrawImage(img, rect, imgRect, GraphicsUnit.Pixel);
            rect = new Rectangle(leftRightSpiltWidth, 0, size.Width - leftRightSpiltWidth * 2, size.Height);
            imgRect = new Rectangle(leftRightSpiltWidth, 0, img.Width - leftRightSpiltWidth * 2, img.Height);
            g.DrawImage(img, rect, imgRect, GraphicsUnit.Pixel);
            rect = new Rectangle(size.Width - leftRightSpiltWidth, 0, leftRightSpiltWidth, size.Height);
            imgRect = new Rectangle(img.Width - leftRightSpiltWidth, 0, leftRightSpiltWidth, img.Height);
            g.DrawImage(img, rect, imgRect, GraphicsUnit.Pixel);
            // Only the Graphics is released here; the returned bitmap belongs to the caller.
            g.Dispose();
            return imgResult;
        }

        /// <summary>
        /// 绘制圆角矩形
        /// </summary>
        /// <param name="rect"></param>
        /// <param name="cornerRadius"></param>
        /// <returns>圆角矩形图形单元</returns>
        public static GraphicsPath CreateRoundedRectanglePath(Rectangle rect, int cornerRadius)
        {
            // Each corner arc sits in a square of side 2 * cornerRadius, and angles are degrees
            // clockwise from the positive x axis on screen, so 180..270 is the top-left corner,
            // 270..360 top-right, 0..90 bottom-right and 90..180 bottom-left. Segments in one
            // figure are joined, so each AddLine or AddArc is also connected from the end of the
            // previous segment.
            GraphicsPath roundedRect = new GraphicsPath();

            roundedRect.AddArc(rect.X, rect.Y, cornerRadius * 2, cornerRadius * 2, 180, 90);
            roundedRect.AddLine(rect.X + cornerRadius, rect.Y, rect.Right - cornerRadius * 2, rect.Y);
            roundedRect.AddArc(rect.X + rect.Width - cornerRadius * 2, rect.Y, cornerRadius * 2, cornerRadius * 2, 270, 90);
            roundedRect.AddLine(rect.Right, rect.Y + cornerRadius * 2, rect.Right, rect.Y + rect.Height - cornerRadius * 2);
            roundedRect.AddArc(rect.X + rect.Width - cornerRadius * 2, rect.Y + rect.Height - cornerRadius * 2, cornerRadius * 2, cornerRadius * 2, 0, 90);
            roundedRect.AddLine(rect.Right - cornerRadius * 2, rect.Bottom, rect.X + cornerRadius * 2, rect.Bottom);
            roundedRect.AddArc(rect.X, rect.Bottom - cornerRadius * 2, cornerRadius * 2, cornerRadius * 2, 90, 90);
            roundedRect.AddLine(rect.X, rect.Bottom - cornerRadius * 2, rect.X, rect.Y + cornerRadius * 2);
            // Closing the figure joins the last segment back to the start of the top-left arc so
            // the outline can be filled.
            roundedRect.CloseFigure();
            return roundedRect;
        }

        public static GraphicsPath CreatePath(Rectangle rect, int width)
        {
            // The body starts 8 px below rect.Y with 8 x 8 corner arcs, and a 10 px wide
            // triangular notch points up to rect.Y; the tip sits at rect.X + width / 2, using the
            // width argument, not rect.Width. Example: rect at (0, 0) with width 100 gives a notch
            // base from (45, 8) to (55, 8) and a tip at (50, 0).
            GraphicsPath roundedRect = new GraphicsPath();
            roundedRect.AddArc(rect.X, rect.Y + 8, 8, 8, 180, 90);
            roundedRect.AddLine(new Point(rect.X + width / 2 - 5, rect.Y + 8), new Point(rect.X + width / 2, rect.Y));
            roundedRect.AddLine(new Point(rect.X + width / 2, rect.Y), new Point(rect.X + width / 2 + 5, rect.Y + 8));
            // The right and bottom arcs start 9 px in from rect.Right and rect.Bottom, so those
            // edges end one pixel inside the rectangle.
            roundedRect.AddArc(rect.Right - 9, rect.Y + 8, 8, 8, 270, 90);
            roundedRect.AddArc(rect.Right - 9, rect.Bottom - 9, 8, 8, 0, 90);
            roundedRect.AddArc(rect.X, rect.Bottom - 9, 8, 8, 90, 90);
            roundedRect.CloseFigure();
            return roundedRect;
        }

        public static GraphicsPath CreateRoundRect(float x, float y, float width, float height, float radius)
        {
            // Float rounded outline traced clockwise starting on the top edge; arc squares have
            // side radius * 2, and closing the figure joins the final top-left arc back to the
            // first line.
            GraphicsPath gp = new GraphicsPath();
            gp.AddLine(x + radius, y, x + width - (radius * 2), y);
            gp.AddArc(x + width - (radius * 2), y, radius * 2, radius * 2, 270, 90);
            gp.AddLine(x + width, y + radius, x + width, y + height - (radius * 2));
            gp.AddArc(x + width - (radius * 2), y + height - (radius * 2), radius * 2, radius * 2, 0, 90);
            gp.AddLine(x + width - (radius * 2), y + height, x + radius, y + height);
            gp.AddArc(x, y + height - (radius * 2), radius * 2, radius * 2, 90, 90);
            gp.AddLine(x, y + height - (radius * 2), x, y + radius);
            gp.AddArc(x, y, radius * 2, radius * 2, 180, 90);
            gp.CloseFigure();
            return gp;
        }

        public static GraphicsPath CreateRectanglePath(Rectangle rect)
        {
            // The path holds the ellipse inscribed in rect, so it fills as a circle when rect is
            // square.
            GraphicsPath rectpath = new GraphicsPath();
            rectpath.AddEllipse(rect.X, rect.Y, rect.Width, rect.Height);
            rectpath.CloseFigure();
            return rectpath;
        }

        /// <summary>
        /// 垂直拉伸图片
        /// </summary>
        /// <param name="img">图片</param>
        /// <param name="size">拉伸后显示的大小</param>
        /// <param name="topBottomSpiltHeight">上下切分区间高度</param>
        /// <returns></returns>
        public static Image VerticalStretchImage(Image img, Size size, int topBottomSpiltHeight)
        {
            // Vertical counterpart of HorizontalStretchImage. Example: a source 30 high with split
            // 10 and target height 100 copies rows 0..10 to 0..10, stretches rows 10..20 over
            // 10..90, and copies rows 20..30 to 90..100, while every band is stretched to
            // size.Width.
            if (img == null)
                return null;
            Image imgResult = new Bitmap(size.Width, size.Height);
            Graphics g = Graphics.FromImage(imgResult);
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
            g.PixelOffsetMode = PixelOffsetMode.Half;
            Rectangle rect = new Rectangle(0, 0, size.Width, topBottomSpiltHeight);
            Rectangle imgRect = new Rectangle(0, 0, img.Width, topBottomSpiltHeight);
            g.DrawImage(img, rect, imgRect, GraphicsUnit.Pixel);
            rect = new Rectangle(0, topBottomSpiltHeight, size.Width, size.Height - topBottomSpiltHeight * 2);
            imgRect = new Rectangle(0, topBottomSpiltHeight, img.Width, img.Height - topBottomSpiltHeight * 2);
            g.DrawImage(img, rect, imgRect, GraphicsUnit.Pixel);
            rect = new Rectangle(0, size.Height - topBottomSpiltHeight, size.Width, topBottomSpiltHeight);
            imgRect = new Rectangle(0, img.Height - topBottomSpiltHeight, img.Width, topBottomSpiltHeight);
            g.DrawImage(img, rect, imgRect, GraphicsUnit.Pixel);
            g.Dispose();
            return imgResult;
        }

        /// <summary>
        /// 获取单个字符的显示起始位置
        /// </summary>
        /// <param name="g"></param>
        /// <param name="text">字符</param>
        /// <param name="font">字体</param>
        /// <param name="rect">文本框大小位置</param>
        /// <param name="align">对齐方式</param>
        /// <returns>起始点</returns>
        public static Point GetTextLocationPoint(Graphics g, string text, Font font, Rectangle rect, ContentAlignment align)
        {
            // Size.Ceiling rounds the measured float size up to whole pixels. The initial Y
            // centers the text vertically, which survives only for a value outside the nine listed
            // alignments, where X stays 0. Example: rect (10, 10, 100, 20) with text measured 40 x
            // 14 and MiddleCenter gives (10 + 30, 10 + 3) = (40, 13). Text larger than rect gives
            // a point left of or above rect.
            Size textSize = Size.Ceiling(g.MeasureString(text, font));
            Point pointText = new Point { Y = rect.Y + (rect.Height - textSize.Height) / 2 };

            switch (align)
            {
                case ContentAlignment.MiddleCenter:
                    pointText.X = rect.X + (rect.Width - textSize.Width) / 2;
                    pointText.Y = rect.Y + (rect.Height - textSize.Height) / 2;
                    break;
                case ContentAlignment.MiddleLeft:
                    pointText.X = rect.Left;
                    pointText.Y = rect.Y + (rect.Height - textSize.Height) / 2;
                    break;
                case ContentAlignment.MiddleRight:
                    pointText.X = rect.Right - textSize.Width;
                    pointText.Y = rect.Y + (rect.Height - textSize.Height) / 2;
                    break;
                case ContentAlignment.BottomCenter:
                    pointText.X = rect.X + (rect.Width - textSize.Width) / 2;
                    pointText.Y = rect.Bottom - textSize.Height;
                    break;
                case ContentAlignment.TopCenter:
                    pointText.X = rect.X + (rect.Width - textSize.Width) / 2;
                    pointText.Y = rect.Top;
                    break;
                case ContentAlignment.BottomLeft:
                    pointText.X = rect.Left;
                    pointText.Y = rect.Bottom - textSize.Height;
                    break;
                case ContentAlignment.BottomRight:
                    pointText.X = rect.Right - textSize.Width;
                    pointText.Y = rect.Bottom - textSize.Height;
                    break;
                case ContentAlignment.TopLeft:
                    pointText.X = rect.Left;
                    pointText.Y = rect.Top;
                    break;
                case ContentAlignment.TopRight:
                    pointText.X = rect.Right - textSize.Width;
                    pointText.Y = rect.Top;
                    break;
            }
            return pointText;
        }

        /// <summary>
        /// 填充路径
        /// </summary>
        /// <param name="g"></param>
        /// <param name="solidBrush"></param>
        /// <param name="graphicsPath"></param>
        public static void FillPath(Graphics g, Brush solidBrush, GraphicsPath graphicsPath)
        {
            // Anti-aliasing is on only for this fill; afterwards the mode is set to HighSpeed
            // rather than back to whatever the caller had, so later drawing on g is not
            // anti-aliased.
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.FillPath(solidBrush, graphicsPath);
            g.SmoothingMode = SmoothingMode.HighSpeed;
        }

        /// <summary>
        /// 获取圆角矩形
        /// </summary>
        /// <param name="rect">原始矩形</param>
        /// <param name="radius">圆角半径</param>
        /// <returns>留角矩形图形路径单元</returns>
        public static GraphicsPath GetRoundedRectPath(Rectangle rect, int radius)
        {
            // diameter equals radius, so each corner arc sits in a radius x radius square.
            // Example: rect (0, 0, 100, 50) with radius 10 puts the arc squares at (0, 0), (90,
            // 0), (90, 40) and (0, 40), each 10 x 10.
            int diameter = radius;
            Rectangle arcRect = new Rectangle(rect.Location, new Size(diameter, diameter));
            GraphicsPath path = new GraphicsPath();
            // A zero radius returns a plain rectangle path instead of arcs of zero size.
            if (radius == 0)
            {
                path.AddRectangle(rect);
                return path;
            }
            // 左上角
            path.AddArc(arcRect, 180, 90);

            // 右上角
            arcRect.X = rect.Right - diameter;
            // The arc square moves from corner to corner by changing only X or Y, and the path
            // joins each new arc to the previous one with a straight edge.
            path.AddArc(arcRect, 270, 90);

            // 右下角
            arcRect.Y = rect.Bottom - diameter;
            path.AddArc(arcRect, 0, 90);

            // 左下角
            arcRect.X = rect.Left;
            path.AddArc(arcRect, 90, 90);

            // Closing the figure adds the left edge from the bottom-left arc back up to the
            // top-left arc.
            path.CloseFigure();
            return path;
        }

        public static Bitmap GetUnEnableImage(Bitmap img)
        {
            // The disabled look is the grayscale image brightened by 40 levels.
            int offset = 40;
            return GetGrayImage(img, offset);
        }

        public static Bitmap GetGrayImage(Bitmap img, int offset)
        {
            // The clone keeps the source size, and pixels skipped below keep their original color
            // in it.
            Bitmap grayImg = (Bitmap)img.Clone();
            Color colorTransparent = Color.Transparent;
            // Pixels equal to either of these two fully transparent values are left untouched, so
            // clear areas stay clear.
            Color colorAllZero = Color.FromArgb(0x00);

            for (int i = 0; i < img.Width; i++)
            {
                for (int j = 0; j < img.Height; j++)
                {
                    Color color = img.GetPixel(i, j);
                    if (color.ToArgb() != colorTransparent.ToArgb() &&
                        color.ToArgb() != colorAllZero.ToArgb())
                    {
                        // The gray level is a weighted sum of R, G and B shifted right by 8, which
                        // divides by 256, then raised by offset and capped at 255.
                        int a = (color.R * 0x1c + color.G * 0x97 + color.B * 0x4d) >> 8;
                        a += offset;
                        byte newColor = (byte)(a < 0xff ? a : 0xff);
                        // Color.FromArgb with three components is opaque, so a partly transparent
                        // pixel becomes an opaque gray.
                        grayImg.SetPixel(i, j, Color.FromArgb(newColor, newColor, newColor));
                    }
                }
            }
            return (grayImg);
        }

        /// <param name="sourceImg"></param>
        /// <param name="startAngle">360°中开始角度，比如要求270°之后90°，那么就是从第270°占，需要显示的360°中的90°显示开始位置</param>
        /// <param name="pieAngle">需要显示的角度</param>
        /// <returns></returns>
        public static Image GetPieImage(Bitmap sourceImg, int startAngle, int pieAngle)
        {
            // The output has the source size; pixels inside the pie keep the source color and all
            // others become transparent. Angles are degrees clockwise from the positive x axis
            // with y pointing down, so startAngle 270 with pieAngle 90 keeps the top-right
            // quarter. Every pixel is tested and copied one at a time with GetPixel and SetPixel,
            // so the cost grows with the pixel count.
            Bitmap b = new Bitmap(sourceImg.Width, sourceImg.Height);//定义一个大小合适的Bitmap对象 

            GraphicsPath path = new GraphicsPath();//声明GraphicsPath对象 
            path.AddPie(0, 0, b.Width, b.Height, startAngle, pieAngle);//添加扇形路径

            Region region = new Region(path);//声明Region 

            for (int i = 0; i < b.Width; i++)
            {
                for (int j = 0; j < b.Height; j++)
                {
                    if (region.IsVisible(i, j))
                        b.SetPixel(i, j, sourceImg.GetPixel(i, j));
                    else
                        b.SetPixel(i, j, Color.Transparent);
                }
            }
            return b;
        }

        public static Bitmap GetEllipseImage(Bitmap sourceImg)
        {
            // Same per-pixel mask as GetPieImage but with the full inscribed ellipse, giving an
            // elliptical cut-out, round for square sources, with transparent corners.
            Bitmap b = new Bitmap(sourceImg.Width, sourceImg.Height);//定义一个大小合适的Bitmap对象 

            GraphicsPath path = new GraphicsPath();//声明GraphicsPath对象 
            path.AddEllipse(0, 0, sourceImg.Width, sourceImg.Height);//添加椭圆路径

            Region region = new Region(path);//声明Region 

            for (int i = 0; i < b.Width; i++)
            {
                for (int j = 0; j < b.Height; j++)
                {
                    if (region.IsVisible(i, j))
                        b.SetPixel(i, j, sourceImg.GetPixel(i, j));
                    else
                        b.SetPixel(i, j, Color.Transparent);
                }
            }
            return b;
        }

        public static Bitmap GetEllipseImage(Bitmap sourceImg, int horizontalOffset, int verticalOffset)
        {
            // With both offsets 0 this gives the same result as the one-argument overload.
            Bitmap b = new Bitmap(sourceImg.Width, sourceImg.Height);//定义一个大小合适的Bitmap对象
            GraphicsPath path = new GraphicsPath();//声明GraphicsPath对象 
            // The ellipse is inset by the offsets on every side, and each pixel inside takes the
            // source pixel shifted by half the offsets. Example: offsets 10 and 10 make pixel
            // (20, 20) take source pixel (25, 25).
            path.AddEllipse(horizontalOffset, verticalOffset, sourceImg.Width - 2 * horizontalOffset, sourceImg.Height - 2 * verticalOffset);//添加椭圆路径
            Region region = new Region(path);//声明Region 

            for (int i = 0; i < b.Width; i++)
            {
                for (int j = 0; j < b.Height; j++)
                {
                    if (region.IsVisible(i, j))
                        b.SetPixel(i, j, sourceImg.GetPixel(i + horizontalOffset / 2, j + verticalOffset / 2));
                    else
                        b.SetPixel(i, j, Color.Transparent);
                }
            }
            return b;
        }

        /// <summary>
        /// 逆时针旋转图片指定角度
        /// </summary>
        /// <param name="b"></param>
        /// <param name="angle"></param>
        /// <returns></returns>
        public static Image RotateImage(Image b, int angle)
        {
            // The remainder keeps the sign, so -90 stays -90, and sine and cosine handle it like
            // 270.
            angle = angle % 360;

            //弧度转换
            double radian = angle * Math.PI / 180.0;
            double cos = Math.Cos(radian);
            double sin = Math.Sin(radian);

            //原图的宽和高
            int w = b.Width;
            int h = b.Height;

            // W and H are the bounding box of the rotated image, |w cos| + |h sin| by |w sin| + |h
            // cos|, truncated to int. Example: a 100 x 50 image at 90 degrees gives W = 50 and H =
            // 100.
            int W = (int)(Math.Max(Math.Abs(w * cos - h * sin), Math.Abs(w * cos + h * sin)));
            int H = (int)(Math.Max(Math.Abs(w * sin - h * cos), Math.Abs(w * sin + h * cos)));

            Bitmap rotated = new Bitmap(W, H);
            Graphics g = Graphics.FromImage(rotated);
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;

            //计算偏移量
            Point Offset = new Point((W - w) / 2, (H - h) / 2);

            //构造图像显示区域，让图像的中心与窗口的中心点一致
            Rectangle rect = new Rectangle(Offset.X, Offset.Y, w, h);
            Point center = new Point(rect.X + rect.Width / 2, rect.Y + rect.Height / 2);

            // Translating to the center, rotating and translating back turns the drawing about the
            // image center; GDI+ rotates clockwise on screen, so 360 - angle turns it
            // counterclockwise by angle.
            g.TranslateTransform(center.X, center.Y);
            g.RotateTransform(360 - angle);

            //恢复图像在水平和垂直方向的平移
            g.TranslateTransform(-center.X, -center.Y);
            g.DrawImage(b, rect);

            //重至绘图的所有变换
            g.ResetTransform();
            g.Save();

            // The result is cut back to the original w x h around the center of the rotated
            // picture, so rotated corners beyond it are lost and areas with no content stay
            // transparent; the intermediate bitmap is disposed and only the cropped one is
            // returned.
            Bitmap cropped = new Bitmap(w, h);
            Graphics croppedGraphics = Graphics.FromImage(cropped);
            croppedGraphics.DrawImage(rotated, new Rectangle(0, 0, w, h), new Rectangle((W - w) / 2, (H - h) / 2, w, h), GraphicsUnit.Pixel);
            croppedGraphics.Save();
            croppedGraphics.Dispose();

            g.Dispose();
            rotated.Dispose();

            return cropped;
        }

        /// <summary>
        /// 旋转任意角度
        /// </summary>
        /// <param name="pImage">原始图片</param>
        /// <param name="pAngle">旋转角度</param>
        /// <returns></returns>
        public static Bitmap BitmapRotate(Bitmap pImage, float pAngle)
        {
            //获取图片大小.
            int lImageWidth = pImage.Width;
            int lImageHeight = pImage.Height;

            // 32-bit ARGB lets the area outside the rotated picture stay transparent.
            PixelFormat lPixel = PixelFormat.Format32bppArgb;

            //把原图片画到一张大小相同的空白图片上, 以保证画面质量.
            Bitmap lBitmap = new Bitmap(lImageWidth, lImageHeight, lPixel);
            Graphics lGraphic = Graphics.FromImage(lBitmap);
            lGraphic.Clear(Color.Transparent);
            lGraphic.DrawImageUnscaled(pImage, 0, 0);
            lGraphic.Dispose();

            //创建一个矩形,大小和图片相同.
            GraphicsPath lPath = new GraphicsPath();
            // The bounds of the image rectangle under the rotation matrix give both the output
            // size and the top-left shift of the rotated picture. Example: 100 x 50 at 90 degrees
            // has bounds X = -50, Y = 0, width 50 and height 100; the size is truncated to int.
            lPath.AddRectangle(new RectangleF(0f, 0f, lImageWidth, lImageHeight));

            //创建一个"矩阵".
            Matrix lMatrix = new Matrix();

            //按指定角度旋转矩阵.
            lMatrix.Rotate(pAngle);

            //取得旋转过后的矩形大小值.
            RectangleF lRotateRect = lPath.GetBounds(lMatrix);

            //根据旋转过后的矩形大小和原图片格式创建一张新的空白图片.
            Bitmap lResult = new Bitmap((int)lRotateRect.Width, (int)lRotateRect.Height, lPixel);

            //把新建的图片画到条白的新图片上,以保证画面质量.
            lGraphic = Graphics.FromImage(lResult);
            lGraphic.Clear(Color.Transparent);

            //将画笔按照X和Y轴移动到新图片的中心.
            lGraphic.TranslateTransform(-lRotateRect.X, -lRotateRect.Y);

            //将画笔按指定角度旋转
            lGraphic.RotateTransform(pAngle);

            //设置图片的显示质量.
            lGraphic.InterpolationMode = InterpolationMode.HighQualityBilinear;

            //把原图片画到背景上.
            lGraphic.DrawImageUnscaled(lBitmap, 0, 0);

            lGraphic.Dispose();
            // The intermediate copy is disposed only after it has been drawn into lResult.
            lBitmap.Dispose();

            return lResult;
        }

        /// <summary>
        /// 绘制刻度
        /// </summary>
        /// <param name="g"></param>
        /// <param name="rect"></param>
        /// <param name="marks">刻度线</param>
        /// <param name="align">对齐方式</param>
        public static void DrawMark(Graphics g, Rectangle rect, string[] marks, MarkAlign align, Font font, Color color)
        {
            // None draws nothing. marks needs at least one entry, since marks[0] is measured
            // before the loop.
            if (align == MarkAlign.None)
                return;
            Size markSize = Size.Ceiling(g.MeasureString(marks[0], font));
            SolidBrush brItem = new SolidBrush(color);
            bool isVertical = ((align == MarkAlign.Left) || (align == MarkAlign.Right));
            // 多减去刻度的一半
            int MarkGap = ((isVertical ? rect.Height - (markSize.Height / 2) : rect.Width - (markSize.Width / 2)) / marks.Length);
            for (int i = 0; i < marks.Length; i++)
            {
                string mark = marks[i];
                Size textSize = Size.Ceiling(g.MeasureString(mark, font));
                // Vertical marks step down by the gap from rect.Y plus half the mark's height, and
                // horizontal marks step right by the gap from rect.X plus the mark's full width.
                // Left aligns each mark's right side to rect.Right and Top moves it to
                // rect.Bottom; other alignments keep rect.X or rect.Y.
                Point Location = isVertical ?
                    new Point(rect.X, rect.Y + MarkGap * i + textSize.Height / 2) :
                    new Point(rect.X + MarkGap * i + textSize.Width, rect.Y);
                if (align == MarkAlign.Left)
                    Location.X = rect.Right - textSize.Width;
                else if (align == MarkAlign.Top)
                    Location.Y = rect.Bottom - textSize.Height;
                // 如果是横向，则第一个刻度不偏移,最后一个往左偏移
                if (!isVertical)
                {
                    // For horizontal marks the first is placed at x = 0 of the surface rather than
                    // rect.X, and the last ends at rect.Right. In the 300 px example with rect.X 0
                    // and 20 px marks, the middle one lands at 96 + 20 = 116.
                    if (i == 0)
                        Location.X = 0;
                    else if (i == marks.Length - 1)
                        Location.X = rect.Right - textSize.Width;
                }
                g.DrawString(mark, font, brItem, Location);
            }
            brItem.Dispose();
        }

        /// <summary>
        /// 根据刻度获取数值在控件上应有的X坐标
        /// </summary>
        /// <param name="loatWidth">控件的宽度</param>
        /// <param name="value">值</param>
        /// <param name="dividedPoint"></param>
        /// <returns></returns>
        public static int GetValueLocationOnMark(int

        loatWidth, int value, int[] dividedPoint)
        {
            // Piecewise-linear map where dividedPoint holds ascending break values spaced evenly
            // across loatWidth. A null or one-entry array, or a value below the first break, gives
            // 0, and a value above the last break gives loatWidth.
            if (dividedPoint == null || dividedPoint.Length < 2 || value < dividedPoint[0])
            {
                return 0;
            }
            else if (value > dividedPoint[dividedPoint.Length - 1])
            {
                return loatWidth;
            }
            // Each segment between consecutive breaks spans gap pixels, and the value's place
            // inside its segment is scaled linearly. Example: loatWidth 100, breaks {0, 10, 50}
            // and value 30 give gap 50 and segment 10..50, so the offset is (50 / 40) * 20 = 25
            // and the result is 50 + 25 = 75.
            float gap = (float)loatWidth / (dividedPoint.Length - 1);
            for (int i = 0; i < dividedPoint.Length - 1; i++)
            {

                if (value >= dividedPoint[i] && value <= dividedPoint[i + 1])
                {
                    int offSet = (int)((gap / (dividedPoint[i + 1] - dividedPoint[i])) *

        (value - dividedPoint[i]));
                    int x = (int)(gap * i + offSet);
                    return x;
                }
            }
            // Reached only when no segment holds the value, which can happen only if the breaks
            // are not in ascending order.
            return 0;
        }

        /// <summary>
        /// 根据坐标位置获取数值
        /// </summary>
        /// <param name="loatWidth"></param>
        /// <param name="point">X坐标</param>
        /// <param name="dividedPoint"></param>
        /// <returns></returns>
        public static int GetPointValueOnMark(int loatWidth, int point, int[] dividedPoint)
        {
            // Inverse of GetValueLocationOnMark: points at or left of 0 give the first break, and
            // points at or past loatWidth give the last; dividedPoint needs at least two entries.
            if (point <= 0)
                return dividedPoint[0];
            else if (point >= loatWidth)
                return dividedPoint[dividedPoint.Length - 1];
            // The segment width is rounded down to whole pixels, so point / unitWidth picks the
            // segment and the remainder is the position inside it. Example: loatWidth 100, breaks
            // {0, 10, 50} and point 75 give unitWidth 50 and index 1, so y = (40 / 50) * 25 = 20
            // and the value is 10 + 20 = 30.
            int unitWidth = loatWidth / (dividedPoint.Length - 1);
            int offSet = point / unitWidth;
            // Rounding can push the index onto the last break before loatWidth: with loatWidth 101
            // and three breaks, unitWidth is 50 and point 100 gives index 2, which returns the
            // last break directly.
            if (offSet == dividedPoint.Length - 1)
                return dividedPoint[offSet];
            int y =

        (int)(((float)(dividedPoint[offSet + 1] - dividedPoint[offSet]) / (float)unitWidth) *

        (point % unitWidth));
            int value = dividedPoint[offSet] + y;
            return value;
        }

        /// <summary>
        /// 旋转对矩形的影响
        /// </summary>
        /// <param name="size"></param>
        /// <param name="angle"></param>
        /// <returns></returns>
        public static SizeF ConvertSize(SizeF size, float angle)
        {
            // Rotates the four corners of a rectangle centered on the origin and takes their
            // extents, giving the size of the box that encloses the rotated rectangle. Example:
            // 100 x 50 at 90 degrees gives about 50 x 100.
            Matrix m = new Matrix();
            m.Rotate(angle);
            PointF[] pnts = new PointF[4];
            pnts[0].X = -size.Width / 2;
            pnts[0].Y = -size.Height / 2;
            pnts[1].X = -size.Width / 2;
            pnts[1].Y = +size.Height / 2;
            pnts[2].X = +size.Width / 2;
            pnts[2].Y = +size.Height / 2;
            pnts[3].X = +size.Width / 2;
            pnts[3].Y = -size.Height / 2;
            m.TransformPoints(pnts);

            float minX = float.MaxValue;
            float maxX = float.MinValue;
            float minY = float.MaxValue;
            float maxY = float.MinValue;
            foreach (PointF pnt in pnts)
            {
                if (pnt.X < minX) minX = pnt.X;
                if (pnt.X > maxX) maxX = pnt.X;
                if (pnt.Y < minY) minY = pnt.Y;
                if (pnt.Y > maxY) maxY = pnt.Y;
            }
            SizeF outSize = new SizeF(maxX - minX, maxY - minY);
            return outSize;
        }

        public static PointF GetRotatePoint(SizeF size, RectangleF layoutRectangle, StringFormat format)
        {
            // Finds the center a box of the given size needs to sit at the format's alignment
            // inside layoutRectangle: Near puts its left or top edge on the rectangle's edge,
            // Center uses the rectangle's middle, and Far puts its right or bottom edge on the far
            // edge. Example: Near with Left 10 and a box 50 wide gives X 35. An alignment outside
            // the three leaves that coordinate 0.
            PointF point = new PointF();
            switch (format.Alignment)
            {
                case StringAlignment.Near:
                    point.X = layoutRectangle.Left + size.Width / 2;
                    break;
                case StringAlignment.Center:
                    point.X = (layoutRectangle.Left + layoutRectangle.Right) / 2;
                    break;
                case StringAlignment.Far:
                    point.X = layoutRectangle.Right - size.Width / 2;
                    break;
            }
            switch (format.LineAlignment)
            {
                case StringAlignment.Near:
                    point.Y = layoutRectangle.Top + size.Height / 2;
                    break;
                case StringAlignment.Center:
                    point.Y = (layoutRectangle.Top + layoutRectangle.Bottom) / 2;
                    break;
                case StringAlignment.Far:
                    point.Y = layoutRectangle.Bottom - size.Height / 2;
                    break;
            }
            return point;
        }

        public static void DrawString(Graphics graphics, string s, Font font, Brush brush, RectangleF layoutRectangle, StringFormat format, float angle)
        {
            // Measures the unrotated text, takes the box that encloses it once rotated, and places
            // that box's center by the format. The text is then drawn centered on that point, so
            // rotating about the point keeps the box where the alignment put it. The copied format
            // keeps the caller's other settings and leaves the caller's StringFormat unchanged.
            SizeF textSize = graphics.MeasureString(s, font);
            SizeF rotatedSize = ConvertSize(textSize, angle);
            PointF p = GetRotatePoint(rotatedSize, layoutRectangle, format);
            StringFormat centredFormat = new StringFormat(format); centredFormat.Alignment = StringAlignment.Center; centredFormat.LineAlignment = StringAlignment.Center;
            DrawString(graphics, s, font, brush, p, centredFormat ,angle);
            centredFormat.Dispose();
        }


        public static void DrawString(Graphics graphics, string s,  Font font, Brush brush, PointF point, StringFormat format, float angle)
        {
            // Graphics.Transform returns a copy each time it is read, so m1 keeps the original
            // while m2 gets the rotation about point; assigning m1 back restores the caller's
            // transform after drawing. The angle is in degrees, clockwise on screen.
            Matrix m1=graphics.Transform;
            Matrix m2 = graphics.Transform;
            m2.RotateAt(angle, point);
            graphics.Transform = m2;
            graphics.DrawString(s, font, brush, point, format);
            graphics.Transform = m1;          
        }

        /// <summary>
        /// 绘制渐变背景
        /// </summary>
        /// <param name="g">Graphics object.</param>
        /// <param name="rect">Rectangle bounds.</param>
        /// <param name="baseColor">Color to base background upon.</param>
        /// <param name="borderColor">低部边框颜色</param>
        /// <param name="innerBorderColor">上面边框颜色</param>
        /// <param name="basePosition">Base position of color within the blend.</param>
        /// <param name="drawBorder">Whether or not to draw border using <paramref name="borderColor"/> and <paramref name="innerBorderColor"/>.</param>
        /// <param name="mode">Mode for LinearGradientBrush.</param>
        public static void RenderBackgroundInternal(Graphics g, Rectangle rect, Color baseColor, Color borderColor, Color innerBorderColor, float basePosition, bool drawBorder, LinearGradientMode mode)
        {
            // DrawRectangle covers one pixel more than the width and height, so the rectangle is
            // shrunk first to keep the border inside the given bounds; a rect that becomes empty
            // draws nothing.
            if (drawBorder)
            {
                rect.Width--;
                rect.Height--;
            }

            if (rect.Width <= 0 || rect.Height <= 0)
                return;

            // The brush's two Transparent colors only fix its rectangle and direction, because
            // InterpolationColors replaces them with the four-stop blend.
            using (LinearGradientBrush shineBrush = new LinearGradientBrush(rect,
                                         Color.Transparent, Color.Transparent, mode))
            {
                // The stops run from a lighter tint at 0, to a slight tint at basePosition, to
                // baseColor itself 0.05 further on, and end on the lightest tint at 1. Blend
                // positions must rise from 0 to 1, so basePosition is expected to lie between 0
                // and 0.95. Each tint keeps baseColor's alpha, since its alpha delta is 0.
                Color[] colors = new Color[]{
                    GetColor(baseColor, 0, 35, 24, 9),
                    GetColor(baseColor, 0, 13, 8, 3),
                    baseColor, 
                    GetColor(baseColor, 0, 68, 69, 54)
                };

                ColorBlend blend;
                blend = new ColorBlend();
                blend.Positions = new float[] { 0.0f, basePosition, basePosition + 0.05f, 1.0f };
                blend.Colors = colors;
                shineBrush.InterpolationColors = blend;
                g.FillRectangle(shineBrush, rect);
            }

            // For mostly opaque base colors, a white wash with alpha 80 covers the leading
            // basePosition share of the rect: the top for Vertical and the left part for other
            // modes. Example: Vertical with height 30 and basePosition 0.4 covers the top 12 rows.
            if (baseColor.A > 80)
            {
                Rectangle rectTransparent = rect;
                if (mode == LinearGradientMode.Vertical)
                    rectTransparent.Height = (int)(rectTransparent.Height * basePosition);
                else
                    rectTransparent.Width = (int)(rect.Width * basePosition);

                using (SolidBrush brushTransparentWhite = new SolidBrush(Color.FromArgb(80, Color.White)))
                {

                    g.FillRectangle(brushTransparentWhite, rectTransparent);
                }
            }

            if (drawBorder)
            {
                // The outer border uses borderColor on the shrunk rect, then the inner border uses
                // innerBorderColor one pixel further in.
                using (Pen borderPen = new Pen(borderColor))
                {
                    g.DrawRectangle(borderPen, rect);
                }

                rect.Inflate(-1, -1);
                using (Pen borderPen2 = new Pen(innerBorderColor))
                {
                    g.DrawRectangle(borderPen2, rect);
                }
            }
        }

        private static Color GetColor(Color colorBase, int a, int r, int g, int b)
        {
            // Adds each delta to the matching channel of colorBase and clamps the sum to 0..255.
            // Example: base (255, 100, 200, 250) with deltas (0, 35, 24, 9) gives (255, 135, 224,
            // 255).
            int a0 = colorBase.A;
            int r0 = colorBase.R;
            int g0 = colorBase.G;
            int b0 = colorBase.B;
            if (a + a0 > 255)
                a = 255;
            else
                a = Math.Max((a + a0), 0);

            if (r + r0 > 255)
                r = 255;
            else
                r = Math.Max(r + r0, 0);

            if (g + g0 > 255)
                g = 255;
            else
                g = Math.Max(g + g0, 0);

            if (b + b0 > 255)
                b = 255;
            else
                b = Math.Max(b + b0, 0);

            return Color.FromArgb(a, r, g, b);
        }
    }
}
