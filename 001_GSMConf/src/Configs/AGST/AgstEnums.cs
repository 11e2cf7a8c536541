using GSMConf.Domain;
using System;

namespace GSMConf.Configs.AGST
{
    /// <summary>
    /// Source that triggers one event. The enum has no [Flags], so a value names exactly one source
    /// and is never a combination. Every member has an explicit number from 0x0 to 0xA, so
    /// reordering members does not change any value, while renumbering one does. ET_OFF is 0, which
    /// is also what an EventSource field holds before anything is assigned. Each
    /// DescriptionResource key is the literal text "EventSource_" followed by the member name.
    /// Renaming a member therefore keeps its old key, and a new member needs its own entry in
    /// ResourceEnum. ET_BUTTONS, ET_INSTANT, ET_TIMER and ET_PERIODIC carry no HintResource, unlike
    /// ET_FLAGS through ET_DISCRETE_INPUT. The two MinVersion members point to different controls
    /// and numbers: ET_TIMER uses 2 with AgstEventsSettings, and ET_PERIODIC uses 1 with
    /// AgstEventsEconomySettings. Keep that pairing in mind when adding a member that depends on a
    /// settings control.
    /// </summary>
    public enum EventSource
    {
        /// <summary>
        /// Отключен
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventSource_ET_OFF")]
        ET_OFF = 0x0,

        /// <summary>
        /// Флаги
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventSource_ET_FLAGS")]
        [HintResource(typeof(ResourceEnum), "EventSource_ET_FLAGS_Hint")]
        ET_FLAGS = 0x1,

        /// <summary>
        /// Адаптивный триггер
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventSource_ET_ADAPTIVE")]
        [HintResource(typeof(ResourceEnum), "EventSource_ET_ADAPTIVE_Hint")]
        ET_ADAPTIVE = 0x2,

        /// <summary>
        /// Дискретные параметры
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventSource_ET_DISCRETE_PARAM")]
        [HintResource(typeof(ResourceEnum), "EventSource_ET_DISCRETE_PARAM_Hint")]
        ET_DISCRETE_PARAM = 0x3,

        /// <summary>
        /// Команда
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventSource_ET_COMMAND")]
        [HintResource(typeof(ResourceEnum), "EventSource_ET_COMMAND_Hint")]
        ET_COMMAND = 0x4,

        /// <summary>
        /// Логические выражения
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventSource_ET_LOGIC")]
        [HintResource(typeof(ResourceEnum), "EventSource_ET_LOGIC_Hint")]
        ET_LOGIC = 0x5,

        /// <summary>
        /// Дискретные входы
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventSource_ET_DISCRETE_INPUT")]
        [HintResource(typeof(ResourceEnum), "EventSource_ET_DISCRETE_INPUT_Hint")]
        ET_DISCRETE_INPUT = 0x6,

        /// <summary>
        /// Кнопки
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventSource_ET_BUTTONS")]
        ET_BUTTONS = 0x7,

        /// <summary>
        /// Мгновенные события
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventSource_ET_INSTANT")]
        ET_INSTANT = 0x8,

        /// <summary>
        /// Таймер
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventSource_ET_TIMER")]
        [MinVersion(2, typeof(Controls.AGSTControls.AgstEventsSettings))]
        ET_TIMER = 0x9,

        /// <summary>
        /// Периодическое
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventSource_ET_PERIODIC")]
        [MinVersion(1, typeof(Controls.AGSTControls.AgstEventsEconomySettings))]
        ET_PERIODIC = 0xA,
    }


    /// <summary>
    /// Список действий по настройке событий для модификаций AGSTx
    /// </summary>
    [Flags]
    public enum EventActions
    {
        /// <summary>
        /// Действие отсутствует
        /// </summary>
        EA_NOTHING = 0x0,

        /// <summary>
        /// Выдать текущие координаты
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventActions_EA_CURRENT_COORDINATES")]
        EA_CURRENT_COORDINATES = 0x1,

        /// <summary>
        /// Выдать последние известные координаты
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventActions_EA_PAST_COORDINATES")]
        EA_PAST_COORDINATES = 0x2,

        /// <summary>
        /// Включить выход 1
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventActions_EA_OUTPUT1_ON")]
        EA_OUTPUT1_ON = 0x4,

        /// <summary>
        /// Выключить выход 1
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventActions_EA_OUTPUT1_OFF")]
        EA_OUTPUT1_OFF = 0x8,

