/// <summary>
/// ReadDynamicCodes sets only Length before handing the array to DeflateTables.AssignCanonicalCodes.
/// </summary>
internal struct HuffmanCode
{
    public int Code;
    public int Length;
}
