/// <summary>
/// A node of a Huffman decoding tree. An inner node (IsInner) leads to Zero on a 0 bit and to One on a
/// 1 bit; a leaf holds its symbol in Symbol.
/// </summary>
internal sealed class HuffmanNode
{
    internal bool IsInner;
    internal HuffmanNode Zero;
    internal HuffmanNode One;
    internal int Symbol;
}
