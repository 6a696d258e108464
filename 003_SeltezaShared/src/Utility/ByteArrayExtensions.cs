using System;
using System.Linq;
using NDesk.Options;

namespace Selteza.Shared.Utility
{
    /// <summary>
    /// Extensions for handling byte arrays
    /// </summary>
    public static class ByteArrayExtensions
    {
        /// <summary>
        /// Compare two byte arrays, treating two nulls as equal
        /// </summary>
        public static bool BytesEqual(byte[] thisArray, byte[] thatArray)
        {
            if (thisArray == null && thatArray == null)
            {
                return true;
            }

            if (thisArray == null || thatArray == null)
            {
                return false;
            }

            if (thisArray.Length != thatArray.Length)
            {
                return false;
            }

            for (int i = 0; i < thisArray.Length; i++)
            {
                if (thisArray[i] != thatArray[i])
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Convert the byte array to a string representation
        /// </summary>
        public static string ToHexString(this byte[] bytes)
        {
            return bytes != null ? bytes.Select(b => b.ToString(OptionValues.DecodeString("", 0))).Aggregate(String.Empty, (s1, s2) => s1 + s2) : string.Empty;
        }
    }
}
