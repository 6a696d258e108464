/*
 * Computes a RIPEMD-160 digest as a subclass of the framework's RIPEMD160 class, so callers drive
 * it through the usual HashAlgorithm entry points. HashCore joins each new input to the bytes left
 * over from earlier calls. It copies every complete 64-byte chunk into the shared block array and
 * runs ProcessBlock on it, then keeps the tail for the next call. ProcessBlock runs two parallel
 * lines of five 16-step rounds over the five state words and folds both results back into state.
 * HashFinal passes the total byte count to ProcessFinal and returns the 20 bytes of state, while
 * Initialize resets state, buffer and length.
 */
using System;
using System.Security.Cryptography;
using System.Runtime.InteropServices;

public sealed partial class Ripemd160Hash : RIPEMD160
{
    /// <summary>
    /// Input bytes that did not yet fill a whole 64-byte block; after each HashCore call it holds
    /// fewer than 64 bytes.
    /// </summary>
    private byte[] buffer;
    /// <summary>
    /// The sixteen 32-bit words of the block being processed, filled by HashCore and read by
    /// ProcessBlock.
    /// </summary>
    private uint[] block;
    /// <summary>
    /// The five chaining words that ProcessBlock updates after each block and that HashFinal copies
    /// out as the 20-byte digest.
    /// </summary>
    private uint[] state;
    /// <summary>
    /// Total number of input bytes accepted so far, counting bytes still waiting in buffer.
    /// </summary>
    private ulong length;
    private bool disposed;

    /// <summary>
    /// The arrays are allocated before Initialize runs, because Initialize writes into state and
    /// would fail on a null array.
    /// </summary>
    public Ripemd160Hash() {
        block = new uint[16];
        state = new uint[5];
        buffer = new byte[0];
        disposed = false;
        Initialize();
    }

    /// <summary>
    /// Reports the 64-byte block size that HashCore uses to cut its input.
    /// </summary>
    public override int InputBlockSize {
        get { return 64; }
    }

    /// <summary>
    /// Throws once the object is disposed; otherwise loads the fixed starting words and drops any
    /// partial block and byte count, so the next message starts from scratch.
    /// </summary>
    public override void Initialize() {
        if (disposed) {
            throw new ObjectDisposedException(GetType().FullName);
        }
        state[0] = 0x67452301;
        state[1] = 0xefcdab89;
        state[2] = 0x98badcfe;
        state[3] = 0x10325476;
        state[4] = 0xc3d2e1f0;
        buffer = new byte[0];
        length = 0;
    }

    /// <summary>
    /// Blocks are taken from the joined leftover-plus-new data, so block boundaries do not depend
    /// on how callers split their input. For example, 10 buffered bytes plus a call with cbSize 130
    /// give 140 bytes: two blocks (128 bytes) are processed and 12 bytes stay in buffer.
    /// </summary>
    protected override void HashCore(byte[] array, int ibStart, int cbSize) {
        if (disposed) {
            throw new ObjectDisposedException(GetType().FullName);
        }
        // An empty call returns before anything is allocated, leaving buffer and length unchanged.
        if (cbSize == 0) {
            return;
        }
        int offset = 0;
        byte[] data = new byte[buffer.Length + cbSize];
        Array.Copy(buffer, 0, data, 0, buffer.Length);
        Array.Copy(array, ibStart, data, buffer.Length, cbSize);
        // The block array is pinned so that its address stays fixed while Marshal.Copy writes raw
        // bytes into it; the handle is freed after the loop.
        GCHandle handle = GCHandle.Alloc(block, GCHandleType.Pinned);
        IntPtr pointer = handle.AddrOfPinnedObject();
        while (data.Length - offset >= 64) {
            // Raw copy of 64 bytes into the 16 uints, so each word takes its four bytes in the
            // machine's native byte order.
            Marshal.Copy(data, offset, pointer, 64);
            ProcessBlock();
            offset += 64;
        }
        handle.Free();
        // The tail that did not fill a block, always 0 to 63 bytes, becomes the new buffer.
        buffer = new byte[data.Length - offset];
        Array.Copy(data, offset, buffer, 0, buffer.Length);
        // The temporary joined copy of the input is zeroed before it is dropped.
        Array.Clear(data, 0, data.Length);
        // Only the new bytes are added, because the bytes already in buffer were counted when they
        // first arrived.
        length += (uint)cbSize;
    }

