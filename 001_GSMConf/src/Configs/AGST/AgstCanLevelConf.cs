/*
 * Holds the CAN level parameter settings: a tire-pressure record flag and a bindable list of level
 * parameter rows. A fixed table keyed by LevelParamID stores reply strings. SetObd2Settings clears
 * rows and then loads these strings through each row's own PARSE path, so table entries and device
 * replies take the same route. ClrRow resets one row and signals the change.
 */
using GSMConf.Domain;
using GSMConf.Domain.Command;
using GSMConf.Domain.Configs;
using GSMConf.Domain.Device;
using GSMConf.Domain.MyExtention;
using Microsoft.Extensions.Logging;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace GSMConf.Configs.AGST
{
    public class AgstCanLevelConf : AgstBaseConfig
    {
        public LueDataType<int>[] ListParam;

        public HashSet<LevelParamID> supportedParams = new HashSet<LevelParamID>();
        public AgstCanLevelConf(ILogger<AgstCanLevelConf> logger) : base(logger)
        {

        }

        [CommandId("CANRECTIREPRESSURE", ConfModuleMinVer = 2), DefaultValue("0")]
        public string RecTirePressure
        {
            get
            {
                return IsRecTirePressure.ToIntToString();
            }
            set
            {
                IsRecTirePressure = value.ToIntToBoolean();
            }
        }

        public bool IsRecTirePressure { get; set; }

        [CommandList(HardModuleParamType.CList, HardModuleParamType.TopLevel)]
        public BindingList<AgstCanLevelParam> levelParams { get; set; }

        /// <summary>
        /// Each value is fed to GetCanLevelParam as if it were a device reply, so it must keep the
        /// comma layout that method parses.
        /// </summary>
        public static readonly Dictionary<LevelParamID, string> ObdParams = new Dictionary<LevelParamID, string>()
        {
            { LevelParamID.DeviceBattery, "3,7E8,7FF,17,8,2F,1,27,25,8,0,0.3921,0" },
            { LevelParamID.TemperatureEngine, "3,7E8,7FF,17,8,5,1,37,25,8,0,1,-40" },// (double)(pr[0]-40)
            { LevelParamID.EngineRoundsPerMin, "3,7E8,7FF,17,8,C,1,34,25,16,1,0.25,0" },// (double)((256*pr[0]+pr[1])/4)
            { LevelParamID.TemperatureOil, "3,7E8,7FF,17,8,46,1,39,25,8,0,1,-40" },// (double)(pr[0]-40)
            { LevelParamID.SpeedVehicle, "3,7E8,7FF,17,8,D,1,25,25,8,0,1,0" }// (double)(pr[0])
        };

        public void SetObd2Settings(int Can)
        {
            // Every row is reset with the given mask first, so rows beyond the table's entry count
            // end up cleared.
            this.ClearAllRows(Can);

            // Rows take entries in the dictionary's enumeration order. With 3 rows and 5 entries,
            // only the first 3 entries are loaded.
            var obdParams = ObdParams.Select(x => x.Key).ToArray();
            for (int row = 0; row < obdParams.Length; row++)
            {
                if(levelParams.Count > row)
                {
                    var par = obdParams[row];
                    levelParams[row].GetCanLevelParam(ConfigModule.version, new CommandReplyEntry() { reply = ObdParams[par] }, CommandWorkActions.PARSE);
                    // Set after parsing, so the caller's mask wins over any mask the parsed text
                    // carries.
                    levelParams[row].canBusMask = Can;
                }
            }
        }

        /// <summary>
        /// Loads one table entry into one row; it throws if the parameter is missing from the table
        /// or the row is out of range.
        /// </summary>
        public void SetObd2Settings(int row, LevelParamID parameter, int Can)
        {
            this.ClrRow(row, Can);
            levelParams[row].GetCanLevelParam(ConfigModule.version, new CommandReplyEntry() { reply = ObdParams[parameter] }, CommandWorkActions.PARSE);
            levelParams[row].canBusMask = Can;
        }

        public void ClearAllRows(int canMask)
        {
            for (int i = 0; i < levelParams.Count; i++)
            {
                ClrRow(i, canMask);
            }
        }

        /// <summary>
        /// Resets the ID setup and the parser setup, then the row's own defaults, then sets paramId
        /// and the bus mask explicitly. ClearAllRows calls this for each row, so the change is
        /// signalled once per row.
        /// </summary>
        public void ClrRow(int index, int canMask)
        {
            levelParams[index].idConf.SetDefVals();
            levelParams[index].parcerConf.SetDefVals();
            levelParams[index].CustomSetDefault();
            levelParams[index].paramId = 0;
            levelParams[index].canBusMask = canMask;
            NotifyConfigChanged();
        }
    }


}
