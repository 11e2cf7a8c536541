/*
 * Modal prompt with two buttons: skip closes it with DialogResult OK, while restart kills another
 * running process of the same executable and then restarts the application.
 */
using DevExpress.XtraEditors;
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace GSMConf.Forms
{
    public partial class FormMutex : XtraForm
    {
        private readonly Process process;
        public FormMutex(Process process)
        {
            this.process = process;

            InitializeComponent();

            // На всякий случай.
            TopMost = true;
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            try
            {
                Process curr = Process.GetCurrentProcess();

                // Matches processes by the executable's assembly name and excludes the current one
                // by Id.
                Process[] processes = Process.GetProcessesByName(AssemblyName.GetAssemblyName(Application.ExecutablePath).Name)
                    .Where(proc => proc.Id != curr.Id).ToArray();

                // Закрываем второй процесс.
                processes.FirstOrDefault().Kill();

                // The finally block still runs after this return, so the restart happens whether
                // the kill succeeded or threw; with no other process, FirstOrDefault yields null
                // and the resulting exception is swallowed.
                return;
            }
            catch (Exception)
            {
            }
            finally
            {
                // Перезапускаем.
                Application.Restart();
                DialogResult = DialogResult.Cancel;
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void FormMutex_Load(object sender, EventArgs e)
        {
            CenterToScreen();
        }
    }
}
