/*
 * Runs a caller-supplied action on a BackgroundWorker once the dialog is first shown, advancing
 * the bar one step per progress report. The action receives the stored arguments and the worker,
 * so it can call ReportProgress. When the work finishes, the dialog closes and then, unless the
 * work failed, the optional postWork runs on the UI thread.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DormeMex
{
    public partial class ProgressDialog : Form
    {
        private BackgroundWorker _backgroundWorker;
		private object _workerArguments;
        private Action<object, BackgroundWorker> actualWork; 
        private Action postActualWork;

		public ProgressDialog()
        {
            InitializeComponent();
        }

        public ProgressDialog(
            Action<object, BackgroundWorker> work, 
            object arguments, 
            int progressbarMax, 
            Action postWork = null)
        {
            InitializeComponent();
            this.actualWork = work;
            this.postActualWork = postWork;
			this._workerArguments = arguments;

			// The handlers must be attached before the dialog is shown, because OnShown starts the
			// worker.
			this.ProgressDialogBackgroundWorker.DoWork += backgroundWorker_DoWork;
            this.ProgressDialogBackgroundWorker.ProgressChanged += backgroundWorker_ProgressChanged;
            this.ProgressDialogBackgroundWorker.RunWorkerCompleted += backgroundWorker_RunWorkerCompleted;

            progressBar1.Maximum = progressbarMax;
            progressBar1.Value = 0;
        }

        public BackgroundWorker ProgressDialogBackgroundWorker
        {
            get
            {
                if (_backgroundWorker == null)
                {
                    _backgroundWorker = new BackgroundWorker()
                    { 
                        WorkerReportsProgress = true, 
                        WorkerSupportsCancellation = false 
                    };
                }
                return _backgroundWorker;
            }
        }

        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            actualWork(e.Argument, (BackgroundWorker)sender);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Starts only after the dialog is visible; _workerArguments reaches actualWork as
            // e.Argument.
            this.ProgressDialogBackgroundWorker.RunWorkerAsync(this._workerArguments);
        }

        /// <summary>
        /// The dialog closes first. A failure is then rethrown wrapped; on success postWork runs.
        /// </summary>
        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.Close();
            if (e.Error != null)
            {
				throw new Exception("Operation failed", e.Error);
            }
            if (this.postActualWork != null)
            {
                this.postActualWork();
            }
        }

        private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Each report adds one step (Step is 1), whatever percentage was reported, and stops
            // at Maximum. With a maximum of 5 and 7 reports, the bar stops at 5.
            if (progressBar1.Maximum > progressBar1.Value)
            {
                progressBar1.PerformStepWithoutAnimation();
            }
        }
    }
}
