using GSMConf.Domain;
using GSMConf.Domain.MyExtention;

namespace GSMConf.Forms.PropertySetting
{
    /// <summary>
    /// Обертка для отображения в форме PropertyForm
    /// </summary>
    public class AppConfigForPropertyForm : AppConfig
    {
        /// <summary>
        /// Exposes IsBetaTmp as an int for the property form. Setting the value writes IsBetaTmp
        /// back.
        /// </summary>
        public int CurrentTargetAppType
        {
            get => IsBetaTmp.ToInt32();
            set => IsBetaTmp = value.ToBoolean();
        }
    }
}