        /// <summary>
        /// Импульс на выходе 1
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventActions_EA_OUTPUT1_PULSE")]
        EA_OUTPUT1_PULSE = 0x10,

        /// <summary>
        /// Включить выход 2
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventActions_EA_OUTPUT2_ON")]
        EA_OUTPUT2_ON = 0x20,

        /// <summary>
        /// Выключить выход 2
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventActions_EA_OUTPUT2_OFF")]
        EA_OUTPUT2_OFF = 0x40,

        /// <summary>
        /// Импульс 2
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventActions_EA_OUTPUT2_PULSE")]
        EA_OUTPUT2_PULSE = 0x80,

        /// <summary>
        /// Вызов номера 1
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventActions_EA_MAKE_CALL1")]
        EA_MAKE_CALL1 = 0x100,

        /// <summary>
        /// SMS на номер 1
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventActions_EA_SEND_SMS1")]
        EA_SEND_SMS1 = 0x200,

        /// <summary>
        /// Инициировать принудительную передачу
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventActions_EA_TRANSMISSION")]
        EA_TRANSMISSION = 0x400,

        /// <summary>
        /// Отправить команду в блок на выполнение
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventActions_EA_COMMAND")]
        EA_COMMAND = 0x800,

        /// <summary>
        /// Удержание с выключением выхода 1
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventActions_EA_OUTPUT1_HOLD")]
        EA_OUTPUT1_HOLD = 0x1000,

        /// <summary>
        /// Удержание с выключением выхода 2
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventActions_EA_OUTPUT2_HOLD")]
        EA_OUTPUT2_HOLD = 0x2000,

        /// <summary>
        /// Установить программный флаг
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventActions_EA_FLAG_ON")]
        EA_FLAG_ON = 0x4000,

        /// <summary>
        /// Снять программный флаг
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventActions_EA_FLAG_OFF")]
        EA_FLAG_OFF = 0x8000,

        /// <summary>
        /// Зафиксировать программный флаг
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventActions_EA_FLAG_HOLD")]
        EA_FLAG_HOLD = 0x10000,

        /// <summary>
        /// Автоматически разорвать соединение 1
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventActions_EA_STOP_CALL1")]
        EA_STOP_CALL1 = 0x20000,

        /// <summary>
        /// Включить выход 3
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventActions_EA_OUTPUT3_ON")]
        EA_OUTPUT3_ON = 0x40000,

        /// <summary>
        /// Выключить выход 3
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventActions_EA_OUTPUT3_OFF")]
        EA_OUTPUT3_OFF = 0x80000,

        /// <summary>
        /// Импульс выхода 3
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventActions_EA_OUTPUT3_PULSE")]
        EA_OUTPUT3_PULSE = 0x100000,

        /// <summary>
        /// Удержание с выключением выхода 3
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventActions_EA_OUTPUT3_HOLD")]
        EA_OUTPUT3_HOLD = 0x200000,

        /// <summary>
        /// SMS на номер 2
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventActions_EA_SEND_SMS2")]
        EA_SEND_SMS2 = 0x400000,

        /// <summary>
        /// Вызов номера 2
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventActions_EA_MAKE_CALL2")]
        EA_MAKE_CALL2 = 0x800000,

        /// <summary>
        /// Автоматически разорвать соединение 2
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventActions_EA_STOP_CALL2")]
        EA_STOP_CALL2 = 0x1000000,

        /// <summary>
        /// Отправить команду в модем
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventActions_EA_COMMAND_NO_SAVE")]
        [MinVersion(4, typeof(Controls.AGSTControls.AgstEventsSettings))]
        EA_COMMAND_NO_SAVE = 0x2000000,

        /// <summary>
        /// Снять выход 1 с удержания
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventActions_EA_OUTPUT1_UNHOLD")]
        EA_OUTPUT1_UNHOLD = 0x4000000,

        /// <summary>
        /// Снять выход 2 с удержания
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventActions_EA_OUTPUT2_UNHOLD")]
        EA_OUTPUT2_UNHOLD = 0x8000000,

        /// <summary>
        /// Снять выход 3 с удержания
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventActions_EA_OUTPUT3_UNHOLD")]
        EA_OUTPUT3_UNHOLD = 0x10000000,
    }

