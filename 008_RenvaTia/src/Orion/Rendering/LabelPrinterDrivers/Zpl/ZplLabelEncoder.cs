namespace Orion.Rendering.LabelPrinterDrivers.Zpl
{
    using System;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Linq;
    using Selteza.Shared.Threading;
    using Orion.PdfSharpCore.Streams;
    using Orion.Rendering.Images;
    using Orion.Rendering.PrintObjects;

    /// <summary>
    /// Renderer for Zpl printer data streams
    /// </summary>
    public sealed class ZplLabelEncoder : IDisposable
    {
        private const string LineEnd = "^FS";

        /// <summary>
        /// Printer resolution in dots per inch
        /// </summary>
        protected const float DotsPerInch = 203.2f;

        /// <summary>
        /// CImg8 id for transferring uncompressed entire image objects
        /// </summary>
        private int c8ID;

        /// <summary>
        /// Downward offset applied to every printed object
        /// </summary>
        private const int TopMarginOffset = 8;

        /// <summary>
        /// Offset to print due to hardware limitations
        /// </summary>
        private int leftMarginOffset;

        /// <summary>
        /// Reverse lookup bit map
        /// </summary>
        private static readonly byte[] reverseLookup;

        private readonly ContentStream ioStream = new ContentStream();
        private readonly ContentStream graphicsData = new ContentStream();
        private readonly ContentStream outData = new ContentStream();

        /// <summary>
        /// Dispose
        /// </summary>
        public void Dispose()
        {
            ioStream.Dispose();
            graphicsData.Dispose();
            outData.Dispose();
        }

        /// <summary>
        /// Writes the specified label to a byte stream.
        /// </summary>
        public byte[] EncodeLabel(PrintPage page)
        {
            string verifyKey = CryptoHelper.SecurityScanKey;

            outData.Empty();
            c8ID = 0;

            ioStream.Empty();
            graphicsData.Empty();
            leftMarginOffset = 0;

            outData.WriteString(CryptoHelper.GetChecksumKey(verifyKey));

            // Draw all of the label objects on the page
            WriteImage(page.RenderImage(DotsPerInch));

            outData.Write(graphicsData);
            outData.WriteString(CryptoHelper.GetChecksumKey(verifyKey));
            outData.Write(ioStream);
            outData.WriteString(CryptoHelper.GetChecksumKey(verifyKey));

            // cleanup
            ioStream.Empty();
            graphicsData.Empty();

            byte[] toReturn = outData.GetBytes();
            outData.Empty();
            return toReturn;
        }

        private Point Transform(int x, int y)
        {
            return new Point
            {
                X = TransformX(x),
                Y = TransformY(y)
            };
        }

        private Point Transform(PrintLocation location)
        {
            return Transform(location.GetObjectLeft(), location.GetObjectTop());
        }

        private int TransformX(int x)
        {
            return ToDots(x) + leftMarginOffset;
        }

        private int TransformY(int y)
        {
            return ToDots(y) + TopMarginOffset;
        }

        /// <summary>
        /// Writes the bitmap to the specified output stream
        /// </summary>
        private void WriteImage(LabelImage image)
        {
            if (image == null)
            {
                return;
            }

            using (ContentStream imageBuf = new ContentStream())
            {
                // generate data for monochrome bitmap
                using (Bitmap imgBitmap = image.monochromeImageEx())
                {
                    if (imgBitmap != null)
                    {
                        Zpl8Compression(imgBitmap, imageBuf);
                    }
                }

                // create object data for CompressedMonochromeGraphic
                ReadOnlyMemory<byte> safeMemory = imageBuf.GetBytes();

                int iX = image.GetLeft() + leftMarginOffset;
                int iY = image.GetTop() + TopMarginOffset;

                WriteCImg8Buffer(safeMemory, iX, iY);
            }
        }

        /// <summary>
        /// Writes the bitmap to the separate buffers to the specified output stream
        /// </summary>
        private void WriteImage(Bitmap bitmap, int x, int y)
        {
            string cImgFilename = GetUniqueCImgName();

            Zpl8Compression(bitmap, graphicsData);

            WriteCImgCommand(cImgFilename, x, y);
        }

        private void WriteCImg8Buffer(ReadOnlyMemory<byte> data, int x, int y)
        {
            string cImgFilename = GetUniqueCImgName();
            graphicsData.WriteMemory(data);

            WriteCImgCommand(cImgFilename, x, y);
        }

        /// <summary>
        /// Generates a unique CImg8 work space filename and writes it into the graphics data stream
        /// </summary>
        /// <returns></returns>
        private string GetUniqueCImgName()
        {
            const string format = "3CI{0:000}";
            string cImgFilename = string.Format(format, c8ID++);

            graphicsData.WriteString("^D289" + cImgFilename + "^Y12");

            return cImgFilename;
        }

        /// <summary>
        /// Writes a command to the main stream which stamps the work space image into the final render
        /// (per job run, but can be done many times per render)
        /// </summary>
        private void WriteCImgCommand(string cImgFilename, int x, int y)
        {
            ioStream.WriteString(string.Format("^FO{0},{1}", x, y));
            ioStream.WriteString("^F9" + cImgFilename + "^FS");
        }

        /// <summary>
        /// Writes the bitmap as a run-length encoded monochrome graphic
        /// </summary>
        private static unsafe void Zpl8Compression(Bitmap image, ContentStream target)
        {
            BitmapData pixels8 = image.LockBits(new Rectangle(default, image.Size),
                ImageLockMode.ReadOnly, image.PixelFormat);

            try
            {
                byte* imageData = (byte*) pixels8.Scan0.ToPointer();
                imageData += BitmapLayout.GetFirstPixelOffset(image);

                int row_size = BitmapLayout.GetRowByteCount(image);
                target.WriteString(string.Format("^GF8,{0},{1},{1}", row_size * image.Height, row_size));

                int maxSize = row_size *2;
                byte* buff2 = stackalloc byte[maxSize];

                byte* buffEnd = buff2 + maxSize;
                byte* readEnd = buff2 + maxSize - 2;

                // process every color and create repetitive string 
                int w = image.Width;
                int byteDelta = BitmapLayout.GetPixelStep(image);
                for (int y = 0; y < image.Height; ++y)
                {
                    ulong* dw = (ulong*) buff2;
                    uint dword = 0;
                    int ww;
                    for (ww = 0; ww < w; ++ww)
                    {
                        // map upper 1/2 of 8-bit monochrome to '1', lower 1/2 to '0'
                        if (*imageData < 128)
                            dword |= 0x80000000u >> (ww & 31);
                        if ((ww & 31) == 31)
                        {
                            *dw =
                                ((dword & 0xF0000000UL) >> 28) |
                                ((dword & 0x0F000000UL) >> 16) |
                                ((dword & 0x00F00000UL) >> 4) |
                                ((dword & 0x000F0000UL) << 8) |
                                ((dword & 0x0000F000UL) << 20) |
                                ((dword & 0x00000F00UL) << 32) |
                                ((dword & 0x000000F0UL) << 44) |
                                ((dword & 0x0000000FUL) << 56);
                            ++dw;
                            dword = 0;
                        }

                        imageData += byteDelta;
                    }

                    if ((ww & 31) != 0)
                    {
                        *dw =
                            ((dword & 0xF0000000UL) >> 28) |
                            ((dword & 0x0F000000UL) >> 16) |
                            ((dword & 0x00F00000UL) >> 4) |
                            ((dword & 0x000F0000UL) << 8) |
                            ((dword & 0x0000F000UL) << 20) |
                            ((dword & 0x00000F00UL) << 32) |
                            ((dword & 0x000000F0UL) << 44) |
                            ((dword & 0x0000000FUL) << 56);
                    }

                    byte* wwbuff = buff2;
                    byte* output = buff2;

                    {
                        while (wwbuff < readEnd)
                        {
                            // get the next 3 bytes to examine
                            byte ccomponent = *wwbuff++;

                            // if we think we are going to see a repeat sequence
                            // (this peek ahead saves us a lot of work when we dont find repeats)
                            if (ccomponent == *wwbuff && ccomponent == wwbuff[1])
                            {
                                byte* szPos = wwbuff - 1;
                                wwbuff += 2;
                                for (; wwbuff < buffEnd; ++wwbuff)
                                {
                                    if (*wwbuff != ccomponent)
                                        break;
                                }

                                int totalBytes = (int) (wwbuff - szPos);
                                int remainderBytes = totalBytes % 20;
                                totalBytes -= remainderBytes;

                                if ((totalBytes % 400) / 20 > 0)
                                {
                                    *output++ = (byte) (102 + (totalBytes % 400) / 20);
                                }
                                while (totalBytes >= 400) // while at least the max, keep peeling off 400 byte chunks
                                {
                                    *output++ = (byte) 122;
                                    totalBytes -= 400;
                                }

                                // write the remaining modulo 20 bytes
                                if (remainderBytes > 0)
                                {
                                    *output++ = (byte) (70 + remainderBytes);
                                }
                            }

                            *output++ = reverseLookup[ccomponent];
                        }

                        while (wwbuff < buffEnd)
                        {
                            *output++ = reverseLookup[*wwbuff++];
                        }
                    }

                    // calculate the new buffer size
                    ReadOnlySpan<byte> rleBuffer2Span = new ReadOnlySpan<byte>(buff2, (int)(output - buff2));

                    // stamp it to the current offset
                    target.WriteBytes(rleBuffer2Span);
                }
            }
            finally
            {
                image.UnlockBits(pixels8);
            }
        }

        /// <summary>
        /// Builds the lookup table used to encode the graphic data
        /// </summary>
        static ZplLabelEncoder()
        {
            const string buffHex = "0123456789ABCDEF";
            reverseLookup = buffHex.Select(c => (byte) c).ToArray();
        }

        protected int ToDots(int value)
        {
            return (int)(value * DotsPerInch / 254F);
        }
    }
}
