using System;
using System.Drawing;

using ZXing;
using ZXing.Common;
using ZXing.QrCode;
using ZXing.QrCode.Internal;

namespace DraneNex.Revit.SortMark.BuisnessLogic.QrBarcode
{
    /// <summary>
    /// 生成Qr码
    /// </summary>
    public class QrImageGenerator
    {
        private int _w = 200;
        private int _h = 200;

        /// <summary>
        /// 构造函数，指定生成图片的宽度和高度
        /// </summary>
        public QrImageGenerator(int w, int h)
        {
            _w = w;
            _h = h;
        }

        /// <summary>
        /// 生成Qr码图片
        /// </summary>
        /// <param name="codedMessage">Qr码内容</param>
        public Bitmap GenerateQrCode(string codedMessage)
        {
            Bitmap barCode = null;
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
                        Height = _h,
                        Width = _w,
                        ErrorCorrection = ErrorCorrectionLevel.H
                    }
                };

                // Margin 0 leaves no quiet zone around the code.
                return barcodeWriter.Write(codedMessage);
            }
            catch (Exception)
            {
            }
            // Reached only after an exception, and barCode is never assigned, so this returns
            // null.
            return barCode;
        }
    }
}
