/*
 * A docked button that toggles a collapsed state and shows one of four arrow images, chosen from
 * the collapsed flag and the orientation. Clicking flips IsCollapse, which raises Collapse and
 * then refreshes the icon. Setting IsHorizontal only refreshes the icon. UpdateCollapseState
 * re-invokes itself on the UI thread before it touches the button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using GSMConf.Service;

namespace GSMConf.CustomControl.CollapseRealization;

public class CollapseControl : XtraUserControl, ICollapse
{

  /// <inheritdoc />
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public bool IsCollapse
  {
    get => _isCollapse;
    set
    {
      _isCollapse = value;
      // Handlers run before UpdateCollapseState, so they still see the previous icon. The event is
      // raised even if the value is unchanged.
      Collapse?.Invoke(this, EventArgs.Empty);
      UpdateCollapseState();
    }
  }

  /// <summary>
  /// Горизонтальное или вертикальное свойство.
  /// </summary>
  public bool IsHorizontal
  {
    get => _isHorizontal;
    set
    {
      _isHorizontal = value;
      UpdateCollapseState();
    }
  }



  /// <inheritdoc />
  public event EventHandler Collapse;

  private bool _isCollapse;
  private bool _isHorizontal;

  private IContainer components;
  private SimpleButton sbCollapse;
  private SvgImageCollection svgArrows;

  /// <inheritdoc />
  public CollapseControl()
  {
    InitializeComponent();
  }

  /// <summary>
  /// Меняет иконку :).
  /// </summary>
  private void UpdateCollapseState()
  {
    // Проверяем, нужно ли перейти в UI-поток
    if (this.InvokeRequired)
    {
      // Если находимся не в UI-потоке, вызываем Invoke
      this.Invoke(new Action(() => UpdateCollapseState()));
      return;
    }

    // Horizontal layout switches the icon size to 10x18, and vertical uses the same 18x10 size
    // that InitializeComponent sets.
    if (IsHorizontal)
      sbCollapse.ImageOptions.SvgImageSize = new Size(10, 18);
    else
      sbCollapse.ImageOptions.SvgImageSize = new Size(18, 10);

    // Indexes follow the Add order in InitializeComponent: 0 "!_up", 1 "!_down", 2
    // "!!_collapse_right_clear", 3 "!!_collapse_left_clear". For example, collapsed vertical shows
    // index 0 and expanded horizontal shows index 3.
    if (_isCollapse)
    {
      if (IsHorizontal)
      {
        sbCollapse.ImageOptions.SvgImage = AppTheme.IsDarkTheme()
          ? svgArrows[2]
          : svgArrows[2];
      }
      else
      {
        sbCollapse.ImageOptions.SvgImage = AppTheme.IsDarkTheme()
          ? svgArrows[0]
          : svgArrows[0];
      }
    }
    else
    {
      if (IsHorizontal)
      {
        sbCollapse.ImageOptions.SvgImage = AppTheme.IsDarkTheme()
          ? svgArrows[3]
          : svgArrows[3];
      }
      else
      {
        sbCollapse.ImageOptions.SvgImage = AppTheme.IsDarkTheme()
          ? svgArrows[1]
          : svgArrows[1];
      }
    }

  }

  /// <summary>
  /// Обработка сворачивания окна.
  /// </summary>
  private void sbCollapse_Click(object? sender, EventArgs e)
  {
    IsCollapse = !_isCollapse;
  }

  protected override void Dispose(bool disposing)
  {
    if (disposing && components != null)
    {
      components.Dispose();
    }
    base.Dispose(disposing);
  }

  private void InitializeComponent()
  {
    components = new Container();
    sbCollapse = new SimpleButton();
    svgArrows = new SvgImageCollection(components);
    ((ISupportInitialize)svgArrows).BeginInit();
    SuspendLayout();

    // sbCollapse
    sbCollapse.Appearance.Font = new Font("Tahoma", 10F, FontStyle.Bold);
    sbCollapse.Appearance.Options.UseFont = true;
    sbCollapse.Appearance.Options.UseTextOptions = true;
    sbCollapse.Appearance.TextOptions.VAlignment = VertAlignment.Top;
    sbCollapse.Dock = DockStyle.Fill;
    sbCollapse.ImageOptions.Location = ImageLocation.MiddleCenter;
    sbCollapse.ImageOptions.SvgImage = ResourcesFiles.__up;
    sbCollapse.ImageOptions.SvgImageSize = new Size(18, 10);
    sbCollapse.Location = new Point(0, 0);
    sbCollapse.MinimumSize = new Size(0, 17);
    sbCollapse.Name = "sbCollapse";
    sbCollapse.Size = new Size(199, 17);
    sbCollapse.TabIndex = 1;
    sbCollapse.Click += sbCollapse_Click;

    // svgArrows
    svgArrows.Add("!_up", "__up", typeof(ResourcesFiles));
    svgArrows.Add("!_down", "__down", typeof(ResourcesFiles));
    svgArrows.Add("!!_collapse_right_clear", "___collapse_right_clear", typeof(ResourcesFiles));
    svgArrows.Add("!!_collapse_left_clear", "___collapse_left_clear", typeof(ResourcesFiles));

    // CollapseControl
    AutoScaleDimensions = new SizeF(6F, 13F);
    AutoScaleMode = AutoScaleMode.Font;
    Controls.Add(sbCollapse);
    Name = "CollapseControl";
    Size = new Size(199, 17);
    ((ISupportInitialize)svgArrows).EndInit();
    ResumeLayout(false);
  }
}
