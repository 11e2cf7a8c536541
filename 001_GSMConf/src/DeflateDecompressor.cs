/*
 * Inflates a compressed bit stream block by block into a caller's stream. Decompress pulls output
 * in 80 KB pieces from Inflater. Inflater reads each block header through BitReader, then either
 * copies raw bytes or decodes Huffman symbols with trees from DeflateTables. Every output byte
 * also goes into SlidingWindow, so later back-references can copy earlier output. Inflater keeps
 * state between Read calls, so output can be taken in any chunk size: the open block type, the
 * unfinished part of a back-reference, and whether the final block was seen.
 */
using System;
using System.IO;

internal sealed class DeflateDecompressor
{
    /// <summary>
    /// Copies until Inflater.Read returns 0; destination is neither flushed nor closed here.
    /// </summary>
    public static void Decompress(Stream source, Stream destination)
    {
        byte[] buffer = new byte[81920];
        Inflater inflater = new Inflater(source);
        int read;
        while ((read = inflater.Read(buffer, 0, buffer.Length)) > 0)
        {
            destination.Write(buffer, 0, read);
        }
    }

    public sealed class Inflater
    {
        /// <summary>
        /// History buffer length; back-reference distances must not exceed it, since ReadBack can
        /// look back at most one buffer length.
        /// </summary>
        private const int WindowSize = 32769;
        /// <summary>
        /// Block type values compared against the 4-bit type field read after the 1-bit final-block
        /// flag.
        /// </summary>
        private const int StoredBlock = 3;
        private const int FixedBlock = 9;
        private const int DynamicBlock = 10;
        /// <summary>
        /// XORed with the 16-bit field read after byte alignment to give a stored block's byte
        /// count.
        /// </summary>
        private const int StoredLengthMask = 31818;
        /// <summary>
        /// Literal/length symbols below 256 are output bytes, 256 ends the block, and 257 to 285
        /// start a back-reference.
        /// </summary>
        private const int EndOfBlockSymbol = 256;
        private const int MaxLengthSymbol = 285;

        private BitReader reader;
        private HuffmanTrees tables;
        private bool isFinalBlock;
        private int storedRemaining;
        private long blockStart;
        private long blockEnd;
        /// <summary>
        /// Set once a header is requested after the final block; from then on Read returns 0 at
        /// once.
        /// </summary>
        private bool endOfStream;
        /// <summary>
        /// Bytes of the current back-reference not yet copied because the caller's buffer filled;
        /// finished with pendingDistance on the next Read.
        /// </summary>
        private int pendingLength;
        /// <summary>
        /// True once symbol 256 is decoded. It is set up front for stored blocks so the Huffman
        /// branch is skipped.
        /// </summary>
        private bool endOfBlock;
        private SlidingWindow window = new SlidingWindow(WindowSize);
        /// <summary>
        /// -1 means no block is open and the next Read must parse a header.
        /// </summary>
        private int blockType = -1;
        private int pendingDistance = -1;

        public Inflater(Stream source)
        {
            reader = new BitReader(source);
        }

        /// <summary>
        /// Fills up to count bytes across as many blocks as needed and returns fewer only after the
        /// final block is used up. A block is closed only when ReadBlockData returns 0, so a
        /// Huffman block that ends mid-call costs one extra empty call before the next header.
        /// </summary>
        public int Read(byte[] buffer, int offset, int count)
        {
            if (count == 0 || endOfStream)
            {
                return 0;
            }

            int total = 0;
            while (total < count)
            {
                while (blockType < 0 && !endOfStream)
                {
                    endOfStream = !ReadBlockHeader();
                }
                if (endOfStream)
                {
                    break;
                }

                int read = ReadBlockData(buffer, offset + total, count - total);
                if (read > 0)
                {
                    total += read;
                }
                else
                {
                    blockType = -1;
                }
            }
            return total;
        }

