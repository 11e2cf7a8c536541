/*
 * Lists the dialog styles a request can ask for: info, question, their fullscreen variants, and
 * secure password entry.
 */
namespace GSMConf.Domain.DialogSystem;

public enum DialogKind
{
    Info,
    InformationFullscreen,
    InformationErrorFullscreen,
    Question,
    QuestionFullScreen,
    QuestionFullScreenCustomButton,
    QuestionFullScreenHyperlink,
    EnterSecurePassword
}
