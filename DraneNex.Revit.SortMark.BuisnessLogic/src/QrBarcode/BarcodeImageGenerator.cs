/*
 * Renders a string as a Code 128 barcode bitmap, at the pixel size fixed when the generator is
 * constructed.
 */
using System.Drawing;
using ZXing;
using ZXing.Common;
using ZXing.OneD;


namespace DraneNex.Revit.SortMark.BuisnessLogic.QrBarcode
{
    public class BarcodeImageGenerator
    {
        private int _width = 600;
        private int _height = 200;
        public BarcodeImageGenerator(int width, int height)
        {
            _width = width;
            _height = height;
        }

        public Bitmap GenerateBarcode(string codedMessage)
        {
            try
            {
                // Zero margin and PureBarcode draw only the bars, with no quiet zone and no
                // human-readable text under them.
                var barcodeWriter = new BarcodeWriter
                {
                    Format = BarcodeFormat.CODE_128,
                    Options = new Code128EncodingOptions
                    {
                        Height = _height,
                        Width = _width,
                        Margin = 0,
                        PureBarcode = true
                    }
                };

                return barcodeWriter.Write(codedMessage);

            }
            catch { }

            // Reached only when building or writing the barcode throws, so callers get null
            // instead of an exception.
            return null;
        }


    }
}
