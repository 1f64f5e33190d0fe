using System.Drawing;
using ZXing;
using ZXing.Common;
using ZXing.OneD;


namespace DraneNex.Revit.SortMark.BuisnessLogic.QrBarcode
{
    public class BarcodeImageGenerator
    {
        private int _w = 600;
        private int _h = 200;
        public BarcodeImageGenerator(int w, int h)
        {
            _w = w;
            _h = h;
        }

        public Bitmap GenerateBarcode(string codedMessage)
        {
            var barcodeBitmap = (Bitmap)null;
            try
            {
                // PureBarcode drops the text caption and Margin 0 leaves no quiet zone, so the
                // picture holds only bars.
                var barcodeWriter = new BarcodeWriter
                {
                    Format = BarcodeFormat.CODE_128,
                    Options = new Code128EncodingOptions
                    {
                        Height = _h,
                        Width = _w,
                        Margin = 0,
                        PureBarcode = true
                    }
                };

                return barcodeWriter.Write(codedMessage);

            }
            catch { }

            // Returns null whenever the writer throws, so callers must handle a missing picture.
            return barcodeBitmap;
        }


    }
}
