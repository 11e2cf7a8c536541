/*
 * Shows progress of a long operation as a single log line whose text is rewritten in place.
 * StartProgress must come first, since it sets the target value and creates the log item that
 * UpdateProgress edits.
 */
using System;
using GSMConf.CustomControl.LogRealization;
using GSMConf.Domain.Logger.LoggerSinkWriter;
using GSMConf.Domain.MyExtention;
using GSMConf.Domain.Utility;
using Microsoft.Extensions.Logging;
using Serilog.Events;

namespace GSMConf.Forms.MainFormRealization.MainAssistant
{
    /// <summary>
    /// Прогресс для бинарника 
    /// </summary>
    public class ProgressScaleLog
    {
        private readonly ILogWriter _logWriter;
        private readonly ILogger _logger;
        private BoxLogItem _boxLogItem;
        private int _targetMaxValue;
        private string _lastProgress = null;
        private const int COUNT_STEP_PROGRESS = 20;

        public  ProgressScaleLog(ILogWriter logWriter,ILogger logger)
        {
            _logWriter = logWriter;
            _logger = logger;
        }

        public void StartProgress(string text, int targetMaxValue)
        {
            _targetMaxValue = targetMaxValue;
            this.CreateLogItem(text);
        }


        private void CreateLogItem(string text)
        {
            _boxLogItem = _logWriter.CreateLogItem(LogEventLevel.Information, text);
        }


        public void UpdateProgress(string textFormated, int value)
        {
            // The result is used as a fraction: it is multiplied by 100 for the number shown and
            // by 20 for the bar.
            var percentProgress = MathC.PercentMultiplier(value, _targetMaxValue);
            string progress = GetProgressText(percentProgress);
            // The line is rewritten and logged only when the bar changes, so the 20-step bar
            // yields at most 21 distinct texts.
            if (progress == _lastProgress)
            {
                return;
            }

            _lastProgress = progress;
            var textByMask = String.Format(textFormated, _lastProgress, (int)(percentProgress * 100));
            _logWriter.UpdateTextItem(_boxLogItem, textByMask);
            _logger.LogDebug(textByMask);
        }


        public static string GetProgressText(double percent)
        {
            // For 0.5 this gives 10 filled blocks and 10 empty steps; each empty step is two
            // spaces.
            var value = (int)(COUNT_STEP_PROGRESS * percent);
            var use = "█".Repeat(value);
            var empty = "  ".Repeat(COUNT_STEP_PROGRESS - value);
            return "[" + use + empty+"]";

        }
    }
}
