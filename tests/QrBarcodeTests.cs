/*
 * Checks the QR and barcode generators by decoding their images with ZXing and comparing the
 * result with the input text and size.
 */
using System.Drawing;
using DraneNex.Revit.SortMark.BuisnessLogic.QrBarcode;
using Xunit;
using ZXing;

namespace DraneNex.Tests
{
    public class QrBarcodeTests
    {
        private static Result Decode(Bitmap bitmap, BarcodeFormat format)
        {
            // Each decode is limited to the one expected format, and PureBarcode tells the reader
            // that the image holds nothing but the code.
            var reader = new BarcodeReader { Options = { PossibleFormats = new[] { format }, PureBarcode = true } };
            return reader.Decode(bitmap);
        }

        [Fact]
        public void GenerateQrCode_DrawsTheTextAtTheGivenSize()
        {
            // The text includes a non-ASCII letter, so the QR encoding must carry it unchanged.
            Bitmap qr = new QrImageGenerator(240, 240).GenerateQrCode("WALL-0042 / Ä");

            Assert.Equal(new Size(240, 240), qr.Size);
            Assert.Equal("WALL-0042 / Ä", Decode(qr, BarcodeFormat.QR_CODE).Text);
        }

        [Fact]
        public void GenerateBarcode_DrawsTheTextAtTheGivenSize()
        {
            Bitmap barcode = new BarcodeImageGenerator(400, 120).GenerateBarcode("WALL-0042");

            Assert.Equal(new Size(400, 120), barcode.Size);
            Assert.Equal("WALL-0042", Decode(barcode, BarcodeFormat.CODE_128).Text);
        }

        [Fact]
        public void Generators_GiveNullForTextTheWriterRefuses()
        {
            // Empty text for the QR code, and a non-ASCII letter for the barcode, give null rather
            // than throwing.
            Assert.Null(new QrImageGenerator(200, 200).GenerateQrCode(""));
            Assert.Null(new BarcodeImageGenerator(600, 200).GenerateBarcode("Wand ü"));
        }
    }
}
