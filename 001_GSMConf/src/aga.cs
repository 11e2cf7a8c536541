/// <summary>
/// A node of a Huffman decoding tree. An inner node (fuo) leads to fuq on a 0 bit and to fur on a
/// 1 bit; a leaf holds its symbol in fup.
/// </summary>
internal sealed class aga
{
    internal bool fuo;
    internal aga fuq;
    internal aga fur;
    internal int fup;
}