    /// <summary>
    /// ProcessFinal receives the total byte count and runs first, so the state words are final
    /// before they are copied out.
    /// </summary>
    protected override byte[] HashFinal() {
        if (disposed) {
            throw new ObjectDisposedException(GetType().FullName);
        }
        ProcessFinal(length);
        byte[] hash = new byte[20];
        // State is pinned while its five uints are copied byte for byte into the 20-byte result,
        // so the output byte order matches the machine's word layout.
        GCHandle handle = GCHandle.Alloc(state, GCHandleType.Pinned);
        IntPtr pointer = handle.AddrOfPinnedObject();
        Marshal.Copy(pointer, hash, 0, 20);
        handle.Free();
        return hash;
    }

    /// <summary>
    /// After the base cleanup runs, the object is marked disposed, so later calls to Initialize,
    /// HashCore or HashFinal throw ObjectDisposedException; any exception from SuppressFinalize is
    /// swallowed.
    /// </summary>
    protected override void Dispose(bool disposing) {
        base.Dispose(disposing);
        try {
            GC.SuppressFinalize(this);
        } catch { }
        disposed = true;
    }

    /// <summary>
    /// The finalizer calls Clear, which runs for objects that were never disposed, because Dispose
    /// suppresses finalization.
    /// </summary>
    ~Ripemd160Hash() {
        Clear();
    }