    /// <summary>
    /// Список действий по настройке экономного режима для модификаций AGSTx
    /// </summary>
    [Flags]
    public enum EconomyActions
    {
        /// <summary>
        /// Включить выход 1
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EconomyActions_ECA_OUTPUT1_HOLD_ON")]
        ECA_OUTPUT1_HOLD_ON = 0x1,

        /// <summary>
        /// Выключить выход 1
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EconomyActions_ECA_OUTPUT1_HOLD_OFF")]
        ECA_OUTPUT1_HOLD_OFF = 0x2,

        /// <summary>
        /// Выдать импульс на выходе 1
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EconomyActions_ECA_OUTPUT1_PULSE")]
        ECA_OUTPUT1_PULSE = 0x4,

        /// <summary>
        /// Включить выход 2
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EconomyActions_ECA_OUTPUT2_HOLD_ON")]
        ECA_OUTPUT2_HOLD_ON = 0x8,

        /// <summary>
        /// Выключить выход 2
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EconomyActions_ECA_OUTPUT2_HOLD_OFF")]
        ECA_OUTPUT2_HOLD_OFF = 0x10,

        /// <summary>
        /// Импульс на выходе 2
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EconomyActions_ECA_OUTPUT2_PULSE")]
        ECA_OUTPUT2_PULSE = 0x20,

        /// <summary>
        /// Включить выход 3
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EconomyActions_ECA_OUTPUT3_HOLD_ON")]
        ECA_OUTPUT3_HOLD_ON = 0x40,

        /// <summary>
        /// Выключить выход 3
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EconomyActions_ECA_OUTPUT3_HOLD_OFF")]
        ECA_OUTPUT3_HOLD_OFF = 0x80,

        /// <summary>
        /// Выдать импульс на выходе 3
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EconomyActions_ECA_OUTPUT3_PULSE")]
        ECA_OUTPUT3_PULSE = 0x100,

        /// <summary>
        /// Отправить пакет в канал связи
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EconomyActions_ECA_TRANSMISSION")]
        ECA_TRANSMISSION = 0x200,

        /// <summary>
        /// Выполнить команду соответствующую активности экономного режима
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EconomyActions_ECA_STARTCOMMAND")]
        ECA_STARTCOMMAND = 0x400,

        /// <summary>
        /// Выполнить команду соответствующую неактивности экономного режима
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EconomyActions_ECA_STOPCOMMAND")]
        ECA_STOPCOMMAND = 0x800,

        /// <summary>
        /// Установить программный флаг ECONOMY
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EconomyActions_ECA_FLAG_HOLD")]
        ECA_FLAG_HOLD = 0x1000,

        /// <summary> 
        /// Редкий опрос датчиков
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EconomyActions_ECA_FREQ_DOWN")]
        ECA_FREQ_DOWN = 0x2000,

        /// <summary>
        /// Отключить звуковую индикацию
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EconomyActions_ECA_INDICATION_OFF")]
        ECA_INDICATION_OFF = 0x4000,

        /// <summary>
        /// Отключить NAV
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EconomyActions_ECA_NAV_OFF")]
        ECA_NAV_OFF = 0x8000,

        /// <summary>
        /// Запустить NAV в экономном режиме
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EconomyActions_ECA_NAV_ECONOMY")]
        ECA_NAV_ECONOMY = 0x10000,

        /// <summary>
        /// Отключить GSM
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EconomyActions_ECA_GSM_OFF")]
        ECA_GSM_OFF = 0x20000,

        /// <summary>
        /// Запустить GSM в экономном режиме
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EconomyActions_ECA_GSM_ECONOMY")]
        ECA_GSM_ECONOMY = 0x40000,

        /// <summary>
        /// 3 – запустить GSM в периодическом режиме
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EconomyActions_ECA_GSM_PERIOD")]
        ECA_GSM_PERIOD = 0x80000,

        /// <summary>
        /// Отключить WIFI
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EconomyActions_ECA_WIFI_OFF")]
        ECA_WIFI_OFF = 0x100000,

        /// <summary>
        /// Запустить WIFI в экономном режиме
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EconomyActions_ECA_WIFI_ECONOMY")]
        ECA_WIFI_ECONOMY = 0x200000,

        /// <summary>
        /// 3 – запустить WIFI в периодическом режиме
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EconomyActions_ECA_WIFI_PERIOD")]
        ECA_WIFI_PERIOD = 0x400000,

