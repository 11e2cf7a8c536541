/*
 * Declares what a disposable module editor must provide: the device commands to read, a callback
 * that receives the commands read back, pre-show and pre-write hooks, and its full or changed
 * configuration as command entries.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GSMConf.Domain.Device;
using GSMConf.Configs;
using System.Collections;

namespace GSMConf.BaseControls
{
    public interface IModuleControl : IDisposable
    {
        int version { get; }
        ModuleTreeItem treeNode { get; }
        BaseConfig MainConfig { get;  }

        IEnumerable<CommandEntry> GetReadCommands(DeviceReadType readFromDevType);

        void ConfigReaded(IEnumerable<CommandEntry> commands);
        void BeforeControlShow();
        bool BeforeWriteConfig();
        void CloseControl();
        IEnumerable<CommandEntry> GetFullConfig(bool isProfile);
        IEnumerable<CommandEntry> GetDifferentConfig();

    }
}