        /// <summary>
        /// Returns false only when the previous block was final; otherwise reads the flag and type
        /// and sets that block's state.
        /// </summary>
        private bool ReadBlockHeader()
        {
            if (isFinalBlock)
            {
                return false;
            }

            blockStart = reader.Position;
            isFinalBlock = reader.ReadBits(1) > 0;
            blockType = reader.ReadBits(4);

            if (blockType == StoredBlock)
            {
                // Stored data starts on a byte boundary, so unread bits of the current byte are
                // dropped before the length field.
                reader.AlignToByte();
                int length = reader.ReadBits(16) ^ StoredLengthMask;
                storedRemaining = length;
                tables = null;
                endOfBlock = true;
            }
            else if (blockType == FixedBlock)
            {
                storedRemaining = 0;
                // Fixed blocks reuse the shared DeflateTables.FixedTrees tables and read none from the stream.
                tables = DeflateTables.FixedTrees;
                endOfBlock = false;
            }
            else if (blockType == DynamicBlock)
            {
                HuffmanCode[] literalCodes;
                HuffmanCode[] distanceCodes;
                ReadDynamicCodes(reader, out literalCodes, out distanceCodes);
                storedRemaining = 0;
                tables = DeflateTables.BuildTrees(literalCodes, distanceCodes);
                endOfBlock = false;
            }

            blockEnd = reader.Position;
            return true;
        }

        /// <summary>
        /// Returns the bytes produced in this call; 0 tells Read the block is finished, either
        /// because stored bytes are used up or because end-of-block was already seen.
        /// </summary>
        private int ReadBlockData(byte[] buffer, int offset, int count)
        {
            int start = offset;

            if (blockType == StoredBlock)
            {
                if (storedRemaining > 0)
                {
                    int length = Math.Min(count, storedRemaining);
                    reader.ReadBytes(buffer, offset, length);
                    window.Write(buffer, offset, length);
                    storedRemaining -= length;
                    count -= length;
                    offset += length;
                }
            }
            else if (!endOfBlock)
            {
                // Finish a back-reference cut short by the previous call before decoding new
                // symbols.
                if (pendingLength > 0)
                {
                    CopyPending(buffer, ref offset, ref count);
                }

                while (count > 0)
                {
                    int symbol = DecodeSymbol(reader, tables.LiteralTree);
                    endOfBlock = symbol == EndOfBlockSymbol;
                    if (endOfBlock)
                    {
                        break;
                    }

                    if (symbol < EndOfBlockSymbol)
                    {
                        buffer[offset++] = (byte)symbol;
                        window.Write((byte)symbol);
                        count -= 1;
                    }
                    else if (symbol <= MaxLengthSymbol)
                    {
                        // Symbols above 285 produce nothing and decoding continues.
                        int length = DecodeLength(reader, symbol);
                        int distance = DecodeDistance(reader, tables.DistanceTree);
                        pendingDistance = distance;
                        pendingLength = length;
                        // CopyPending may copy only part when count runs out; the rest stays in
                        // pendingLength.
                        CopyPending(buffer, ref offset, ref count);
                    }
                }
            }

            blockEnd = reader.Position;
            return offset - start;
        }

        /// <summary>
        /// Copies min(pendingLength, count) bytes. When distance is shorter than the length,
        /// ReadBack returns only distance bytes and the loop repeats them; e.g. distance 3, length
        /// 7 copies 3, 3, then 1. Each piece is written to the window, so a match resumed in a
        /// later call reads the right bytes at the same distance.
        /// </summary>
        private void CopyPending(byte[] buffer, ref int offset, ref int count)
        {
            int length = Math.Min(pendingLength, count);
            byte[] chunk = window.ReadBack(pendingDistance, Math.Min(length, pendingDistance));
            count = count - length;
            pendingLength = pendingLength - length;

            while (length > chunk.Length)
            {
                Array.Copy(chunk, 0, buffer, offset, chunk.Length);
                offset = offset + chunk.Length;
                length -= chunk.Length;
                window.Write(chunk, 0, chunk.Length);
            }

            Array.Copy(chunk, 0, buffer, offset, length);
            offset = offset + length;
            window.Write(chunk, 0, length);
        }

        /// <summary>
        /// Discards up to count output bytes; returns false if the data ended first.
        /// </summary>
        public bool Skip(int count)
        {
            byte[] buffer = new byte[1024];
            int read;
            while (count > 0 && (read = Read(buffer, 0, Math.Min(1024, count))) > 0)
            {
                count = count - read;
            }
            return count <= 0;
        }

        /// <summary>
        /// Drains and discards all remaining output.
        /// </summary>
        public void ReadToEnd()
        {
            byte[] buffer = new byte[1024];
            while (Read(buffer, 0, 1024) > 0)
            {
            }
        }

        /// <summary>
        /// Descends while IsInner is set, taking One on a 1 bit and Zero on a 0 bit, and returns Symbol of
        /// the node reached.
        /// </summary>
        private static int DecodeSymbol(BitReader reader, HuffmanNode node)
        {
            while (node != null && node.IsInner)
            {
                node = reader.ReadBits(1) > 0 ? node.One : node.Zero;
            }
            return node.Symbol;
        }

