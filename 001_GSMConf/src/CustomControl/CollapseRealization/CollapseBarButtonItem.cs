/*
 * A toolbar button that flips a collapsed flag on each click. Every assignment of the flag raises
 * Collapse and then swaps the SVG icon between the left and right arrows to match the flag.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraBars;

namespace GSMConf.CustomControl.CollapseRealization;

public class CollapseBarButtonItem : BarButtonItem, ICollapse
{
  private bool _isCollapse;

  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public bool IsCollapse
  {
    get => _isCollapse;
    set
    {
      _isCollapse = value;
      // Collapse fires before the icon is refreshed. It fires on every assignment, even when the
      // value did not change.
      Collapse?.Invoke(this, EventArgs.Empty);
      UpdateCollapseState();
    }
  }


  public event EventHandler Collapse;


  public CollapseBarButtonItem()
  {
    UpdateCollapseState();
    ItemClick += CollapseBarButtonItem_ItemClick;
  }

  private void UpdateCollapseState()
  {
    if (_isCollapse)
    {
      ImageOptions.SvgImage = ResourcesFiles.__left;
    }
    else
    {
      ImageOptions.SvgImage = ResourcesFiles.__right;
    }
  }

  private void CollapseBarButtonItem_ItemClick(object? sender, ItemClickEventArgs e)
  {
    IsCollapse = !_isCollapse;
  }
}
