/// <summary>
/// The decoding trees of a compressed block: LiteralTree for literals and lengths, DistanceTree for distances.
/// </summary>
internal sealed class HuffmanTrees
{
    internal HuffmanNode LiteralTree;
    internal HuffmanNode DistanceTree;
}
