/*
 * Extension helpers that link a device's configuration modules to UI controls and the module tree.
 * They look up a control by type, a module config through a control's ControlIdAttribute, or a
 * module by id, and can select a module's tree node on the main form.
 */
namespace GSMConf.Devices {
	using GSMConf.Controls;
	using GSMConf.Domain;
	using GSMConf.Domain.Utility;

	using Microsoft.Extensions.Logging;

	using System;
	using System.Linq;
	using System.Reflection;
	using Device = GSMConf.Domain.Device;

	public static class IAGDeviceExtention {
		/// <summary>
		/// Returns null when no tree entry holds a T control, or when that control is not a
		/// BaseControl.
		/// </summary>
		public static BaseControl GetControl<T>(this IAGDevice agDevice) => agDevice.viewInfo.moduleTree.FirstOrDefault(
				f => f.control is T)?.control as BaseControl;

		/// <summary>
		/// The module name is the attribute id after its first '-', or the whole id if there is
		/// none; for example "a-gsm" becomes "gsm". A missing attribute throws. A missing module
		/// returns null, and it is logged unless isAllowEmpty is set.
		/// </summary>
		public static Device.ConfigModule GetModuleConfig(this IAGDevice agDevice, Type controlType, bool isAllowEmpty = false) {
			var attr = controlType.GetCustomAttribute<ControlIdAttribute>()
				?? throw new DevExpress.XtraBars.Docking2010.Base.AssertionException(string.Format(ResourceTextUI.IAGDeviceExtention_GetModuleConfig_NotFindAttributeControlId, controlType.Name));

			var module = agDevice.GetModule(attr.id.Substring(attr.id.IndexOf('-') + 1));

			if (module == null && !isAllowEmpty)
				MainForm.logger.LogError(ResourceTextUI.IAGDeviceExtention_GetModuleConfig_MissModule, attr.id);

			return module;
		}

		public static Device.ConfigModule GetModuleConfig<TControl>(this IAGDevice agDevice, bool isAllowEmpty = false) =>
			agDevice.GetModuleConfig(typeof(TControl), isAllowEmpty);

		/// <summary>
		/// The serial as a number (0 when it is not one), for the wiring that changed at a serial.
		/// </summary>
		public static int getSerialNum(this IAGDevice agDevice) =>
			int.TryParse(agDevice.serial, out int serial) ? serial : 0;

		/// <summary>
		/// Searches the top-level modules and their direct children only, so deeper descendants are
		/// not found. The first match in that order is returned, or null if there is none.
		/// </summary>
		public static Device.ConfigModule FindModule(this IAGDevice agDevice, int id) {
			foreach (var module in agDevice.modules) {
				if (module.id == id)
					return module;

				if (module?.children != null) {
					foreach (var sub_module in module.children) {
						if (sub_module.id == id)
							return sub_module;
					}
				}
			}
			return null;
		}

		public static bool ContainsModule(this IAGDevice agDevice, int id) => agDevice.FindModule(id) != null;

		/// <summary>
		/// Does nothing when the module has no entry in the module tree or its tree node is not
		/// found.
		/// </summary>
		public static void MakeVisibleModule(this IAGDevice agDevice, Device.ConfigModule module) {
			var moduleId = agDevice.GetModuleId(module);
			var moduleInfo = agDevice.viewInfo.moduleTree.FirstOrDefault(t => t.id == moduleId);
			if (moduleInfo == null)
				return;
			var node = agDevice.mainForm.tvModules.FindNodeByKeyID(moduleInfo.treeId);
			if (node != null)
				node.Selected = true;
		}
	}
}
