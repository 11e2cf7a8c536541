/*
 * Builds device command text from reflection over a config subclass and writes device replies back
 * into it. Subclasses mark properties and methods with CommandIdAttribute and list properties with
 * CommandListAttribute. GetReadCommandList and GetFullCommandsToWrite or GetSelectedCommandToWrite
 * scan those members into CommandEntry objects, each carrying a CommandReflectionHelper that
 * points back at its member and list index. ParseCommandReplies uses that pointer to store each
 * reply. Commands are gated by the module version range, an optional named boolean member and
 * AgDevice type masks. Property-change calls drive a stopwatch-throttled rebuild of text listings
 * published on dd.Instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using DevExpress.Utils.Extensions;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Annotations;
using GSMConf.Domain.Command;
using GSMConf.Domain.Device;
using Microsoft.Extensions.Logging;

namespace GSMConf.Configs
{
    /// <summary>
    /// Only members declared directly on the runtime type are scanned, because every lookup uses
    /// DeclaredOnly. Attributed members on an intermediate base class are therefore ignored.
    /// Subclasses must implement DecorateGetCommand.
    /// </summary>
    public abstract class BaseConfig : INotifyPropertyChanged
    {
        /// <summary>
        /// The constructor subscribes BaseConfig_PropertyChanged1 here, so raising this event runs
        /// the throttled refresh logic in OnPropertyChanged.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// NotifyConfigChanged raises this event with a null sender, once for each member name it
        /// reports.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChangedOptional;

        /// <summary>
        /// SortResult overwrites this with ConfigModule's name each time a listing is built.
        /// </summary>
        public string lastModulename;

        /// <summary>
        /// Supplies extra entries that SendCommandTommComandList merges into the write listing. A
        /// null delegate and a null or empty result are both treated as no entries.
        /// </summary>
        public Func<List<CommandEntry>> GetVirtualCommandToWatch;

        /// <summary>
        /// GetReadCommandList sets this. Its version gates commands and its id selects
        /// module-specific handling in the listing and list-count code.
        /// </summary>
        public ConfigModule ConfigModule { get; set; }

        /// <summary>
        /// SendCommandTommComandList passes this to GetFullCommandsToWrite. When it is true,
        /// ProcessMethodCommand always passes false as the fourth method argument.
        /// </summary>
        public bool IsProfile { get; set; }

        /// <summary>
        /// A value of 2 switches HEX-marked commands to hexadecimal, both when writing values and
        /// when parsing replies.
        /// </summary>
        public int FormatHEX => dd.Instance.formatHEX;

        protected BaseConfig(ILogger logger)
        {
            BaseLogger = logger;
            // Self-subscription: PropertyChanged notifications are routed into OnPropertyChanged.
            PropertyChanged += BaseConfig_PropertyChanged1;
        }

        protected ILogger BaseLogger { get; set; }
        /// <summary>
        /// ChekListDevice reads its TypeDevevice mask. GetReadCommandList overwrites it on every
        /// call, while AddDevice sets it only when it is still null.
        /// </summary>
        public IAGDevice AgDevice { get; set; }

        /// <summary>
        /// Throttles listing rebuilds. It starts at the first OnPropertyChanged call and is reset
        /// when a rebuild begins. The finally block restarts it, so each quiet period is timed from
        /// the end of the last rebuild.
        /// </summary>
        private readonly Stopwatch stopwatch = new Stopwatch();

        private void BaseConfig_PropertyChanged1(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// Other configs whose write and status commands are merged into this config's listings.
        /// Each one is asked with its own ConfigModule and IsProfile.
        /// </summary>
        public List<BaseConfig> PatrialBaseConfigs = new List<BaseConfig>();

        public void NotifyConfigChanged()
        {
            // GetMembers returns every public member kind declared on the runtime type:
            // properties, fields, events, methods and the get_/set_ accessor methods. Subscribers
            // therefore also receive names that are not properties.
            foreach (var f in GetType().GetMembers(BindingFlags.Public | BindingFlags.Instance |
                                                   BindingFlags.DeclaredOnly))
            {
                OnPropertyChanged(f.Name);
                PropertyChangedOptional?.Invoke(null, new PropertyChangedEventArgs(f.Name));
            }
        }

        /// <summary>
        /// Stores the module and device before enumerating, because the device filter, reply
        /// parsing and listing refresh all read them later. The result is null when mConf is null.
        /// </summary>
        public IEnumerable<CommandEntry> GetReadCommandList(ConfigModule mConf, bool isLoaded, IAGDevice dev, bool isProfile = false, bool isStatusCommands = false)
        {
            ConfigModule = mConf;
            AgDevice = dev;
            return EnumerateGETCommands(mConf, isProfile, isStatusCommands, isLoaded);
        }

        /// <summary>
        /// Each entry is parsed against the whole collection so dependency checks can look up other
        /// entries' replies. Subscribers are notified once, after every entry has been parsed.
        /// </summary>
        public void ParseCommandReplies(IEnumerable<CommandEntry> commands, bool isStatusCmd = false)
        {
            foreach (var cmd in commands)
            {
                ParseCommandReply(commands, cmd, isStatusCmd);
            }

            NotifyConfigChanged();
        }

        public void ParseConfStringToDouble(string value, ref double buff)
        {
            // Commas become dots so that "12,5" parses as 12.5 under the invariant culture.
            // AllowDecimalPoint alone rejects signs, exponents and group separators, so "-1" or
            // "1,234.5" leaves buff unchanged, as does a null value.
            if (double.TryParse(value?.Replace(",", "."), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out var result))//Не понятно почему GetCultureInfo("en-US") не переварил запятую, заменяю запятые на точки чтобы парсить
            {
                buff = result;
            }
        }

        private List<CommandEntry> GetVirtualCommandsToWatch()
        {
            return GetVirtualCommandToWatch?.Invoke();
        }

        /// <summary>
        /// Same three-stage scan as GetFullCommandsToWrite, limited to members whose names appear
        /// in propertyName. Names match by exact, case-sensitive comparison. A matched list
        /// property contributes commands for all of its elements.
        /// </summary>
        public IEnumerable<CommandEntry> GetSelectedCommandToWrite(ConfigModule mConf, bool isProfile, string[] propertyName)
        {
            if (propertyName == null || propertyName.Length == 0)
            {
                return new List<CommandEntry>();
            }

            var result = new List<CommandEntry>();

            var t = GetType();
            var confModuleVer = mConf.version;

            // A property needs a DefaultValueAttribute to be written. A property with only
            // CommandIdAttribute is still read by EnumerateGETCommands but never appears here.
            var defaultProperties = t.GetProperties(BindingFlags.Public | BindingFlags.Instance |
                                                     BindingFlags.DeclaredOnly).Where(f => propertyName.Contains(f.Name) &&
                f.GetCustomAttribute<CommandIdAttribute>() != null &&
                f.GetCustomAttribute<DefaultValueAttribute>() != null
            ).ToList();
            result.AddRange(GetSimplePropertiesCommand(defaultProperties, confModuleVer));

            var methods = t.GetMethods(BindingFlags.Public | BindingFlags.Instance |
                                        BindingFlags.DeclaredOnly).Where(f => propertyName.Contains(f.Name) &&
                f.GetCustomAttribute<CommandIdAttribute>() != null
            ).ToList();
            result.AddRange(GetMethodCommand(methods, confModuleVer));

            var listProperties = t.GetProperties(BindingFlags.Public | BindingFlags.Instance |
                                                  BindingFlags.DeclaredOnly).Where(f => propertyName.Contains(f.Name) &&
                f.GetCustomAttribute<CommandListAttribute>() != null
            ).ToList();
            result.AddRange(GetListProperties(mConf, isProfile, listProperties));

            return result;
        }

        /// <summary>
        /// Collects write entries in three groups: simple properties, then command methods, then
        /// list properties. Callers that need numeric order sort the result afterwards, as
        /// SortResult does.
        /// </summary>
        public IEnumerable<CommandEntry> GetFullCommandsToWrite(ConfigModule mConf, bool isProfile)
        {
            var result = new List<CommandEntry>();
            var t = GetType();
            var confModuleVer = mConf.version;
            var defaultProperties = t.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                .Where(f => f.GetCustomAttribute<CommandIdAttribute>() != null &&
                f.GetCustomAttribute<DefaultValueAttribute>() != null
            ).ToList();
            result.AddRange(GetSimplePropertiesCommand(defaultProperties, confModuleVer));

            var methods = t.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                .Where(f => f.GetCustomAttribute<CommandIdAttribute>() != null
            ).ToList();
            result.AddRange(GetMethodCommand(methods, confModuleVer));

            var listProperties = t.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                .Where(f => f.GetCustomAttribute<CommandListAttribute>() != null
            ).ToList();
            result.AddRange(GetListProperties(mConf, isProfile, listProperties));

            return result;
        }

        /// <summary>
        /// The version range is inclusive at both ends: with MinVer 3 and MaxVer 5, versions 3 to 5
        /// pass and version 6 is skipped. The named filter, the device filter and the write rule
        /// must then all pass.
        /// </summary>
        private List<CommandEntry> GetSimplePropertiesCommand(List<PropertyInfo> defaultProperties, int confModuleVer)
        {
            var result = new List<CommandEntry>();

            foreach (var f in defaultProperties)
            {
                var cmdIdAttr = f.GetCustomAttribute<CommandIdAttribute>();
                if (!(confModuleVer >= cmdIdAttr.ConfModuleMinVer && confModuleVer <= cmdIdAttr.ConfModuleMaxVer)
                    || !IsCorrectedFilter(cmdIdAttr))
                {
                    continue;
                }

                var defaultAttr = f.GetCustomAttribute<DefaultValueAttribute>();
                if (!Filter_Commands(cmdIdAttr.Filter, cmdIdAttr.StopList)) continue;
                // CheckAttrCommandWrite can clear cmdIdAttr.NotProfileCmd, and the entry below
                // copies that field after the call.
                if (CheckAttrCommandWrite(cmdIdAttr))
                {
                    // A null reply puts ProcessSimpleCommand in formatting mode, so it returns
                    // text such as "CMD=5;" from the current value. The default value is not used
                    // on this path.
                    var command = ProcessSimpleCommand(null, f, cmdIdAttr.Command, defaultAttr.Value);
                    result.Add(new CommandEntry
                    {
                        baseCommand = cmdIdAttr.Command,
                        command = command,
                        isStatusCmd = cmdIdAttr.StatusCmd,
                        NotProfileCmd = cmdIdAttr.NotProfileCmd,
                        helper = new CommandReflectionHelper
                        {
                            property = f
                        },
                        DependencyCmdAttribute = f.GetCustomAttribute<DependencyCmdAttribute>(),
                    });
                }
            }

            return result;
        }

        /// <summary>
        /// The version and named-filter checks run before Invoke, so methods outside their range
        /// are never called. Each method receives (version, null reply, Write, false) and must
        /// return its text as a string. A null return means there is nothing to write and drops the
        /// entry.
        /// </summary>
        private List<CommandEntry> GetMethodCommand(List<MethodInfo> methods, int confModuleVer)
        {
            var result = new List<CommandEntry>();

            foreach (var f in methods)
            {
                var cmdIdAttr = f.GetCustomAttribute<CommandIdAttribute>();
                if (!(confModuleVer >= cmdIdAttr.ConfModuleMinVer && confModuleVer <= cmdIdAttr.ConfModuleMaxVer) || !IsCorrectedFilter(cmdIdAttr))
                {
                    continue;
                }

                var command = f.Invoke(this, new object[] { confModuleVer, null, CommandWorkActions.Write, false }) as string;

                if (command == null || !Filter_Commands(cmdIdAttr.Filter, cmdIdAttr.StopList)) continue;
                if (CheckAttrCommandWrite(cmdIdAttr))
                {
                    result.Add(new CommandEntry
                    {
                        baseCommand = cmdIdAttr.Command,
                        command = command,
                        isStatusCmd = cmdIdAttr.StatusCmd,
                        NotProfileCmd = cmdIdAttr.NotProfileCmd,
                        helper = new CommandReflectionHelper
                        {
                            method = f
                        },
                        DependencyCmdAttribute = f.GetCustomAttribute<DependencyCmdAttribute>()
                    });
                }
            }


            return result;
        }

        /// <summary>
        /// Each list property appends into the shared result through
        /// GetFullCommandsToWriteFromList.
        /// </summary>
        private List<CommandEntry> GetListProperties(ConfigModule mConf, bool isProfile, List<PropertyInfo> listProperties)
        {
            var result = new List<CommandEntry>();

            foreach (var f in listProperties)
            {
                GetFullCommandsToWriteFromList(mConf, f, result, isProfile);
            }

            return result;
        }

        /// <summary>
        /// Должны сохраняться только параметры конфигурации
        /// </summary>
        private static bool CheckAttrCommandWrite(CommandIdAttribute attr)
        {
            // Non-status commands are always written. Status commands are written only when
            // SaveToAtx is set.
            if (!attr.StatusCmd || attr.SaveToAtx)
            {
                if (attr.SaveToAtx)
                {
                    // Mutates the attribute object it was given, so callers that read
                    // NotProfileCmd afterwards from the same object see false.
                    attr.NotProfileCmd = false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Проверить доступность правильность фильтра BaseFilter
        /// </summary>
        private bool IsCorrectedFilter(CommandIdAttribute attr)
        {
            // A null attribute or a blank NameFilterParameter leaves the command ungated.
            // Otherwise the named boolean member on this config decides, and a name that matches
            // nothing, or matches a non-bool member, hides the command.
            if (attr == null)
            {
                return true;
            }

            if (string.IsNullOrWhiteSpace(attr.NameFilterParameter))
            {
                return true;
            }

            var BaseFilter = GetBooleanMemberValue(this, attr.NameFilterParameter);
            return BaseFilter;
        }

        /// <summary>
        /// Находит в target свойство/поле/метод с именем memberName, возвращает его bool‑значение.
        /// Если ничего не найдено или тип не bool — возвращает false.
        /// </summary>
        private static bool GetBooleanMemberValue(object target, string memberName)
        {
            // A null target or blank name returns true, not false. Each level is checked as
            // property, then field, then parameterless method, starting at the runtime type and
            // moving up through the base types. A member on a derived type therefore wins over one
            // with the same name on a base type.
            if (target == null || string.IsNullOrWhiteSpace(memberName))
                return true;

            for (var type = target.GetType(); type != null; type = type.BaseType)
            {
                var prop = type.GetProperty(memberName,
                    BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (prop?.PropertyType == typeof(bool))
                    return (bool)prop.GetValue(target);

                var field = type.GetField(memberName,
                    BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (field?.FieldType == typeof(bool))
                    return (bool)field.GetValue(target);

                // Type.EmptyTypes restricts the match to a parameterless overload.
                var method = type.GetMethod(memberName,
                    BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly,
                    null, Type.EmptyTypes, null);
                if (method?.ReturnType == typeof(bool))
                    return (bool)method.Invoke(target, null);
            }

            return false;
        }

        /// <summary>
        /// When both masks equal Allways, the result is true without reading AgDevice. Any other
        /// combination dereferences AgDevice, so it must be set first. A StopList above zero takes
        /// precedence: a device sharing a bit with it is rejected. Otherwise the device must share
        /// a bit with supDevice.
        /// </summary>
        public bool Filter_Commands(TypeDevevice supDevice, TypeDevevice StopList)
        {
            if (supDevice == TypeDevevice.Allways && StopList == TypeDevevice.Allways)
            {
                return true;
            }

            return StopList > 0
                ? !ChekListDevice(StopList)
                : ChekListDevice(supDevice);
        }

        private bool ChekListDevice(TypeDevevice supDevice)
        {
            // Any single shared flag bit counts as a match.
            return (AgDevice.TypeDevevice & supDevice) > 0;
        }

        public void AddDevice(IAGDevice dev)
        {
            // First assignment wins. Later calls leave an existing device untouched.
            if (AgDevice == null)
            {
                AgDevice = dev;
            }
        }

        /// <summary>
        /// Fills the placeholders in a command template. "&lt;type&gt;" always becomes parentindex,
        /// and "&lt;id&gt;" becomes the zero-based index shifted to one-based unless IdFromZero is
        /// set. With "CH&lt;id&gt;", index 0 and indexMinLen 2 the result is "CH01". If
        /// noFirstIndex is set and the index is 1, "&lt;id&gt;" is removed instead, giving "CH".
        /// With IdFromZero, index 1 is the one that is removed.
        /// </summary>
        public static string MakeIndexedCommandIfNeed(int index, string command, bool noFirstIndex, int indexMinLen,
            bool IdFromZero, int parentindex = 1)
        {
            if (command == null)
                return null;
            command = command?.Replace("<type>", parentindex.ToString());
            // A template without "<id>" comes back with only "<type>" replaced.
            if (!command.Contains("<id>"))
                return command;

            index++;
            if (IdFromZero)
            {
                index--;
            }

            var len = "";
            // indexMinLen zeros form a custom numeric format: "00" pads 1 to "01". A length of 0
            // gives an empty format, which prints the plain number.
            for (var i = 0; i < indexMinLen; i++) len += "0";
            if (noFirstIndex && index == 1)
            {
                return command.Replace("<id>", "");
            }

            return command.Replace("<id>", index.ToString(len));
        }

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            if (stopwatch.ElapsedMilliseconds > 1000)
            {
                if (dd.Instance.mmVisible)
                {
                    SendCommandTommComandList(false);
                }
            }
            else if (stopwatch.ElapsedMilliseconds == 0)
            {
                stopwatch.Start();
            }
        }

        /// <summary>
        /// Rebuilds the write listing and the status listing as semicolon-terminated lines.
        /// ignoreFocus true skips only the two-second wait. The state checks on dd.Instance and the
        /// module-name match still apply.
        /// </summary>
        public void SendCommandTommComandList(bool ignoreFocus)
        {
            if (dd.Instance.Moduleconf == null || dd.Instance.mmCanfocus || !dd.Instance.mmVisible)
            {
                return;
            }

            // Only the config whose module name equals dd.Instance.Moduleconf's name publishes
            // listings. Any other config returns here.
            if (ConfigModule?.name != dd.Instance.Moduleconf.name)
            {
                return;
            }

            if (stopwatch.ElapsedMilliseconds <= 2000 && ignoreFocus == false) //если фокус в гриде и что-то написали то не обновляем текст, ждем 2 секунды
            {
                return;
            }

            // Reset stops and zeroes the stopwatch. The finally block restarts it even if building
            // the listing throws.
            stopwatch.Reset();
            dd.Instance.StatusCommandList = "";
            try
            {
                var commands = new List<CommandEntry>();

                // Write commands come from this config and then from each partial config, each
                // built with its own module and profile flag.
                commands.AddRange(GetFullCommandsToWrite(ConfigModule, IsProfile));
                foreach (var v in PatrialBaseConfigs)
                {
                    commands.AddRange(v.GetFullCommandsToWrite(v.ConfigModule, v.IsProfile));
                }

                var virtualCommands = GetVirtualCommandsToWatch();
                if (virtualCommands != null && virtualCommands.Any())
                {
                    commands.AddRange(virtualCommands);
                }

                // The single "|" evaluates both sides, but for bools it gives the same result as
                // "||". ChangedCommands is recomputed on page 2 or when forced, and assigned only
                // when the value differs.
                if (dd.Instance.numPageMM == 2 | ignoreFocus)
                {
                    if (AgDevice != null)
                    {
                        var result = DeviceProfile.CheckDifProfile(AgDevice);
                        if (dd.Instance.ChangedCommands != result)
                        {
                            dd.Instance.ChangedCommands = result;
                        }
                    }
                }

                // The number of trailing baseCommand characters used as the numeric sort key: 3
                // when there are 100 or more commands, else 2.
                var lengthSort = commands.Count >= 100 ? 3 : 2;

                // Module id 34 always gets an empty status listing.
                if (ConfigModule.id == 34)
                {
                    dd.Instance.StatusCommandList = "";
                }
                else
                {
                    var commands2 = new List<CommandEntry>();
                    // With isProfile and isStatusCommands both true, CheckGetCommand admits status
                    // commands and rejects plain configuration commands, so this builds the status
                    // read listing.
                    var r = EnumerateGETCommands(ConfigModule, true, true);
                    commands2.AddRange(r);
                    foreach (var i in PatrialBaseConfigs)
                    {
                        r = i.EnumerateGETCommands(i.ConfigModule, true, true);
                        commands2.AddRange(r);
                    }

                    var resStatus = SortResult(commands2, lengthSort);
                    if (dd.Instance.StatusCommandList != resStatus)
                    {
                        dd.Instance.StatusCommandList = resStatus;
                    }
                }

                // Virtual-command removal and the status filter apply only to the write listing,
                // after the status listing has been built from its own enumeration.
                RemoveVirtualCommands(commands, ConfigModule);
                commands.RemoveAll(c => c.isStatusCmd); //StatusCommandList отображается отдельно

                var res = SortResult(commands, lengthSort);
                if (dd.Instance.Commandlist != res)
                {
                    dd.Instance.Commandlist = res;
                }
            }
            finally
            {
                dd.Instance.NotifyConfigChanged(); //Сообщили всем кто подписан и потом вернем таймер на включение
                stopwatch.Start();
            }
        }

        /// <summary>
        /// Bubble sort by the number found in the last lengthnum characters of each baseCommand.
        /// Every baseCommand must have at least lengthnum characters for Substring. Swaps happen
        /// only when one key is strictly greater, so entries with equal keys keep their original
        /// order.
        /// </summary>
        private string SortResult(List<CommandEntry> result, int lengthnum)
        {
            lastModulename = ConfigModule?.name;
            for (var i = 0; i < result.Count; i++)
            {
                for (var j = 0; j < result.Count - 1 - i; j++)
                {
                    // With lengthnum 2, "GPRS07" gives "07", which sorts as 7, and "ABCD" gives
                    // "CD", which ParseResult turns into 0.
                    var s1 = result[j].baseCommand.Substring(result[j].baseCommand.Length - lengthnum, lengthnum);
                    var s2 = result[j + 1].baseCommand.Substring(result[j + 1].baseCommand.Length - lengthnum,
                        lengthnum);
                    var compare1 = ParseResult(s1);
                    var compare2 = ParseResult(s2);
                    if (compare1 > compare2)
                    {
                        Swap(result, j);
                    }
                }
            }

            var commandlist = string.Empty;
            foreach (var cmd in result)
            {
                // One command per CRLF-terminated line, with a semicolon appended only when
                // missing: "A=1" becomes "A=1;\r\n".
                commandlist += cmd.command.EndsWith(";") ? $"{cmd.command}\r\n" : $"{cmd.command};\r\n";
            }

            return commandlist;
        }

        /// <summary>
        /// Drops per-module entries from the write list. Most rules match by substring, so "LLSPIN"
        /// also catches any longer name containing it. Module 1005 uses exact equality.
        /// </summary>
        public void RemoveVirtualCommands(List<CommandEntry> result, ConfigModule configModule)
        {
            if (configModule.id == 16)//LLS
            {
                result.Remove(c => c.baseCommand.Contains("LLSSERNUM")); //CommandEntry
                result.Remove(c => c.baseCommand.Contains("LLSPIN")); //CommandEntry
            }

            if (configModule.id == 21)//PolyTron
            {
                result.Remove(c => c.baseCommand.Contains("TKAMSERNUM")); //CommandEntry
                result.Remove(c => c.baseCommand.Contains("TKAMPIN")); //CommandEntry
                result.Remove(c => c.baseCommand.Contains("TKAMADDREC")); //CommandEntry
            }

            if (configModule.id == 1004)//Стела, Полином
            {
                result.Remove(c => c.baseCommand.Contains("LLSADDRES"));
            }

            if (configModule.id == 1005) //ТОМ-05
            {
                result.Remove(c => c.baseCommand == "TKAM");
            }
        }

        public string ConvertDecimalToHexIfNeed(string res)
        {
            // NumberStyles.Any with the current culture accepts signs and group separators. The
            // value is formatted as uppercase hex with leading zeros trimmed, so "255" becomes
            // "FF". Unparsable input returns an empty string.
            if (int.TryParse(res, NumberStyles.Any, CultureInfo.CurrentCulture, out var value))
            {
                return value.ToString("X").TrimStart('0');
            }

            return "";
        }

        public string ConvertHexToDecimalIfNeed(string res)
        {
            // Reads res as hex, without a "0x" prefix: "1A" becomes "26". Unparsable input returns
            // an empty string.
            if (int.TryParse(res, NumberStyles.HexNumber, CultureInfo.CurrentCulture, out var value))
            {
                return value.ToString().TrimStart('0');
            }

            return "";
        }

        /// <summary>
        /// Removes leading characters one at a time until the rest parses as an int: "A5" gives 5
        /// and "12" gives 12. A failed TryParse sets hui to 0, so a suffix with no trailing digits
        /// yields 0.
        /// </summary>
        private static int ParseResult(string s1)
        {
            var hui = 0;
            for (var i = s1.Length; i > 0; i--)
            {
                if (int.TryParse(s1, out hui))
                {
                    return hui;
                }

                s1 = s1.Remove(0, 1);
            }

            return hui;
        }

        /// <summary>
        /// Exchanges the entries at j and j+1 in place.
        /// </summary>
        private static void Swap(List<CommandEntry> result, int j, bool firstisBigger = false)
        {
            if (firstisBigger)
            {
                (result[j], result[j + 1]) = (result[j + 1], result[j]);
            }
            else
            {
                (result[j + 1], result[j]) = (result[j], result[j + 1]);
            }
        }

        /// <summary>
        /// Public entry point into the same throttled refresh path that property changes use.
        /// </summary>
        public void BaseConfig_PropertyChanged()
        {
            OnPropertyChanged(nameof(BaseConfig_PropertyChanged));
        }

        /// <summary>
        /// Has two modes. With a null reply it returns "command=value;" built from the current
        /// property value. With a reply it parses the reply into the property and returns null.
        /// instance targets a list element instead of this config. A property obtained from a
        /// different type than the target's runtime type returns null untouched.
        /// </summary>
        internal string ProcessSimpleCommand(CommandReplyEntry reply, PropertyInfo prop, string command, object defaultValue, object instance = null)
        {
            var thisInstance = instance ?? this;

            if (prop.ReflectedType != thisInstance.GetType())
            {
                return null;
            }

            if (reply == null)
            {
                var attr = prop.GetCustomAttribute<CommandIdAttribute>();
                // With HEX set and FormatHEX equal to 2, a value of 255 is written as "CMD=FF;".
                // An empty value is first replaced with "00".
                if (attr.HEX && FormatHEX == 2)
                {
                    var buff = prop.GetValue(thisInstance);
                    if (string.IsNullOrEmpty(buff?.ToString()))
                    {
                        buff = "00";
                    }
                    return $"{command}={ConvertDecimalToHexIfNeed(buff.ToString())}{";"}";
                }

                return $"{command}={prop.GetValue(thisInstance)};";
            }

            try
            {
                // The conversion is chosen from the runtime type of the DefaultValueAttribute
                // value, not from the property type. The attribute's value must therefore have the
                // kind of value the property expects.
                var tmp = defaultValue.GetType();
                if (defaultValue is bool)
                {
                    // A bool is read from an integer reply, where any nonzero value is true: "2"
                    // gives true. Text such as "true" falls through to the default value.
                    if (int.TryParse(reply.reply, out var hui))
                    {
                        prop.SetValue(thisInstance, hui != 0);
                    }
                    else
                    {
                        throw new ArgumentOutOfRangeException(); //Ловим, присваиваем Default и выходим
                    }
                }
                else if (tmp.IsEnum)
                {
                    // An enum reply must be an integer the enum defines. If the enum defines 0 to
                    // 2, a reply of "5" throws and the default value is stored.
                    if (int.TryParse(reply.reply, out var hui))
                    {
                        prop.SetValue(thisInstance, hui);
                    }
                    else
                    {
                        throw new ArgumentOutOfRangeException();
                    }

                    if (!Enum.IsDefined(tmp, hui))
                    {
                        throw new ArgumentOutOfRangeException(string.Format(ResourceTextConfig.BaseConfig_ProcessSimpleCommand_EnumOutOfRange, reply.reply, tmp.Name, prop.Name));
                    }

                    var ttt = Enum.ToObject(tmp, hui);
                    prop.SetValue(thisInstance, ttt);
                }
                else if (defaultValue is int)
                {
                    if (int.TryParse(reply.reply, out var hui))
                    {
                        prop.SetValue(thisInstance, hui);
                    }
                    else
                    {
                        throw new ArgumentOutOfRangeException();
                    }
                }
                else if (defaultValue is uint)
                {
                    // A uint reply rejects negative text, so "-1" stores the default value.
                    if (uint.TryParse(reply.reply, out var hui))
                    {
                        prop.SetValue(thisInstance, hui);
                    }
                    else
                    {
                        throw new ArgumentOutOfRangeException();
                    }
                }
                else
                {
                    // Any other type goes through Convert.ChangeType. Its FormatException or
                    // InvalidCastException is not caught here, and ParseCommandReply rethrows it.
                    prop.SetValue(thisInstance, Convert.ChangeType(reply.reply, tmp));
                }
            }
            catch (ArgumentOutOfRangeException) //Если получили не корректный ответ, перезаписываем дефолтным
            {
                // Only ArgumentOutOfRangeException restores the default value. Every conversion
                // branch above turns a bad reply into that exception.
                prop.SetValue(thisInstance, defaultValue);
            }

            return null;
        }

        /// <summary>
        /// Builds read entries for properties, methods and list elements that pass CheckGetCommand
        /// and the device filter. A null module returns null rather than an empty list. Unlike
        /// writing, a property needs only CommandIdAttribute to be read.
        /// </summary>
        private IEnumerable<CommandEntry> EnumerateGETCommands(ConfigModule mConf, bool isProfile = false,
            bool isStatusCommands = false, bool isLoaded = false, bool allCommands = false)
        {
            var result = new List<CommandEntry>();

            var t = GetType();
            if (mConf == null)
            {
                return null;
            }
            var confModuleVer = mConf.version;

            var defaultProperties = t.GetProperties(BindingFlags.Public | BindingFlags.Instance |
                                                     BindingFlags.DeclaredOnly).Where(f =>
                f.GetCustomAttribute<CommandIdAttribute>() != null
            ).ToList();
            foreach (var f in defaultProperties)
            {
                var cmdIdAttr = f.GetCustomAttribute<CommandIdAttribute>();
                if (CheckGetCommand(isProfile, isStatusCommands, confModuleVer, cmdIdAttr, isLoaded, allCommands))
                {
                    // DecorateGetCommand turns the base command into read text. A null or empty
                    // result drops the entry.
                    var command = DecorateGetCommand(cmdIdAttr.Command);
                    if (string.IsNullOrEmpty(command) || !Filter_Commands(cmdIdAttr.Filter, cmdIdAttr.StopList)) continue; // Не проходим по фильтру девайса
                    result.Add(new CommandEntry
                    {
                        baseCommand = cmdIdAttr.Command,
                        command = command,
                        isHEX = cmdIdAttr.HEX,
                        isStatusCmd = cmdIdAttr.StatusCmd,
                        NotProfileCmd = cmdIdAttr.NotProfileCmd,
                        helper = new CommandReflectionHelper
                        {
                            property = f
                        },
                        DependencyCmdAttribute = f.GetCustomAttribute<DependencyCmdAttribute>()
                    });
                }
            }
            var methods = t.GetMethods(BindingFlags.Public | BindingFlags.Instance |
                                        BindingFlags.DeclaredOnly).Where(f =>
                f.GetCustomAttribute<CommandIdAttribute>() != null
            ).ToList();
            foreach (var f in methods)
            {
                var cmdIdAttr = f.GetCustomAttribute<CommandIdAttribute>();
                if (CheckGetCommand(isProfile, isStatusCommands, confModuleVer, cmdIdAttr, isLoaded, allCommands))
                {
                    // OverrideGetCmd lets the method build its own read text with the Get action;
                    // otherwise DecorateGetCommand wraps the attribute's command. Null or empty
                    // text drops the entry.
                    var command = cmdIdAttr.OverrideGetCmd
                        ? f.Invoke(this, new object[] { confModuleVer, null, CommandWorkActions.Get, isStatusCommands }) as string
                        : DecorateGetCommand(cmdIdAttr.Command);

                    if (string.IsNullOrEmpty(command) || !Filter_Commands(cmdIdAttr.Filter, cmdIdAttr.StopList)) continue; // Не проходим по фильтру девайса
                    result.Add(new CommandEntry
                    {
                        baseCommand = cmdIdAttr.Command,
                        command = command,
                        isHEX = cmdIdAttr.HEX,
                        isStatusCmd = cmdIdAttr.StatusCmd,
                        NotProfileCmd = cmdIdAttr.NotProfileCmd,
                        helper = new CommandReflectionHelper
                        {
                            method = f
                        },
                        DependencyCmdAttribute = f.GetCustomAttribute<DependencyCmdAttribute>()
                    });
                }
            }
            var listProperties = t.GetProperties(BindingFlags.Public | BindingFlags.Instance |
                                                  BindingFlags.DeclaredOnly).Where(f =>
                f.GetCustomAttribute<CommandListAttribute>() != null
            ).ToList();
            foreach (var f in listProperties)
            {
                EnumerateListsOfGETCommand(mConf, f, result, isProfile, isStatusCommands, isLoaded, allCommands);
            }

            return result;
        }

        /// <summary>
        /// Decides whether a command belongs to the requested mode, given as isStatusCommands,
        /// after three adjustments. Profile saves pull in status commands. Commands marked
        /// OnceLoadCmd are excluded from status reads once loaded. allCommands admits every
        /// command. For a plain configuration read, configuration commands pass and so do status
        /// commands marked SaveToAtx. The version range and the named filter must still pass.
        /// </summary>
        private bool CheckGetCommand(bool isProfile, bool isStatusCommands, int confModuleVer, CommandIdAttribute attr,
            bool isLoaded, bool allCommands)
        {
            // For a status command, isStatusCommands becomes true, so status commands match even
            // in a configuration read.
            if (isProfile && attr.StatusCmd) // если сохраняем профиль, наличие параметра заменяет статус
            {
                isStatusCommands = attr.StatusCmd;
            }

            // For a status command, the mode flips to false and the command no longer matches. For
            // a configuration command, the mode stays true, which also fails to match, and
            // SaveToAtx cannot admit it because the mode is true.
            if (isStatusCommands && attr.OnceLoadCmd && isLoaded) // если команда была прочитана в режиме сохранения профиля, но в режиме просмотра её не читаем
            {
                isStatusCommands = !attr.StatusCmd;
            }

            if (allCommands)
            {
                isStatusCommands = attr.StatusCmd;
            }

            var isAllowByAttrs = attr.SaveToAtx && !isStatusCommands && !allCommands;
            if ((isStatusCommands == attr.StatusCmd || isAllowByAttrs)
                && confModuleVer >= attr.ConfModuleMinVer && confModuleVer <= attr.ConfModuleMaxVer
                && IsCorrectedFilter(attr))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Read entries for one list property. The list is created if null, which needs a
        /// parameterless constructor on the property type. It is filled when empty, and sized by
        /// CheckCountList into a child count and a parent count of 1 or 2. Every element's
        /// attributed properties and methods are then expanded into indexed commands.
        /// </summary>
        private void EnumerateListsOfGETCommand(ConfigModule mConf, PropertyInfo listProperty,
            List<CommandEntry> result, bool isProfile = false, bool isStatusCommands = false, bool isLoaded = false, bool allCommands = false)
        {
            if (mConf == null)
            {
                return;
            }

            var cmdListAttr = listProperty.GetCustomAttribute<CommandListAttribute>();
            var confModuleVer = mConf.version;

            var list = listProperty.GetValue(this);
            if (list == null)
            {
                list = Activator.CreateInstance(listProperty.PropertyType);
                listProperty.SetValue(this, list);
            }

            // The list element type is taken from the list's "Item" indexer property.
            var listItemType = list.GetType().GetProperty("Item")?.PropertyType;

            var list1 = (IList)listProperty.GetValue(this);
            // An empty list is first filled from the counters. If no counter source exists,
            // nothing is read for this list.
            if (list1 != null && list1.Count == 0 && !AdItemInListByCounter(mConf, cmdListAttr, listItemType, list1))
            {
                return;
            }

            var listCountChild = 0;
            var listCountParent = 0;
            if (!CheckCountList(mConf, cmdListAttr, listItemType, list1, ref listCountChild, ref listCountParent))
            {
                return;
            }

            var defaultProperties = listItemType.GetProperties(BindingFlags.Public | BindingFlags.Instance |
                                                                BindingFlags.DeclaredOnly).Where(f =>
                f.GetCustomAttribute<CommandIdAttribute>() != null
            ).ToList();
            foreach (var f in defaultProperties)
            {
                var cmdIdAttr = f.GetCustomAttribute<CommandIdAttribute>();
                if (cmdIdAttr == null) continue;
                if (!CheckGetCommand(isProfile, isStatusCommands, confModuleVer, cmdIdAttr, isLoaded, allCommands))
                {
                    continue;
                }

                // Parent 1 walks every child index. Each later parent emits one entry only, from
                // iChild 0, with index set to the parent number. With 3 children and 2 parents
                // this gives three entries with "<type>" set to 1, then one with "<type>" set to 2
                // and index 2.
                for (var iParent = 1; iParent <= listCountParent; iParent++)
                {
                    for (var iChild = 0; iChild < listCountChild; iChild++)
                    {
                        var command = MakeIndexedCommandIfNeed(iChild, cmdIdAttr.Command, cmdIdAttr.NoFirstIndex,
                            cmdIdAttr.CmdIndexMinLen, cmdIdAttr.IdFromZero, iParent);
                        if (command != null
                            && Filter_Commands(cmdIdAttr.Filter, cmdIdAttr.StopList)
                        )
                        {
                            var index = iChild;
                            if (iParent >= 2)
                                index = iParent;

                            // baseCommand keeps the indexed template without decoration, which is
                            // what reply matching and sorting use. command is the decorated read
                            // text.
                            result.Add(new CommandEntry
                            {
                                baseCommand = MakeIndexedCommandIfNeed(iChild, cmdIdAttr.Command, cmdIdAttr.NoFirstIndex, cmdIdAttr.CmdIndexMinLen, cmdIdAttr.IdFromZero, iParent),
                                command = DecorateGetCommand(command),
                                isHEX = cmdIdAttr.HEX,
                                isStatusCmd = cmdIdAttr.StatusCmd,
                                NotProfileCmd = cmdIdAttr.NotProfileCmd,
                                helper = new CommandReflectionHelper
                                {
                                    listProperty = listProperty,
                                    property = f
                                },
                                index = index,
                                DependencyCmdAttribute = f.GetCustomAttribute<DependencyCmdAttribute>()
                            });
                        }

                        if (iParent >= 2)
                            break;
                    }
                }
            }
            var defaultMethods = listItemType.GetMethods(BindingFlags.Public | BindingFlags.Instance |
                                                          BindingFlags.DeclaredOnly).Where(f =>
                f.GetCustomAttribute<CommandIdAttribute>() != null
            ).ToList();
            foreach (var f in defaultMethods)
            {
                var cmdIdAttr = f.GetCustomAttribute<CommandIdAttribute>();
                if (cmdIdAttr == null) continue;
                if (!CheckGetCommand(isProfile, isStatusCommands, confModuleVer, cmdIdAttr, isLoaded, allCommands))
                {
                    continue;
                }

                // Method entries use parent 1 only. OverrideGetCmd and OverrideBaseCommand invoke
                // the method on list1[i], so the list must already hold listCountChild elements.
                for (var i = 0; i < listCountChild; i++)
                {
                    var baseCmd = MakeIndexedCommandIfNeed(i, cmdIdAttr.Command, cmdIdAttr.NoFirstIndex, cmdIdAttr.CmdIndexMinLen, cmdIdAttr.IdFromZero, 1);
                    if (baseCmd == null) continue;
                    string command;
                    if (!cmdIdAttr.OverrideGetCmd)
                    {
                        command = DecorateGetCommand(baseCmd);
                    }
                    else
                    {
                        var cmdOverride = f.Invoke(list1[i], new object[] { confModuleVer, null, CommandWorkActions.Get, isStatusCommands }) as string;
                        // The override text is indexed with the default parentindex 1, so "<type>"
                        // in it becomes 1.
                        command = MakeIndexedCommandIfNeed(i, cmdOverride, cmdIdAttr.NoFirstIndex, cmdIdAttr.CmdIndexMinLen, cmdIdAttr.IdFromZero);
                    }

                    if (command == null || !Filter_Commands(cmdIdAttr.Filter, cmdIdAttr.StopList)) continue;

                    string baseCommand = null;
                    if (!cmdIdAttr.OverrideBaseCommand)
                    {
                        baseCommand = baseCmd;
                    }
                    else
                    {
                        baseCommand = f.Invoke(list1[i], new object[] { confModuleVer, null, CommandWorkActions.GetBaseCommand, isStatusCommands }) as string;
                    }

                    result.Add(new CommandEntry
                    {
                        baseCommand = baseCommand,
                        command = command,
                        isHEX = cmdIdAttr.HEX,
                        isStatusCmd = cmdIdAttr.StatusCmd,
                        NotProfileCmd = cmdIdAttr.NotProfileCmd,
                        helper = new CommandReflectionHelper
                        {
                            listProperty = listProperty,
                            method = f
                        },
                        index = i,
                        DependencyCmdAttribute = f.GetCustomAttribute<DependencyCmdAttribute>()
                    });
                }
            }
        }

        /// <summary>
        /// Chooses the child count from, in order: CustomCount, confParams[countEntity] (a positive
        /// countModem parameter also makes two parents), or the ExtendedIndex-th entry of
        /// ConfParamsExtended[countEntity]. With no source it logs and returns false. int.Parse
        /// throws on non-numeric confParams values.
        /// </summary>
        private bool CheckCountList(ConfigModule mConf, CommandListAttribute cmdListAttr, Type listItemType, IList list,
            ref int listCountChild, ref int listCountParent)
        {
            if (cmdListAttr.CustomCount > 0)
            {
                listCountChild = cmdListAttr.CustomCount;
            }
            else if (mConf.confParams != null && mConf.confParams.ContainsKey(cmdListAttr.countEntity))
            {
                if (mConf.confParams.ContainsKey(cmdListAttr.countModem)
                    && int.Parse(mConf.confParams[cmdListAttr.countModem]) > 0)
                {
                    listCountParent = 2;
                }
                listCountChild = int.Parse(mConf.confParams[cmdListAttr.countEntity]);
                if (cmdListAttr.CustomCount > 0)
                {
                    listCountChild = cmdListAttr.CustomCount;
                }
            }
            else //Если нет прямого указания количества каналов, проверяем наличие дополнительных данных
            {
                if (mConf.ConfParamsExtended != null
                    && mConf.ConfParamsExtended.ContainsKey(cmdListAttr.countEntity)
                    && cmdListAttr.ExtendedIndex >= 0
                    && mConf.ConfParamsExtended[cmdListAttr.countEntity] != null
                    && mConf.ConfParamsExtended[cmdListAttr.countEntity].Count > cmdListAttr.ExtendedIndex // index within the list
                    && int.TryParse(mConf.ConfParamsExtended[cmdListAttr.countEntity][cmdListAttr.ExtendedIndex], out var count))
                {
                    listCountChild = count;
                }
                else
                {
                    BaseLogger.LogDebug(ResourceTextConfig.BaseConfig_CheckCountList_NotExistParameterModule, mConf.name);
                    return false;
                }
            }

            // Counts of zero are raised to one, so at least one command per member is generated.
            if (listCountParent == 0)
            {
                listCountParent = 1;
            }

            if (listCountChild == 0)
            {
                listCountChild = 1;
            }

            // Adds at most one element per call. With 3 children and 2 parents, a list of 3 grows
            // to 4, but a list of 2 grows only to 3.
            if (list.Count < listCountChild + listCountParent - 1)
            {
                list.Add(Activator.CreateInstance(listItemType));
            }

            // Module id 2 keeps at most three list elements and drops any beyond that from the
            // end.
            if (list != null && list.Count > 3 && mConf.id == 2)
            {
                while (list.Count > 3)
                {
                    list.RemoveAt(list.Count - 1);
                }
            }

            return true;
        }

        /// <summary>
        /// Fills the list up to the counted size using the same count sources as CheckCountList,
        /// but does not check confParams for null. With PassIndexElement set, each element's
        /// constructor receives the list count at the moment it is created, so the elements get 0,
        /// 1, 2 and so on. Returns false and logs when no source exists.
        /// </summary>
        private bool AdItemInListByCounter(ConfigModule mConf, CommandListAttribute cmdListAttr, Type listItemType, IList list)
        {
            if (cmdListAttr.CustomCount > 0)
            {
                var count = cmdListAttr.CustomCount;
                while (list.Count < count)
                {
                    if (cmdListAttr.PassIndexElement)
                    {
                        list.Add(Activator.CreateInstance(listItemType, list.Count));
                    }
                    else
                    {
                        list.Add(Activator.CreateInstance(listItemType));
                    }

                }
            }
            else if (mConf.confParams.ContainsKey(cmdListAttr.countEntity))
            {
                var count0 = int.Parse(mConf.confParams[cmdListAttr.countEntity]);
                while (list.Count < count0)
                {
                    if (cmdListAttr.PassIndexElement)
                    {
                        list.Add(Activator.CreateInstance(listItemType, list.Count));
                    }
                    else
                    {
                        list.Add(Activator.CreateInstance(listItemType));
                    }
                }
            }
            else //Если нет прямого указания количества каналов, проверяем наличие дополнительных данных
            {
                if (mConf.ConfParamsExtended != null
                    && mConf.ConfParamsExtended.ContainsKey(cmdListAttr.countEntity)
                    && cmdListAttr.ExtendedIndex >= 0
                    && mConf.ConfParamsExtended[cmdListAttr.countEntity] != null
                    && mConf.ConfParamsExtended[cmdListAttr.countEntity].Count > cmdListAttr.ExtendedIndex // index within the list
                    && int.TryParse(mConf.ConfParamsExtended[cmdListAttr.countEntity][cmdListAttr.ExtendedIndex], out var count))
                {
                    var countExtended = count;
                    while (list.Count < countExtended)
                    {
                        if (cmdListAttr.PassIndexElement)
                        {
                            list.Add(Activator.CreateInstance(listItemType, list.Count));
                        }
                        else
                        {
                            list.Add(Activator.CreateInstance(listItemType));
                        }
                    }
                }
                else
                {
                    BaseLogger.LogDebug(ResourceTextConfig.BaseConfig_AdItemInListByCounter_ExistParameterInModule, mConf.name);
                    return false;
                }
            }

            return true;
        }

        private void ParseCommandReply(IEnumerable<CommandEntry> commands, CommandEntry cmd, bool isStatusCmd = false)
        {
            try
            {
                Type parentType = null;
                // The owning type comes from the list property first, because list entries also
                // carry a property or method. Entries with no helper, or built from another type
                // such as a partial config, stop at the type check below.
                if (cmd.helper?.listProperty != null)
                {
                    parentType = cmd.helper.listProperty.ReflectedType;
                }
                else if (cmd.helper?.method != null)
                {
                    parentType = cmd.helper.method.ReflectedType;
                }
                else if (cmd.helper?.property != null)
                {
                    parentType = cmd.helper.property.ReflectedType;
                }

                if (parentType != GetType())
                {
                    return;
                }

                // A missing reply is logged as an error and leaves the member unchanged.
                if (cmd.reply == null)
                {
                    BaseLogger.LogError(ResourceTextConfig.BaseConfig_ParseCommandReply_CommandNotReply, cmd.baseCommand);
                    return;
                }

                if (cmd.reply.status == CommandResult.Abort)
                {
                    BaseLogger.LogDebug(ResourceTextConfig.BaseConfig_ParseCommandReply_CommandAborted, cmd.baseCommand, cmd.reply.status);
                    return;
                }
                // The hex-to-decimal conversion runs before the status check and rewrites the
                // reply text in place, so "1A" becomes "26" even on failed replies.
                if (cmd.isHEX && FormatHEX == 2)
                {
                    cmd.reply.reply = ConvertHexToDecimalIfNeed(cmd.reply.reply).TrimStart('0');
                }

                // Failed replies never change values. For profile-sourced configuration commands
                // rejected as ErrorInCommand or noSupportCommand, a dependency attribute valid for
                // this module version logs only when it is marked last and its dependency has no
                // reply text. Without such an attribute, the command itself is logged.
                if (cmd.reply.status != CommandResult.Completed)
                {
                    if (cmd.cmdSource == CommandSource.Profile && (cmd.reply.status == CommandResult.ErrorInCommand || cmd.reply.status == CommandResult.noSupportCommand))
                    {
                        if (!cmd.isStatusCmd && !cmd.NotProfileCmd)
                        {
                            var attr = cmd.DependencyCmdAttribute;
                            if (attr != null && attr?.minVersion <= ConfigModule.version)
                            {
                                if (attr.last &&
                                    commands.FirstOrDefault(c => c.baseCommand == attr.cmd)?.reply?.reply == null)
                                {
                                    BaseLogger.LogWarning(cmd.baseCommand + " - " + ResourceTextConfig.BaseConfig_NotContainsCommand);
                                    BaseLogger.LogWarning(attr.cmd + " - " + ResourceTextConfig.BaseConfig_NotContainsCommand);
                                }
                            }
                            else
                            {
                                BaseLogger.LogWarning(cmd.baseCommand + " - " + ResourceTextConfig.BaseConfig_NotContainsCommand);
                            }
                        }
                    }
                    else if (!isStatusCmd)
                    {
                        BaseLogger.LogWarning(ResourceTextConfig.BaseConfig_ParseCommandReply_LogStatus, cmd.baseCommand, cmd.reply.status);
                    }
                    return;
                }


                if (cmd.helper == null)
                {
                    return;
                }

                // Dispatches in the same order as the owning-type lookup, so list entries are
                // handled per element before the plain property and method branches are
                // considered.
                if (cmd.helper.listProperty != null) //для Листов
                {
                    ProcessPropertiesListCommand(cmd, isStatusCmd);
                }
                else if (cmd.helper.property != null) //для parmDefault
                {
                    ProcessPropertiesCommand(cmd);
                }
                else if (cmd.helper.method != null) //для Методов
                {
                    ProcessMethodCommand(cmd, isStatusCmd);
                }
            }
            catch (Exception e)
            {
                // Reflection Invoke wraps target exceptions in TargetInvocationException, so the
                // inner exception is tested. Only ArgumentOutOfRangeException is logged and
                // swallowed. Everything else is rethrown, keeping the original exception object.
                var ex = e.InnerException ?? e;

                if (ex is ArgumentOutOfRangeException)
                {
                    BaseLogger.LogDebug(e, "{baseCommand} - неверный ответ {reply}", cmd.baseCommand, cmd.reply.reply);
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Entries without an index are ignored. The list grows with default elements until the
        /// index exists: index 4 in a list of 2 adds three elements. The reply is then applied to
        /// that element through its property, its method, or both.
        /// </summary>
        private void ProcessPropertiesListCommand(CommandEntry cmd, bool isStatusCmd = false)
        {
            var type = this;
            if (cmd.helper.listProperty.ReflectedType != type.GetType())
            {
                return;
            }

            var index = cmd.index.HasValue ? cmd.index.Value : -1;
            if (index < 0)
            {
                return;
            }

            var list = cmd.helper.listProperty.GetValue(type);
            var listItemType = list.GetType().GetProperty("Item")?.PropertyType;

            var list1 = (IList)cmd.helper.listProperty.GetValue(type);
            while (list1.Count <= index)
            {
                list1.Add(Activator.CreateInstance(listItemType));
            }

            var instance = list1[index];

            if (cmd.helper.property != null)
            {
                var dvalue = cmd.helper.property.GetCustomAttribute<DefaultValueAttribute>();

                if (dvalue != null)
                {
                    ProcessSimpleCommand(cmd.reply, cmd.helper.property, null, dvalue.Value, instance);
                }
                else
                {
                    // A list-element property without DefaultValueAttribute cannot be parsed. This
                    // exception is not an ArgumentOutOfRangeException, so ParseCommandReply
                    // rethrows it.
                    throw new ArgumentNullException(string.Format(ResourceTextConfig.BaseConfig_ProcessPropertiesListCommand_NotSetValueDefualt, cmd.helper.property?.Name));
                }
            }

            if (cmd.helper.method != null)
            {
                ProcessMethodCommand(cmd, isStatusCmd, instance);
            }
        }

        private void ProcessMethodCommand(CommandEntry cmd, bool isStatusCmd, object instance = null)
        {
            var thisInstance = instance ?? this;

            if (cmd.helper.method.ReflectedType != thisInstance.GetType())
            {
                return;
            }

            // Apply calls pass 40000000 in the slot where write and read calls pass the module
            // version. The fourth argument is true only when parsing status replies outside
            // profile mode.
            var args = new object[] { 40000000, cmd.reply, CommandWorkActions.Apply, (!IsProfile && isStatusCmd) };
            cmd.helper.method.Invoke(thisInstance, args);
        }

        /// <summary>
        /// Subclasses turn a base command into its read form. For top-level members, a null or
        /// empty result drops the entry.
        /// </summary>
        protected abstract string DecorateGetCommand(string command);

        private void ProcessPropertiesCommand(CommandEntry cmd)
        {
            // The default value is required, both to pick the conversion in ProcessSimpleCommand
            // and to restore the property on a bad reply. Without it, an exception propagates out
            // of ParseCommandReply.
            var dvalue = cmd.helper.property?.GetCustomAttribute<DefaultValueAttribute>();
            if (dvalue != null)
            {
                ProcessSimpleCommand(cmd.reply, cmd.helper.property, null, dvalue.Value);
            }
            else
            {
                throw new ArgumentNullException(string.Format(ResourceTextConfig.BaseConfig_ProcessPropertiesCommand_NotSetValueDefualt, cmd.helper.property?.Name));
            }
        }

        /// <summary>
        /// Write entries for the elements of one list property. The child count is the current
        /// element count. A null or empty list yields nothing, and unlike reading, no elements are
        /// created here.
        /// </summary>
        private void GetFullCommandsToWriteFromList(ConfigModule mConf, PropertyInfo listProperty, List<CommandEntry> result, bool isProfile)
        {
            var list1 = (IList)listProperty.GetValue(this);

            if (list1 != null && list1.Count == 0 || list1 == null)
            {
                return;
            }

            var listCountChild = list1.Count;
            var listCountParent = 1;
            // Only module id 2 with a WIFINetworks parameter can use a second parent. A list
            // counted by WIFINetworks together with WiegandInterfellConnected gets two parents
            // when that count is positive. Any other list gets two children and two parents when
            // the WIFINetworks value parses above zero.
            if (mConf.confParams.ContainsKey(HardModuleParamType.WIFINetworks)
                && (mConf.id == 2))
            {
                var commandlistAttr = listProperty.GetCustomAttribute<CommandListAttribute>();
                if ((commandlistAttr.countEntity == HardModuleParamType.WIFINetworks) & (commandlistAttr.countModem == HardModuleParamType.WiegandInterfellConnected))
                {
                    if (int.Parse(mConf.confParams[commandlistAttr.countEntity]) > 0)
                    {
                        listCountParent = 2;
                    }
                }
                else if ((int.TryParse(mConf.confParams[HardModuleParamType.WIFINetworks], out var val)) && val > 0)
                {
                    listCountChild = 2;
                    listCountParent = 2;
                }
            }
            if (listCountParent == 0)
            {
                listCountParent = 1;
            }
            var confModuleVer = mConf.version;
            var listItemType = listProperty.GetValue(this).GetType().GetProperty("Item")?.PropertyType;

            var defaultProperties = listItemType.GetProperties(BindingFlags.Public | BindingFlags.Instance |
                                                                BindingFlags.DeclaredOnly).Where(f =>
                f.GetCustomAttribute<CommandIdAttribute>() != null &&
                f.GetCustomAttribute<DefaultValueAttribute>() != null
            ).ToList();
            foreach (var f in defaultProperties)
            {
                var cmdIdAttr = f.GetCustomAttribute<CommandIdAttribute>();
                var dvalue = f.GetCustomAttribute<DefaultValueAttribute>();

                for (var iParent = 1; iParent <= listCountParent; iParent++)
                {

                    for (var iChild = 0; iChild < listCountChild; iChild++)
                    {
                        var index = iChild;
                        if (iParent >= 2)
                            index = iParent;
                        // Checks run per index, so a command that fails them contributes nothing
                        // for any element.
                        if (isProfile && cmdIdAttr.NotProfileCmd) continue;
                        if (!CheckAttrCommandWrite(cmdIdAttr)) continue;
                        if (confModuleVer < cmdIdAttr.ConfModuleMinVer || confModuleVer > cmdIdAttr.ConfModuleMaxVer)
                            continue;
                        if (!IsCorrectedFilter(cmdIdAttr)) continue;
                        // The value is formatted first and the index tokens are filled afterwards,
                        // so the template "NAME<id>" for element 0 with value x becomes
                        // "NAME<id>=x;" and then "NAME1=x;".
                        var command = ProcessSimpleCommand(null, f, cmdIdAttr.Command, dvalue.Value, list1[index]);
                        var command1 = MakeIndexedCommandIfNeed(iChild, command, cmdIdAttr.NoFirstIndex,
                            cmdIdAttr.CmdIndexMinLen, cmdIdAttr.IdFromZero, iParent);
                        // Status commands are excluded here even when SaveToAtx lets them through
                        // CheckAttrCommandWrite.
                        if (command1 != null
                            && Filter_Commands(cmdIdAttr.Filter, cmdIdAttr.StopList)
                            && cmdIdAttr.StatusCmd == false)
                        {
                            result.Add(new CommandEntry
                            {
                                baseCommand = MakeIndexedCommandIfNeed(iChild, cmdIdAttr.Command, cmdIdAttr.NoFirstIndex, cmdIdAttr.CmdIndexMinLen, cmdIdAttr.IdFromZero, iParent),
                                command = command1,
                                isHEX = cmdIdAttr.HEX,
                                helper = new CommandReflectionHelper
                                {
                                    listProperty = listProperty,
                                    property = f
                                },
                                index = index
                            });
                        }

                        // As in reading, each parent after the first emits only its first child,
                        // stored under index iParent.
                        if (iParent >= 2)
                            break;
                    }
                }
            }
            var defaultMethods = listItemType.GetMethods(BindingFlags.Public | BindingFlags.Instance |
                                                          BindingFlags.DeclaredOnly).Where(f =>
                f.GetCustomAttribute<CommandIdAttribute>() != null
            ).ToList();
            // Each method is invoked on every element with the Write action and parent 1. A null
            // return drops that element's entry.
            foreach (var f in defaultMethods)
            {
                var cmdIdAttr = f.GetCustomAttribute<CommandIdAttribute>();

                for (var i = 0; i < listCountChild; i++)
                {
                    if (isProfile && cmdIdAttr.NotProfileCmd) continue;
                    if (!CheckAttrCommandWrite(cmdIdAttr)) continue;
                    if (confModuleVer < cmdIdAttr.ConfModuleMinVer || confModuleVer > cmdIdAttr.ConfModuleMaxVer)
                        continue;
                    if (!IsCorrectedFilter(cmdIdAttr)) continue;
                    var command = f.Invoke(list1[i], new object[] { confModuleVer, null, CommandWorkActions.Write, false }) as string;
                    var command1 = MakeIndexedCommandIfNeed(i, command, cmdIdAttr.NoFirstIndex, cmdIdAttr.CmdIndexMinLen, cmdIdAttr.IdFromZero, 1);
                    if (command1 != null
                        && Filter_Commands(cmdIdAttr.Filter, cmdIdAttr.StopList)
                        && cmdIdAttr.StatusCmd == false)
                    {
                        result.Add(new CommandEntry
                        {
                            baseCommand = MakeIndexedCommandIfNeed(i, cmdIdAttr.Command, cmdIdAttr.NoFirstIndex, cmdIdAttr.CmdIndexMinLen, cmdIdAttr.IdFromZero, 1),
                            command = command1,
                            isHEX = cmdIdAttr.HEX,
                            helper = new CommandReflectionHelper
                            {
                                listProperty = listProperty,
                                method = f
                            },
                            index = i
                        });
                    }
                }
            }
        }
    }
}
