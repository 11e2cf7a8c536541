using System;
using System.Reflection;
using System.Collections.Generic;
using GSMConf.Domain;
namespace GSMConf.Controls.AuxiliaryUserControl
{
    public class CheckedComboBoxFlagAppearanse
    {
        public Type tEnum { get; }
        public string CbString { get; set; }
        /// <summary>
        /// Reads CbString as comma-separated decimal values and ORs them together. Null or empty
        /// gives 0, and items that fail to parse or are not defined in tEnum are dropped. For
        /// example, "1, 4, x" with 1 and 4 defined gives 5.
        /// </summary>
        private int ParseCbString()
        {
            var result = 0;
            if (string.IsNullOrEmpty( CbString ) )
            {
                return 0;
            }
            foreach(var item in CbString.Split(','))
            {
                if( int.TryParse( item.Trim(), out int s ) )
                {
                    // Only values defined exactly as written are kept. A combined value such as 3
                    // is dropped even when 1 and 2 are both defined.
                    if( Enum.IsDefined(tEnum, s)) {
                        result |= s;
                    }
                }
            }
            return result;
        }
        /// <summary> Method is only for put flag command in popup CheckedCombobox
        ///           / Метод нужен только для занесения числового битового кода в диалоговое окно, выпадающее при нажатии на кнопку CheckedCombobox
        ///   Input   / Входные данные            ---
        ///   Priority/ Приоритет выполнения      ---
        ///   Output  / Получение результата      -------
        ///   Method  / Функциональность, алгоритм -------
        /// </summary>
        public int intVal => ParseCbString();
        /// <summary> Method is only for put flag command in popup CheckedCombobox
        ///           / Метод нужен только для занесения числового битового кода в диалоговое окно, выпадающее при нажатии на кнопку CheckedCombobox
        ///   Input / Входные данные          ---
        ///   Priority / Приоритет выполнения ---
        /// </summary>
        public string CBtxt {
            get {
                try
                {
                    var length = 0;
                    // Spaces are removed before splitting, and zero items are skipped. More than
                    // one kept item adds a count prefix, as in "(2) A,B".
                    string[] ss1 = CbString?.Replace(" ", "")?.Split(',');
                    List<string> ss2 = new List<string>();
                    if( ss1 != null )
                        foreach (var item in ss1)
                        {
                            if (int.TryParse(item, out int s) && s != 0)
                            {
                                length++;
                                ss2.Add(EnumHelper.GetDescription((Enum)Enum.Parse(tEnum, item), false));
                            }
                        }

                    if (length > 0)
                    {
                        string str = string.Join(separator: ",", values: ss2);
                        str = str.TrimEnd(',');
                        if (length > 1)
                        {
                            str = $"({length}) " + str;
                        }
                        return str;
                    }
                }
                catch (Exception) {}
                // Reached when nothing nonzero was kept, or when a parse or description lookup
                // threw, so both cases give null.
                return null;
            }
        }
        /// <summary> Method for input / output of hexadecimal flag bit-codes in the form of a string
        ///           / Метод для ввода/вывода hex битовых кодов в виде строки 
        ///   Input / Входные данные (в str)  ---,  the flags that act as input / флаги, собой являющиеся входные данные 
        ///   Priority/ Приоритет выполнения  ---
        /// </summary>
        /// <returns>Result of a logical operation OR for a command from the parameters  / Result of a logical operation OR for a command from the parameters  </returns>
        public string CommandString
        { 
            // Uppercase hex with no prefix: 1|4 gives "5", and 16|1 gives "11".
            get => ParseCbString().ToString("X");
            set
            {
                // Reset first, so text that is not valid hex leaves an empty selection.
                CbString = "";
                if (int.TryParse(value, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture.NumberFormat, out int command))
                {
                    var cccc = 1;
                    // Runs 31 times with masks 1 through 1<<30, so bit 31 is never tested. Input
                    // "A" (10) yields "2, 8" when 2 and 8 are defined.
                    for (int i = 1; i < 32; i++)
                    {
                        int f = command & cccc;
                        if (Enum.IsDefined(tEnum, f)) CbString = CbString + (CbString.Length == 0 ? f.ToString() : ", " + f.ToString());
                        cccc <<= 1;
                    }
                }
            }
        }
        /// <summary> Code to run the CheckedCombobox dialog box on buttons / Code to run the CheckedCombobox dialog box on buttons
        ///   Input / Входные данные   ---
        ///   Priority / Приоритет выполнения   ---
        ///   Output / Получение результата  ---
        /// </summary>
        /// <param name="type"> type of enumerator with flags / тип перечислителя с флагами </param>    
        public CheckedComboBoxFlagAppearanse(Type type) {
            // Only a [Flags] enum is accepted, so tEnum is set for every constructed instance; any
            // other type throws ArgumentException.
            if (type.IsEnum && type.GetCustomAttribute(typeof(FlagsAttribute)) != null) tEnum = type;
            else throw new ArgumentException(ResourceTextUI.CheckedComboBoxFlagAppearanse_CheckedComboBoxFlagAppearanse_UncorrectedType);
        }
    }
}