    /// <summary>
    /// Hashes the 16 words in block into state. Both lines start from the same five words; the left
    /// line uses round helpers 1 to 5 and the right line uses their counterparts with the functions
    /// in reverse order. Each call updates one word and rotates another, and the next call shifts
    /// the roles by one position, so the word just updated serves as b in the following step.
    /// </summary>
    private void ProcessBlock() {
        uint a1 = state[0];
        uint b1 = state[1];
        uint c1 = state[2];
        uint d1 = state[3];
        uint e1 = state[4];
        uint a2 = state[0];
        uint b2 = state[1];
        uint c2 = state[2];
        uint d2 = state[3];
        uint e2 = state[4];
        // The left line's first round reads the message words in order 0 to 15, each with its own
        // shift; later rounds use fixed permutations of the same 16 words.
        LeftRound1(ref a1, b1, ref c1, d1, e1, block[0], 11);
        LeftRound1(ref e1, a1, ref b1, c1, d1, block[1], 14);
        LeftRound1(ref d1, e1, ref a1, b1, c1, block[2], 15);
        LeftRound1(ref c1, d1, ref e1, a1, b1, block[3], 12);
        LeftRound1(ref b1, c1, ref d1, e1, a1, block[4], 5);
        LeftRound1(ref a1, b1, ref c1, d1, e1, block[5], 8);
        LeftRound1(ref e1, a1, ref b1, c1, d1, block[6], 7);
        LeftRound1(ref d1, e1, ref a1, b1, c1, block[7], 9);
        LeftRound1(ref c1, d1, ref e1, a1, b1, block[8], 11);
        LeftRound1(ref b1, c1, ref d1, e1, a1, block[9], 13);
        LeftRound1(ref a1, b1, ref c1, d1, e1, block[10], 14);
        LeftRound1(ref e1, a1, ref b1, c1, d1, block[11], 15);
        LeftRound1(ref d1, e1, ref a1, b1, c1, block[12], 6);
        LeftRound1(ref c1, d1, ref e1, a1, b1, block[13], 7);
        LeftRound1(ref b1, c1, ref d1, e1, a1, block[14], 9);
        LeftRound1(ref a1, b1, ref c1, d1, e1, block[15], 8);
        LeftRound2(ref e1, a1, ref b1, c1, d1, block[7], 7);
        LeftRound2(ref d1, e1, ref a1, b1, c1, block[4], 6);
        LeftRound2(ref c1, d1, ref e1, a1, b1, block[13], 8);
        LeftRound2(ref b1, c1, ref d1, e1, a1, block[1], 13);
        LeftRound2(ref a1, b1, ref c1, d1, e1, block[10], 11);
        LeftRound2(ref e1, a1, ref b1, c1, d1, block[6], 9);
        LeftRound2(ref d1, e1, ref a1, b1, c1, block[15], 7);
        LeftRound2(ref c1, d1, ref e1, a1, b1, block[3], 15);
        LeftRound2(ref b1, c1, ref d1, e1, a1, block[12], 7);
        LeftRound2(ref a1, b1, ref c1, d1, e1, block[0], 12);
        LeftRound2(ref e1, a1, ref b1, c1, d1, block[9], 15);
        LeftRound2(ref d1, e1, ref a1, b1, c1, block[5], 9);
        LeftRound2(ref c1, d1, ref e1, a1, b1, block[2], 11);
        LeftRound2(ref b1, c1, ref d1, e1, a1, block[14], 7);
        LeftRound2(ref a1, b1, ref c1, d1, e1, block[11], 13);
        LeftRound2(ref e1, a1, ref b1, c1, d1, block[8], 12);
        LeftRound3(ref d1, e1, ref a1, b1, c1, block[3], 11);
        LeftRound3(ref c1, d1, ref e1, a1, b1, block[10], 13);
        LeftRound3(ref b1, c1, ref d1, e1, a1, block[14], 6);
        LeftRound3(ref a1, b1, ref c1, d1, e1, block[4], 7);
        LeftRound3(ref e1, a1, ref b1, c1, d1, block[9], 14);
        LeftRound3(ref d1, e1, ref a1, b1, c1, block[15], 9);
        LeftRound3(ref c1, d1, ref e1, a1, b1, block[8], 13);
        LeftRound3(ref b1, c1, ref d1, e1, a1, block[1], 15);
        LeftRound3(ref a1, b1, ref c1, d1, e1, block[2], 14);
        LeftRound3(ref e1, a1, ref b1, c1, d1, block[7], 8);
        LeftRound3(ref d1, e1, ref a1, b1, c1, block[0], 13);
        LeftRound3(ref c1, d1, ref e1, a1, b1, block[6], 6);
        LeftRound3(ref b1, c1, ref d1, e1, a1, block[13], 5);
        LeftRound3(ref a1, b1, ref c1, d1, e1, block[11], 12);
        LeftRound3(ref e1, a1, ref b1, c1, d1, block[5], 7);
        LeftRound3(ref d1, e1, ref a1, b1, c1, block[12], 5);
        LeftRound4(ref c1, d1, ref e1, a1, b1, block[1], 11);
        LeftRound4(ref b1, c1, ref d1, e1, a1, block[9], 12);
        LeftRound4(ref a1, b1, ref c1, d1, e1, block[11], 14);
        LeftRound4(ref e1, a1, ref b1, c1, d1, block[10], 15);
        LeftRound4(ref d1, e1, ref a1, b1, c1, block[0], 14);
        LeftRound4(ref c1, d1, ref e1, a1, b1, block[8], 15);
        LeftRound4(ref b1, c1, ref d1, e1, a1, block[12], 9);
        LeftRound4(ref a1, b1, ref c1, d1, e1, block[4], 8);
        LeftRound4(ref e1, a1, ref b1, c1, d1, block[13], 9);
        LeftRound4(ref d1, e1, ref a1, b1, c1, block[3], 14);
        LeftRound4(ref c1, d1, ref e1, a1, b1, block[7], 5);
        LeftRound4(ref b1, c1, ref d1, e1, a1, block[15], 6);
        LeftRound4(ref a1, b1, ref c1, d1, e1, block[14], 8);
        LeftRound4(ref e1, a1, ref b1, c1, d1, block[5], 6);
        LeftRound4(ref d1, e1, ref a1, b1, c1, block[6], 5);
        LeftRound4(ref c1, d1, ref e1, a1, b1, block[2], 12);
        LeftRound5(ref b1, c1, ref d1, e1, a1, block[4], 9);
        LeftRound5(ref a1, b1, ref c1, d1, e1, block[0], 15);
        LeftRound5(ref e1, a1, ref b1, c1, d1, block[5], 5);
        LeftRound5(ref d1, e1, ref a1, b1, c1, block[9], 11);
        LeftRound5(ref c1, d1, ref e1, a1, b1, block[7], 6);
        LeftRound5(ref b1, c1, ref d1, e1, a1, block[12], 8);
        LeftRound5(ref a1, b1, ref c1, d1, e1, block[2], 13);
        LeftRound5(ref e1, a1, ref b1, c1, d1, block[10], 12);
        LeftRound5(ref d1, e1, ref a1, b1, c1, block[14], 5);
        LeftRound5(ref c1, d1, ref e1, a1, b1, block[1], 12);
        LeftRound5(ref b1, c1, ref d1, e1, a1, block[3], 13);
        LeftRound5(ref a1, b1, ref c1, d1, e1, block[8], 14);
        LeftRound5(ref e1, a1, ref b1, c1, d1, block[11], 11);
        LeftRound5(ref d1, e1, ref a1, b1, c1, block[6], 8);
        LeftRound5(ref c1, d1, ref e1, a1, b1, block[15], 5);
        LeftRound5(ref b1, c1, ref d1, e1, a1, block[13], 6);
        // The right line runs on its own copies a2 to e2 with different word orders and shifts,
        // and shares nothing with the left line until the final combine.
        RightRound1(ref a2, b2, ref c2, d2, e2, block[5], 8);
        RightRound1(ref e2, a2, ref b2, c2, d2, block[14], 9);
        RightRound1(ref d2, e2, ref a2, b2, c2, block[7], 9);
        RightRound1(ref c2, d2, ref e2, a2, b2, block[0], 11);
        RightRound1(ref b2, c2, ref d2, e2, a2, block[9], 13);
        RightRound1(ref a2, b2, ref c2, d2, e2, block[2], 15);
        RightRound1(ref e2, a2, ref b2, c2, d2, block[11], 15);
        RightRound1(ref d2, e2, ref a2, b2, c2, block[4], 5);
        RightRound1(ref c2, d2, ref e2, a2, b2, block[13], 7);
        RightRound1(ref b2, c2, ref d2, e2, a2, block[6], 7);
        RightRound1(ref a2, b2, ref c2, d2, e2, block[15], 8);
        RightRound1(ref e2, a2, ref b2, c2, d2, block[8], 11);
        RightRound1(ref d2, e2, ref a2, b2, c2, block[1], 14);
        RightRound1(ref c2, d2, ref e2, a2, b2, block[10], 14);
        RightRound1(ref b2, c2, ref d2, e2, a2, block[3], 12);
        RightRound1(ref a2, b2, ref c2, d2, e2, block[12], 6);
        RightRound2(ref e2, a2, ref b2, c2, d2, block[6], 9);
        RightRound2(ref d2, e2, ref a2, b2, c2, block[11], 13);
        RightRound2(ref c2, d2, ref e2, a2, b2, block[3], 15);
        RightRound2(ref b2, c2, ref d2, e2, a2, block[7], 7);
        RightRound2(ref a2, b2, ref c2, d2, e2, block[0], 12);
        RightRound2(ref e2, a2, ref b2, c2, d2, block[13], 8);
        RightRound2(ref d2, e2, ref a2, b2, c2, block[5], 9);
        RightRound2(ref c2, d2, ref e2, a2, b2, block[10], 11);
        RightRound2(ref b2, c2, ref d2, e2, a2, block[14], 7);
        RightRound2(ref a2, b2, ref c2, d2, e2, block[15], 7);
        RightRound2(ref e2, a2, ref b2, c2, d2, block[8], 12);
        RightRound2(ref d2, e2, ref a2, b2, c2, block[12], 7);
        RightRound2(ref c2, d2, ref e2, a2, b2, block[4], 6);
        RightRound2(ref b2, c2, ref d2, e2, a2, block[9], 15);
        RightRound2(ref a2, b2, ref c2, d2, e2, block[1], 13);
        RightRound2(ref e2, a2, ref b2, c2, d2, block[2], 11);
        RightRound3(ref d2, e2, ref a2, b2, c2, block[15], 9);
        RightRound3(ref c2, d2, ref e2, a2, b2, block[5], 7);
        RightRound3(ref b2, c2, ref d2, e2, a2, block[1], 15);
        RightRound3(ref a2, b2, ref c2, d2, e2, block[3], 11);
        RightRound3(ref e2, a2, ref b2, c2, d2, block[7], 8);
        RightRound3(ref d2, e2, ref a2, b2, c2, block[14], 6);
        RightRound3(ref c2, d2, ref e2, a2, b2, block[6], 6);
        RightRound3(ref b2, c2, ref d2, e2, a2, block[9], 14);
        RightRound3(ref a2, b2, ref c2, d2, e2, block[11], 12);
        RightRound3(ref e2, a2, ref b2, c2, d2, block[8], 13);
        RightRound3(ref d2, e2, ref a2, b2, c2, block[12], 5);
        RightRound3(ref c2, d2, ref e2, a2, b2, block[2], 14);
        RightRound3(ref b2, c2, ref d2, e2, a2, block[10], 13);
        RightRound3(ref a2, b2, ref c2, d2, e2, block[0], 13);
        RightRound3(ref e2, a2, ref b2, c2, d2, block[4], 7);
        RightRound3(ref d2, e2, ref a2, b2, c2, block[13], 5);
        RightRound4(ref c2, d2, ref e2, a2, b2, block[8], 15);
        RightRound4(ref b2, c2, ref d2, e2, a2, block[6], 5);
        RightRound4(ref a2, b2, ref c2, d2, e2, block[4], 8);
        RightRound4(ref e2, a2, ref b2, c2, d2, block[1], 11);
        RightRound4(ref d2, e2, ref a2, b2, c2, block[3], 14);
        RightRound4(ref c2, d2, ref e2, a2, b2, block[11], 14);
        RightRound4(ref b2, c2, ref d2, e2, a2, block[15], 6);
        RightRound4(ref a2, b2, ref c2, d2, e2, block[0], 14);
        RightRound4(ref e2, a2, ref b2, c2, d2, block[5], 6);
        RightRound4(ref d2, e2, ref a2, b2, c2, block[12], 9);
        RightRound4(ref c2, d2, ref e2, a2, b2, block[2], 12);
        RightRound4(ref b2, c2, ref d2, e2, a2, block[13], 9);
        RightRound4(ref a2, b2, ref c2, d2, e2, block[9], 12);
        RightRound4(ref e2, a2, ref b2, c2, d2, block[7], 5);
        RightRound4(ref d2, e2, ref a2, b2, c2, block[10], 15);
        RightRound4(ref c2, d2, ref e2, a2, b2, block[14], 8);
        RightRound5(ref b2, c2, ref d2, e2, a2, block[12], 8);
        RightRound5(ref a2, b2, ref c2, d2, e2, block[15], 5);
        RightRound5(ref e2, a2, ref b2, c2, d2, block[10], 12);
        RightRound5(ref d2, e2, ref a2, b2, c2, block[4], 9);
        RightRound5(ref c2, d2, ref e2, a2, b2, block[1], 12);
        RightRound5(ref b2, c2, ref d2, e2, a2, block[5], 5);
        RightRound5(ref a2, b2, ref c2, d2, e2, block[8], 14);
        RightRound5(ref e2, a2, ref b2, c2, d2, block[7], 6);
        RightRound5(ref d2, e2, ref a2, b2, c2, block[6], 8);
        RightRound5(ref c2, d2, ref e2, a2, b2, block[2], 13);
        RightRound5(ref b2, c2, ref d2, e2, a2, block[13], 6);
        RightRound5(ref a2, b2, ref c2, d2, e2, block[14], 5);
        RightRound5(ref e2, a2, ref b2, c2, d2, block[0], 15);
        RightRound5(ref d2, e2, ref a2, b2, c2, block[3], 13);
        RightRound5(ref c2, d2, ref e2, a2, b2, block[9], 11);
        RightRound5(ref b2, c2, ref d2, e2, a2, block[11], 11);
        // The new first word is built in d2 before any state entry is overwritten, because it
        // needs the old state[1], which the next line replaces. Each new word adds one old state
        // word to one left-line and one right-line result, taken at rotated positions.
        d2 = d2 + c1 + state[1];
        state[1] = state[2] + d1 + e2;
        state[2] = state[3] + e1 + a2;
        state[3] = state[4] + a1 + b2;
        state[4] = state[0] + b1 + c2;
        state[0] = d2;
    }

