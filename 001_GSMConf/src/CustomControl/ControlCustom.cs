/*
 * Provides DevExpress editor subclasses with shared defaults. The spin editors use a culture
 * cloned from the invariant one with its group separators removed, for their mask, display and
 * edit formats. They also turn a typed comma into a period, so the decimal separator matches the
 * invariant '.'. The property grid subclass sets its behaviour options in the constructor and,
 * once initialization ends, walks every row to lock category rows. The SVG image box is kept out
 * of the tab order.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;

using System.Globalization;
using System.Windows.Forms;

namespace GSMConf.CustomControl;

public static class CultureCustom
{
    /// <summary>
    /// The clone is needed because InvariantCulture is read-only and cannot be edited directly.
    /// Empty group separators make 1234.5 format as "1234.50" instead of "1,234.50" under a
    /// grouping format such as N2.
    /// </summary>
    public static CultureInfo GetCultureCustom()
    {
        CultureInfo culture = (CultureInfo)CultureInfo.InvariantCulture.Clone();
        culture.NumberFormat.NumberGroupSeparator = "";
        culture.NumberFormat.CurrencyGroupSeparator = "";
        return culture;
    }
}

/// <summary>
/// Стандартная версия создания propertyGrid
/// </summary>
public class PropertyGridControlCustom : PropertyGridControl
{
    public PropertyGridControlCustom()
    {
        FormatedDefault(this);
    }

    /// <summary>
    /// Static, so the same behaviour options can also be applied to a plain PropertyGridControl
    /// that is not this subclass.
    /// </summary>
    public static void FormatedDefault(PropertyGridControl grid)
    {
        grid.OptionsBehavior.UseTabKey = false;
        grid.ShowButtonMode = ShowButtonModeEnum.Default;
        grid.OptionsMenu.EnableContextMenu = false;
        grid.OptionsBehavior.ResizeRowValues = false;
        grid.OptionsBehavior.ResizeRowHeaders = false;
    }

    /// <summary>
    /// Rows added in the designer are only present once initialization ends, so row formatting runs
    /// here rather than in the constructor.
    /// </summary>
    protected override void OnEndInit()
    {
        base.OnEndInit();
        FormatedRowsDefault(this);
    }

    /// <summary>
    /// A null grid or a grid without a row collection is left untouched.
    /// </summary>
    public static void FormatedRowsDefault(VGridControlBase grid)
    {
        if (grid?.Rows is null)
        {
            return;
        }

        ApplyRowsDefault(grid.Rows);
    }

    /// <summary>
    /// Depth-first recursion over child rows, so categories nested at any depth get the same
    /// defaults.
    /// </summary>
    private static void ApplyRowsDefault(VGridRows rows)
    {
        foreach (BaseRow row in rows)
        {
            FormatedRowDefault(row);

            if (row.ChildRows != null && row.ChildRows.Count > 0)
            {
                ApplyRowsDefault(row.ChildRows);
            }
        }
    }

    /// <summary>
    /// Only category rows are changed: they can no longer take focus or be resized. Every other row
    /// type passes through unchanged.
    /// </summary>
    public static void FormatedRowDefault(BaseRow row)
    {
        if (row is CategoryRow categoryRow)
        {
            categoryRow.OptionsRow.AllowFocus = false;
            categoryRow.OptionsRow.AllowSize = false;
        }
    }
}

public class RepositoryItemSpinEditCustom : RepositoryItemSpinEdit
{
    public RepositoryItemSpinEditCustom()
    {
        CultureInfo culture = CultureCustom.GetCultureCustom();

        Properties.Appearance.Options.UseTextOptions = true;
        Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Near;

        Mask.Culture = culture;
        DisplayFormat.Format = culture;
        EditFormat.Format = culture;

        KeyPress += RepositoryItemSpinEditCustom_KeyPress;
    }

    /// <summary>
    /// Replaces a typed comma with a period before the editor sees the key, so typing "1,5" enters
    /// "1.5", which the invariant-culture mask accepts.
    /// </summary>
    private void RepositoryItemSpinEditCustom_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == ',')
        {
            e.KeyChar = '.';
        }
    }
}

public class SpinEditCustom : DevExpress.XtraEditors.SpinEdit
{
    public SpinEditCustom()
    {
        CultureInfo culture = CultureCustom.GetCultureCustom();
        Properties.Appearance.Options.UseTextOptions = true;
        Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
        Properties.Mask.Culture = culture;
        Properties.Mask.Culture = culture;
        Properties.DisplayFormat.Format = culture;
        Properties.EditFormat.Format = culture;
    }

    /// <summary>
    /// The key is replaced before base.OnKeyPress runs, so the base editor only ever receives the
    /// period.
    /// </summary>
    protected override void OnKeyPress(KeyPressEventArgs e)
    {
        if (e.KeyChar == ',')
        {
            e.KeyChar = '.';
        }

        base.OnKeyPress(e);
    }
}

public class SvgImageBoxCustom : DevExpress.XtraEditors.SvgImageBox
{
    public SvgImageBoxCustom()
    {
        TabStop = false;
    }
}