        private static int DecodeLength(BitReader reader, int symbol)
        {
            int baseLength;
            int extraBits;
            // Extra bits, when any, follow the length symbol and are added to the base.
            DeflateTables.GetLengthBase(symbol, out baseLength, out extraBits);
            if (extraBits > 0)
            {
                return baseLength + reader.ReadBits(extraBits);
            }
            return baseLength;
        }

        private static int DecodeDistance(BitReader reader, HuffmanNode tree)
        {
            int code = DecodeSymbol(reader, tree);
            int baseDistance = DeflateTables.DistanceBase[code];
            int extraBits = DeflateTables.DistanceExtraBits[code];
            if (extraBits <= 0)
            {
                return baseDistance;
            }
            int extra = reader.ReadBits(extraBits);
            return baseDistance + extra;
        }

        /// <summary>
        /// Counts are 257 plus 5 bits for literal/length codes, 1 plus 5 bits for distance codes,
        /// and 4 plus 4 bits for code-length codes; e.g. a 5-bit value of 29 gives 286
        /// literal/length codes. Both sets are read as one run of lengths, then split at
        /// literalCount.
        /// </summary>
        private void ReadDynamicCodes(BitReader reader, out HuffmanCode[] literalCodes, out HuffmanCode[] distanceCodes)
        {
            int literalCount = reader.ReadBits(5) + 257;
            int distanceCount = reader.ReadBits(5) + 1;
            int codeLengthCount = reader.ReadBits(4) + 4;
            int[] order = DeflateTables.CodeLengthOrder;
            int[] codeLengthLengths = new int[19];

            // Code-length lengths arrive in DeflateTables.CodeLengthOrder order; entries not sent stay 0.
            for (int i = 0; i < codeLengthCount; i++)
            {
                codeLengthLengths[order[i]] = reader.ReadBits(3);
            }

            // This small tree decodes the following run of literal and distance code lengths.
            HuffmanNode codeLengthTree = DeflateTables.BuildTree(DeflateTables.CodesFromLengths(codeLengthLengths));
            int[] lengths = ReadCodeLengths(reader, codeLengthTree, literalCount + distanceCount);

            literalCodes = new HuffmanCode[literalCount];
            for (int i = 0; i < literalCount; i++)
            {
                literalCodes[i].Length = lengths[i];
            }
            // AssignCanonicalCodes fills Code from the Length values just set.
            DeflateTables.AssignCanonicalCodes(literalCodes);

            distanceCodes = new HuffmanCode[distanceCount];
            for (int i = 0; i < distanceCount; i++)
            {
                distanceCodes[i].Length = lengths[i + literalCount];
            }
            DeflateTables.AssignCanonicalCodes(distanceCodes);
        }

        /// <summary>
        /// Symbols 0 to 15 are lengths. 16 repeats the previous length 3 to 6 times, 17 gives 3 to
        /// 10 zeros and 18 gives 11 to 138 zeros; zeros are just skipped since the array starts at
        /// 0. The skip is one less because index++ follows: e.g. 18 with extra 5 gives 16 zeros,
        /// and index moves 16.
        /// </summary>
        private static int[] ReadCodeLengths(BitReader reader, HuffmanNode tree, int count)
        {
            int[] lengths = new int[count];
            int index = 0;

            while (index < count)
            {
                int symbol = DecodeSymbol(reader, tree);
                if (symbol < 16)
                {
                    lengths[index] = symbol;
                }
                else if (symbol == 16)
                {
                    int repeat = reader.ReadBits(2) + 3;
                    for (int i = 0; i < repeat; i++)
                    {
                        lengths[index + i] = lengths[index - 1];
                    }
                    index += repeat - 1;
                }
                else if (symbol == 17)
                {
                    int zeros = reader.ReadBits(3) + 3;
                    index += zeros - 1;
                }
                else if (symbol == 18)
                {
                    int zeros = reader.ReadBits(7) + 11;
                    index += zeros - 1;
                }
                index++;
            }
            return lengths;
        }
    }

    /// <summary>
    /// Reads bits least significant first, buffering whole stream bytes in bitBuffer; bitOffset
    /// marks the next unread bit and bitCount the bits held.
    /// </summary>
    private sealed class BitReader
    {
        private uint bitBuffer;
        private int bitOffset;
        private int bitCount;
        private Stream stream;
        /// <summary>
        /// Bits consumed so far, including bits dropped by AlignToByte.
        /// </summary>
        internal long Position;