    /// <summary>
    /// Rotates left by shift bits; subtraction binds before the shifts and the shifts before the
    /// OR, so this is (value &lt;&lt; shift) | (value &gt;&gt; (32 - shift)). For example,
    /// RotateLeft(0x80000001, 1) gives 0x00000003. Every caller passes a shift from 5 to 15.
    /// </summary>
    private uint RotateLeft(uint value, int shift) {
        return value << shift | value >> 32 - shift;
    }

    /// <summary>
    /// Bitwise parity of the three words; left round 1 and right round 5 use it.
    /// </summary>
    private uint F1(uint x, uint y, uint z) {
        return x ^ y ^ z;
    }

    /// <summary>
    /// Each bit of x picks the matching bit of y when set and of z when clear; for example, x =
    /// 0xFFFF0000 takes the high half from y and the low half from z.
    /// </summary>
    private uint F2(uint x, uint y, uint z) {
        return (x & y) | (~x & z);
    }

    /// <summary>
    /// Used by round 3 in both lines.
    /// </summary>
    private uint F3(uint x, uint y, uint z) {
        return (x | ~y) ^ z;
    }

    /// <summary>
    /// Here z is the selector: a set bit of z takes the bit from x, a clear bit takes it from y.
    /// </summary>
    private uint F4(uint x, uint y, uint z) {
        return (x & z) | (y & ~z);
    }

