namespace GSMConf.CustomControl.CollapseRealization
{
    partial class CollapseIndicatorControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tpMain = new DevExpress.Utils.Layout.TablePanel();
            this.collapseControl1 = new CollapseControl();
            this.lcWarningIndicator = new DevExpress.XtraEditors.LabelControl();
            this.toolTipControllerCustom1 = new ToolTipControllerCustom(this.components);
            this.lcErrorIndicator = new DevExpress.XtraEditors.LabelControl();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.tpMain)).BeginInit();
            this.tpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // tpMain
            // 
            this.tpMain.AutoSize = true;
            this.tpMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tpMain.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 29F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 31F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tpMain.Controls.Add(this.collapseControl1);
            this.tpMain.Controls.Add(this.lcWarningIndicator);
            this.tpMain.Controls.Add(this.lcErrorIndicator);
            this.tpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tpMain.Location = new System.Drawing.Point(0, 0);
            this.tpMain.Margin = new System.Windows.Forms.Padding(0);
            this.tpMain.Name = "tpMain";
            this.tpMain.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tpMain.Size = new System.Drawing.Size(366, 23);
            this.tpMain.TabIndex = 0;
            // 
            // collapseControl1
            // 
            this.collapseControl1.AutoSize = true;
            this.collapseControl1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tpMain.SetColumn(this.collapseControl1, 2);
            this.collapseControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.collapseControl1.Location = new System.Drawing.Point(87, 3);
            this.collapseControl1.Margin = new System.Windows.Forms.Padding(3, 3, 0, 2);
            this.collapseControl1.Name = "collapseControl1";
            this.tpMain.SetRow(this.collapseControl1, 0);
            this.collapseControl1.Size = new System.Drawing.Size(279, 18);
            this.collapseControl1.TabIndex = 3;
            this.collapseControl1.Collapse += new System.EventHandler(this.collapseControl1_Collapse);
            // 
            // lcWarningIndicator
            // 
            this.tpMain.SetColumn(this.lcWarningIndicator, 1);
            this.lcWarningIndicator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcWarningIndicator.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lcWarningIndicator.ImageOptions.SvgImage = ResourcesFiles.circle_gray;
            this.lcWarningIndicator.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.lcWarningIndicator.Location = new System.Drawing.Point(45, 3);
            this.lcWarningIndicator.Name = "lcWarningIndicator";
            this.tpMain.SetRow(this.lcWarningIndicator, 0);
            this.lcWarningIndicator.Size = new System.Drawing.Size(36, 17);
            this.lcWarningIndicator.TabIndex = 2;
            this.lcWarningIndicator.Text = "123";
            this.lcWarningIndicator.ToolTip = "Желтый индикатор означает, что есть предупреждение в журнале сообщений";
            this.lcWarningIndicator.ToolTipController = this.toolTipControllerCustom1;
            // 
            // toolTipControllerCustom1
            // 
            this.toolTipControllerCustom1.LongDuration = 30000;
            // 
            // lcErrorIndicator
            // 
            this.tpMain.SetColumn(this.lcErrorIndicator, 0);
            this.lcErrorIndicator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcErrorIndicator.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lcErrorIndicator.ImageOptions.SvgImage = ResourcesFiles.circle_gray;
            this.lcErrorIndicator.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.lcErrorIndicator.Location = new System.Drawing.Point(3, 3);
            this.lcErrorIndicator.Name = "lcErrorIndicator";
            this.tpMain.SetRow(this.lcErrorIndicator, 0);
            this.lcErrorIndicator.Size = new System.Drawing.Size(36, 17);
            this.lcErrorIndicator.TabIndex = 1;
            this.lcErrorIndicator.Text = "123";
            this.lcErrorIndicator.ToolTip = "Красный индикатор означает, что есть ошибки в журнале сообщений";
            this.lcErrorIndicator.ToolTipController = this.toolTipControllerCustom1;
            // 
            // popupMenu1
            // 
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(366, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 23);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(366, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 23);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(366, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 23);
            // 
            // CollapseIndicatorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tpMain);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "CollapseIndicatorControl";
            this.Size = new System.Drawing.Size(366, 23);
            ((System.ComponentModel.ISupportInitialize)(this.tpMain)).EndInit();
            this.tpMain.ResumeLayout(false);
            this.tpMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.Utils.Layout.TablePanel tpMain;
        private DevExpress.XtraEditors.LabelControl lcErrorIndicator;
        private DevExpress.XtraEditors.LabelControl lcWarningIndicator;
        private CollapseControl collapseControl1;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private ToolTipControllerCustom toolTipControllerCustom1;
    }
}
