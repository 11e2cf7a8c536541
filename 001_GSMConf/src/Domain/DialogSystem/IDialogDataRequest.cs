using System;

namespace GSMConf.Domain.DialogSystem;

/// <summary>
/// Extra data a dialog of some kinds needs (buttons, links, the device asking for a password).
/// A copied request copies its data too.
/// </summary>
public interface IDialogDataRequest : ICloneable
{
}
