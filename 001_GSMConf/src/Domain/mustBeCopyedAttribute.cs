using System;

namespace GSMConf.Domain
{
    /// <summary>
    /// Property copied by CustomConfClass.CustomCopyTo.
    /// </summary>
    public class mustBeCopyedAttribute : Attribute
    {
    }
}
