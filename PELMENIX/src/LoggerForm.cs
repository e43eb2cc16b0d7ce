using System;
using System.Windows.Forms;
using log4net.Appender;
using log4net.Core;
using log4net.Layout;
using log4net.Repository.Hierarchy;
using WeifenLuo.WinFormsUI;

namespace PELMENIX
{
    /// <summary>
    /// Dock panel showing the program's log messages as they are logged, until Shutdown.
    /// </summary>
    public class LoggerForm : DockContent
    {
        private readonly TextBox textBoxLog = new TextBox();
        private readonly FormAppender appender;

        /// <summary>
        /// This appender forwards each rendered event to the form's text box.
        /// </summary>
        private class FormAppender : AppenderSkeleton
        {
            private readonly LoggerForm _form;

            public FormAppender(LoggerForm form)
            {
                _form = form;
                // %logger{1} keeps only the last part of the logger name, so
                // PELMENIX.DeviceTasksForm shows as DeviceTasksForm.
                Layout = new PatternLayout("%date{HH:mm:ss} %-5level %logger{1} - %message%newline");
            }

            protected override void Append(LoggingEvent loggingEvent)
            {
                string line = RenderLoggingEvent(loggingEvent);
                // Events logged before the handle exists or after disposal are dropped, not
                // queued. BeginInvoke keeps the logging thread from waiting on the UI thread.
                if (_form.IsHandleCreated && !_form.IsDisposed)
                    _form.BeginInvoke(new Action(() => _form.textBoxLog.AppendText(line)));
            }
        }

        public LoggerForm()
        {
            this.textBoxLog.Dock = DockStyle.Fill;
            this.textBoxLog.Multiline = true;
            this.textBoxLog.ReadOnly = true;
            this.textBoxLog.ScrollBars = ScrollBars.Vertical;
            this.Controls.Add(this.textBoxLog);
            this.Name = "LoggerForm";
            this.Text = "Log";
            // The appender sits on the root, so every logger in the default repository also writes
            // here, alongside the root's other appenders.
            appender = new FormAppender(this);
            ((Hierarchy)log4net.LogManager.GetRepository()).Root.AddAppender(appender);
        }

        public void Shutdown()
        {
            // Closing calls this and so does Dispose; the appender is removed once.
            Logger root = ((Hierarchy)log4net.LogManager.GetRepository()).Root;
            if (root.Appenders.Contains(appender))
                root.RemoveAppender(appender);
        }

        protected override void Dispose(bool disposing)
        {
            // The appender is removed before base disposal, so no later event is routed to a
            // disposed form.
            Shutdown();
            base.Dispose(disposing);
        }
    }
}
