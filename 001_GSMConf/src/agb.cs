/// <summary>
/// The decoding trees of a compressed block: fus for literals and lengths, fut for distances.
/// </summary>
internal sealed class agb
{
    internal aga fus;
    internal aga fut;
}
