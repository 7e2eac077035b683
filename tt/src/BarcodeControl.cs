using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ZXing.OneD;

namespace PELLERIABarcode
{
    /// <summary>
    /// One barcode label: the header, the name, the Code 128 symbol of the code (encoded by
    /// ZXing.Net) and the code's text, drawn in that order from (intX, intY) by Barcode_Paint.
    /// The label is intHeight high and twice that wide, but stays Margin clear of the right edge
    /// of intWidth; intFontSize is the bars' height in points on a label 100 high. Fonts and
    /// bars grow with intHeight. Text is filled as outlines, in the same page units as the bars:
    /// Mono's printer graphics draw DrawString text 100/72 times larger and further out than
    /// shapes.
    /// </summary>
    public class BarcodeControl
    {
        // The left margin of the printer's one-label-per-page layout, kept on the right as well.
        private const int Margin = 45;
        // A quiet zone of 10 modules is left clear on each side of the bars.
        private const int QuietZone = 10;

        private readonly string strHeader, strName, strBarcode;
        private readonly int intFontSize, intX, intY, intWidth, intHeight;

        public BarcodeControl(string strHeader, string strName, string strBarcode, int intFontSize, int intX, int intY, int intWidth, int intHeight)
        {
            this.strHeader = strHeader ?? string.Empty;
            this.strName = strName ?? string.Empty;
            this.strBarcode = strBarcode ?? string.Empty;
            this.intFontSize = intFontSize;
            this.intX = intX;
            this.intY = intY;
            this.intWidth = intWidth;
            this.intHeight = intHeight;
        }

        public void Barcode_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            float scale = intHeight / 100f;
            float width = Math.Min(2 * intHeight, intWidth - intX - Margin);
            // 8 points, in page units of 1/100 inch.
            float size = 8 * 100f / 72f * scale;
            float top = intY;
            top = Line(g, strHeader, FontStyle.Bold, size, top, width);
            top = Line(g, strName, FontStyle.Regular, size, top, width);

            bool[] bars = Encode(strBarcode);
            if (bars != null)
            {
                float module = width / (bars.Length + 2 * QuietZone);
                float height = intFontSize * 100f / 72f * scale;
                float left = intX + (width - module * bars.Length) / 2;
                for (int i = 0; i < bars.Length; i++)
                    if (bars[i])
                        g.FillRectangle(Brushes.Black, left + i * module, top, module, height);
                top += height + size / 4;
            }
            Line(g, strBarcode, FontStyle.Regular, size, top, width);
        }

        /// <summary>Fills one centred line of text at top and returns the top of the next line.</summary>
        private float Line(Graphics g, string strText, FontStyle style, float size, float top, float width)
        {
            using (GraphicsPath path = new GraphicsPath())
            using (Matrix move = new Matrix())
            {
                path.AddString(strText, FontFamily.GenericSansSerif, (int)style, size, PointF.Empty, StringFormat.GenericTypographic);
                RectangleF bounds = path.GetBounds();
                move.Translate(intX + (width - bounds.Width) / 2 - bounds.X, top);
                path.Transform(move);
                g.FillPath(Brushes.Black, path);
            }
            return top + size * 1.25f;
        }

        /// <summary>The Code 128 modules of the code (true = bar), or null for a code it cannot encode.</summary>
        private static bool[] Encode(string strCode)
        {
            try
            {
                return strCode.Length == 0 ? null : new Code128Writer().encode(strCode);
            }
            catch (ArgumentException)
            {
                return null;
            }
        }
    }
}