        /// <summary>
        /// Отключить BLE
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EconomyActions_ECA_BLE_OFF")]
        ECA_BLE_OFF = 0x800000,

        /// <summary>
        /// Отключить CAN
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EconomyActions_ECA_CAN_OFF")]
        ECA_CAN_OFF = 0x1000000,

        /// <summary>
        /// Отключить RS_232
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EconomyActions_ECA_RS232_OFF")]
        ECA_RS232_OFF = 0x2000000,

        /// <summary>
        /// Отключить RS_485
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EconomyActions_ECA_RS485_OFF")]
        ECA_RS485_OFF = 0x4000000,

        /// <summary>
        /// Отключить 1-WIRE 
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EconomyActions_ECA_1WIRE_OFF")]
        ECA_1WIRE_OFF = 0x8000000,

        /// <summary>
        /// Отключить AGL  
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EconomyActions_ECA_AGL_OFF")]
        ECA_AGL_OFF = 0x10000000,
    }

    /// <summary>
    /// Мобильный экономный режим
    /// </summary>
    [Flags]
    public enum EconomyActionsMobile
    {
        /// <summary>
        /// Импульс на выходе 1
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EconomyActionsMobile_ECA_OUTPUT1_PULSE")]
        ECA_OUTPUT1_PULSE = 0x4,

        /// <summary>
        /// Импульс 2
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EconomyActionsMobile_ECA_OUTPUT2_PULSE")]
        ECA_OUTPUT2_PULSE = 0x20,

        /// <summary>
        /// Выдать импульс на выходе 3
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EconomyActionsMobile_ECA_OUTPUT3_PULSE")]
        ECA_OUTPUT3_PULSE = 0x100,

        /// <summary>
        /// Отправить пакет в канал связи
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EconomyActionsMobile_ECA_TRANSMISSION")]
        ECA_TRANSMISSION = 0x200,

        /// <summary>
        /// Выполнить команду соответствующую активности экономного режима
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EconomyActionsMobile_ECA_STARTCOMMAND")]
        ECA_STARTCOMMAND = 0x400,

        /// <summary>
        /// Выполнить команду соответствующую неактивности экономного режима
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EconomyActionsMobile_ECA_STOPCOMMAND")]
        ECA_STOPCOMMAND = 0x800,

        /// <summary>
        /// Установить программный флаг ECONOMY
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EconomyActionsMobile_ECA_FLAG_HOLD")]
        ECA_FLAG_HOLD = 0x1000,

        /// <summary> 
        /// Редкий опрос датчиков
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EconomyActionsMobile_ECA_FREQ_DOWN")]
        ECA_FREQ_DOWN = 0x2000,

        /// <summary>
        /// Отключить звуковую индикацию
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EconomyActionsMobile_ECA_INDICATION_OFF")]
        ECA_INDICATION_OFF = 0x4000,

        /// <summary>
        /// Отключить NAV
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EconomyActionsMobile_ECA_NAV_OFF")]
        ECA_NAV_OFF = 0x8000,

        /// <summary>
        /// Запустить NAV в экономном режиме
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EconomyActionsMobile_ECA_NAV_ECONOMY")]
        ECA_NAV_ECONOMY = 0x10000,

        /// <summary>
        /// Отключить GSM
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EconomyActionsMobile_ECA_GSM_OFF")]
        ECA_GSM_OFF = 0x20000,

        /// <summary>
        /// Запустить GSM в экономном режиме
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EconomyActionsMobile_ECA_GSM_ECONOMY")]
        ECA_GSM_ECONOMY = 0x40000,

        /// <summary>
        /// 3 – запустить GSM в периодическом режиме
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EconomyActionsMobile_ECA_GSM_PERIOD")]
        ECA_GSM_PERIOD = 0x80000,

        /// <summary>
        /// Отключить WIFI
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EconomyActionsMobile_ECA_WIFI_OFF")]
        ECA_WIFI_OFF = 0x100000,

        /// <summary>
        /// Запустить WIFI в экономном режиме
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EconomyActionsMobile_ECA_WIFI_ECONOMY")]
        ECA_WIFI_ECONOMY = 0x200000,

        /// <summary>
        /// 3 – запустить WIFI в периодическом режиме
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EconomyActionsMobile_ECA_WIFI_PERIOD")]
        ECA_WIFI_PERIOD = 0x400000,

        /// <summary>
        /// Отключить BLE
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EconomyActionsMobile_ECA_BLE_OFF")]
        ECA_BLE_OFF = 0x800000,

