/*
 * A mutable pair of string properties, a parameter name and its value, created either empty or
 * with both set.
 */
using Serilog;
using System.Diagnostics.Eventing.Reader;

namespace GSMConf.CustomControl.Model
{
    public class GridViewVerticalParameter
    {
        public string ParameterName { get; set; }
        public string Value { get; set; }

        public GridViewVerticalParameter(){}

        public GridViewVerticalParameter(string parameterName, string value)
        {
            ParameterName = parameterName;
            Value = value;
        }
    }
}
