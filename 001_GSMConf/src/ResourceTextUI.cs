namespace GSMConf
{
    using global::System;
    
    
    internal partial class ResourceTextUI {
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Некорректно указан параметр  &quot;Порт0&quot; - &quot;0... 65535&quot;.
        ///
        ///.
        /// </summary>
        internal static string AgstIndoorSettings_BeforeWriteConfig_SsidUncorrected {
            // Every property here follows one pattern. The property name and the resource key are
            // the same string, and the getter asks ResourceManager for that key in
            // resourceCulture. When resourceCulture is null, ResourceManager falls back to the
            // current UI culture of the calling thread.
            get {
                // Each read does a fresh lookup, so the text follows the culture in effect at the
                // moment of the call. A string already copied into a control does not change if
                // the culture changes later. If the resources load but hold no entry for this key
                // in the culture or any fallback, GetString returns null instead of throwing.
                return ResourceTextUI.ResourceManager.GetString("AgstIndoorSettings_BeforeWriteConfig_SsidUncorrected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Некорректно указан параметр  &quot;Порт0&quot; - &quot;0... 65535&quot;.
        /// </summary>
        internal static string AgstIndoorSettings_BeforeWriteConfig_SsidUncorrectedMaxValue {
            get {
                // This text is the same port range warning as
                // AgstIndoorSettings_BeforeWriteConfig_SsidUncorrected. It is a separate entry, so
                // each can be translated on its own. Renaming the property without renaming the
                // key string keeps the old entry in use.
                return ResourceTextUI.ResourceManager.GetString("AgstIndoorSettings_BeforeWriteConfig_SsidUncorrectedMaxValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Внутри помещения.
        /// </summary>
        internal static string AgstIndoorSettings_Tab {
            get {
                // The tab title comes from the culture active at the moment of the read. A tab
                // built before a culture switch keeps the old title.
                return ResourceTextUI.ResourceManager.GetString("AgstIndoorSettings_Tab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на , GLONASS.
        /// </summary>
        internal static string AgstLLSBleSettings_AgstLLSBleSettings_NameAddNotGlonarus {
            get {
                // The value begins with a comma and a space, so it reads as a suffix after another
                // name. Trimming the leading characters would run the two words together.
                return ResourceTextUI.ResourceManager.GetString("AgstLLSBleSettings_AgstLLSBleSettings_NameAddNotGlonarus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Некорректно указан параметр Адреса БУ.АТК.ЛЛС – 0... 65535.
        /// </summary>
        internal static string AgstLLSBleSettings_BeforeWriteConfig_UncorrectedAddresTkls {
            get {
                // The range 0...65535 is the full span of an unsigned 16-bit value (2^16 − 1 =
                // 65535). The bounds exist only inside this text, so changing an accepted range
                // elsewhere does not update the message.
                return ResourceTextUI.ResourceManager.GetString("AgstLLSBleSettings_BeforeWriteConfig_UncorrectedAddresTkls", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Некорректно указан параметр Периода опроса ЛЛС – 0-255с.
        /// </summary>
        internal static string AgstLLSBleSettings_BeforeWriteConfig_UncorrectedRangeTkls {
            get {
                // The range 0-255 is the span of one unsigned byte (2^8 − 1 = 255). A seconds unit
                // follows the upper bound in the text.
                return ResourceTextUI.ResourceManager.GetString("AgstLLSBleSettings_BeforeWriteConfig_UncorrectedRangeTkls", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на GLONASS.
        /// </summary>
        internal static string AgstLLSBleSettings_Tab_NameGlonarus {
            get {
                // This entry holds the Latin spelling "GLONASS". AgstLLSSettings_Glonarus_Tab
                // holds the Cyrillic spelling, and the two are independent entries.
                return ResourceTextUI.ResourceManager.GetString("AgstLLSBleSettings_Tab_NameGlonarus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Некорректно указан параметр Адреса БУ.АТК.ЛЛС – 0... 65535.
        /// </summary>
        internal static string AgstLLSSettings_BeforeWriteConfig_WarningLlsIntAddres {
            get {
                // The wording is the same as
                // AgstLLSBleSettings_BeforeWriteConfig_UncorrectedAddresTkls but under its own
                // key. Editing one text leaves the other unchanged.
                return ResourceTextUI.ResourceManager.GetString("AgstLLSSettings_BeforeWriteConfig_WarningLlsIntAddres", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Некорректно указан параметр Периода опроса ЛЛС – 0-255с.
        /// </summary>
        internal static string AgstLLSSettings_BeforeWriteConfig_WarningPeriodWr {
            get {
                // The wording is the same as
                // AgstLLSBleSettings_BeforeWriteConfig_UncorrectedRangeTkls, again under its own
                // key with the 0-255 byte range.
                return ResourceTextUI.ResourceManager.GetString("AgstLLSSettings_BeforeWriteConfig_WarningPeriodWr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Десятеричный.
        /// </summary>
        internal static string AgstLLSSettings_ConfigReaded_Collumn_Decimal {
            get {
                // This caption pairs with AgstLLSSettings_ConfigReaded_Collumn_Hex. Both should be
                // translated together so the decimal and hexadecimal captions stay consistent.
                return ResourceTextUI.ResourceManager.GetString("AgstLLSSettings_ConfigReaded_Collumn_Decimal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Шестнадцатеричный.
        /// </summary>
        internal static string AgstLLSSettings_ConfigReaded_Collumn_Hex {
            get {
                // This is the hexadecimal half of the caption pair for the same column as
                // AgstLLSSettings_ConfigReaded_Collumn_Decimal.
                return ResourceTextUI.ResourceManager.GetString("AgstLLSSettings_ConfigReaded_Collumn_Hex", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ГЛОНАСС.
        /// </summary>
        internal static string AgstLLSSettings_Glonarus_Tab {
            get {
                return ResourceTextUI.ResourceManager.GetString("AgstLLSSettings_Glonarus_Tab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Бортовой ЛЛС.
        /// </summary>
        internal static string AgstLLSSettings_Tab {
            get {
                return ResourceTextUI.ResourceManager.GetString("AgstLLSSettings_Tab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Маячковые локаторы.
        /// </summary>
        internal static string AgstLocatorSettings_Tab {
            get {
                return ResourceTextUI.ResourceManager.GetString("AgstLocatorSettings_Tab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на , GLONASS.
        /// </summary>
        internal static string AgstMarkerAir_AgstMarkerAir_Load_NameAddNotGlonarus {
            get {
                return ResourceTextUI.ResourceManager.GetString("AgstMarkerAir_AgstMarkerAir_Load_NameAddNotGlonarus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Некорректно указан параметр Периода - 0... 65535.
        /// </summary>
        internal static string AgstMarkerAir_BeforeWriteConfig_PeriodWarningMessage {
            get {
                // The period range 0...65535 again matches the span of an unsigned 16-bit value.
                return ResourceTextUI.ResourceManager.GetString("AgstMarkerAir_BeforeWriteConfig_PeriodWarningMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Маркерный воздушный.
        /// </summary>
        internal static string AgstMarkerAir_Tab {
            get {
                return ResourceTextUI.ResourceManager.GetString("AgstMarkerAir_Tab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Некорректно указан параметр &quot;Адрес ОУ АТКС-А&quot; - &quot;0... 65535&quot;.
        /// </summary>
        internal static string AgstModbusCRSettings_BeforeWriteConfig_UncorrectedRange {
            get {
                // In the stored text the parameter name and the range sit in plain double quotes.
                // The &quot; seen in the summary is only XML escaping in the source comment.
                return ResourceTextUI.ResourceManager.GetString("AgstModbusCRSettings_BeforeWriteConfig_UncorrectedRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Десятеричный.
        /// </summary>
        internal static string AgstModbusCRSettings_ConfigReaded_ColumnAddres_Decimal {
            get {
                // This caption has the same text as AgstLLSSettings_ConfigReaded_Collumn_Decimal
                // but is a separate key, so the two screens can be worded apart.
                return ResourceTextUI.ResourceManager.GetString("AgstModbusCRSettings_ConfigReaded_ColumnAddres_Decimal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Шестнадцатеричный.
        /// </summary>
        internal static string AgstModbusCRSettings_ConfigReaded_ColumnAddres_Hex {
            get {
                return ResourceTextUI.ResourceManager.GetString("AgstModbusCRSettings_ConfigReaded_ColumnAddres_Hex", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ГЛОНАСС.
        /// </summary>
        internal static string AgstModbusCRSettings_Glonarus_Tab {
            get {
                return ResourceTextUI.ResourceManager.GetString("AgstModbusCRSettings_Glonarus_Tab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Цифровые концентраторы.
        /// </summary>
        internal static string AgstModbusCRSettings_Tab {
            get {
                return ResourceTextUI.ResourceManager.GetString("AgstModbusCRSettings_Tab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Некорректно указан параметр &quot;Таймаут длинный&quot; - &quot;5..9990&quot;.
        /// </summary>
        internal static string AgstModbusParamsSettings_BeforeWriteConfig_LongTimeout_OutOfRange {
            get {
                // The long timeout allows 5..9990, a wider upper bound than the short timeout
                // (5..999) and the inter-character timeout (60..999). These numbers live only in
                // the message text.
                return ResourceTextUI.ResourceManager.GetString("AgstModbusParamsSettings_BeforeWriteConfig_LongTimeout_OutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Некорректно указан параметр &quot;Таймаут межсимв.&quot; - &quot;60..999&quot;.
        /// </summary>
        internal static string AgstModbusParamsSettings_BeforeWriteConfig_Parameter_OutOfRange {
            get {
                // The text names the inter-character timeout with bounds 60..999. Its lower bound
                // is higher than that of either the short or the long timeout.
                return ResourceTextUI.ResourceManager.GetString("AgstModbusParamsSettings_BeforeWriteConfig_Parameter_OutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Некорректно указан параметр &quot;Таймаут короткий&quot; - &quot;5..999&quot;.
        /// </summary>
        internal static string AgstModbusParamsSettings_BeforeWriteConfig_ShortTimeout_OutOfRange {
            get {
                // The short timeout text gives 5..999. It shares its lower bound of 5 with the
                // long timeout and differs only in the upper bound.
                return ResourceTextUI.ResourceManager.GetString("AgstModbusParamsSettings_BeforeWriteConfig_ShortTimeout_OutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Адрес.
        /// </summary>
        internal static string AgstModbusParamsSettings_ConfigReaded_AddresCaption {
            get {
                // This caption pairs with AgstModbusParamsSettings_ConfigReaded_AddresCaption_Hex
                // for the address column in its two number bases.
                return ResourceTextUI.ResourceManager.GetString("AgstModbusParamsSettings_ConfigReaded_AddresCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Адрес (hex).
        /// </summary>
        internal static string AgstModbusParamsSettings_ConfigReaded_AddresCaption_Hex {
            get {
                // The "(hex)" suffix is part of the stored text. Code that builds the hexadecimal
                // caption from the plain one would duplicate it.
                return ResourceTextUI.ResourceManager.GetString("AgstModbusParamsSettings_ConfigReaded_AddresCaption_Hex", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Регистр.
        /// </summary>
        internal static string AgstModbusParamsSettings_ConfigReaded_Registr {
            get {
                // This caption pairs with AgstModbusParamsSettings_ConfigReaded_Registr_Hex for
                // the register column.
                return ResourceTextUI.ResourceManager.GetString("AgstModbusParamsSettings_ConfigReaded_Registr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Регистр (hex).
        /// </summary>
        internal static string AgstModbusParamsSettings_ConfigReaded_Registr_Hex {
            get {
                return ResourceTextUI.ResourceManager.GetString("AgstModbusParamsSettings_ConfigReaded_Registr_Hex", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Регистр.
        /// </summary>
        internal static string AgstModbusParamsSettings_ConfigReaded_RegistrToolTip {
            get {
                // The tooltip text equals the caption text of
                // AgstModbusParamsSettings_ConfigReaded_Registr, but it has its own key. Changing
                // the caption does not change the tooltip.
                return ResourceTextUI.ResourceManager.GetString("AgstModbusParamsSettings_ConfigReaded_RegistrToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Регистр (hex).
        /// </summary>
        internal static string AgstModbusParamsSettings_ConfigReaded_RegistrToolTip_Hex {
            get {
                // The hexadecimal tooltip equals the caption
                // AgstModbusParamsSettings_ConfigReaded_Registr_Hex under a separate key.
                return ResourceTextUI.ResourceManager.GetString("AgstModbusParamsSettings_ConfigReaded_RegistrToolTip_Hex", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вы действительно хотите изменить столбец &quot;Адрес&quot;?
        ///И подставить вместо него их десятеричные эквиваленты?.
        /// </summary>
        internal static string AgstModbusParamsSettings_rieAddrTe_Click_MB_Hint {
            get {
                // The value contains a line break, so the prompt shows the question on one line
                // and the follow-up on the next. This Click variant asks for decimal equivalents.
                return ResourceTextUI.ResourceManager.GetString("AgstModbusParamsSettings_rieAddrTe_Click_MB_Hint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вы действительно хотите изменить столбец &quot;Адрес&quot;?
        ///И подставить вместо шестнадцатеричных  - десятеричные эквиваленты?.
        /// </summary>
        internal static string AgstModbusParamsSettings_rieAddrTe_Click_MB_HintDecimal {
            get {
                // This Click variant asks to swap hexadecimal values for decimal ones. The two
                // spaces before the dash are part of the stored text.
                return ResourceTextUI.ResourceManager.GetString("AgstModbusParamsSettings_rieAddrTe_Click_MB_HintDecimal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вы действительно хотите изменить столбец &quot;Адрес&quot;?
        ///И подставить вместо него их шестнадцатеричные эквиваленты?.
        /// </summary>
        internal static string AgstModbusParamsSettings_rieAddrTe_EditValueChanging_MB_Hint {
            get {
                // This asks for hexadecimal equivalents, the opposite direction of
                // AgstModbusParamsSettings_rieAddrTe_Click_MB_Hint.
                return ResourceTextUI.ResourceManager.GetString("AgstModbusParamsSettings_rieAddrTe_EditValueChanging_MB_Hint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вы действительно хотите изменить столбец &quot;Адрес&quot;?
        ///И подставить вместо десятеричных  - шестнадцатеричные эквиваленты?.
        /// </summary>
        internal static string AgstModbusParamsSettings_rieAddrTe_EditValueChanging_MB_HintDecimal {
            get {
                // This asks to swap decimal values for hexadecimal ones, the reverse of
                // AgstModbusParamsSettings_rieAddrTe_Click_MB_HintDecimal.
                return ResourceTextUI.ResourceManager.GetString("AgstModbusParamsSettings_rieAddrTe_EditValueChanging_MB_HintDecimal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вы действительно хотите изменить столбец &quot;Длина&quot;?
        ///И подставить вместо него их десятеричные эквиваленты?.
        /// </summary>
        internal static string AgstModbusParamsSettings_rieLenTe_Click_MB_Hint {
            get {
                // The text is identical to
                // AgstModbusParamsSettings_rieLenTe_EditValueChanging_Combo_MB_Hint, but the two
                // keys are resolved independently.
                return ResourceTextUI.ResourceManager.GetString("AgstModbusParamsSettings_rieLenTe_Click_MB_Hint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вы действительно хотите изменить столбец &quot;Длина&quot;?
        ///И подставить вместо него их десятеричные эквиваленты?.
        /// </summary>
        internal static string AgstModbusParamsSettings_rieLenTe_EditValueChanging_Combo_MB_Hint {
            get {
                // This is the same two-line length prompt as
                // AgstModbusParamsSettings_rieLenTe_Click_MB_Hint, kept as a separate entry.
                return ResourceTextUI.ResourceManager.GetString("AgstModbusParamsSettings_rieLenTe_EditValueChanging_Combo_MB_Hint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вы действительно хотите изменить столбец &quot;Тип-Длина&quot;?
        ///На не длинные типы?.
        /// </summary>
        internal static string AgstModbusParamsSettings_rieLenTe_EditValueChanging_MB_NotLong {
            get {
                // The second line of this prompt asks about switching the "Type-Length" column to
                // non-long types.
                return ResourceTextUI.ResourceManager.GetString("AgstModbusParamsSettings_rieLenTe_EditValueChanging_MB_NotLong", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вы действительно хотите изменить столбец &quot;Длина&quot;?
        ///И подставить вместо шестнадцатеричных   - десятеричные эквиваленты?.
        /// </summary>
        internal static string AgstModbusParamsSettings_rieLenTe_EditValueChanging_NotCombo_MB_Hint {
            get {
                // This asks to swap hexadecimal for decimal in the length column. Three spaces
                // precede the dash in the stored text.
                return ResourceTextUI.ResourceManager.GetString("AgstModbusParamsSettings_rieLenTe_EditValueChanging_NotCombo_MB_Hint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вы действительно хотите изменить столбец &quot;Регистр&quot;?
        ///И подставить вместо него их десятеричные эквиваленты?.
        /// </summary>
        internal static string AgstModbusParamsSettings_rieRegTe_Click_MB_Hint {
            get {
                // The register column Click prompt has the same two-line shape as the address and
                // length prompts.
                return ResourceTextUI.ResourceManager.GetString("AgstModbusParamsSettings_rieRegTe_Click_MB_Hint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вы действительно хотите изменить столбец &quot;Регистр&quot;?
        ///И подставить вместо шестнадцатеричных  - десятеричные эквиваленты?.
        /// </summary>
        internal static string AgstModbusParamsSettings_rieRegTe_Click_MB_HintDecimal {
            get {
                // This asks to swap hexadecimal register values for decimal ones.
                return ResourceTextUI.ResourceManager.GetString("AgstModbusParamsSettings_rieRegTe_Click_MB_HintDecimal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вы действительно хотите изменить столбец &quot;Регистр&quot;?
        ///И подставить вместо него их шестнадцатеричные эквиваленты?.
        /// </summary>
        internal static string AgstModbusParamsSettings_rieRegTe_EditValueChanging_Mb_Hint {
            get {
                // This asks for hexadecimal register equivalents, the reverse of
                // AgstModbusParamsSettings_rieRegTe_Click_MB_Hint.
                return ResourceTextUI.ResourceManager.GetString("AgstModbusParamsSettings_rieRegTe_EditValueChanging_Mb_Hint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вы действительно хотите изменить столбец &quot;Регистр&quot;?
        ///И подставить вместо десятеричных   - шестнадцатеричные эквиваленты?.
        /// </summary>
        internal static string AgstModbusParamsSettings_rieRegTe_EditValueChanging_Mb_hintDecimal {
            get {
                // This asks to swap decimal register values for hexadecimal ones. Three spaces
                // precede the dash in the stored text.
                return ResourceTextUI.ResourceManager.GetString("AgstModbusParamsSettings_rieRegTe_EditValueChanging_Mb_hintDecimal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Код Modbus.
        /// </summary>
        internal static string AgstModbusParamsSettings_Tab {
            get {
                return ResourceTextUI.ResourceManager.GetString("AgstModbusParamsSettings_Tab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Грузовой.
        /// </summary>
        internal static string AgstMotionSettings_AgstMotionSettings_cbVechType_Cargo {
            get {
                // The four vehicle type texts are looked up one by one. A list filled once keeps
                // the texts of the culture that was active at fill time.
                return ResourceTextUI.ResourceManager.GetString("AgstMotionSettings_AgstMotionSettings_cbVechType_Cargo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Иное.
        /// </summary>
        internal static string AgstMotionSettings_AgstMotionSettings_cbVechType_Other {
            get {
                return ResourceTextUI.ResourceManager.GetString("AgstMotionSettings_AgstMotionSettings_cbVechType_Other", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пассажирский.
        /// </summary>
        internal static string AgstMotionSettings_AgstMotionSettings_cbVechType_Passenger {
            get {
                return ResourceTextUI.ResourceManager.GetString("AgstMotionSettings_AgstMotionSettings_cbVechType_Passenger", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Спец-е ТС.
        /// </summary>
        internal static string AgstMotionSettings_AgstMotionSettings_cbVechType_Spec {
            get {
                return ResourceTextUI.ResourceManager.GetString("AgstMotionSettings_AgstMotionSettings_cbVechType_Spec", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Настройка сработки датчика ДРС производится в условиях, регламентированных техдокументацией на датчик..
        /// </summary>
        internal static string AgstMotionSettings_AgstMotionSettings_Load_rowState_ToolTip {
            get {
                // This tooltip is one sentence ending in a period, plus the period the summary
                // adds after every value.
                return ResourceTextUI.ResourceManager.GetString("AgstMotionSettings_AgstMotionSettings_Load_rowState_ToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Настройка осуществляется выбором из:
        ///&quot;Высоким-Низким уровнем&quot; - нулевое значение бита - ложь,
        ///единичное значение - истина. .
        /// </summary>
        internal static string AgstMotionSettings_RieLuDiscrSource_Click_ShowHint {
            get {
                // The hint spans several lines and keeps a trailing space before its final period.
                // A display that trims whitespace would not change its meaning.
                return ResourceTextUI.ResourceManager.GetString("AgstMotionSettings_RieLuDiscrSource_Click_ShowHint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Настройка осуществляется выбором из:
        ///&quot;По событию&quot; - сработка датчика определяется по переднему фронту бита;
        ///&quot;По уровню&quot; - сработка датчика определяется значением бита.
        ///.
        /// </summary>
        internal static string AgstMotionSettings_RieLuFlagSource_Click_ShowHint {
            get {
                // The two options appear in plain double quotes, each on its own line. A line
                // break also follows the last sentence.
                return ResourceTextUI.ResourceManager.GetString("AgstMotionSettings_RieLuFlagSource_Click_ShowHint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Настройка осуществляется выбором из:
        ///&quot;Эквивалент сработки&quot; - нулевое значение бита - сработка датчика &quot;Замок закрыт&quot;,
        ///единичное значение - сработка датчика &quot;Замок открыт&quot;;
        ///&quot;Эквивалент несрабатывания&quot; - нулевое значение бита - сработка датчика &quot;Замок открыт&quot;,
        ///единичное значение - сработка датчика &quot;Замок закрыт&quot;..
        /// </summary>
        internal static string AgstMotionSettings_RieLuInputSource_Click_ShowHint {
            get {
                // This hint runs over four lines: two options, each with both bit values and the
                // resulting lock state.
                return ResourceTextUI.ResourceManager.GetString("AgstMotionSettings_RieLuInputSource_Click_ShowHint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Движение.
        /// </summary>
        internal static string AgstMotionSettings_Tab {
            get {
                return ResourceTextUI.ResourceManager.GetString("AgstMotionSettings_Tab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Контрол навигации.
        /// </summary>
        internal static string AgstNavigationControl_Tab {
            get {
                return ResourceTextUI.ResourceManager.GetString("AgstNavigationControl_Tab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Wi-Fi.
        /// </summary>
        internal static string AgstNavigationSettings_AgstNavigationSettings_lcLocatorMedia_WiFi {
            get {
                // The locator media and type names are short literal captions. Replacing them with
                // codes would change what the list shows in every culture.
                return ResourceTextUI.ResourceManager.GetString("AgstNavigationSettings_AgstNavigationSettings_lcLocatorMedia_WiFi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на GSM.
        /// </summary>
        internal static string AgstNavigationSettings_AgstNavigationSettings_LocatorTypeGsm {
            get {
                return ResourceTextUI.ResourceManager.GetString("AgstNavigationSettings_AgstNavigationSettings_LocatorTypeGsm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на GSM-локатор №1.
        /// </summary>
        internal static string AgstNavigationSettings_AgstNavigationSettings_LocatorTypeGsm1 {
            get {
                // Each numbered GSM locator (№1 to №3) has a caption and a tooltip under separate
                // keys.
                return ResourceTextUI.ResourceManager.GetString("AgstNavigationSettings_AgstNavigationSettings_LocatorTypeGsm1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Репозиторий работы с локатором GSM-локатор №1.
        /// </summary>
        internal static string AgstNavigationSettings_AgstNavigationSettings_LocatorTypeGsm1_ToolTip {
            get {
                return ResourceTextUI.ResourceManager.GetString("AgstNavigationSettings_AgstNavigationSettings_LocatorTypeGsm1_ToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на GSM-локатор №2.
        /// </summary>
        internal static string AgstNavigationSettings_AgstNavigationSettings_LocatorTypeGsm2 {
            get {
                return ResourceTextUI.ResourceManager.GetString("AgstNavigationSettings_AgstNavigationSettings_LocatorTypeGsm2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Репозиторий работы с локатором GSM-локатор №2..
        /// </summary>
        internal static string AgstNavigationSettings_AgstNavigationSettings_LocatorTypeGsm2_ToolTip {
            get {
                return ResourceTextUI.ResourceManager.GetString("AgstNavigationSettings_AgstNavigationSettings_LocatorTypeGsm2_ToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на GSM-локатор №3.
        /// </summary>
        internal static string AgstNavigationSettings_AgstNavigationSettings_LocatorTypeGsm3 {
            get {
                return ResourceTextUI.ResourceManager.GetString("AgstNavigationSettings_AgstNavigationSettings_LocatorTypeGsm3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Репозиторий работы с локатором GSM-локатор №3..
        /// </summary>
        internal static string AgstNavigationSettings_AgstNavigationSettings_LocatorTypeGsm3_ToolTip {
            get {
                return ResourceTextUI.ResourceManager.GetString("AgstNavigationSettings_AgstNavigationSettings_LocatorTypeGsm3_ToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ГЛОНАСС.
        /// </summary>
        internal static string AgstNavigationSettings_AgstNavigationSettings_supportNav_Glonas {
            get {
                // The navigation system choices are three independent entries: "ГЛОНАСС",
                // "ГЛОНАСС/GPS" and "GPS".
                return ResourceTextUI.ResourceManager.GetString("AgstNavigationSettings_AgstNavigationSettings_supportNav_Glonas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ГЛОНАСС/GPS.
        /// </summary>
        internal static string AgstNavigationSettings_AgstNavigationSettings_supportNav_GlonasGps {
            get {
                return ResourceTextUI.ResourceManager.GetString("AgstNavigationSettings_AgstNavigationSettings_supportNav_GlonasGps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на GPS.
        /// </summary>
        internal static string AgstNavigationSettings_AgstNavigationSettings_supportNav_Gps {
            get {
                return ResourceTextUI.ResourceManager.GetString("AgstNavigationSettings_AgstNavigationSettings_supportNav_Gps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Значение скорости заднего хода..
        /// </summary>
        internal static string AgstNavigationSettings_BeforeWriteConfig_filterBack_OutOfRange {
            get {
                // The text names the reverse speed value and gives no numeric bounds.
                return ResourceTextUI.ResourceManager.GetString("AgstNavigationSettings_BeforeWriteConfig_filterBack_OutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Значение скорости застревания..
        /// </summary>
        internal static string AgstNavigationSettings_BeforeWriteConfig_filterStick_OutOfRange {
            get {
                // The text names the stuck speed value and, like the reverse speed text, carries
                // no bounds.
                return ResourceTextUI.ResourceManager.GetString("AgstNavigationSettings_BeforeWriteConfig_filterStick_OutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не задан динамический режим.
        /// </summary>
        internal static string AgstNavigationSettings_BeforeWriteConfig_NotSelecteddynMode {
            get {
                return ResourceTextUI.ResourceManager.GetString("AgstNavigationSettings_BeforeWriteConfig_NotSelecteddynMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не задан режим навигации..
        /// </summary>
        internal static string AgstNavigationSettings_BeforeWriteConfig_NotSelectedNavMode {
            get {
                return ResourceTextUI.ResourceManager.GetString("AgstNavigationSettings_BeforeWriteConfig_NotSelectedNavMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Данный контроллер не поддерживает включение навигации!
        ///Проверьте режим работы контроллера..
        /// </summary>
        internal static string AgstNavigationSettings_CheckUnsupportNavAsync_NotSupport {
            get {
                // The message spans two lines: the refusal, then the advice to check the
                // controller's operating mode.
                return ResourceTextUI.ResourceManager.GetString("AgstNavigationSettings_CheckUnsupportNavAsync_NotSupport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка при разборе буфера. {0}.
        /// </summary>
        internal static string AgstNavigationSettings_ConfigReaded_Exception {
            get {
                // The text contains {0} and must go through string.Format with at least one
                // argument. Format with no arguments throws FormatException, and showing it
                // without Format displays the literal "{0}".
                return ResourceTextUI.ResourceManager.GetString("AgstNavigationSettings_ConfigReaded_Exception", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Легковые автомобили.
        /// </summary>
        internal static string AgstNavigationSettings_dynamicModeItems_Name0 {
            get {
                // Each dynamic mode item has a caption key and a matching "_ToolTip" key. All of
                // the tooltips hold the same text.
                return ResourceTextUI.ResourceManager.GetString("AgstNavigationSettings_dynamicModeItems_Name0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Динам. режим навигации.
        /// </summary>
        internal static string AgstNavigationSettings_dynamicModeItems_Name0_ToolTip {
            get {
                // This tooltip text repeats for every dynamic mode item. Changing one entry does
                // not change the others.
                return ResourceTextUI.ResourceManager.GetString("AgstNavigationSettings_dynamicModeItems_Name0_ToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пешеход.
        /// </summary>
        internal static string AgstNavigationSettings_dynamicModeItems_Name2 {
            get {
                return ResourceTextUI.ResourceManager.GetString("AgstNavigationSettings_dynamicModeItems_Name2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Динам. режим навигации.
        /// </summary>
        internal static string AgstNavigationSettings_dynamicModeItems_Name2_ToolTip {
            get {
                return ResourceTextUI.ResourceManager.GetString("AgstNavigationSettings_dynamicModeItems_Name2_ToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Автомобиль.
        /// </summary>
        internal static string AgstNavigationSettings_dynamicModeItems_Name3 {
            get {
                return ResourceTextUI.ResourceManager.GetString("AgstNavigationSettings_dynamicModeItems_Name3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Динам. режим навигации.
        /// </summary>
        internal static string AgstNavigationSettings_dynamicModeItems_Name3_ToolTip {
            get {
                return ResourceTextUI.ResourceManager.GetString("AgstNavigationSettings_dynamicModeItems_Name3_ToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Самолет.
        /// </summary>
        internal static string AgstNavigationSettings_dynamicModeItems_Name4 {
            get {
                return ResourceTextUI.ResourceManager.GetString("AgstNavigationSettings_dynamicModeItems_Name4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Динам. режим навигации.
        /// </summary>
        internal static string AgstNavigationSettings_dynamicModeItems_Name4_ToolTip {
            get {
                return ResourceTextUI.ResourceManager.GetString("AgstNavigationSettings_dynamicModeItems_Name4_ToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Морской режим.
        /// </summary>
        internal static string AgstNavigationSettings_dynamicModeItems_Name5 {
            get {
                return ResourceTextUI.ResourceManager.GetString("AgstNavigationSettings_dynamicModeItems_Name5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Динам. режим навигации.
        /// </summary>
        internal static string AgstNavigationSettings_dynamicModeItems_Name5_ToolTip {
            get {
                return ResourceTextUI.ResourceManager.GetString("AgstNavigationSettings_dynamicModeItems_Name5_ToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обычный.
        /// </summary>
        internal static string AgstNavigationSettings_dynamicModeItems_Name6 {
            get {
                return ResourceTextUI.ResourceManager.GetString("AgstNavigationSettings_dynamicModeItems_Name6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Динам. режим навигации.
        /// </summary>
        internal static string AgstNavigationSettings_dynamicModeItems_Name6_ToolTip {
            get {
                return ResourceTextUI.ResourceManager.GetString("AgstNavigationSettings_dynamicModeItems_Name6_ToolTip", resourceCulture);
            }
        }
        
        internal static string AgstNavigationSettings_dynamicModeItems_Name7 {
            get {
                // This entry follows the same pattern as the other dynamic mode items. Its tooltip
                // is AgstNavigationSettings_dynamicModeItems_Name7_ToolTip.
                return ResourceTextUI.ResourceManager.GetString("AgstNavigationSettings_dynamicModeItems_Name7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Динам. режим навигации.
        /// </summary>
        internal static string AgstNavigationSettings_dynamicModeItems_Name7_ToolTip {
            get {
                return ResourceTextUI.ResourceManager.GetString("AgstNavigationSettings_dynamicModeItems_Name7_ToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ограничение 1g воздух.
        /// </summary>
        internal static string AgstNavigationSettings_dynamicModeItems_Name8 {
            get {
                return ResourceTextUI.ResourceManager.GetString("AgstNavigationSettings_dynamicModeItems_Name8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Динам. режим навигации.
        /// </summary>
        internal static string AgstNavigationSettings_dynamicModeItems_Name8_ToolTip {
            get {
                return ResourceTextUI.ResourceManager.GetString("AgstNavigationSettings_dynamicModeItems_Name8_ToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ограничение 1g сухопутный.
        /// </summary>
        internal static string AgstNavigationSettings_dynamicModeItems_Name9 {
            get {
                return ResourceTextUI.ResourceManager.GetString("AgstNavigationSettings_dynamicModeItems_Name9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Динам. режим навигации.
        /// </summary>
        internal static string AgstNavigationSettings_dynamicModeItems_Name9_ToolTip {
            get {
                return ResourceTextUI.ResourceManager.GetString("AgstNavigationSettings_dynamicModeItems_Name9_ToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не определенный код ошибки при вызове запроса конфигурации - {0}.
        /// </summary>
        internal static string AgstNavigationSettings_groupControl1_CustomButtonClick_Exception {
            get {
                // {0} takes the error code. For example, Format(text, 5) ends the message with "-
                // 5".
                return ResourceTextUI.ResourceManager.GetString("AgstNavigationSettings_groupControl1_CustomButtonClick_Exception", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Успешно.
        /// </summary>
        internal static string AgstNavigationSettings_groupControl1_CustomButtonClick_successfully {
            get {
                // This is the single success word shown for the same button action as the error
                // text above.
                return ResourceTextUI.ResourceManager.GetString("AgstNavigationSettings_groupControl1_CustomButtonClick_successfully", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Навигация.
        /// </summary>
        internal static string AgstNavigationSettings_Tab {
            get {
                return ResourceTextUI.ResourceManager.GetString("AgstNavigationSettings_Tab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Интернет..
        /// </summary>
        internal static string AgstNtpSettings_AgstNtpSettings_Source_Arbitrary {
            get {
                // The value ends with a period that is part of the stored text.
                return ResourceTextUI.ResourceManager.GetString("AgstNtpSettings_AgstNtpSettings_Source_Arbitrary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сервер 1.
        /// </summary>
        internal static string AgstNtpSettings_AgstNtpSettings_Source_Server1 {
            get {
                // The three server captions differ only in their trailing digit, 1 to 3.
                return ResourceTextUI.ResourceManager.GetString("AgstNtpSettings_AgstNtpSettings_Source_Server1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сервер 2.
        /// </summary>
        internal static string AgstNtpSettings_AgstNtpSettings_Source_Server2 {
            get {
                return ResourceTextUI.ResourceManager.GetString("AgstNtpSettings_AgstNtpSettings_Source_Server2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сервер 3.
        /// </summary>
        internal static string AgstNtpSettings_AgstNtpSettings_Source_Server3 {
            get {
                return ResourceTextUI.ResourceManager.GetString("AgstNtpSettings_AgstNtpSettings_Source_Server3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка формирования конфигурационного буфера. {0}.
        /// </summary>
        internal static string AgstNtpSettings_BeforeWriteConfig_Exception {
            get {
                // {0} needs one format argument, as in the NTRIP variant with the same text.
                return ResourceTextUI.ResourceManager.GetString("AgstNtpSettings_BeforeWriteConfig_Exception", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка.
        /// </summary>
        internal static string AgstNtpSettings_btnListServers_Click_TitleForm {
            get {
                // This holds the same word as AgstNTRIPSettings_btnListServers_Click_FormTitle,
                // under its own key.
                return ResourceTextUI.ResourceManager.GetString("AgstNtpSettings_btnListServers_Click_TitleForm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ошибка.
        /// </summary>
        internal static string AgstNtpSettings_pgNTP_MouseDown_CommandNotOk {
            get {
                // This lower-case variant is separate from the capitalized error title, so the two
                // can differ after translation.
                return ResourceTextUI.ResourceManager.GetString("AgstNtpSettings_pgNTP_MouseDown_CommandNotOk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Читать.
        /// </summary>
        internal static string AgstNtpSettings_SetReadOnlyRow_rieTestCaption_Read {
            get {
                // This caption pairs with AgstNtpSettings_SetReadOnlyRow_rieTestCaption_UnRead as
                // the two states of one toggle.
                return ResourceTextUI.ResourceManager.GetString("AgstNtpSettings_SetReadOnlyRow_rieTestCaption_Read", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не читать.
        /// </summary>
        internal static string AgstNtpSettings_SetReadOnlyRow_rieTestCaption_UnRead {
            get {
                return ResourceTextUI.ResourceManager.GetString("AgstNtpSettings_SetReadOnlyRow_rieTestCaption_UnRead", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ИБП.
        /// </summary>
        internal static string AgstNtpSettings_Tab {
            get {
                return ResourceTextUI.ResourceManager.GetString("AgstNtpSettings_Tab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Без ИБП.
        /// </summary>
        internal static string AgstNtpSettings_Timer_Tick_Item13 {
            get {
                // This text extends the tab title text of AgstNtpSettings_Tab with a negating
                // word.
                return ResourceTextUI.ResourceManager.GetString("AgstNtpSettings_Timer_Tick_Item13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка формирования конфигурационного буфера. {0}.
        /// </summary>
        internal static string AgstNTRIPSettings_BeforeWriteConfig_Exception {
            get {
                // {0} needs one format argument. The text is identical to
                // AgstNtpSettings_BeforeWriteConfig_Exception.
                return ResourceTextUI.ResourceManager.GetString("AgstNTRIPSettings_BeforeWriteConfig_Exception", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Некорректно указан параметр Периода формирования сообщений $GPGGA в основную посылку - &quot;0... 10&quot;.
        /// </summary>
        internal static string AgstNTRIPSettings_BeforeWriteConfig_mainGGA_OutOfRange {
            get {
                // The main and reserve $GPGGA period warnings share the range 0...10 and differ
                // only in the target message.
                return ResourceTextUI.ResourceManager.GetString("AgstNTRIPSettings_BeforeWriteConfig_mainGGA_OutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Некорректно указан параметр Периода формирования сообщений $GPGGA в резервную посылку - &quot;0... 10&quot;.
        /// </summary>
        internal static string AgstNTRIPSettings_BeforeWriteConfig_resGGA_OutOfRange {
            get {
                // The reserve variant has the same bounds as
                // AgstNTRIPSettings_BeforeWriteConfig_mainGGA_OutOfRange.
                return ResourceTextUI.ResourceManager.GetString("AgstNTRIPSettings_BeforeWriteConfig_resGGA_OutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Некорректно указан параметр Максимального числа станций в режиме VirtualBase - &quot;0... 20&quot;.
        /// </summary>
        internal static string AgstNTRIPSettings_BeforeWriteConfig_vgMultiServ_OutOfRange {
            get {
                // The maximum station count range is 0...20.
                return ResourceTextUI.ResourceManager.GetString("AgstNTRIPSettings_BeforeWriteConfig_vgMultiServ_OutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка.
        /// </summary>
        internal static string AgstNTRIPSettings_btnListServers_Click_FormTitle {
            get {
                return ResourceTextUI.ResourceManager.GetString("AgstNTRIPSettings_btnListServers_Click_FormTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выполняется сканирование очередной базовой станции. Пожалуйста, подождите!.
        /// </summary>
        internal static string AgstNTRIPSettings_rieStartScan_ButtonClick_CommandNotOk {
            get {
                // The text asks the user to wait while a base station scan is already running.
                return ResourceTextUI.ResourceManager.GetString("AgstNTRIPSettings_rieStartScan_ButtonClick_CommandNotOk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Положительное подтверждение.
        /// </summary>
        internal static string AgstNTRIPSettings_rieStartScan_ButtonClick_CommandOk {
            get {
                return ResourceTextUI.ResourceManager.GetString("AgstNTRIPSettings_rieStartScan_ButtonClick_CommandOk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Корректор.
        /// </summary>
        internal static string AgstNTRIPSettings_Tab {
            get {
                return ResourceTextUI.ResourceManager.GetString("AgstNTRIPSettings_Tab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка формирования файла.
        /// </summary>
        internal static string AgstNTRIPSettings_UpdateFile_Exception {
            get {
                // This text has no placeholder, so any exception detail has to be added by the
                // caller.
                return ResourceTextUI.ResourceManager.GetString("AgstNTRIPSettings_UpdateFile_Exception", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Состояние открыто-закрыто двери..
        /// </summary>
        internal static string AgstPassengerSettings_AgstPassengerSettings_gcStateControl_ToolTip {
            get {
                return ResourceTextUI.ResourceManager.GetString("AgstPassengerSettings_AgstPassengerSettings_gcStateControl_ToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Состояние источника захвата..
        /// </summary>
        internal static string AgstPassengerSettings_AgstPassengerSettings_gcStateSrc_ToolTip {
            get {
                return ResourceTextUI.ResourceManager.GetString("AgstPassengerSettings_AgstPassengerSettings_gcStateSrc_ToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Состояние датчика двери..
        /// </summary>
        internal static string AgstPassengerSettings_AgstPassengerSettings_Load_gcOpenState_ToolTip {
            get {
                return ResourceTextUI.ResourceManager.GetString("AgstPassengerSettings_AgstPassengerSettings_Load_gcOpenState_ToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на П.П..
        /// </summary>
        internal static string AgstPassengerSettings_AgstPassengerSettings_Load_passSystem_PP {
            get {
                return ResourceTextUI.ResourceManager.GetString("AgstPassengerSettings_AgstPassengerSettings_Load_passSystem_PP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Streamax..
        /// </summary>
        internal static string AgstPassengerSettings_AgstPassengerSettings_Load_passSystem_Streamax {
            get {
                return ResourceTextUI.ResourceManager.GetString("AgstPassengerSettings_AgstPassengerSettings_Load_passSystem_Streamax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не корректно указан параметр (периода) - &quot;40...65000&quot;.
        /// </summary>
        internal static string AgstPassengerSettings_BeforeWriteConfig_period_OutOfRange {
            get {
                // The period range 40...65000 stays below 65535, so both bounds fit an unsigned
                // 16-bit value.
                return ResourceTextUI.ResourceManager.GetString("AgstPassengerSettings_BeforeWriteConfig_period_OutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не корректно указан параметр (наличия) - &quot;2...45&quot;.
        /// </summary>
        internal static string AgstPassengerSettings_BeforeWriteConfig_timeOut_OutOfRange {
            get {
                // The range is 2...45.
                return ResourceTextUI.ResourceManager.GetString("AgstPassengerSettings_BeforeWriteConfig_timeOut_OutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Адрес контроллера в десятеричной системе..
        /// </summary>
        internal static string AgstPassengerSettings_ConfigReaded_gcAddr_Decimal_ToolTip {
            get {
                // The decimal address tooltip pairs with
                // AgstPassengerSettings_ConfigReaded_gcAddr_ToolTip, which describes the
                // hexadecimal form.
                return ResourceTextUI.ResourceManager.GetString("AgstPassengerSettings_ConfigReaded_gcAddr_Decimal_ToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Исправлен на адрес контроллера.
        /// </summary>
        internal static string AgstPassengerSettings_ConfigReaded_gcAddr_DecimalText {
            get {
                return ResourceTextUI.ResourceManager.GetString("AgstPassengerSettings_ConfigReaded_gcAddr_DecimalText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Адрес контроллера.
        /// </summary>
        internal static string AgstPassengerSettings_ConfigReaded_gcAddr_Text {
            get {
                return ResourceTextUI.ResourceManager.GetString("AgstPassengerSettings_ConfigReaded_gcAddr_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Малый адрес контроллера в шестнадцатеричной системе..
        /// </summary>
        internal static string AgstPassengerSettings_ConfigReaded_gcAddr_ToolTip {
            get {
                return ResourceTextUI.ResourceManager.GetString("AgstPassengerSettings_ConfigReaded_gcAddr_ToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Режим пассажира.
        /// </summary>
        internal static string AgstPassengerSettings_Tab {
            get {
                return ResourceTextUI.ResourceManager.GetString("AgstPassengerSettings_Tab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Программные модули.
        /// </summary>
        internal static string AgstProgModulesSettings_Tab {
            get {
                return ResourceTextUI.ResourceManager.GetString("AgstProgModulesSettings_Tab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Текущий тег парсера:{0} = {1}.
        /// </summary>
        internal static string AgstPropertyGridForm_CheckEdit1_EditValueChanged_EnableParsing {
            get {
                // This needs two format arguments, with no space after the colon. For example,
                // Format(text, "speed", 42) gives "...:speed = 42", and passing only one argument
                // throws FormatException.
                return ResourceTextUI.ResourceManager.GetString("AgstPropertyGridForm_CheckEdit1_EditValueChanged_EnableParsing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Множитель - положительное целое с подвижной запятой..
        /// </summary>
        internal static string AgstPropertyGridForm_GetHintText_CanLongParcerConf_coefficient {
            get {
                // The coefficient and shift hints are separate entries. The shift text allows
                // negative values and this one does not.
                return ResourceTextUI.ResourceManager.GetString("AgstPropertyGridForm_GetHintText_CanLongParcerConf_coefficient", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Парсер только возрастающего значения - включенный будет опрашиваться только в случае если его значение большее прошлого значения равного или не равного..
        /// </summary>
        internal static string AgstPropertyGridForm_GetHintText_CanLongParcerConf_IsOnalyIncreasingValue {
            get {
                return ResourceTextUI.ResourceManager.GetString("AgstPropertyGridForm_GetHintText_CanLongParcerConf_IsOnalyIncreasingValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сдвиг - положительное или отрицательное целое с подвижной запятой..
        /// </summary>
        internal static string AgstPropertyGridForm_GetHintText_CanLongParcerConf_shift {
            get {
                return ResourceTextUI.ResourceManager.GetString("AgstPropertyGridForm_GetHintText_CanLongParcerConf_shift", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Парсер будет анализировать получаемые данные только в пределах этого времения. Время отсчитывается с момента получения первых данных.Все входящие данные после этого времени не будут анализироваться.
        ///Значение 0 означает отсутсвие ограничений..
        /// </summary>
        internal static string AgstPropertyGridForm_GetHintText_CanLongParcerConf_TimeDataAnalysis {
            get {
                // The hint spans two lines. Its second line states that 0 means no time limit.
                return ResourceTextUI.ResourceManager.GetString("AgstPropertyGridForm_GetHintText_CanLongParcerConf_TimeDataAnalysis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Парсинг отключен !!!.
        /// </summary>
        internal static string AgstPropertyGridForm_ParceDataID_False {
            get {
                // This pairs with AgstPropertyGridForm_ParceDataID_True. The false text has a
                // space before the exclamation marks and the true text does not.
                return ResourceTextUI.ResourceManager.GetString("AgstPropertyGridForm_ParceDataID_False", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Парсинг включен!!!.
        /// </summary>
        internal static string AgstPropertyGridForm_ParceDataID_True {
            get {
                return ResourceTextUI.ResourceManager.GetString("AgstPropertyGridForm_ParceDataID_True", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вы не можете удалить этот бит!
        ///Он считывается, но нужен для определения типа настраиваемого протокола. .
        /// </summary>
        internal static string AgstPropertyGridForm_repositoryItemCheckEdit1_EditValueChanging_CannotDeletedBit {
            get {
                // The key is split into two literals. The compiler folds them into one constant
                // equal to the property name, so the lookup is unchanged.
                return ResourceTextUI.ResourceManager.GetString("AgstPropertyGridForm_repositoryItemCheckEdit1_EditValueChanging_CannotDeletedBit" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка при разборе полей пакета - исключение: {0}.
        /// </summary>
        internal static string AgstPropertyGridForm_Timer_Tick_Exception {
            get {
                // {0} takes the exception text and must be formatted with one argument.
                return ResourceTextUI.ResourceManager.GetString("AgstPropertyGridForm_Timer_Tick_Exception", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на 2 или более тегов одновременно!!!.
        /// </summary>
        internal static string AgstPropertyGridForm_Timer_Tick_FindMoreOne {
            get {
                // This text and AgstPropertyGridForm_Timer_Tick_NotFound cover the two failed tag
                // search outcomes: more than one match and no match.
                return ResourceTextUI.ResourceManager.GetString("AgstPropertyGridForm_Timer_Tick_FindMoreOne", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Тег не найден!!!.
        /// </summary>
        internal static string AgstPropertyGridForm_Timer_Tick_NotFound {
            get {
                return ResourceTextUI.ResourceManager.GetString("AgstPropertyGridForm_Timer_Tick_NotFound", resourceCulture);
            }
        }
    }
}