        internal BitReader(Stream source)
        {
            stream = source;
        }

        internal int ReadBits(int count)
        {
            Position = Position + count;
            // Pulls whole bytes, each placed above the bits already held, until count unread bits
            // are available; e.g. bitCount 8, bitOffset 5, count 6 reads one byte and returns bits
            // 5 to 10.
            int needed = count - (bitCount - bitOffset);
            while (needed > 0)
            {
                // At end of stream ReadByte gives -1, and the checked cast throws
                // OverflowException.
                bitBuffer = bitBuffer | checked((uint)stream.ReadByte()) << bitCount;
                bitCount += 8;
                needed -= 8;
            }

            int result = (int)(bitBuffer >> bitOffset) & ((1 << count) - 1);
            bitOffset += count;
            if (bitCount == bitOffset)
            {
                bitCount = bitOffset = 0;
                bitBuffer = 0u;
                return result;
            }
            // Shifting out consumed bits keeps the 32-bit buffer from overflowing; e.g. bitCount
            // 16, bitOffset 11 leaves 5 bits at offset 0.
            if (bitOffset >= 8)
            {
                bitBuffer >>= bitOffset;
                bitCount -= bitOffset;
                bitOffset = 0;
            }
            return result;
        }

        /// <summary>
        /// Drops every unread buffered bit, so the next byte comes straight from the stream.
        /// </summary>
        internal void AlignToByte()
        {
            if (bitCount != bitOffset)
            {
                Position += bitCount - bitOffset;
            }
            bitCount = bitOffset = 0;
            bitBuffer = 0u;
        }

        /// <summary>
        /// Reads the stream directly, bypassing the bit buffer, so it belongs after AlignToByte. It
        /// loops because Stream.Read may return fewer bytes, and it stops early at end of stream.
        /// </summary>
        internal void ReadBytes(byte[] buffer, int offset, int count)
        {
            int read = 0;
            int n;
            while (read < count && (n = stream.Read(buffer, offset + read, count - read)) > 0)
            {
                read += n;
            }
            Position += read << 3;
        }
    }

    /// <summary>
    /// Circular buffer of the last Size output bytes; position is the next write slot and
    /// TotalWritten counts every byte written.
    /// </summary>
    private sealed class SlidingWindow
    {
        private byte[] buffer;
        private int position;
        internal int Size;
        internal long TotalWritten;

        internal SlidingWindow(int size)
        {
            Size = size;
            buffer = new byte[size];
        }

        internal void Write(byte value)
        {
            buffer[position++] = value;
            if (position >= Size)
            {
                position = 0;
            }
            TotalWritten++;
        }

        internal void Write(byte[] data, int offset, int count)
        {
            TotalWritten += count;

            // A run at least Size long keeps only its last Size bytes.
            if (count >= Size)
            {
                Array.Copy(data, offset + count - Size, buffer, 0, Size);
                position = 0;
                return;
            }

            // Wrapping write: e.g. Size 10, position 8, count 5 puts 2 bytes at 8-9 and 3 at 0-2,
            // leaving position 3.
            if (position + count > Size)
            {
                int firstPart = Size - position;
                int secondPart = position + count - Size;
                Array.Copy(data, offset, buffer, position, firstPart);
                Array.Copy(data, offset + firstPart, buffer, 0, secondPart);
                position = secondPart;
                return;
            }

            Array.Copy(data, offset, buffer, position, count);
            position += count;
            if (position == Size)
            {
                position = 0;
            }
        }

        /// <summary>
        /// Returns length bytes starting distance bytes before position; callers keep length &lt;=
        /// distance &lt;= Size. E.g. Size 10, position 2, distance 5, length 4: tail 3 copies slots
        /// 7-9, then slot 0.
        /// </summary>
        internal byte[] ReadBack(int distance, int length)
        {
            byte[] result = new byte[length];

            if (position < distance)
            {
                int tail = distance - position;
                if (tail >= length)
                {
                    Array.Copy(buffer, Size - tail, result, 0, length);
                    return result;
                }
                Array.Copy(buffer, Size - tail, result, 0, tail);
                Array.Copy(buffer, 0, result, tail, length - tail);
                return result;
            }

            Array.Copy(buffer, position - distance, result, 0, length);
            return result;
        }
    }
}