        /// <summary>
        /// Отключить AGL  
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EconomyActionsMobile_ECA_AGL_OFF")]
        ECA_AGL_OFF = 0x10000000,

        /// <summary>
        /// Отключить UWB  
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EconomyActionsMobile_ECA_UWB_OFF")]
        ECA_UWB_OFF = 0x20000000,
    }

    /// <summary>
    /// Список действий по настройке кнопок для модификаций AGSTx
    /// </summary>
    public enum DeviceButtonFlag
    {
        /// <summary>
        /// Состояние кнопки SOS
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "DeviceButtonFlag_DF_MASK_BUTTON_SOS")]
        DF_MASK_BUTTON_SOS = 0x0,

        /// <summary>
        /// Состояние кнопки IN
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "DeviceButtonFlag_DF_MASK_BUTTON_IN")]
        DF_MASK_BUTTON_IN = 0x1,

        /// <summary>
        /// Состояние кнопки BUTTON1
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "DeviceButtonFlag_DF_MASK_BUTTON1")]
        DF_MASK_BUTTON1 = 0x2
    }

    /// <summary>
    /// Список положений дискретных входов на модификаций AGSTx (используется для индикации)
    /// </summary>
    public enum DeviceInputsFlags
    {
        /// <summary>
        /// Состояние входа SOS
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "DeviceInputsFlags_DF_MASK_BUTTON_SOS")]
        DF_MASK_BUTTON_SOS = 0x1,
        /// <summary>
        /// Состояние входа IN
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "DeviceInputsFlags_DF_MASK_BUTTON_IN")]
        DF_MASK_BUTTON_IN = 0x2
    }

    /// <summary>
    /// Список действий по настройке камеры для модификаций AGSTx
    /// </summary>
    [Flags]
    public enum EventActionsCamera
    {
        /// <summary>
        /// Действие не определено. Не использовать
        /// </summary>
        Action_NOTHING = 0x0,

        /// <summary>
        /// Выполнить действие 1
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventActionsCamera_Action1")]
        Action1 = 0x1,

        /// <summary>
        /// Выполнить действие 2
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventActionsCamera_Action2")]
        Action2 = 0x2,

        /// <summary>
        /// Выполнить действие 3
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventActionsCamera_Action3")]
        Action3 = 0x4,

        /// <summary>
        /// Выполнить действие 4
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventActionsCamera_Action4")]
        Action4 = 0x8,

        /// <summary>
        /// Выполнить действие 5
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventActionsCamera_Action5")]
        Action5 = 0x10,

        /// <summary>
        /// Выполнить действие 6
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventActionsCamera_Action6")]
        Action6 = 0x20,

        /// <summary>
        /// Выполнить действие 7
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventActionsCamera_Action7")]
        Action7 = 0x40,

        /// <summary>
        /// Выполнить действие 8
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventActionsCamera_Action8")]
        Action8 = 0x80,

        /// <summary>
        /// Выполнить действие 9
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventActionsCamera_Action9")]
        Action9 = 0x100,

        /// <summary>
        /// Выполнить действие 10
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventActionsCamera_Action10")]
        Action10 = 0x200,

        /// <summary>
        /// Выполнить действие 11
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventActionsCamera_Action11")]
        Action11 = 0x400,

        /// <summary>
        /// Выполнить действие 12
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventActionsCamera_Action12")]
        Action12 = 0x800,

        /// <summary>
        /// Выполнить действие 13
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventActionsCamera_Action13")]
        Action13 = 0x1000,

        /// <summary>
        /// Выполнить действие 14
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventActionsCamera_Action14")]
        Action14 = 0x2000,

        /// <summary>
        /// Выполнить действие 15
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventActionsCamera_Action15")]
        Action15 = 0x4000,

        /// <summary>
        /// Выполнить действие 16
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventActionsCamera_Action16")]
        Action16 = 0x8000
    }  

    /// <summary>
    /// Список действий по настройке уведомлений для модификаций AGSTx
    /// </summary>
    [Flags]
    public enum EventActionsMobile
    {
        /// <summary>
        /// Действие отсутствует
        /// </summary>
        EAM_NOTHING = 0x0,
        /// <summary>
        /// Выдать текущие координаты
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventActionsMobile_EAM_CURRENT_COORDINATES")]
        EAM_CURRENT_COORDINATES = 0x1,
        /// <summary>
        /// 	Выдать последние известные координаты
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventActionsMobile_EAM_PAST_COORDINATES")]
        EAM_PAST_COORDINATES = 0x2,
        /// <summary>
        /// Инициировать принудительную передачу
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventActionsMobile_EAM_TRANSMISSION")]
        EAM_TRANSMISSION = 0x4,
        /// <summary>
        /// Отправить команду в блок на выполнение
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventActionsMobile_EAM_COMMAND")]
        EAM_COMMAND = 0x8,
        /// <summary>
        /// Вызов номера 1
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventActionsMobile_EAM_MAKE_CALL1")]
        EAM_MAKE_CALL1 = 0x10,
        /// <summary>
        /// Automatically disconnetc 1
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventActionsMobile_EAM_STOP_CALL1")]
        EAM_STOP_CALL1 = 0x20,
        /// <summary>
        /// SMS на номер 1
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventActionsMobile_EAM_SEND_SMS1")]
        EAM_SEND_SMS1 = 0x40,
        /// <summary>
        /// Установить программный флаг
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventActionsMobile_EAM_FLAG_ON")]
        EAM_FLAG_ON = 0x100,
        /// <summary>
        /// Снять программный флаг
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventActionsMobile_EAM_FLAG_OFF")]
        EAM_FLAG_OFF = 0x200,
        /// <summary>
        /// Зафиксировать программный флаг
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventActionsMobile_EAM_FLAG_HOLD")]
        EAM_FLAG_HOLD = 0x400,
        /// <summary>
        /// Отправить команду в блок на выполнение
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventActionsMobile_EA_COMMAND")]
        EA_COMMAND = 0x800,

        /// <summary>
        /// Включить вибродвигатель
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventActionsMobile_EAM_VIBRO_ON")]
        EAM_VIBRO_ON = 0x1000,
        /// <summary>
        /// Выключить вибродвигатель
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventActionsMobile_EAM_VIBRO_OFF")]
        EAM_VIBRO_OFF = 0x2000,
        /// <summary>
        /// Включить пульсацию вибродвигателя
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventActionsMobile_EAM_VIBRO_PULSE")]
        EAM_VIBRO_PULSE = 0x4000,
        /// <summary>
        /// Зафиксировать состояние вибродвигателя
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventActionsMobile_EAM_VIBRO_HOLD")]
        EAM_VIBRO_HOLD = 0x8000,
        /// <summary>
        /// Включить индикатор
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventActionsMobile_EAM_LED_ON")]
        EAM_LED_ON = 0x10000,
        /// <summary>
        /// Выключить индикатор
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventActionsMobile_EAM_LED_OFF")]
        EAM_LED_OFF = 0x20000,
        /// <summary> 
        /// Пульсация индикатора
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventActionsMobile_EAM_LED_PULSE")]
        EAM_LED_PULSE = 0x40000,
        /// <summary>
        /// Зафиксировать состояние индикатора
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventActionsMobile_EAM_LED_HOLD")]
        EAM_LED_HOLD = 0x80000,
        /// <summary>
        /// Включить звуковой сигнал
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventActionsMobile_EAM_SOUND_ON")]
        EAM_SOUND_ON = 0x100000,
        /// <summary>
        /// Выключить звуковой сигнал
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventActionsMobile_EAM_SOUND_OFF")]
        EAM_SOUND_OFF = 0x200000,
        /// <summary>
        /// Пульсация звукового сигнала
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventActionsMobile_EAM_SOUND_PULSE")]
        EAM_SOUND_PULSE = 0x400000,
        /// <summary>
        /// Зафиксировать звуковой сигнал
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventActionsMobile_EAM_SOUND_HOLD")]
        EAM_SOUND_HOLD = 0x800000,
        /// <summary>
        /// Принять входящий звонок
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventActionsMobile_EAM_RECEIVE_CALL")]
        EAM_RECEIVE_CALL = 0x1000000,
        /// <summary>
        /// Отправить команду в модем
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventActionsMobile_EAM_COMMAND_NO_SAVE")]
        [MinVersion(4, typeof(Controls.AGSTControls.AgstEventsSettings))]
        EAM_COMMAND_NO_SAVE = 0x2000000
    }

    /// <summary>
    /// Источники событий мгновенных событиях для модификаций AGSTx
    /// </summary>
    public enum EventInstant
    {
        /// <summary>
        /// Отключен
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventInstant_EI_DISABLED")]
        EI_DISABLED,

        /// <summary>
        /// Свободное падение
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventInstant_EI_FALL")]
        EI_FALL,

        /// <summary>
        /// Удар
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventInstant_EI_STRIKE")]
        EI_STRIKE
    }

    /// <summary>
    /// Типы события таймера
    /// </summary>
    public enum EventTimerType
    {
        /// <summary>
        /// EET_DISABLED is 0, the default value of an EventTimerType field, so a timer type that
        /// was never set reads as this member. Its resource key spells the prefix EET exactly as
        /// the member name does, while the other three members use ETT in both name and key. A
        /// rename must keep each key string and its ResourceEnum entry in step. The values 0x1 to
        /// 0x3 are explicit, so inserting a member between them does not shift the existing
        /// numbers.
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventTimerType_EET_DISABLED")]
        EET_DISABLED = 0x0,
        /// <summary>
        /// Ежедневно
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventTimerType_ETT_DAILY")]
        ETT_DAILY = 0x1,
        /// <summary>
        /// Еженедельно
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventTimerType_ETT_WEEKLY")]
        ETT_WEEKLY = 0x2,
        /// <summary>
        /// Ежегодно
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "EventTimerType_ETT_YEARLY")]
        ETT_YEARLY = 0x3,
    }

    /// <summary>
    /// Типы настраиваемого условия в фильтре по данным GenericParam
    /// </summary>
    public enum GenericParamType
    {
        /// <summary> Не установлен </summary>
        GENERIC_PARAM_NO_DATA = 0x0,
        /// <summary> Беззнаковое целое, макс. 65535 </summary>
        [DescriptionResource(typeof(ResourceEnum), "GenericParamType_GENERIC_PARAM_UINT")]
        [HintResource(typeof(ResourceEnum), "GenericParamType_GENERIC_PARAM_UINT_Hint")]
        GENERIC_PARAM_UINT = 0x1,
        /// <summary> Знаковое целое, -2147483648 – 2147483647 </summary>
        [DescriptionResource(typeof(ResourceEnum), "GenericParamType_GENERIC_PARAM_INT")]
        [HintResource(typeof(ResourceEnum), "GenericParamType_GENERIC_PARAM_INT_Hint")]
        GENERIC_PARAM_INT = 0x2,
        /// <summary> Действительное, 3.4E-38 – 3.4E+38 </summary>
        [DescriptionResource(typeof(ResourceEnum), "GenericParamType_GENERIC_PARAM_FLOAT")]
        [HintResource(typeof(ResourceEnum), "GenericParamType_GENERIC_PARAM_FLOAT_Hint")]
        GENERIC_PARAM_FLOAT = 0x3,
        /// <summary> Битовое поле, 0 – 7 </summary>
        [DescriptionResource(typeof(ResourceEnum), "GenericParamType_GENERIC_PARAM_BITFIELD")]
        [HintResource(typeof(ResourceEnum), "GenericParamType_GENERIC_PARAM_BITFIELD_Hint")]
        GENERIC_PARAM_BITFIELD = 0x4,
    }

    /// <summary>
    /// Типы отбора для рассылки SMS
    /// </summary>
    public enum GsmSimSelectMode
    {
        /// <summary>
        /// Выбиратать любой из SIM-карт
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "GsmSimSelectMode_GSSM_SEND_ANY")]
        GSSM_SEND_ANY = 0,
        /// <summary>
        /// Выбирать любой из SIM-карт не в черном списке
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "GsmSimSelectMode_GSSM_SEND_NOT_BLACKLIST")]
        GSSM_SEND_NOT_BLACKLIST = 1,
        /// <summary>
        /// Выбирать любой из SIM-карт из соответствующего списка
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "GsmSimSelectMode_GSSM_SEND_IN_LIST")]
        GSSM_SEND_IN_LIST = 2,
    }

    /// <summary>
    /// Типы сообщений об ошибках
    /// </summary>
    public enum ErrorType
    {
        /// <summary>
        /// Пассивные ошибки
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "ErrorType_Passive")]
        Passive = 0,

        /// <summary>
        /// Активные ошибки
        /// </summary>
        [DescriptionResource(typeof(ResourceEnum), "ErrorType_Active")]
        Active = 1
    }
}