    /// <summary>
    /// Used by left round 5 and right round 1, the two ends of the reversed function order.
    /// </summary>
    private uint F5(uint x, uint y, uint z) {
        return x ^ (y | ~z);
    }

    /// <summary>
    /// One step: a becomes the rotation of a + F(b, c, d) + x (plus the round constant, which this
    /// first left round omits) by shift bits, plus e, and c is rotated left by 10. Only a and c are
    /// passed by ref, because they are the only words a step changes; all additions wrap modulo
    /// 2^32.
    /// </summary>
    private void LeftRound1(ref uint a, uint b, ref uint c, uint d, uint e, uint x, int shift) {
        a += F1(b, c, d) + x;
        a = RotateLeft(a, shift) + e;
        c = RotateLeft(c, 10);
    }

    /// <summary>
    /// Same step shape as LeftRound1, with F2 and a nonzero added constant.
    /// </summary>
    private void LeftRound2(ref uint a, uint b, ref uint c, uint d, uint e, uint x, int shift) {
        a += F2(b, c, d) + x + 0x5a827999;
        a = RotateLeft(a, shift) + e;
        c = RotateLeft(c, 10);
    }

    private void LeftRound3(ref uint a, uint b, ref uint c, uint d, uint e, uint x, int shift) {
        a += F3(b, c, d) + x + 0x6ed9eba1;
        a = RotateLeft(a, shift) + e;
        c = RotateLeft(c, 10);
    }

