/// <summary>
/// ReadDynamicCodes sets only Length before handing the array to afv.fub.
/// </summary>
internal struct HuffmanCode
{
    public int Code;
    public int Length;
}
