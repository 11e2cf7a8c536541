/*
 * Builds the device's module configuration by matching modules reported by the device against a
 * module tree deserialized from the agst_modules resource, and reads the device clock. The
 * constructor walks that tree once to collect every module id into allModulesInTree, which
 * GetSupportedModules later passes to the chat when asking for modules. GetSupportedModules adds
 * derived entries for some hardware types, keys the reported modules by type, reloads the tree,
 * prunes nodes the device did not report, then copies version and parameters into the nodes that
 * remain.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using GSMConf;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using static GSMConf.Domain.Device.EncodingDevice;
using CommandEntry = GSMConf.Domain.Device.CommandEntry;

namespace AGgs
{
    #region module
    internal class AGstStandartDevice : AGDevice
    {
        /// <summary>
        /// Number of tree nodes matched to a reported module in the last ProcessingModules pass;
        /// reset to zero before each pass.
        /// </summary>
        public int actualModulesCount = 0;
        private readonly string _prefix = "st";
        public override string modulePrefix {
            get { return _prefix; }
        }

        private ILogger<AGstStandartDevice> _logger;
        
        /// <summary>
        /// Every module id found at any depth of the tree; filled only by the constructor.
        /// </summary>
        internal HashSet<int> allModulesInTree = new HashSet<int> ();
        
        public AGstStandartDevice(string sn, DeviceFirmware fw, DeviceReadTypeClass type, IDeviceChat chat, ILogger<AGstStandartDevice> logger) : base(sn, fw, type, chat)
        {
            _logger = logger;
            // The parsed tree is used here only to collect ids; GetSupportedModules parses its own
            // copy.
            string confJson = Base.GetString(Resources.agst_modules);
            var tmp = JsonConvert.DeserializeObject<List<ConfigModule>>(confJson);
            ProcessingModuleTree(tmp);
        }

        public override async Task UpdateDevTime()
        {
            CommandEntry cmd = await chat.ProcessCommandBlocked(Consts.AstMainDevTimeCmd, 3, new ChatContext(Consts.AstMainDevTimePageName, "получить время устройства", 31), false);
            if (cmd.reply != null)
            {
                if(cmd.reply.status == CommandResult.Ok)
                {
                    try
                    {
                        // The reply is read as seconds since 1970-01-01, so "86400" gives
                        // 1970-01-02. Zero or an unparsable reply sets devTime to null; a missing
                        // reply or a non-Ok status leaves devTime unchanged.
                        var rt = int.Parse(cmd.reply.reply);
                        if(rt != 0)
                            devTime = new DateTime(1970, 1, 1).AddSeconds(rt);
                        else
                            devTime = null;
                    }
                    catch
                    {
                        devTime = null;
                    }
                }
            }
        }

        public override async Task<bool> GetSupportedModules()
        {
            var dynamicModules = await chat.GetModulesListAsync(allModulesInTree);
            // An empty list returns true without touching modules.
            if (dynamicModules.Any())
            {
                dynamicModules = ConfigureDynamicModules(dynamicModules);

                var hwModules = new Dictionary<int, HardModule>();
                foreach (HardModule hardModule in dynamicModules)
                {
                    string parameters = string.Join("; ", hardModule.parameters.Select(p => $"{p.type}:{p.GetValue()}"));
                    // When a type is reported twice, the first entry is kept and the later one is
                    // only logged.
                    if (hwModules.ContainsKey(hardModule.type))
                        _logger.LogWarning(ResourceTextUI.AgstDevice_GetSupportedModules_DulbeModuleId, hardModule.type);
                    else
                        hwModules.Add(hardModule.type, hardModule);
                }

                if (hwModules.Count == 0)
                    return false;

                // Reparsing gives a fresh tree, so nodes pruned and parameters filled by an
                // earlier call do not carry over.
                var confJson = Base.GetString(Resources.agst_modules);
                modules = JsonConvert.DeserializeObject<List<ConfigModule>>(confJson);
                // Pruning runs before filling, so every node ProcessingModules visits has a
                // matching hardware entry.
                RemoveUnregisteredModules(hwModules, modules);
                actualModulesCount = 0;
                ProcessingModules(hwModules, modules);
            }

            return true;
        }

        /// <summary>
        /// Adds a derived entry of type 1004 for the first type 16, 1005 for the first type 21, and
        /// 1006 for the first type 34 with version 2 or higher, each reusing that entry's version
        /// and parameters. A type 34 at version 1 yields no 1006. The input entries are kept.
        /// </summary>
        static IEnumerable<HardModule> ConfigureDynamicModules(IEnumerable<HardModule> hardModules)
        {
            List<HardModule> hardModuleList = hardModules.ToList();
            HardModule first = hardModuleList.Find(w => w.type == 16);
            HardModule hardModule = hardModuleList.Find(w => w.type == 21);
            HardModule second = hardModuleList.Find(w => w.type == 34);
            List<HardModule> hardModuleList1 = new List<HardModule>();
            if (first != null)
                hardModuleList1.Add(new HardModule()
                {
                    type = 1004,
                    version = first.version,
                    parameters = first.parameters
                });
            if (hardModule != null)
                hardModuleList1.Add(new HardModule()
                {
                    type = 1005,
                    version = hardModule.version,
                    parameters = hardModule.parameters
                });
            if (second != null && second.version >= 2)
                hardModuleList1.Add(new HardModule()
                {
                    type = 1006,
                    version = second.version,
                    parameters = second.parameters
                });
            // Input entries come first, so when hwModules is built the originals are added before
            // the derived ones.
            return hardModules.Concat(hardModuleList1);
        }

        /// <summary>
        /// Depth-first walk adding each node's id, then recursing into its children when present.
        /// </summary>
        private void ProcessingModuleTree(List<ConfigModule> modilesTree)
        {
            foreach(var module in modilesTree)
            {
                allModulesInTree.Add(module.id);
                if (module.children != null)
                    ProcessingModuleTree(module.children);
            }
        }

        private void ProcessingModules(Dictionary<int, HardModule> hwModules, List<ConfigModule> suppModules)
        {
            foreach (ConfigModule module in suppModules)
            {
                using (var moduleFind = hwModules.GetEnumerator())
                {
                    while (moduleFind.MoveNext())
                    {
                        if (module.id == moduleFind.Current.Key)
                        {
                            actualModulesCount++;
                            module.version = (int)moduleFind.Current.Value.version;
                            foreach (HardModuleParam parameter in moduleFind.Current.Value.parameters)
                            {
                                // The first value of a parameter type goes into confParams; any
                                // repeat of that type goes into ConfParamsExtended under
                                // int.MaxValue minus the type, so repeats of type 5 collect under
                                // 2147483642.
                                if (!module.confParams.ContainsKey(parameter.type))
                                    module.confParams.Add(parameter.type, parameter.GetValue());
                                else
                                {
                                    HardModuleParamType type = (HardModuleParamType)(int.MaxValue - (int)parameter.type);
                                    if (!module.ConfParamsExtended.ContainsKey(type))
                                        module.ConfParamsExtended.Add(type, new List<string> {
                                                        parameter.GetValue()});
                                    else
                                        module.ConfParamsExtended[type].Add(parameter.GetValue());
                                }
                            }
                            // The break stops the scan once the node's id is found, since
                            // dictionary keys are unique.
                            module.AgtpRowModule = moduleFind.Current.Value.AgtpRowModule;
                            break;
                        }
                    }
                }
                // Children are visited whether or not this node matched.
                if (module.children != null)
                    ProcessingModules(hwModules, module.children);

            }
        }

        private void RemoveUnregisteredModules(Dictionary<int, HardModule> hwModules, List<ConfigModule> suppModules)
        {
            // A node whose id the device did not report is removed together with its whole
            // subtree; the children of every surviving node are then pruned the same way.
            suppModules.RemoveAll(f => !hwModules.ContainsKey(f.id));
            foreach (ConfigModule suppModule in suppModules)
            {
                if (suppModule.children != null)
                    RemoveUnregisteredModules(hwModules, suppModule.children);
            }
        }
        #endregion
    }
}
