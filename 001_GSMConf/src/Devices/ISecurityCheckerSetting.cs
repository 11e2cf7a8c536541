/*
 * Contract for checking whether security settings have changed and for ending that check after a
 * wrong password.
 */
namespace GSMConf.Devices;

public interface ISecurityCheckerSetting
{
    bool IsReadFromProfile { get; set; }

    bool CheckingSettingsChanges();

    void EndCheckingBeforeWrongPassword();
}
