using System;
using System.Drawing;

using ZXing;
using ZXing.Common;
using ZXing.QrCode;
using ZXing.QrCode.Internal;

namespace DraneNex.Revit.SortMark.BuisnessLogic.QrBarcode
{
    /// <summary>
    /// Generates QR code pictures.
    /// </summary>
    public class QrImageGenerator
    {
        private int _width = 200;
        private int _height = 200;

        /// <summary>
        /// Sets the width and height of the generated picture.
        /// </summary>
        public QrImageGenerator(int width, int height)
        {
            _width = width;
            _height = height;
        }

        /// <summary>
        /// Generates the QR code picture.
        /// </summary>
        /// <param name="codedMessage">The text the QR code holds.</param>
        public Bitmap GenerateQrCode(string codedMessage)
        {
            // Any failure while encoding or drawing is swallowed, so callers get null and must
            // check for it.
            try
            {
                var barcodeWriter = new BarcodeWriter
                {
                    Format = BarcodeFormat.QR_CODE,
                    Options = new QrCodeEncodingOptions
                    {
                        Margin = 0,
                        Height = _height,
                        Width = _width,
                        ErrorCorrection = ErrorCorrectionLevel.H
                    }
                };

                // Margin 0 leaves no quiet zone around the code.
                return barcodeWriter.Write(codedMessage);
            }
            catch (Exception)
            {
            }
            // Reached only after an exception.
            return null;
        }
    }
}
