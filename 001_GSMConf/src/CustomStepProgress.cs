/*
 * Shows an ordered list of steps as generated HTML inside a DevExpress HtmlContentControl and
 * colors each step's icon to show progress. Assigning Items rebuilds the template with one icon
 * per item, whose element id is the item's id, and records the largest id as the final step.
 * SetProgress then colors icons by id up to a given step and briefly flashes the current one
 * through PingNextStap. Skin changes recolor the step names from the active skin.
 */
using DevExpress.Skins;
using DevExpress.Utils.Html;
using DevExpress.XtraEditors;
using GSMConf.Domain;
using GSMConf.Domain.Utility;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;



namespace GSMConf;

public partial class CustomStepProgress : XtraUserControl
{
    public CustomStepProgress()
    {
        InitializeComponent();
        LookAndFeel.StyleChanged += LookAndFeel_StyleChanged;
    }

    /// <summary>
    /// Html content control is ignoring appearance, so workaround for Dark Side needs to be done.
    /// </summary>
    private void LookAndFeel_StyleChanged(object sender, EventArgs e)
    {
        htmlContentControl1.ForceInitialize(); // load default styles into template
        foreach (DxHtmlElement node in htmlContentControl1.FindElementsByClass("name"))
        {
            // assign skin color to every element
            node.Style.SetForeColor(CommonSkins.GetSkin(LookAndFeel).Colors["WindowText"]);
        }
    }

    private List<LueDataType<int>> _items;
    private int maxValue = 0;

    public List<LueDataType<int>> Items
    {
        get
        {
            return _items;
        }
        set
        {
            // A null assignment is ignored, so the previous list and template stay in place.
            if (value == null)
            {
                return;
            }
            _items = value;
            this.ReloadList();
        }
    }

    public void SetProgress(int res)
    {
        try
        {
            var collection = htmlContentControl1.FindElementsByClass("status-icon");
            if (collection == null)
            {
                return;
            }
            // Clamping keeps res between 0 and the largest item id, e.g. 9 with ids 0..4 becomes 4
            // and -1 becomes 0.
            res = res.Clamp(0, maxValue);
            // Icons are looked up by an id equal to the loop index, so coloring reaches ids 0 to
            // count-1; with ids 0..4 and res 2, ids 0-2 get #34C759 and ids 3-4 get Gray.
            for (int i = 0; i < collection.Count(); i++)
            {
                var htmlNode = htmlContentControl1.FindElementById(i.ToString());
                if (htmlNode != null)
                {
                    if (i <= res)
                    {
                        htmlNode.Style.SetBackgroundColor("@#34C759");
                    }
                    else
                    {
                        htmlNode.Style.SetBackgroundColor("@Gray");
                    }
                }
            }
            // At the last step nothing flashes; otherwise the icon with id res is set to #f3b808
            // and switched to Gray 150 ms later.
            if (res != maxValue)
            {
                PingNextStap(htmlContentControl1.FindElementById(res.ToString()));
            }
        }
        catch (NullReferenceException)
        {

        }
        catch (Exception ex)
        {
            MainForm.logger.LogDouble(ex.Message, ex);
        }
    }

    public async void PingNextStap(DxHtmlElement dxHtmlElement)
    {
        if (dxHtmlElement == null)
        {
            return;
        }
        try
        {
            dxHtmlElement.Style.SetBackgroundColor("@#f3b808");

            await Task.Delay(150);
            // The control may have been disposed during the delay, and then the element is left
            // alone.
            if (IsDisposed || !IsHandleCreated || dxHtmlElement == null)
            {
                return;
            }
            // If the continuation is not on the UI thread, the color change is posted to it.
            if (InvokeRequired)
            {
                BeginInvoke(new Action(() =>
                {
                    if (!IsDisposed && IsHandleCreated && dxHtmlElement != null)
                    {
                        dxHtmlElement.Style.SetBackgroundColor("@Gray");
                    }
                }));
            }
            else
            {
                dxHtmlElement.Style.SetBackgroundColor("@Gray");
            }
        }
        catch (Exception ex)
        {
            MainForm.logger?.LogDouble(ex.Message, ex);
        }
    }

    private void ReloadList()
    {
        StringBuilder sb = new StringBuilder();
        // Reverse works in place on the list passed to Items, so the caller's list order changes
        // and each reload flips it again.
        _items.Reverse();
        _items.ForEach(i =>
        {
            // maxValue is only raised here and never reset, so it keeps the largest id seen across
            // all assigned lists.
            if (i.id > maxValue)
            {
                maxValue = i.id;
            }
            // Each item yields an icon div whose id is the item id, which SetProgress and
            // PingNextStap later look up.
            sb.Append($"<div class=\"status-item\">\n" +
                $"<div class=\"status-icon\" id=\"{i.id}\"></div>\n" +
                $"<div class=\"name\">{i.name}</div>\n" +
                $"</div>");
        });
        this.htmlContentControl1.HtmlTemplate.Template = "<div class=\"status-container\" id=\"container\">\n" + sb.ToString() +
            "  </div>";

    }
}
