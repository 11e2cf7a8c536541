/*
 * Holds the device's discrete outputs. Each output maps to indexed commands for state and MOUT,
 * plus OUTFSOURCE and OUTCOEFF from conf module version 2. The coefficient setter normalises the
 * number text before storing it.
 */
using GSMConf.Domain;
using GSMConf.Domain.Device;
using System;
using Microsoft.Extensions.Logging;
using System.ComponentModel;

namespace GSMConf.Configs.AGST
{
    public class AgstDiscreteOutputsConfig : AgstBaseConfig
	{
        public bool configReaded = false;

        [CommandList(HardModuleParamType.FIX, HardModuleParamType.EMPTY)]
		public BindingList<AgstDiscrOutput> outputs { get; set; } = new BindingList<AgstDiscrOutput>();

		public AgstDiscreteOutputsConfig(ILogger<AgstDiscreteOutputsConfig> logger) : base(logger)
		{

		}

	}

    public class AgstDiscrOutput
    {
        [DefaultValue("0")]
        public string nmb { get; set; }

        [CommandId("OUT<id>")]
        [DefaultValue('0')]
        public char state { get; set; }

        [CommandId("MOUT<id>")]
        [DefaultValue('0')]
        public char mout { get; set; }

        public int moduleversion { get; set; }

        [CommandId("OUTFSOURCE<id>", ConfModuleMinVer = 2)]
        [DefaultValue(0)]
        public int outfsource { get; set; }

        [CommandId("OUTCOEFF<id>", ConfModuleMinVer = 2)]
        [DefaultValue("")]
        public string outcoeff
        {
            get
            {
                return outcoeffval;
            }
            // Strips trailing zeros only when the text has a dot, adds one zero back after a bare
            // dot, and turns commas into dots: 2.500 becomes 2.5, 3.000 becomes 3.0 and 1,5
            // becomes 1.5. Text of one character is kept as it is.
            set
            {
                var trimResult = value;
                // Fix for decimal and real numbers without the decimal part
                if (value.Contains("."))
                {
                    trimResult = value.TrimEnd(new Char[] { '0' });
                }
                if(trimResult.Length > 1)
                {
                    if (trimResult[trimResult.Length - 1] == '.')
                    {
                        trimResult += "0";
                    }

                    trimResult = trimResult.Replace(",", ".");
                }
                outcoeffval = trimResult;
            }
        }

        /// <summary>
        /// Backing value for outcoeff; setting it directly skips the normalisation.
        /// </summary>
        public string outcoeffval { get; set; }

    }
}
