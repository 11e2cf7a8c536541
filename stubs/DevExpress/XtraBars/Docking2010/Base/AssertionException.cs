// Stand-in for DevExpress (not served by any registry): the exception thrown when an expected
// condition does not hold.
using System;

namespace DevExpress.XtraBars.Docking2010.Base
{
    public class AssertionException : Exception
    {
        public AssertionException(string message) : base(message)
        {
        }
    }
}
