using System;
using System.Drawing;
using System.Windows.Forms;
using ZXing.OneD;

namespace PELLERIABarcode
{
    /// <summary>
    /// One barcode label: the header, the name, the Code 128 symbol of the code (encoded by
    /// ZXing.Net) and the code's text, drawn in that order from (intX, intY) by Barcode_Paint.
    /// The label is intHeight high and twice that wide, but stays Margin clear of the right edge
    /// of intWidth; intFontSize is the bars' height in points on a label 100 high. Fonts and
    /// bars grow with intHeight.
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
            float top = intY;
            using (Font bold = new Font(FontFamily.GenericSansSerif, 8 * scale, FontStyle.Bold))
            using (Font plain = new Font(FontFamily.GenericSansSerif, 8 * scale, FontStyle.Regular))
            {
                top = Line(g, strHeader, bold, top, width);
                top = Line(g, strName, plain, top, width);

                bool[] bars = Encode(strBarcode);
                if (bars != null)
                {
                    float module = width / (bars.Length + 2 * QuietZone);
                    float height = intFontSize * 100f / 72f * scale;
                    float left = intX + (width - module * bars.Length) / 2;
                    for (int i = 0; i < bars.Length; i++)
                        if (bars[i])
                            g.FillRectangle(Brushes.Black, left + i * module, top, module, height);
                    top += height;
                }
                Line(g, strBarcode, plain, top, width);
            }
        }

        /// <summary>Draws one centred line of text at top and returns the top of the next line.</summary>
        private float Line(Graphics g, string strText, Font font, float top, float width)
        {
            SizeF size = g.MeasureString(strText, font);
            g.DrawString(strText, font, Brushes.Black, intX + (width - size.Width) / 2, top);
            return top + font.GetHeight(g);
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
