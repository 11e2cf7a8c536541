/// <summary>
/// The tables of the deflate decoder: fixed trees, code-length order, length and distance bases,
/// and the building of canonical Huffman codes and of their decoding trees.
/// </summary>
internal static class DeflateTables
{
    /// <summary>
    /// Order in which the lengths of the code-length codes arrive.
    /// </summary>
    internal static readonly int[] CodeLengthOrder = { 16, 17, 18, 0, 8, 7, 9, 6, 10, 5, 11, 4, 12, 3, 13, 2, 14, 1, 15 };

    /// <summary>
    /// Base distance of each distance code.
    /// </summary>
    internal static readonly int[] DistanceBase =
    {
        1, 2, 3, 4, 5, 7, 9, 13, 17, 25, 33, 49, 65, 97, 129, 193, 257, 385, 513, 769, 1025, 1537, 2049,
        3073, 4097, 6145, 8193, 12289, 16385, 24577
    };

    /// <summary>
    /// Extra bits read after each distance code.
    /// </summary>
    internal static readonly int[] DistanceExtraBits =
    {
        0, 0, 0, 0, 1, 1, 2, 2, 3, 3, 4, 4, 5, 5, 6, 6, 7, 7, 8, 8, 9, 9, 10, 10, 11, 11, 12, 12, 13, 13
    };

    private static readonly int[] LengthBase =
    {
        3, 4, 5, 6, 7, 8, 9, 10, 11, 13, 15, 17, 19, 23, 27, 31, 35, 43, 51, 59, 67, 83, 99, 115, 131,
        163, 195, 227, 258
    };

    private static readonly int[] LengthExtraBits =
    {
        0, 0, 0, 0, 0, 0, 0, 0, 1, 1, 1, 1, 2, 2, 2, 2, 3, 3, 3, 3, 4, 4, 4, 4, 5, 5, 5, 5, 0
    };

    /// <summary>
    /// The trees of a fixed block: literals and lengths 0..143 take 8 bits, 144..255 9 bits,
    /// 256..279 7 bits and 280..287 8 bits; the 30 distance codes take 5 bits.
    /// </summary>
    internal static readonly HuffmanTrees FixedTrees = BuildTrees(FixedLiteralCodes(), FixedDistanceCodes());

    internal static HuffmanTrees BuildTrees(HuffmanCode[] literalCodes, HuffmanCode[] distanceCodes)
    {
        return new HuffmanTrees
        {
            LiteralTree = BuildTree(literalCodes),
            DistanceTree = BuildTree(distanceCodes)
        };
    }

    /// <summary>
    /// Base length and extra bits of a length symbol (257..285).
    /// </summary>
    internal static void GetLengthBase(int symbol, out int baseLength, out int extraBits)
    {
        baseLength = LengthBase[symbol - 257];
        extraBits = LengthExtraBits[symbol - 257];
    }

    /// <summary>
    /// Codes for the given code lengths, one per symbol.
    /// </summary>
    internal static HuffmanCode[] CodesFromLengths(int[] lengths)
    {
        var codes = new HuffmanCode[lengths.Length];
        for (int i = 0; i < lengths.Length; i++)
        {
            codes[i].Length = lengths[i];
        }
        AssignCanonicalCodes(codes);
        return codes;
    }

    /// <summary>
    /// Gives each symbol of non-zero length its canonical code: shorter codes first, and within
    /// one length in symbol order.
    /// </summary>
    internal static void AssignCanonicalCodes(HuffmanCode[] codes)
    {
        int maxLength = 0;
        foreach (HuffmanCode code in codes)
        {
            if (code.Length > maxLength)
            {
                maxLength = code.Length;
            }
        }

        int[] lengthCount = new int[maxLength + 1];
        foreach (HuffmanCode code in codes)
        {
            if (code.Length > 0)
            {
                lengthCount[code.Length]++;
            }
        }

        int[] nextCode = new int[maxLength + 1];
        int value = 0;
        for (int length = 1; length <= maxLength; length++)
        {
            value = (value + lengthCount[length - 1]) << 1;
            nextCode[length] = value;
        }

        for (int i = 0; i < codes.Length; i++)
        {
            if (codes[i].Length > 0)
            {
                codes[i].Code = nextCode[codes[i].Length]++;
            }
        }
    }

    /// <summary>
    /// The decoding tree of the codes: from the root, each code's bits from the highest lead to the
    /// leaf of its symbol (a 0 bit to Zero, a 1 bit to One).
    /// </summary>
    internal static HuffmanNode BuildTree(HuffmanCode[] codes)
    {
        var root = new HuffmanNode { IsInner = true };
        for (int symbol = 0; symbol < codes.Length; symbol++)
        {
            int length = codes[symbol].Length;
            if (length == 0)
            {
                continue;
            }

            HuffmanNode node = root;
            for (int bit = length - 1; bit > 0; bit--)
            {
                bool one = ((codes[symbol].Code >> bit) & 1) != 0;
                HuffmanNode next = one ? node.One : node.Zero;
                if (next == null)
                {
                    next = new HuffmanNode { IsInner = true };
                    if (one)
                    {
                        node.One = next;
                    }
                    else
                    {
                        node.Zero = next;
                    }
                }
                node = next;
            }

            var leaf = new HuffmanNode { Symbol = symbol };
            if ((codes[symbol].Code & 1) != 0)
            {
                node.One = leaf;
            }
            else
            {
                node.Zero = leaf;
            }
        }
        return root;
    }

    private static HuffmanCode[] FixedLiteralCodes()
    {
        var lengths = new int[288];
        for (int i = 0; i < 288; i++)
        {
            lengths[i] = i < 144 ? 8 : i < 256 ? 9 : i < 280 ? 7 : 8;
        }
        return CodesFromLengths(lengths);
    }

    private static HuffmanCode[] FixedDistanceCodes()
    {
        var lengths = new int[30];
        for (int i = 0; i < lengths.Length; i++)
        {
            lengths[i] = 5;
        }
        return CodesFromLengths(lengths);
    }
}