    private void LeftRound4(ref uint a, uint b, ref uint c, uint d, uint e, uint x, int shift) {
        a += F4(b, c, d) + x + 0x8f1bbcdc;
        a = RotateLeft(a, shift) + e;
        c = RotateLeft(c, 10);
    }

    private void LeftRound5(ref uint a, uint b, ref uint c, uint d, uint e, uint x, int shift) {
        a += F5(b, c, d) + x + 0xa953fd4e;
        a = RotateLeft(a, shift) + e;
        c = RotateLeft(c, 10);
    }

    /// <summary>
    /// Mirrors LeftRound1 with F1 and no added constant, but serves as the last round of the right
    /// line.
    /// </summary>
    private void RightRound5(ref uint a, uint b, ref uint c, uint d, uint e, uint x, int shift) {
        a += F1(b, c, d) + x;
        a = RotateLeft(a, shift) + e;
        c = RotateLeft(c, 10);
    }

    private void RightRound4(ref uint a, uint b, ref uint c, uint d, uint e, uint x, int shift) {
        a += F2(b, c, d) + x + 0x7a6d76e9;
        a = RotateLeft(a, shift) + e;
        c = RotateLeft(c, 10);
    }

    private void RightRound3(ref uint a, uint b, ref uint c, uint d, uint e, uint x, int shift) {
        a += F3(b, c, d) + x + 0x6d703ef3;
        a = RotateLeft(a, shift) + e;
        c = RotateLeft(c, 10);
    }

    private void RightRound2(ref uint a, uint b, ref uint c, uint d, uint e, uint x, int shift) {
        a += F4(b, c, d) + x + 0x5c4dd124;
        a = RotateLeft(a, shift) + e;
        c = RotateLeft(c, 10);
    }

    /// <summary>
    /// Opens the right line with F5, the function the left line saves for its last round.
    /// </summary>
    private void RightRound1(ref uint a, uint b, ref uint c, uint d, uint e, uint x, int shift) {
        a += F5(b, c, d) + x + 0x50a28be6;
        a = RotateLeft(a, shift) + e;
        c = RotateLeft(c, 10);
    }
}
