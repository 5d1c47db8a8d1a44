/*
 * Static helpers that read and write 16-bit values high byte first, and copy byte ranges between
 * arrays.
 */
namespace ZENRIREN.Network.Core
{
    /// <summary>
    /// Byte packing for the frame head, in network byte order (big-endian).
    /// </summary>
    [XLua.Hotfix(XLua.HotfixFlag.Stateless), XLua.LuaCallCSharp(XLua.GenFlag.No)]
    public static class BytesHelper
    {
        public static ushort ReadUShort(int offset, byte[] bytes)
        {
            // Example: bytes 1 then 2 at offset give (1 << 8) | 2 = 258; offset + 1 must lie
            // inside the array, or indexing throws.
            return (ushort)((bytes[offset] << 8) | bytes[offset + 1]);
        }

        public static void WriteUShort(int offset, ushort value, byte[] bytes)
        {
            // The shift keeps the high byte, and the cast on the next line keeps only the low
            // byte, so 258 writes 1 then 2.
            bytes[offset] = (byte)(value >> 8);
            bytes[offset + 1] = (byte)value;
        }

        public static void WriteBytes(byte[] src, int srcOffset, byte[] dst, int dstOffset, int length)
        {
            System.Array.Copy(src, srcOffset, dst, dstOffset, length);
        }
    }
}
