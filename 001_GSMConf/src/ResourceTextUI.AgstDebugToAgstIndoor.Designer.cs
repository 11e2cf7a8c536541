namespace GSMConf {
    internal partial class ResourceTextUI {

        internal static string AgstDebugSettings_Tab {
            get {
                return ResourceManager.GetString("AgstDebugSettings_Tab", resourceCulture);
            }
        }

        internal static string AgstDevice_GetSupportedModules_DulbeModuleId {
            get {
                return ResourceManager.GetString("AgstDevice_GetSupportedModules_DulbeModuleId", resourceCulture);
            }
        }

        internal static string AgstDeviceChat_FindAndParseInfoPacket_InfoUncorrectSize {
            get {
                return ResourceManager.GetString("AgstDeviceChat_FindAndParseInfoPacket_InfoUncorrectSize", resourceCulture);
            }
        }

        internal static string AgstDeviceChat_InitialSendFile_FileExistDirectory {
            get {
                return ResourceManager.GetString("AgstDeviceChat_InitialSendFile_FileExistDirectory", resourceCulture);
            }
        }

        internal static string AgstDeviceChat_ParseCommandReply_LoadDevice {
            get {
                return ResourceManager.GetString("AgstDeviceChat_ParseCommandReply_LoadDevice", resourceCulture);
            }
        }

        internal static string AgstDeviceChat_ParseCommandReply_RestartDevice {
            get {
                return ResourceManager.GetString("AgstDeviceChat_ParseCommandReply_RestartDevice", resourceCulture);
            }
        }

        internal static string AgstDeviceChat_ParseCommandReply_UncorrectReply {
            get {
                return ResourceManager.GetString("AgstDeviceChat_ParseCommandReply_UncorrectReply", resourceCulture);
            }
        }

        internal static string AgstDeviceChat_SendFile_CancelException {
            get {
                return ResourceManager.GetString("AgstDeviceChat_SendFile_CancelException", resourceCulture);
            }
        }

        internal static string AgstDeviceChat_SendFile_Exception {
            get {
                return ResourceManager.GetString("AgstDeviceChat_SendFile_Exception", resourceCulture);
            }
        }

        internal static string AgstDeviceChat_SendFileDataAsync_CancellationRequested {
            get {
                return ResourceManager.GetString("AgstDeviceChat_SendFileDataAsync_CancellationRequested", resourceCulture);
            }
        }

        internal static string AgstDeviceChat_SendFileDataAsync_successfully {
            get {
                return ResourceManager.GetString("AgstDeviceChat_SendFileDataAsync_successfully", resourceCulture);
            }
        }

        internal static string AgstDeviceChatProfiler_GetModulesListAsync_BinCorrupted {
            get {
                return ResourceManager.GetString("AgstDeviceChatProfiler_GetModulesListAsync_BinCorrupted", resourceCulture);
            }
        }

        internal static string AgstDeviceChatProfiler_GetModulesListAsync_FiledParseModule {
            get {
                return ResourceManager.GetString("AgstDeviceChatProfiler_GetModulesListAsync_FiledParseModule", resourceCulture);
            }
        }

        internal static string AgstDiscreteInputsSettings_BeforeWriteConfig_ModeSetDefualt {
            get {
                return ResourceManager.GetString("AgstDiscreteInputsSettings_BeforeWriteConfig_ModeSetDefualt", resourceCulture);
            }
        }

        internal static string AgstDiscreteInputsSettings_BeforeWriteConfig_PeriodOutOfRange {
            get {
                return ResourceManager.GetString("AgstDiscreteInputsSettings_BeforeWriteConfig_PeriodOutOfRange", resourceCulture);
            }
        }

        internal static string AgstDiscreteInputsSettings_checkAnInConf_NotDigital {
            get {
                return ResourceManager.GetString("AgstDiscreteInputsSettings_checkAnInConf_NotDigital", resourceCulture);
            }
        }

        internal static string AgstDiscreteInputsSettings_Tab {
            get {
                return ResourceManager.GetString("AgstDiscreteInputsSettings_Tab", resourceCulture);
            }
        }

        internal static string AgstDiscretOutputSettings_AgstDiscretOutputSettings_Discret_Off {
            get {
                return ResourceManager.GetString("AgstDiscretOutputSettings_AgstDiscretOutputSettings_Discret_Off", resourceCulture);
            }
        }

        internal static string AgstDiscretOutputSettings_AgstDiscretOutputSettings_Discret_On {
            get {
                return ResourceManager.GetString("AgstDiscretOutputSettings_AgstDiscretOutputSettings_Discret_On", resourceCulture);
            }
        }

        internal static string AgstDiscretOutputSettings_GetColorName_GreenRed {
            get {
                return ResourceManager.GetString("AgstDiscretOutputSettings_GetColorName_GreenRed", resourceCulture);
            }
        }

        internal static string AgstDiscretOutputSettings_Tab {
            get {
                return ResourceManager.GetString("AgstDiscretOutputSettings_Tab", resourceCulture);
            }
        }

        internal static string AgstDiscrInput_CommandWork_Logic0 {
            get {
                return ResourceManager.GetString("AgstDiscrInput_CommandWork_Logic0", resourceCulture);
            }
        }

        internal static string AgstDiscrInput_CommandWork_Logic1 {
            get {
                return ResourceManager.GetString("AgstDiscrInput_CommandWork_Logic1", resourceCulture);
            }
        }

        internal static string AgstDiscrInput_DiscrInput_INPUT_A1_5 {
            get {
                return ResourceManager.GetString("AgstDiscrInput_DiscrInput_INPUT_A1_5", resourceCulture);
            }
        }

        internal static string AgstDiscrInput_DiscrInput_INPUT_M_1 {
            get {
                return ResourceManager.GetString("AgstDiscrInput_DiscrInput_INPUT_M_1", resourceCulture);
            }
        }

        internal static string AgstDiscrInput_DiscrInput_INPUT_P_7 {
            get {
                return ResourceManager.GetString("AgstDiscrInput_DiscrInput_INPUT_P_7", resourceCulture);
            }
        }

        internal static string AgstDiscrInput_SX_DiscrInput_INPUT_A1_5 {
            get {
                return ResourceManager.GetString("AgstDiscrInput_SX_DiscrInput_INPUT_A1_5", resourceCulture);
            }
        }

        internal static string AgstDiscrInput_SX_DiscrInput_INPUT_M_1 {
            get {
                return ResourceManager.GetString("AgstDiscrInput_SX_DiscrInput_INPUT_M_1", resourceCulture);
            }
        }

        internal static string AgstDiscrInput_SX_DiscrInput_INPUT_P_7 {
            get {
                return ResourceManager.GetString("AgstDiscrInput_SX_DiscrInput_INPUT_P_7", resourceCulture);
            }
        }

        internal static string AgstDrivingQalitySettings_pgDrivingQ_ValidatingEditor_IntPositive {
            get {
                return ResourceManager.GetString("AgstDrivingQalitySettings_pgDrivingQ_ValidatingEditor_IntPositive", resourceCulture);
            }
        }

        internal static string AgstDrivingQalitySettings_pgDrivingQ_ValidatingEditor_Positive {
            get {
                return ResourceManager.GetString("AgstDrivingQalitySettings_pgDrivingQ_ValidatingEditor_Positive", resourceCulture);
            }
        }

        internal static string AgstDrivingQalitySettings_Tab {
            get {
                return ResourceManager.GetString("AgstDrivingQalitySettings_Tab", resourceCulture);
            }
        }

        internal static string AgstDrivingQalitySettings_VechType_Cargo {
            get {
                return ResourceManager.GetString("AgstDrivingQalitySettings_VechType_Cargo", resourceCulture);
            }
        }

        internal static string AgstDrivingQalitySettings_VechType_Lite {
            get {
                return ResourceManager.GetString("AgstDrivingQalitySettings_VechType_Lite", resourceCulture);
            }
        }

        internal static string AgstDrivingQalitySettings_VechType_Off {
            get {
                return ResourceManager.GetString("AgstDrivingQalitySettings_VechType_Off", resourceCulture);
            }
        }

        internal static string AgstDrivingQalitySettings_VechType_Other {
            get {
                return ResourceManager.GetString("AgstDrivingQalitySettings_VechType_Other", resourceCulture);
            }
        }

        internal static string AgstDrivingQalitySettings_VechType_Sport {
            get {
                return ResourceManager.GetString("AgstDrivingQalitySettings_VechType_Sport", resourceCulture);
            }
        }

        internal static string AgstEconomyEventSettings_Tab {
            get {
                return ResourceManager.GetString("AgstEconomyEventSettings_Tab", resourceCulture);
            }
        }

        internal static string AgstEconomySettings_BeforeWriteConfig_navSleepBad_OutOfRange {
            get {
                return ResourceManager.GetString("AgstEconomySettings_BeforeWriteConfig_navSleepBad_OutOfRange", resourceCulture);
            }
        }

        internal static string AgstEconomySettings_BeforeWriteConfig_navSleepGood_OutOfRange {
            get {
                return ResourceManager.GetString("AgstEconomySettings_BeforeWriteConfig_navSleepGood_OutOfRange", resourceCulture);
            }
        }

        internal static string AgstEconomySettings_BeforeWriteConfig_navWorkBad_OutOfRange {
            get {
                return ResourceManager.GetString("AgstEconomySettings_BeforeWriteConfig_navWorkBad_OutOfRange", resourceCulture);
            }
        }

        internal static string AgstEconomySettings_BeforeWriteConfig_navWorkGood_OutOfRange {
            get {
                return ResourceManager.GetString("AgstEconomySettings_BeforeWriteConfig_navWorkGood_OutOfRange", resourceCulture);
            }
        }

        internal static string AgstEconomySettings_BeforeWriteConfig_periodm1_OutOfRange {
            get {
                return ResourceManager.GetString("AgstEconomySettings_BeforeWriteConfig_periodm1_OutOfRange", resourceCulture);
            }
        }

        internal static string AgstEconomySettings_btnRecomndationSettings_Click_successfully {
            get {
                return ResourceManager.GetString("AgstEconomySettings_btnRecomndationSettings_Click_successfully", resourceCulture);
            }
        }

        internal static string AgstEconomySettings_Tab {
            get {
                return ResourceManager.GetString("AgstEconomySettings_Tab", resourceCulture);
            }
        }

        internal static string AgstEgtsSettings_AgstEgtsSettings_Load_AlramInput_ToolTip {
            get {
                return ResourceManager.GetString("AgstEgtsSettings_AgstEgtsSettings_Load_AlramInput_ToolTip", resourceCulture);
            }
        }

        internal static string AgstEgtsSettings_AgstEgtsSettings_Logic0_ToolTip {
            get {
                return ResourceManager.GetString("AgstEgtsSettings_AgstEgtsSettings_Logic0_ToolTip", resourceCulture);
            }
        }

        internal static string AgstEgtsSettings_AgstEgtsSettings_Logic1_ToolTip {
            get {
                return ResourceManager.GetString("AgstEgtsSettings_AgstEgtsSettings_Logic1_ToolTip", resourceCulture);
            }
        }

        internal static string AgstEgtsSettings_BeforeWriteConfig_NotNegative {
            get {
                return ResourceManager.GetString("AgstEgtsSettings_BeforeWriteConfig_NotNegative", resourceCulture);
            }
        }

        internal static string AgstEgtsSettings_BeforeWriteConfig_VIN_NotSupportedSimvol {
            get {
                return ResourceManager.GetString("AgstEgtsSettings_BeforeWriteConfig_VIN_NotSupportedSimvol", resourceCulture);
            }
        }

        internal static string AgstEgtsSettings_pgEgts_CustomRecordCellEdit_NotUsed {
            get {
                return ResourceManager.GetString("AgstEgtsSettings_pgEgts_CustomRecordCellEdit_NotUsed", resourceCulture);
            }
        }

        internal static string AgstEgtsSettings_Tab {
            get {
                return ResourceManager.GetString("AgstEgtsSettings_Tab", resourceCulture);
            }
        }

        internal static string AgstEgtsSettings_vechTypes1 {
            get {
                return ResourceManager.GetString("AgstEgtsSettings_vechTypes1", resourceCulture);
            }
        }

        internal static string AgstEgtsSettings_vechTypes10 {
            get {
                return ResourceManager.GetString("AgstEgtsSettings_vechTypes10", resourceCulture);
            }
        }

        internal static string AgstEgtsSettings_vechTypes11 {
            get {
                return ResourceManager.GetString("AgstEgtsSettings_vechTypes11", resourceCulture);
            }
        }

        internal static string AgstEgtsSettings_vechTypes12 {
            get {
                return ResourceManager.GetString("AgstEgtsSettings_vechTypes12", resourceCulture);
            }
        }

        internal static string AgstEgtsSettings_vechTypes13 {
            get {
                return ResourceManager.GetString("AgstEgtsSettings_vechTypes13", resourceCulture);
            }
        }

        internal static string AgstEgtsSettings_vechTypes14 {
            get {
                return ResourceManager.GetString("AgstEgtsSettings_vechTypes14", resourceCulture);
            }
        }

        internal static string AgstEgtsSettings_vechTypes2 {
            get {
                return ResourceManager.GetString("AgstEgtsSettings_vechTypes2", resourceCulture);
            }
        }

        internal static string AgstEgtsSettings_vechTypes3 {
            get {
                return ResourceManager.GetString("AgstEgtsSettings_vechTypes3", resourceCulture);
            }
        }

        internal static string AgstEgtsSettings_vechTypes4 {
            get {
                return ResourceManager.GetString("AgstEgtsSettings_vechTypes4", resourceCulture);
            }
        }

        internal static string AgstEgtsSettings_vechTypes5 {
            get {
                return ResourceManager.GetString("AgstEgtsSettings_vechTypes5", resourceCulture);
            }
        }

        internal static string AgstEgtsSettings_vechTypes6 {
            get {
                return ResourceManager.GetString("AgstEgtsSettings_vechTypes6", resourceCulture);
            }
        }

        internal static string AgstEgtsSettings_vechTypes7 {
            get {
                return ResourceManager.GetString("AgstEgtsSettings_vechTypes7", resourceCulture);
            }
        }

        internal static string AgstEgtsSettings_vechTypes8 {
            get {
                return ResourceManager.GetString("AgstEgtsSettings_vechTypes8", resourceCulture);
            }
        }

        internal static string AgstEgtsSettings_vechTypes9 {
            get {
                return ResourceManager.GetString("AgstEgtsSettings_vechTypes9", resourceCulture);
            }
        }

        internal static string AgstEventsEconomySettings_AgstEventsEconomySettings_Load_rieCbActions {
            get {
                return ResourceManager.GetString("AgstEventsEconomySettings_AgstEventsEconomySettings_Load_rieCbActions", resourceCulture);
            }
        }

        internal static string AgstEventsEconomySettings_AgstEventsEconomySettings_rowPeriodm1Caption_AsnOrWifi {
            get {
                return ResourceManager.GetString("AgstEventsEconomySettings_AgstEventsEconomySettings_rowPeriodm1Caption_AsnOrWifi", resourceCulture);
            }
        }

        internal static string AgstEventsEconomySettings_CheckBeforeWrite_WakeCondition_OutOfRange {
            get {
                return ResourceManager.GetString("AgstEventsEconomySettings_CheckBeforeWrite_WakeCondition_OutOfRange", resourceCulture);
            }
        }

        internal static string AgstEventsEconomySettings_rieLuConditionEmpty_NullText {
            get {
                return ResourceManager.GetString("AgstEventsEconomySettings_rieLuConditionEmpty_NullText", resourceCulture);
            }
        }

        internal static string AgstEventsEconomySettings_SelectConditonCellEdit_BaseRowCaption {
            get {
                return ResourceManager.GetString("AgstEventsEconomySettings_SelectConditonCellEdit_BaseRowCaption", resourceCulture);
            }
        }

        internal static string AgstEventsEconomySettings_SelectConditonCellEdit_BaseRowCaption_Period {
            get {
                return ResourceManager.GetString("AgstEventsEconomySettings_SelectConditonCellEdit_BaseRowCaption_Period", resourceCulture);
            }
        }

        internal static string AgstEventsEconomySettings_SelectConditonCellEdit_BaseRowToolTip_Period {
            get {
                return ResourceManager.GetString("AgstEventsEconomySettings_SelectConditonCellEdit_BaseRowToolTip_Period", resourceCulture);
            }
        }

        internal static string AgstEventsSettings_AgstEventsSettings_gcOutFreq_ToolTip {
            get {
                return ResourceManager.GetString("AgstEventsSettings_AgstEventsSettings_gcOutFreq_ToolTip", resourceCulture);
            }
        }

        internal static string AgstEventsSettings_AgstEventsSettings_rieLuConditionEmpty_NullText {
            get {
                return ResourceManager.GetString("AgstEventsSettings_AgstEventsSettings_rieLuConditionEmpty_NullText", resourceCulture);
            }
        }

        internal static string AgstEventsSettings_Tab {
            get {
                return ResourceManager.GetString("AgstEventsSettings_Tab", resourceCulture);
            }
        }

        internal static string AgstFileManagerSettings_DownloadFiles_DialogTitle {
            get {
                return ResourceManager.GetString("AgstFileManagerSettings_DownloadFiles_DialogTitle", resourceCulture);
            }
        }

        internal static string AgstFileManagerSettings_ExecuteReadFile_EmptyAnswer {
            get {
                return ResourceManager.GetString("AgstFileManagerSettings_ExecuteReadFile_EmptyAnswer", resourceCulture);
            }
        }

        internal static string AgstFileManagerSettings_ExecuteReadFile_EmptyAnswerException {
            get {
                return ResourceManager.GetString("AgstFileManagerSettings_ExecuteReadFile_EmptyAnswerException", resourceCulture);
            }
        }

        internal static string AgstFileManagerSettings_ExecuteReadFile_ExceptionAnswerError {
            get {
                return ResourceManager.GetString("AgstFileManagerSettings_ExecuteReadFile_ExceptionAnswerError", resourceCulture);
            }
        }

        internal static string AgstFileManagerSettings_ExecuteReadFile_ExceptionFileNotInformation {
            get {
                return ResourceManager.GetString("AgstFileManagerSettings_ExecuteReadFile_ExceptionFileNotInformation", resourceCulture);
            }
        }

        internal static string AgstFileManagerSettings_ExecuteReadFile_FileNotInformation {
            get {
                return ResourceManager.GetString("AgstFileManagerSettings_ExecuteReadFile_FileNotInformation", resourceCulture);
            }
        }

        internal static string AgstFileManagerSettings_FormatFlashMemory_ProcessFinish {
            get {
                return ResourceManager.GetString("AgstFileManagerSettings_FormatFlashMemory_ProcessFinish", resourceCulture);
            }
        }

        internal static string AgstFileManagerSettings_FormatFlashMemory_ProcessStart {
            get {
                return ResourceManager.GetString("AgstFileManagerSettings_FormatFlashMemory_ProcessStart", resourceCulture);
            }
        }

        internal static string AgstFileManagerSettings_FormatFlashMemory_successfully {
            get {
                return ResourceManager.GetString("AgstFileManagerSettings_FormatFlashMemory_successfully", resourceCulture);
            }
        }

        internal static string AgstFileManagerSettings_FormatFlashMemory_UnvalidLicense {
            get {
                return ResourceManager.GetString("AgstFileManagerSettings_FormatFlashMemory_UnvalidLicense", resourceCulture);
            }
        }

        internal static string AgstFileManagerSettings_NAME_DIRECTORY {
            get {
                return ResourceManager.GetString("AgstFileManagerSettings_NAME_DIRECTORY", resourceCulture);
            }
        }

        internal static string AgstFileManagerSettings_PATH_ROOT {
            get {
                return ResourceManager.GetString("AgstFileManagerSettings_PATH_ROOT", resourceCulture);
            }
        }

        internal static string AgstFileManagerSettings_ReadAllFilesFromDir_TryRead {
            get {
                return ResourceManager.GetString("AgstFileManagerSettings_ReadAllFilesFromDir_TryRead", resourceCulture);
            }
        }

        internal static string AgstFileManagerSettings_ReadFile_Cancel {
            get {
                return ResourceManager.GetString("AgstFileManagerSettings_ReadFile_Cancel", resourceCulture);
            }
        }

        internal static string AgstFileManagerSettings_ReadFile_ErrorLenFile {
            get {
                return ResourceManager.GetString("AgstFileManagerSettings_ReadFile_ErrorLenFile", resourceCulture);
            }
        }

        internal static string AgstFileManagerSettings_ReadFile_Exception {
            get {
                return ResourceManager.GetString("AgstFileManagerSettings_ReadFile_Exception", resourceCulture);
            }
        }

        internal static string AgstFileManagerSettings_ReadFile_ExceptionProcess {
            get {
                return ResourceManager.GetString("AgstFileManagerSettings_ReadFile_ExceptionProcess", resourceCulture);
            }
        }

        internal static string AgstFileManagerSettings_ReadFile_ProcessError {
            get {
                return ResourceManager.GetString("AgstFileManagerSettings_ReadFile_ProcessError", resourceCulture);
            }
        }

        internal static string AgstFileManagerSettings_ReadFile_ProcessStop {
            get {
                return ResourceManager.GetString("AgstFileManagerSettings_ReadFile_ProcessStop", resourceCulture);
            }
        }

        internal static string AgstFileManagerSettings_ReadFile_Start {
            get {
                return ResourceManager.GetString("AgstFileManagerSettings_ReadFile_Start", resourceCulture);
            }
        }

        internal static string AgstFileManagerSettings_ReadFile_StartProcess {
            get {
                return ResourceManager.GetString("AgstFileManagerSettings_ReadFile_StartProcess", resourceCulture);
            }
        }

        internal static string AgstFileManagerSettings_ReadFile_successfully {
            get {
                return ResourceManager.GetString("AgstFileManagerSettings_ReadFile_successfully", resourceCulture);
            }
        }

        internal static string AgstFileManagerSettings_ReadFileFromFullPath_ProcessStarted {
            get {
                return ResourceManager.GetString("AgstFileManagerSettings_ReadFileFromFullPath_ProcessStarted", resourceCulture);
            }
        }

        internal static string AgstFileManagerSettings_RefreshDir_ProcessStart {
            get {
                return ResourceManager.GetString("AgstFileManagerSettings_RefreshDir_ProcessStart", resourceCulture);
            }
        }

        internal static string AgstFileManagerSettings_RefreshDir_ProcessStop {
            get {
                return ResourceManager.GetString("AgstFileManagerSettings_RefreshDir_ProcessStop", resourceCulture);
            }
        }

        internal static string AgstFileManagerSettings_sbSPI_Click_AGl_DialogFiltre {
            get {
                return ResourceManager.GetString("AgstFileManagerSettings_sbSPI_Click_AGl_DialogFiltre", resourceCulture);
            }
        }

        internal static string AgstFileManagerSettings_SendFileInDevice_PathEmpty {
            get {
                return ResourceManager.GetString("AgstFileManagerSettings_SendFileInDevice_PathEmpty", resourceCulture);
            }
        }

        internal static string AgstFileManagerSettings_SendFileInDevice_StartLoadProcess {
            get {
                return ResourceManager.GetString("AgstFileManagerSettings_SendFileInDevice_StartLoadProcess", resourceCulture);
            }
        }

        internal static string AgstFileManagerSettings_SendFileInDevice_StartLoadProcessMulti {
            get {
                return ResourceManager.GetString("AgstFileManagerSettings_SendFileInDevice_StartLoadProcessMulti", resourceCulture);
            }
        }

        internal static string AgstFileManagerSettings_SendFileInDevice_StopProcess {
            get {
                return ResourceManager.GetString("AgstFileManagerSettings_SendFileInDevice_StopProcess", resourceCulture);
            }
        }

        internal static string AgstFileManagerSettings_Tab {
            get {
                return ResourceManager.GetString("AgstFileManagerSettings_Tab", resourceCulture);
            }
        }

        internal static string AgstFileManagerSettings_TEXT_FORMATING {
            get {
                return ResourceManager.GetString("AgstFileManagerSettings_TEXT_FORMATING", resourceCulture);
            }
        }

        internal static string AgstFileManagerSettings_UpdateProgresMemory_Exception {
            get {
                return ResourceManager.GetString("AgstFileManagerSettings_UpdateProgresMemory_Exception", resourceCulture);
            }
        }

        internal static string AgstFreqSettings_BeforeWriteConfig_freqc_OutOfRange {
            get {
                return ResourceManager.GetString("AgstFreqSettings_BeforeWriteConfig_freqc_OutOfRange", resourceCulture);
            }
        }

        internal static string AgstFreqSettings_BeforeWriteConfig_freqperiod_OutOfRange {
            get {
                return ResourceManager.GetString("AgstFreqSettings_BeforeWriteConfig_freqperiod_OutOfRange", resourceCulture);
            }
        }

        internal static string AgstFreqSettings_Tab {
            get {
                return ResourceManager.GetString("AgstFreqSettings_Tab", resourceCulture);
            }
        }

        internal static string AgstGsmSettings_AddNameColumn_Exception {
            get {
                return ResourceManager.GetString("AgstGsmSettings_AddNameColumn_Exception", resourceCulture);
            }
        }

        internal static string AgstGsmSettings_AddNameColumn_SIM_SimTab_simname_Multi {
            get {
                return ResourceManager.GetString("AgstGsmSettings_AddNameColumn_SIM_SimTab_simname_Multi", resourceCulture);
            }
        }

        internal static string AgstGsmSettings_AddNameColumn_SIM_SimTab_simname_Multi_Glonas {
            get {
                return ResourceManager.GetString("AgstGsmSettings_AddNameColumn_SIM_SimTab_simname_Multi_Glonas", resourceCulture);
            }
        }

        internal static string AgstGsmSettings_AddNameColumn_SIM_SimTab_simname_UpToTwo {
            get {
                return ResourceManager.GetString("AgstGsmSettings_AddNameColumn_SIM_SimTab_simname_UpToTwo", resourceCulture);
            }
        }

        internal static string AgstGsmSettings_AgstGsmSettings_listSms_Defualt {
            get {
                return ResourceManager.GetString("AgstGsmSettings_AgstGsmSettings_listSms_Defualt", resourceCulture);
            }
        }

        internal static string AgstGsmSettings_AgstGsmSettings_listSms_Google {
            get {
                return ResourceManager.GetString("AgstGsmSettings_AgstGsmSettings_listSms_Google", resourceCulture);
            }
        }

        internal static string AgstGsmSettings_AgstGsmSettings_listSms_Yandex {
            get {
                return ResourceManager.GetString("AgstGsmSettings_AgstGsmSettings_listSms_Yandex", resourceCulture);
            }
        }

        internal static string AgstGsmSettings_AgstGsmSettings_listSms_YandexMap {
            get {
                return ResourceManager.GetString("AgstGsmSettings_AgstGsmSettings_listSms_YandexMap", resourceCulture);
            }
        }

        internal static string AgstGsmSettings_AgstGsmSettings_Load_chkEnableModem1_ToolTip_Glonarus {
            get {
                return ResourceManager.GetString("AgstGsmSettings_AgstGsmSettings_Load_chkEnableModem1_ToolTip_Glonarus", resourceCulture);
            }
        }

        internal static string AgstGsmSettings_AgstGsmSettings_Load_infoPeriodToolTip {
            get {
                return ResourceManager.GetString("AgstGsmSettings_AgstGsmSettings_Load_infoPeriodToolTip", resourceCulture);
            }
        }

        internal static string AgstGsmSettings_AgstGsmSettings_Load_listSms_Autograp {
            get {
                return ResourceManager.GetString("AgstGsmSettings_AgstGsmSettings_Load_listSms_Autograp", resourceCulture);
            }
        }

        internal static string AgstGsmSettings_AgstGsmSettings_Load_ModemText {
            get {
                return ResourceManager.GetString("AgstGsmSettings_AgstGsmSettings_Load_ModemText", resourceCulture);
            }
        }

        internal static string AgstGsmSettings_AgstGsmSettings_Load_roweconomy_ToolTip {
            get {
                return ResourceManager.GetString("AgstGsmSettings_AgstGsmSettings_Load_roweconomy_ToolTip", resourceCulture);
            }
        }

        internal static string AgstGsmSettings_BeforeWriteConfig_AliasUncorrectedSimvol {
            get {
                return ResourceManager.GetString("AgstGsmSettings_BeforeWriteConfig_AliasUncorrectedSimvol", resourceCulture);
            }
        }

        internal static string AgstGsmSettings_BeforeWriteConfig_Exception {
            get {
                return ResourceManager.GetString("AgstGsmSettings_BeforeWriteConfig_Exception", resourceCulture);
            }
        }

        internal static string AgstGsmSettings_BeforeWriteConfig_NotSettingSim {
            get {
                return ResourceManager.GetString("AgstGsmSettings_BeforeWriteConfig_NotSettingSim", resourceCulture);
            }
        }

        internal static string AgstGsmSettings_BeforeWriteConfig_Period_OutOfRange {
            get {
                return ResourceManager.GetString("AgstGsmSettings_BeforeWriteConfig_Period_OutOfRange", resourceCulture);
            }
        }

        internal static string AgstGsmSettings_buttonGetIMEI2_Click_successfully {
            get {
                return ResourceManager.GetString("AgstGsmSettings_buttonGetIMEI2_Click_successfully", resourceCulture);
            }
        }

        internal static string AgstGsmSettings_FlagsStatusReceived_IMEI_AnyReply {
            get {
                return ResourceManager.GetString("AgstGsmSettings_FlagsStatusReceived_IMEI_AnyReply", resourceCulture);
            }
        }

        internal static string AgstGsmSettings_FlagsStatusReceived_IMEI_Empty {
            get {
                return ResourceManager.GetString("AgstGsmSettings_FlagsStatusReceived_IMEI_Empty", resourceCulture);
            }
        }

        internal static string AgstGsmSettings_FlagsStatusReceived_IMEI2_AnyReply {
            get {
                return ResourceManager.GetString("AgstGsmSettings_FlagsStatusReceived_IMEI2_AnyReply", resourceCulture);
            }
        }

        internal static string AgstGsmSettings_FlagsStatusReceived_IMEI2_Empty {
            get {
                return ResourceManager.GetString("AgstGsmSettings_FlagsStatusReceived_IMEI2_Empty", resourceCulture);
            }
        }

        internal static string AgstGsmSettings_simpleButton1_Click_1_TextForm {
            get {
                return ResourceManager.GetString("AgstGsmSettings_simpleButton1_Click_1_TextForm", resourceCulture);
            }
        }

        internal static string AgstGsmSettings_simpleButton1_Click_successfully {
            get {
                return ResourceManager.GetString("AgstGsmSettings_simpleButton1_Click_successfully", resourceCulture);
            }
        }

        internal static string AgstGsmSettings_Tab {
            get {
                return ResourceManager.GetString("AgstGsmSettings_Tab", resourceCulture);
            }
        }

        internal static string AgstGsmSettings_UpdateModemNet_emptyModel {
            get {
                return ResourceManager.GetString("AgstGsmSettings_UpdateModemNet_emptyModel", resourceCulture);
            }
        }

        internal static string AgstGsmSettings_UpdateModemNet_normalText {
            get {
                return ResourceManager.GetString("AgstGsmSettings_UpdateModemNet_normalText", resourceCulture);
            }
        }

        internal static string AgstGsmSettings_UpdateModemNet_only2GSupported {
            get {
                return ResourceManager.GetString("AgstGsmSettings_UpdateModemNet_only2GSupported", resourceCulture);
            }
        }

        internal static string AgstIndoorSettings_BeforeWriteConfig_PasswordMaxUncorrected {
            get {
                return ResourceManager.GetString("AgstIndoorSettings_BeforeWriteConfig_PasswordMaxUncorrected", resourceCulture);
            }
        }

        internal static string AgstIndoorSettings_BeforeWriteConfig_PasswordMinUncorrected {
            get {
                return ResourceManager.GetString("AgstIndoorSettings_BeforeWriteConfig_PasswordMinUncorrected", resourceCulture);
            }
        }
    }
}
