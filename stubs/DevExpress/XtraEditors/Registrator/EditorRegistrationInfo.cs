// Stand-in for DevExpress (not served by any registry): the table of editor kinds. Each entry ties
// an editor type name to its editor class and repository item class, so that an editor creates
// the Properties of its kind and a repository item creates its editor.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Registrator
{
    public class EditorRegistrationInfo
    {
        static EditorRegistrationInfo defaultInfo;

        public static EditorRegistrationInfo Default => defaultInfo ?? (defaultInfo = CreateDefault());

        public EditorClassInfoCollection Editors { get; } = new EditorClassInfoCollection();

        static EditorRegistrationInfo CreateDefault()
        {
            var info = new EditorRegistrationInfo();
            var e = info.Editors;
            e.Add(new EditorClassInfo("BaseEdit", typeof(BaseEdit), typeof(RepositoryItem), null, null, false, null));
            e.Add(new EditorClassInfo("TextEdit", typeof(TextEdit), typeof(RepositoryItemTextEdit), null, null, true, null));
            e.Add(new EditorClassInfo("MemoEdit", typeof(MemoEdit), typeof(RepositoryItemMemoEdit), null, null, true, null));
            e.Add(new EditorClassInfo("ButtonEdit", typeof(ButtonEdit), typeof(RepositoryItemButtonEdit), null, null, true, null));
            e.Add(new EditorClassInfo("PopupBaseEdit", typeof(PopupBaseEdit), typeof(RepositoryItemPopupBase), null, null, false, null));
            e.Add(new EditorClassInfo("ComboBoxEdit", typeof(ComboBoxEdit), typeof(RepositoryItemComboBox), null, null, true, null));
            e.Add(new EditorClassInfo("LookUpEdit", typeof(LookUpEdit), typeof(RepositoryItemLookUpEdit), null, null, true, null));
            e.Add(new EditorClassInfo("CheckEdit", typeof(CheckEdit), typeof(RepositoryItemCheckEdit), null, null, true, null));
            e.Add(new EditorClassInfo("SpinEdit", typeof(SpinEdit), typeof(RepositoryItemSpinEdit), null, null, true, null));
            e.Add(new EditorClassInfo("SearchControl", typeof(SearchControl), typeof(RepositoryItemSearchControl), null, null, true, null));
            e.Add(new EditorClassInfo("ProgressBarControl", typeof(ProgressBarControl), typeof(RepositoryItemProgressBar), null, null, true, null));
            e.Add(new EditorClassInfo("TrackBarControl", typeof(TrackBarControl), typeof(RepositoryItemTrackBar), typeof(ViewInfo.TrackBarViewInfo), null, true, null));
            e.Add(new EditorClassInfo("PictureEdit", typeof(PictureEdit), typeof(RepositoryItemPictureEdit), null, null, true, null));
            e.Add(new EditorClassInfo("ToggleSwitch", typeof(ToggleSwitch), typeof(RepositoryItemToggleSwitch), null, null, true, null));
            e.Add(new EditorClassInfo("CheckedComboBoxEdit", typeof(CheckedComboBoxEdit), typeof(RepositoryItemCheckedComboBoxEdit), null, null, true, null));
            // ImageComboBoxEdit is mapped to the ComboBoxEdit class in this stub, while DevExpress
            // has a separate ImageComboBoxEdit editor class for this kind.
            e.Add(new EditorClassInfo("ImageComboBoxEdit", typeof(ComboBoxEdit), typeof(RepositoryItemImageComboBox), null, null, true, null));
            e.Add(new EditorClassInfo("GridLookUpEdit", typeof(GridLookUpEdit), typeof(RepositoryItemGridLookUpEdit), null, null, true, null));
            e.Add(new EditorClassInfo("RadioGroup", typeof(RadioGroup), typeof(RepositoryItemRadioGroup), null, null, true, null));
            return info;
        }

        // The repository item of the editor kind registered under the name, else of the nearest
        // registered editor class the editor derives from.
        internal RepositoryItem CreateRepositoryItem(string editorTypeName, Type editorType)
        {
            var info = Editors[editorTypeName];
            for (var t = editorType; info == null && t != null; t = t.BaseType)
                foreach (var candidate in Editors)
                    if (candidate.EditorType == t)
                    {
                        info = candidate;
                        break;
                    }
            return info != null ? (RepositoryItem)Activator.CreateInstance(info.PropertiesType) : new RepositoryItem();
        }
    }

    public class EditorClassInfo
    {
        /// <summary>
        /// The view info type, painter, design-time visibility and image are ignored here, while
        /// DevExpress keeps them on the entry.
        /// </summary>
        public EditorClassInfo(string name, Type editorType, Type propertiesType, Type viewInfoType, BaseEditPainter painter, bool designTimeVisible, Image image)
        {
            Name = name;
            EditorType = editorType;
            PropertiesType = propertiesType;
        }

        public string Name { get; }

        public Type EditorType { get; }

        public Type PropertiesType { get; }
    }

    public class EditorClassInfoCollection : Collection<EditorClassInfo>
    {
        // The entry registered last under the name wins, so a re-registration replaces the first.
        public EditorClassInfo this[string name]
        {
            get
            {
                for (int i = Count - 1; i >= 0; i--)
                    if (this[i].Name == name)
                        return this[i];
                return null;
            }
        }
    }

    // Marks a repository item class whose static method registers its editor kind.
    [AttributeUsage(AttributeTargets.Class)]
    public class UserRepositoryItemAttribute : Attribute
    {
        public UserRepositoryItemAttribute(string registerMethodName)
        {
        }
    }
}
