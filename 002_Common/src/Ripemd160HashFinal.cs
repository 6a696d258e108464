using System;

public sealed partial class Ripemd160Hash
{
    /// <summary>
    /// Pads the buffered tail (0x80, zeros, then the message length in bits as a little-endian
    /// 64-bit number) to one or two whole blocks and processes them.
    /// </summary>
    private void ProcessFinal(ulong length) {
        ulong bits = length * 8;
        byte[] tail = new byte[buffer.Length < 56 ? 64 : 128];
        Array.Copy(buffer, tail, buffer.Length);
        tail[buffer.Length] = 0x80;
        for (int i = 0; i < 8; i++) {
            tail[tail.Length - 8 + i] = (byte)(bits >> (8 * i));
        }
        for (int offset = 0; offset < tail.Length; offset += 64) {
            for (int i = 0; i < 16; i++) {
                block[i] = BitConverter.ToUInt32(tail, offset + 4 * i);
            }
            ProcessBlock();
        }
        buffer = new byte[0];
    }
}
