/*
 * Dialog handlers that each turn a DialogRequest into a DevExpress message box or flyout, plus the
 * payload types some of them need. Each handler wraps the button the user pressed in a
 * DialogHandlerResult. A handler that expects a payload casts request.DialogDataRequest to its own
 * payload class, so callers must pair each handler with the matching request type. The
 * XtraMessageBox handlers run on the owner's UI thread when an owner is given.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010.Customization;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraEditors;
using GSMConf.Domain.DialogSystem.DialogDataRequest;
using GSMConf.Domain.MyExtension;

namespace GSMConf.Domain.DialogSystem;

/// <summary>
/// Payload for QuestionDialogHandler. Buttons replaces the default Yes/No set, and ButtonRenameName
/// supplies display texts that are matched by position to Yes, No and Cancel.
/// </summary>
class CustomButtonDialogDataRequest(DialogResult[] buttons, string[] renameName) : IDialogDataRequest
{
    public DialogResult[] Buttons { get; private set; } = buttons;
    public string[] ButtonRenameName { get; private set; } = renameName;

    public object Clone()
    {
        // Both arrays are cloned, so changing the copy's arrays leaves this request untouched;
        // their elements are enums and strings.
        return new CustomButtonDialogDataRequest((DialogResult[])Buttons.Clone(), (string[])ButtonRenameName.Clone());
    }
}

/// <summary>
/// Payload for QuestionFullScreenCustomButtonDialogHandler: the commands become the flyout's
/// buttons and the properties style the flyout.
/// </summary>
public class FullScreanCustomButtonDialogDataRequest(List<FlyoutCommand> flyoutCommands, FlyoutProperties flyoutProperties) : IDialogDataRequest
{
    public List<FlyoutCommand> FlyoutCommands { get; private set; } = flyoutCommands;
    public FlyoutProperties FlyoutProperties { get; private set; } = flyoutProperties;

    public object Clone()
    {
        // The command list goes through the project's Clone extension, but FlyoutProperties is
        // passed as the same instance, so original and clone share it.
        return new FullScreanCustomButtonDialogDataRequest(FlyoutCommands.Clone(), FlyoutProperties);
    }
}

/// <summary>
/// Payload for QuestionFullScreenHyperlinkDialogHandler: the label control is shown as the flyout's
/// content.
/// </summary>
public class HyperlingDialogDataRequest(HyperlinkLabelControl hyperlinkLabelControl, FlyoutProperties flyoutProperties) : IDialogDataRequest
{
    public HyperlinkLabelControl HyperlinkLabelControl { get; private set; } = hyperlinkLabelControl;
    public FlyoutProperties FlyoutProperties { get; private set; } = flyoutProperties;

    public object Clone()
    {
        // Both references are reused, so the clone shows the same control and properties as the
        // original.
        return new HyperlingDialogDataRequest(HyperlinkLabelControl, FlyoutProperties);
    }
}

class QuestionFullScreenHyperlinkDialogHandler : IDialogHandler
{
    public DialogHandlerResult Show(DialogRequest request, Form? owner)
    {
        var actionButtonYesNo = new FlyoutAction(MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button1) { Caption = request.Title, Description = request.Message };
        // Throws InvalidCastException if the request carries any other payload type.
        var dialogDataRequest = (HyperlingDialogDataRequest)request.DialogDataRequest;
        var result = FlyoutDialog.Show(owner, dialogDataRequest.HyperlinkLabelControl, actionButtonYesNo, dialogDataRequest.FlyoutProperties);
        return new DialogHandlerResult(result);
    }
}

public class InformationErrorFullscreenDialogHandler : IDialogHandler
{
    public DialogHandlerResult Show(DialogRequest request, Form? owner)
    {
        var result = FlyoutMessageBox.Show(owner, request.Message, request.Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
        return new DialogHandlerResult(result);
    }
}

public class InformationFullscreenDialogHandler : IDialogHandler
{
    public DialogHandlerResult Show(DialogRequest request, Form? owner)
    {
        var result = FlyoutMessageBox.Show(owner, request.Message, request.Title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        return new DialogHandlerResult(result);
    }
}

public class DialogHandlerResult(DialogResult dialogResult)
{
    public DialogResult DialogResult { get; private set; } = dialogResult;

    /// <summary>
    /// Builds a new instance on each access instead of returning a shared one.
    /// </summary>
    public static DialogHandlerResult None => new(DialogResult.None);
}

public class EnterSucurePasswordDialogHandler : IDialogHandler
{
    public DialogHandlerResult Show(DialogRequest request, Form? owner)
    {
        // The request must carry a SecurePasswordDialogDataRequest; its ConnectedDeviceItem is
        // handed to the password control.
        var securePasswordDialogDataRequest = (SecurePasswordDialogDataRequest)request.DialogDataRequest;
        var actionButtonYesNo = new FlyoutAction(MessageBoxButtons.OKCancel, MessageBoxDefaultButton.Button1)
        {
            Caption = request.Title,
        };
        // Shows as a popup aligned middle-left, with the caption text centered.
        var flyoutProperties = new FlyoutProperties { Style = FlyoutStyle.Popup, Alignment = ContentAlignment.MiddleLeft };
        flyoutProperties.AppearanceCaption.TextOptions.HAlignment = HorzAlignment.Center;
        var enterSecurePassControl = new EnterSecurePassControl(securePasswordDialogDataRequest.ConnectedDeviceItem);
        var result = FlyoutDialog.Show(owner, enterSecurePassControl, actionButtonYesNo, flyoutProperties);

        // The control is read after the flyout closes, so the password and checkbox state come
        // back whatever was pressed, Cancel included; callers must check the DialogResult.
        string pass = enterSecurePassControl.Pass;
        // This is true only when the checkbox value is the boolean true; null or any other value
        // gives false.
        bool isKeepOpenAfterTask = enterSecurePassControl?.checkEdit2?.EditValue as bool? == true;
        // Returned as the SecurePasswordDialogHandlerResult subtype so callers can cast the result
        // and read the password and flag.
        return new SecurePasswordDialogHandlerResult(result, pass, isKeepOpenAfterTask);
    }
}

public class InformationDialogHandler : IDialogHandler
{
    public DialogHandlerResult Show(DialogRequest request, Form? owner)
    {
        // Offers only an OK button; caption and text are set by the initializer.
        var messageshownLargeFont = new XtraMessageBoxArgs(null, null, null, null, null, null, 0, DefaultBoolean.Default, MessageBeepSound.None)
        {
            Caption = request.Title,
            Text = request.Message,
            Buttons = [DialogResult.OK],
        };
        if (owner != null)
        {
            messageshownLargeFont.Owner = owner;
        }

        var result = DialogResult.None;
        // Without an owner the box opens on the calling thread. With an owner, Invoke runs it on
        // the owner's UI thread and blocks until it closes, and the lambda stores the pressed
        // button in result.
        if (owner is null)
        {
            result = XtraMessageBox.Show(messageshownLargeFont);
        }
        else
        {
            owner.Invoke(new Action(() => result = XtraMessageBox.Show(messageshownLargeFont)));
        }

        return new DialogHandlerResult(result);
    }
}

class QuestionFullScreenCustomButtonDialogHandler : IDialogHandler
{
    public DialogHandlerResult Show(DialogRequest request, Form? owner)
    {
        var actionButton = new FlyoutAction() { Caption = request.Title, Description = request.Message };
        var dialogDataRequest = (FullScreanCustomButtonDialogDataRequest)request.DialogDataRequest;
        foreach (var item in dialogDataRequest.FlyoutCommands)
        {
            // Only the payload's commands are added, so the flyout's buttons come entirely from
            // the request.
            actionButton.Commands.Add(item);
        }

        var result = FlyoutDialog.Show(owner, actionButton, dialogDataRequest.FlyoutProperties, _ => true);
        return new DialogHandlerResult(result);
    }
}

public class QuestionFullScreenDialogHandler : IDialogHandler
{
    public DialogHandlerResult Show(DialogRequest request, Form? owner)
    {
        var result = FlyoutMessageBox.Show(owner, request.Message, request.Title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        return new DialogHandlerResult(result);
    }
}

public class QuestionDialogHandler : IDialogHandler
{
    public DialogHandlerResult Show(DialogRequest request, Form? owner)
    {
        // Yes/No is used when no CustomButtonDialogDataRequest is supplied; any other payload type
        // is ignored.
        DialogResult[] buttonReturnKeys = [DialogResult.Yes, DialogResult.No];
        CustomButtonDialogDataRequest? customButton = null;
        if (request.DialogDataRequest is CustomButtonDialogDataRequest customButtonDialogDataRequest)
        {
            customButton = customButtonDialogDataRequest;
            buttonReturnKeys = customButton.Buttons;
        }

        var messageshownLargeFont = new XtraMessageBoxArgs(null, null, null, null, null, null, 0, DefaultBoolean.Default, MessageBeepSound.None)
        {
            Caption = request.Title,
            Text = request.Message,
            Buttons = buttonReturnKeys,
            DefaultButtonIndex = 1,
        };
        if (owner != null)
        {
            messageshownLargeFont.Owner = owner;
        }

        if (customButton is not null)
        {
            // Renaming is done in the Showing handler, where e.Buttons exposes the box's buttons
            // keyed by DialogResult.
            messageshownLargeFont.Showing += (s, e) =>
            {
                this.RenamingButtons(e, customButton.ButtonRenameName);
            };
        }

        var result = DialogResult.None;
        if (owner is null)
        {
            result = XtraMessageBox.Show(messageshownLargeFont);
        }
        else
        {
            owner.Invoke(new Action(() => result = XtraMessageBox.Show(messageshownLargeFont)));
        }
        
        return new DialogHandlerResult(result);
    }

    /// <summary>
    /// Names are mapped to fixed results, not to the order of Buttons: index 0 renames Yes, 1
    /// renames No and 2 renames Cancel. For Buttons [Yes, No] and names ["Keep", "Discard"], Yes
    /// shows Keep and No shows Discard. A name without its button, or a button without a name, is
    /// skipped.
    /// </summary>
    private void RenamingButtons(XtraMessageShowingArgs e, string[] buttonRenameNmae)
    {
        if (buttonRenameNmae.Length >= 1 && e.Buttons.ContainsKey(DialogResult.Yes))
        {
            e.Buttons[DialogResult.Yes].Text = buttonRenameNmae[0];
        }

        if (buttonRenameNmae.Length >= 2 && e.Buttons.ContainsKey(DialogResult.No))
        {
            e.Buttons[DialogResult.No].Text = buttonRenameNmae[1];
        }

        if (buttonRenameNmae.Length >= 3 && e.Buttons.ContainsKey(DialogResult.Cancel))
        {
            e.Buttons[DialogResult.Cancel].Text = buttonRenameNmae[2];
        }
    }
}
