using System.Text;

namespace RenvaTia.Templates.Printing
{
    /// <summary>
    /// Class for determining the print job type the byte[] represents (PDF, PNG or ZPL)
    /// </summary>
    public class PrintFormatDetector
    {
        private const string PngType = "PNG";
        private const string PdfType = "PDF";

        /// <summary>
        /// Determine the job type for the byte array
        /// </summary>
        /// <param name="bytes"></param>
        /// <returns></returns>
        public static DetectedFormat DetectFormat(byte[] bytes)
        {
            if (bytes.Length < 4)
            {
                return DetectedFormat.Unknown;
            }

            string fileType = Encoding.ASCII.GetString(bytes, 1, 3);

            if (fileType == PdfType)
            {
                return DetectedFormat.Pdf;
            }

            if (fileType == PngType)
            {
                return DetectedFormat.Png;
            }

            bool foundPostscriptStart = false; // ^XA
            bool foundPostcriptEnd = false;     // ^XZ

            for (int i = 0; i < bytes.Length; i++)
            {
                // Look for control characters
                if (bytes[i] == '^')
                {
                    if ((i + 2) < bytes.Length && bytes[i + 1] == 'X' )
                    {
                        if (bytes[i + 2] == 'A')
                        {
                            foundPostscriptStart = true;
                        }
                        else if (bytes[i + 2] == 'Z')
                        {
                            foundPostcriptEnd = true;
                        }
                    }

                    if (foundPostcriptEnd && foundPostscriptStart)
                    {
                        return DetectedFormat.Zpl;
                    }
                }
            }

            return DetectedFormat.Unknown;
        }

        /// <summary>
        /// The possible types of byte[] this class can detect 
        /// </summary>
        public enum DetectedFormat
        {
            Zpl,
            Pdf,
            Png,
            Unknown
        }
    }
}
