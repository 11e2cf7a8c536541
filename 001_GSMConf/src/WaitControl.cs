using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils.Extensions;
using DevExpress.XtraEditors;
using Microsoft.Extensions.Logging;
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace GSMConf
{
    /// <summary>
    /// Окно ожидания прошивки
    /// </summary>
    public partial class WaitControl : XtraForm
    {
        /// <summary>
        /// Событие запуска процесса (Обычно появления окна ожидания)
        /// </summary>
        public static Action ShowWait;
        /// <summary>
        /// Событие завершения процесса (Обычно отменены запуска процесса)
        /// </summary>
        public static Action CloseWait;

        /// <summary>
        /// Win32 ShowWindow command that restores a minimised window to its previous size and
        /// position.
        /// </summary>
        private const UInt32 SW_RESTORE = 0x09;
        /// <summary>
        /// Таймер до появления закрытия окна
        /// </summary>
        readonly Timer timer = new Timer { };
        /// <summary>
        /// Таймер показывающий, что процесс идет на случай отсутсвия счетчика прогресса
        /// </summary>
        readonly Timer timercontinous = new Timer();
        /// <summary>
        /// Процесс выполняемый до конца 
        /// </summary>
        protected Domain.LongDevProcess? devProcess;
        private readonly MainForm mainForm;
        private readonly Transparent overlay;
        /// <summary>
        /// Нужно ли считать прогресс
        /// </summary>
        private bool _needCalcProgress;
        private int _secondsToshow;


        /// <summary>
        /// ShowWindow
        /// </summary>
        /// <param name="hWnd"> Дескриптор окна </param>
        /// <param name="Msg"> Команда показа окна </param>
        /// <returns></returns>
        [DllImport("user32.dll")]
        private static extern int ShowWindow(IntPtr hWnd, UInt32 Msg);
        /// <summary>
        /// CreateRoundRectRgn
        /// </summary>
        /// <param name="nLeftRect">Координата x верхнего левого угла</param>
        /// <param name="nTopRect">Координата y верхнего левого угла</param>
        /// <param name="nRightRect">Координата x правого нижнего угла</param>
        /// <param name="nBottomRect">Координата y правого нижнего угла</param>
        /// <param name="nWidthEllipse">ширина эллипса, используемого для создания закругленных углов.</param>
        /// <param name="nHeightEllipse"> высота эллипса, используемого для создания закругленных углов.</param>
        /// <returns>ручка на полученный регион(чтобы им воспользоваться нужно использовать Region.FromHrgn)</returns>
        [DllImport("Gdi32.dll")]
        private static extern IntPtr CreateRoundRectRgn
           (
               int nLeftRect,     // Координата x верхнего левого угла
               int nTopRect,      // Координата y верхнего левого угла
               int nRightRect,    // Координата x правого нижнего угла
               int nBottomRect,   // Координата y правого нижнего угла
               int nWidthEllipse, // ширина эллипса, используемого для создания закругленных углов.
               int nHeightEllipse // высота эллипса, используемого для создания закругленных углов.
           );
        /// <summary>
        /// Окно ожидания выполнения чтения или прошивки устройства
        /// </summary>
        public WaitControl(MainForm main, Transparent overlay) {
            InitializeComponent();
            mainForm = main;
            this.overlay = overlay;
            Visible = false;
            timer.Tick += Timer_Tick;
            timercontinous.Tick += Timercontinous_Tick;
            // Static event: the window follows skin changes for as long as it lives.
            UserLookAndFeel.Default.StyleChanged += Default_StyleChanged;
            // Default tick for the fill animation. OnProgress replaces it with a value derived
            // from the show delay.
            timercontinous.Interval = 100;
            // Owned by the overlay so the wait window always stays above it.
            Owner = overlay;
        }

        private void Default_StyleChanged(object? sender, EventArgs e) {
            SetColors();
        }

        private void SetColors() {
            // Colours are read from the current skin, so the ring matches it. This runs on every
            // Show and on each skin change.
            BackColor = CommonSkins.GetSkin(LookAndFeel).Colors["Window"];
            circularProgressBar1.InnerColor = CommonSkins.GetSkin(LookAndFeel).Colors["Window"];
            circularProgressBar1.ForeColor = CommonSkins.GetSkin(LookAndFeel).Colors["ControlText"];
            circularProgressBar1.ProgressColor = CommonSkins.GetSkin(LookAndFeel).Colors["HighlightAlternate"];
            circularProgressBar1.OuterColor = CommonSkins.GetSkin(LookAndFeel).Colors["HotTrackedColor"];
        }

        private void Timercontinous_Tick(object? sender, EventArgs e) {
            // Fills the ring one percent per tick and stops once 100 is reached.
            if (circularProgressBar1.Value >= 100) {
                timercontinous.Stop();
                return;
            }
            circularProgressBar1.Value++;
        }

        private void Timer_Tick(object? sender, EventArgs e) {
            // The close button appears only after the delay set in ActionInShow. The timer keeps
            // ticking until a Close stops it.
            closeBtn.Visible = true;
        }
        /// <summary>
        /// Показать окно ожидания
        /// </summary>
        public void Show(string title, Domain.LongDevProcess devProcess, bool needText, bool needCalcProgress, int secondsToShow) {
            try {
                SetColors();

                // A minimised main form is restored first, so the centring below works from its
                // real bounds.
                if (mainForm.IsFormMinimized() && Environment.OSVersion.Platform == PlatformID.Win32NT) {
                    ShowWindow(mainForm.Handle, SW_RESTORE);
                }
                // Minimising is disabled while the wait window is up. Both Close methods turn it
                // back on.
                mainForm.MinimizeBox = false;
                ActionInShow(title, devProcess, needText, needCalcProgress, secondsToShow);
            }
            catch {
                // If the direct call throws, for example from a worker thread, the show steps are
                // repeated through Invoke on the form's thread. Colours and restoring are not
                // repeated there.
                Invoke(new Action(() => {
                    ActionInShow(title, devProcess, needText, needCalcProgress, secondsToShow);
                }));
            }
        }

        private void ActionInShow(string title, Domain.LongDevProcess devProcess, bool needText, bool needCalcProgress, int secondsToShow = 0) {
            this.devProcess = devProcess;
            _needCalcProgress = needCalcProgress;
            Enabled = true;
            ResetValue();
            overlay.Visible = true;
            Show();
            BringToFront();
            SetLocation();

            // Seconds become milliseconds: 15 gives 15000. Timer.Interval rejects values below 1,
            // so 0 (DevConfigInitial's default) gives the shortest delay.
            _secondsToshow = secondsToShow * 1000;
            timer.Interval = Math.Max(1, _secondsToshow);
            timer.Start();
            // Stops any fill animation left from a previous show. ResetValue has already emptied
            // the ring.
            timercontinous.Stop();

            lock (this) {
                titleControl.Text = title;
                titleControl.Refresh();
                closeBtn.Visible = false;
                closeBtn.Refresh();
            }

            MainForm.logger?.LogDebug("Окно ожидания было открыто {title}", title);
            ShowWait?.Invoke();
        }
        /// <summary>
        /// Сбрасывает прогресс выполнения
        /// </summary>
        public void ResetValue() {
            circularProgressBar1.Value = 0;
        }
        /// <summary>
        /// Задать положения окна ожидания 
        /// </summary>
        private void SetLocation() {
            // Centres over the main form and lifts the window 50 px. Main X 100, width 800, this
            // width 300 gives 100 + 400 - 150 = 350.
            Location = new System.Drawing.Point((mainForm.Location.X + (mainForm.Width / 2)) - (this.Width / 2),                //Finds the middle of the main window Gets the main window X value and adds half of the width and then subtracts half of the form and assigns this value to the texboxes current X value
                                              (mainForm.Location.Y + (mainForm.Height / 2)) - (this.Height / 2) - 50);       //Same as above except for the Y
        }
        /// <summary>
        /// Закрыть окно ожидания
        /// </summary>
        public void Close(object sender, EventArgs e) {
            // Handler of the close button. Unlike Close(), it asks the running process to cancel
            // and leaves mainForm.Enabled untouched.
            mainForm.MinimizeBox = true;
            if (devProcess != null) {
                devProcess.CancelWithPriority(ResourceTextUI.WaitControl_Close_OperationStoped);
            }
            overlay.Visible = false;
            Visible = false;
            circularProgressBar1.Value = 0;
            timer.Stop();
            MainForm.logger?.LogDebug("Окно ожидания было закрыто пользователем");
            CloseWait?.Invoke();
        }
        /// <summary>
        /// Закрыть окно ожидания
        /// </summary>
        public void Close() {
            // Hides Form.Close, which is not virtual, so a call through a Form reference closes
            // the form instead. Invoke lets worker threads call this. If it throws, the exception
            // is swallowed and the log and CloseWait still run.
            try {
                Invoke(new Action(() => {
                    mainForm.MinimizeBox = true;
                    Visible = false;
                    mainForm.Enabled = true;
                    overlay.Visible = false;
                    circularProgressBar1.Value = 0;
                    timer.Stop();
                }));
            }
            catch (Exception) {

            }

            MainForm.logger?.LogDebug("Окно ожидания было закрыто");
            CloseWait?.Invoke();
        }

        /// <summary>
        /// Обновления окна ожидания при событии связанные с выполнением основного процесса
        /// </summary>
        /// <param name="current">текущее состояние процесса</param>
        /// <param name="total">общее состояние процесса</param>
        /// <param name="formatData">Добавляет текст</param>
        public void OnProgress(int current, int total, string? formatData) {
            // Progress reports are dropped while the window is hidden.
            if (Visible) {
                if (_needCalcProgress) {
                    Invoke(new Action(() => {
                        // 3 of 12 gives 25. 0 of 0 is NaN and shows 0; anything above 0 out of 0
                        // is infinity and is clamped to 100.
                        double progress = ((double)current / (double)total) * 100;
                        circularProgressBar1.Value = Double.IsNaN(progress) ? 0 : progress > 100 ? 100 : (int)progress;
                        // In per-element reporting only the current count is shown, and it is
                        // cleared on completion. A count of 0 leaves the previous text.
                        if (formatData != FileProcces.Element) {
                            string? appendText = formatData is null ? null : Environment.NewLine + " " + formatData;
                            circularProgressBar1.Text = total == 0 ? string.Format(ResourceTextUI.WaitControl_OnProgress_ProgressText, Environment.NewLine) :
                                string.Format(ResourceTextUI.WaitControl_OnProgress_ProgressTextMulti, current, total, appendText);
                            circularProgressBar1.Refresh();
                        }
                        else {
                            if (current == total) {
                                circularProgressBar1.Text = "";
                            }
                            else if (current > 0) {
                                circularProgressBar1.Text = current.ToString();
                            }
                            circularProgressBar1.Refresh();
                        }
                    }));
                }
                else {
                    Invoke(new Action(() => {
                    circularProgressBar1.Text = ResourceTextUI.WaitControl_OnProgress_ProgressTextWait;
                    // Without real counts the ring fills over about the show delay: 15 s gives 150
                    // ms per step, 100 steps. A zero delay gives interval 0, which Timer rejects.
                    timercontinous.Interval = _secondsToshow / 100;
                    timercontinous.Start();
                    }));
                }
            }
        }

        private void WaitControl_Shown(object sender, EventArgs e) {
            // Clips the borderless form to rounded corners with a 20 px ellipse. The region uses
            // the size at first show and is not recomputed on resize.
            // Gdi32 is there only on Windows.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                Region = Region.FromHrgn(CreateRoundRectRgn(0, 0, Width, Height, 20, 20));
        }
    }
}
