// Stand-in for DevExpress (not served by any registry): the input mask settings of a text editor.
// Mask (the older form) and MaskSettings (key/value form) are two views of the same settings.
using System;
using System.Collections.Generic;
using System.Globalization;
using DevExpress.Data.Mask;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType
    {
        None,
        DateTime,
        DateTimeAdvancingCaret,
        Numeric,
        RegEx,
        Regular,
        Simple,
        Custom,
        TimeSpan,
        DateOnly,
        TimeOnly
    }

    public enum AutoCompleteType
    {
        Default,
        None,
        Strong,
        Optimistic
    }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }

        public string EditMask { get; set; } = string.Empty;

        public bool ShowPlaceHolders { get; set; } = true;

        public bool UseMaskAsDisplayFormat { get; set; }

        public bool IgnoreMaskBlank { get; set; } = true;

        public bool SaveLiteral { get; set; } = true;

        public char PlaceHolder { get; set; } = '_';

        public AutoCompleteType AutoComplete { get; set; }

        public CultureInfo Culture { get; set; }

        internal void Assign(MaskProperties source)
        {
            MaskType = source.MaskType;
            EditMask = source.EditMask;
            ShowPlaceHolders = source.ShowPlaceHolders;
            UseMaskAsDisplayFormat = source.UseMaskAsDisplayFormat;
            IgnoreMaskBlank = source.IgnoreMaskBlank;
            SaveLiteral = source.SaveLiteral;
            PlaceHolder = source.PlaceHolder;
            AutoComplete = source.AutoComplete;
            Culture = source.Culture;
        }
    }

    public class MaskSettings
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        internal MaskSettings(MaskProperties mask)
        {
            Mask = mask;
        }

        internal MaskProperties Mask { get; }

        public string MaskExpression
        {
            get => Mask.EditMask;
            set => Mask.EditMask = value ?? string.Empty;
        }

        // Sets one setting by the name a designer writes ("MaskManagerType", "mask", ...).
        public void Set(string key, object value)
        {
            values[key] = value;
            switch (key)
            {
                case "MaskManagerType":
                    // A mask manager type other than these three leaves MaskType at None in this
                    // stub, while DevExpress keeps that kind of mask, such as a date mask.
                    Mask.MaskType = value as Type == typeof(RegExpMaskManager) ? MaskType.RegEx
                        : value as Type == typeof(RegularMaskManager) ? MaskType.Regular
                        : value as Type == typeof(NumericMaskManager) ? MaskType.Numeric
                        : MaskType.None;
                    break;
                case "mask":
                    Mask.EditMask = Convert.ToString(value) ?? string.Empty;
                    break;
                case "ignoreMaskBlank":
                    Mask.IgnoreMaskBlank = Convert.ToBoolean(value);
                    break;
                case "saveLiterals":
                    Mask.SaveLiteral = Convert.ToBoolean(value);
                    break;
                case "placeholder":
                    var s = Convert.ToString(value);
                    Mask.PlaceHolder = string.IsNullOrEmpty(s) ? '_' : s[0];
                    break;
                case "showPlaceholders":
                    Mask.ShowPlaceHolders = Convert.ToBoolean(value);
                    break;
            }
        }
    }
}
