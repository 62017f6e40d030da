using System;
using System.ComponentModel;
using System.Threading;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;


namespace AlmeDex.WPFForms
{
    /// <summary>
    /// Follow these steps to use this window:
    /// 1) Instantiate a ProgressDialog class and set the appropriate properties/events.
    /// 2) Create a new thread to be run by this progress dialog and create a DoWorkEventHandler
    ///    to be supplied to the RunWorkerThread(DoWorkEventHandler) method.  This DoWorkEventHandler
    ///    will perform the work of the thread.
    /// 3) Call the RunWorkerThread(DoWorkEventHander) method in order to start the thread.
    /// 
    /// To kick off a short asynchronous work process:
    /// 1) Duplicate Steps 1-3 above, with one addition: set a value for the AutoIncrementInterval 
    ///    property in step 1 above.
    ///    
    /// To report progress updates or status updates, use the corresponding report methods available
    /// on the ProgressDialog class.
    /// </summary>
    public partial class ProgressDialog : Window
    {
        #region variables
        private readonly BackgroundWorker worker = null;
        private readonly DispatcherTimer progressTimer = null;
        private System.Globalization.CultureInfo uiCulture = null;
        private bool cancelAtValue100 = false;
        private DoWorkEventHandler workerCallback = null;

        #endregion

        #region public properties...
        /// <summary>
        /// Gets or sets the dialog text which provides a visual description of the given action.
        /// </summary>
        public string DialogText
        {
            get
            {
                return this.txtDialogMessage.Text;
            }
            set
            {
                this.txtDialogMessage.Text = value;
            }
        }

        /// <summary>
        /// Gets or sets if the auto progress bar should cancel the process, wenn th value is at 100%
        /// </summary>
        public bool CancelAtValue100
        {
            get
            {
                return cancelAtValue100;
            }
            set
            {
                cancelAtValue100 = value;
            }
        }

        /// <summary>
        /// Gets or sets whether this asynchronous process can be cancelled.
        /// </summary>
        /// <remarks>
        /// The asynchronous process can only be cancelled if two things:
        /// (1) IsCancellingEnabled == true
        /// (2) The DoWork method of the BackgroundWorker accepts cancellation (e.Cancel = true)
        /// </remarks>
        public bool IsCancellingEnabled
        {
            get
            {
                return this.btnCancel.IsVisible;
            }
            set
            {
                this.btnCancel.Visibility = value ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        private bool cancelled = false;
        /// <summary>
        /// Indicates whether this process has been cancelled.
        /// </summary>
        public bool Cancelled
        {
            get
            {
                return this.cancelled;
            }
        }

        private bool cancelledOK = false;
        /// <summary>
        /// Indicates whether this process has been cancelled.
        /// </summary>
        public bool CancelledOK
        {
            get
            {
                return this.cancelledOK;
            }
            set
            {
                this.cancelledOK = value;
            }
        }

        private int? autoIncrementInterval = null;
        /// <summary>
        /// Gets or sets a value indicating whether the dialog (window) 
        /// should auto increment the progress bar.
        /// </summary>
        public int? AutoIncrementInterval
        {
            get
            {
                return this.autoIncrementInterval;
            }
            set
            {
                // Null turns auto-increment off. Any interval below 100 ms is rejected.
                if (value.HasValue && value < 100)
                    throw new ArgumentOutOfRangeException("value");
                this.autoIncrementInterval = value;
            }
        }

        private int progressBarIncrement = 5; // Used for auto incrementing.
        /// <summary>
        /// Gets or sets the progress bar increment.
        /// This is used in conjunction with the AutoIncrement property.
        /// </summary>
        public int ProgressBarIncrement
        {
            get { return this.progressBarIncrement; }
            set { this.progressBarIncrement = value; }
        }

        private Exception error = null;
        /// <summary>
        /// Gets the error object if there was an exception thrown
        /// during the running of the worker thread.  The error must only be handled after
        /// the 'done progress' event has been fired.  A null value indicates no exception.
        /// </summary>
        public Exception Error
        {
            get
            {
                return this.error;
            }
        }

        private object result = null;
        /// <summary>
        /// Gets the result returned from the asynchronous method.  This result must only
        /// be handled after the 'done progress' event has been fired.  This object can
        /// be cast to the specific type returned from the asynchronous method.
        /// A null value indicates no return value or exception exists.
        /// </summary>
        public object Result
        {
            get
            {
                return this.result;
            }
        }

        /// <summary>
        /// Getter/Setter for determining whether the process/progress bar is visible/collapsed.
        /// </summary>
        public bool ShowProgressBar
        {
            get
            {
                return this.progressBar.Visibility == Visibility.Visible;
            }
            set
            {
                this.progressBar.Visibility = value ? Visibility.Visible : Visibility.Hidden;
            }
        }
        #endregion

        #region construction...
        /// <summary>
        /// Create a new instance of a ProgressDialog that
        /// will display the given dialog text.
        /// </summary>
        /// <param name="dialogText">A description of the operation that will performed by
        /// the background worker thread.</param>
        public ProgressDialog(string dialogText)
            : this()
        {
            this.DialogText = dialogText;
        }

        /// <summary>
        /// Create a new instance of a ProgressDialog.
        /// </summary>   
        public ProgressDialog()
        {
            this.InitializeComponent();
            // Creates the dispatcher timer used for auto incrementing the progress bar
            progressTimer = new DispatcherTimer(DispatcherPriority.SystemIdle, this.Dispatcher);
            progressTimer.Tick += new EventHandler(this.OnProgressTimer_Tick);
            // Sets the status image from the GDI resource
            try
            {
                // A missing or unreadable resource only leaves the image empty. It must not stop
                // the dialog from being constructed.
                this.imgStatus.Source = this.ConvertGDI_To_WPF(AlmeDex.Properties.Resources.x3000);
            }
            catch
            {
            }
            // Create the background worker
            worker = new BackgroundWorker();
            worker.WorkerReportsProgress = true;
            worker.WorkerSupportsCancellation = true;
            // Register the corresponding events
            worker.DoWork += new DoWorkEventHandler(this.worker_DoWork);
            worker.ProgressChanged += new ProgressChangedEventHandler(this.worker_ProgressChanged);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.worker_RunWorkerCompleted);
        }

        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);

        public BitmapSource ConvertGDI_To_WPF(System.Drawing.Bitmap bm)
        {
            // Default is null
            BitmapSource source = null;
            // Don't proceed unless this is a valid image.
            if (bm != null)
            {
                // Convert from GDI bitmaps to WPF bitmaps accessing HBitmap debug help
                // http://msdn.microsoft.com/en-us/library/1dz8byfh.aspx 
                IntPtr handle = bm.GetHbitmap();
                source = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(
                                                                       handle,
                                                                       IntPtr.Zero,
                                                                       Int32Rect.Empty,
                                                                       BitmapSizeOptions.FromEmptyOptions()
                                                                      );
                // GetHbitmap creates a GDI handle that garbage collection does not free. It is
                // released here once WPF has copied the pixels.
                DeleteObject(handle);
            }
            return source;
        }
        #endregion

        #region Methods to aid the backgroundworker in updating the UI thread...


        /// <summary>
        /// This method starts the worker thread that will run a specific process (i.e. function).
        /// The given callback handler performs all steps required to complete the asynchronous
        /// process.
        /// </summary>
        /// <param name="workHandler"></param>
        public bool RunWorkerThread(DoWorkEventHandler workHandler)
        {
            return RunWorkerThread(null, workHandler);
        }

        /// <summary>
        /// This method starts the worker thread that will run a specific process (i.e. function).
        /// The given callback handler performs all steps required to complete the asynchronous
        /// process.
        /// </summary>
        /// <param name="argument">Parameters supplied to the given DoWorkEventHandler.</param>
        /// <param name="workHandler"></param>
        public bool RunWorkerThread(object argument, DoWorkEventHandler workHandler)
        {
            // If auto incrementing is enabled, set the timer and start it.
            if (this.autoIncrementInterval.HasValue)
            {
                progressTimer.Interval = TimeSpan.FromMilliseconds(autoIncrementInterval.Value);
                progressTimer.Start();
            }
            // Set the current UI culture to pass it on to the worker thread
            this.uiCulture = System.Globalization.CultureInfo.CurrentUICulture;
            this.workerCallback = workHandler;
            // Run the thread.
            worker.RunWorkerAsync(argument);
            // Show the modal dialog and return the boolean flag indicating success of failure.
            return this.ShowDialog() == true;
        }

        /// <summary>
        /// This method catches any exceptions that are thrown from the DoWorkEventHandler code
        /// execution, 
        /// </summary>       
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The callback runs on the worker thread and must not touch controls directly.
                System.Threading.Thread.CurrentThread.CurrentUICulture = uiCulture;
                workerCallback(sender, e);
            }
            catch (Exception)
            {
                // The cancel button is disabled on the UI thread, then the exception is rethrown
                // so that it arrives as e.Error in worker_RunWorkerCompleted.
                this.Dispatcher
                    .BeginInvoke(DispatcherPriority.Normal,
                                 (SendOrPostCallback)delegate { btnCancel.SetValue(ProgressDialog.IsEnabledProperty, false); },
                                 null);
                throw;
            }
        }        

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            // If the user hits the cancel button, then disable the button and request
            // the background worker to cancel.  The worker thread must be coded to watch
            // for cancellation requests in the DoWork method.
            btnCancel.IsEnabled = false;
            worker.CancelAsync();
            // Only this path sets Cancelled. A stop triggered by "STOP" sets CancelledOK instead.
            cancelled = true;
        }

        private void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // If called from a different thread (likely the worker thread),
            // Invoke this function in the appropriate context.
            if (!this.Dispatcher.CheckAccess())
            {
                ProgressChangedEventHandler method = new ProgressChangedEventHandler(this.worker_ProgressChanged);
                // A synchronous re-dispatch to the UI thread, so the worker waits until the report
                // has been applied.
                this.Dispatcher.Invoke(DispatcherPriority.SystemIdle, method, sender, e);
                return;
            }

            // If the user provide a message, update it.
            if (e.ProgressPercentage != Int32.MinValue)
            {
                progressBar.Value = e.ProgressPercentage;
            }
            // "STOP" ends the run only when CancelAtValue100 is set. Otherwise it is shown as
            // ordinary status text.
            if (e.UserState != null && e.UserState.ToString() == "STOP" && cancelAtValue100)
            {
                btnCancel.IsEnabled = false;
                worker.CancelAsync();
                cancelledOK = true;
            }
            else
                lblStatus.Content = e.UserState;
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // If called from a different thread (likely the worker thread),
            // Invoke this function in the appropriate context.
            if (!this.Dispatcher.CheckAccess())
            {
                RunWorkerCompletedEventHandler method = new RunWorkerCompletedEventHandler(this.worker_RunWorkerCompleted);
                this.Dispatcher.Invoke(DispatcherPriority.SystemIdle, method, sender, e);
                return;
            }

            // Save the error if there was one.
            if (e.Error != null)
                error = e.Error;
            else if (!e.Cancelled)
                result = e.Result;

            // Stop the timer.
            progressTimer.Stop();

            // Indicate 100% progress.
            progressBar.Value = progressBar.Maximum;
            btnCancel.IsEnabled = false;

            // Clean up and close the dialog.
            DialogResult = error == null && !e.Cancelled;
        }

        /// <summary>
        /// Handles a tick event by incrementing the progress bar.
        /// </summary>
        private void OnProgressTimer_Tick(object sender, EventArgs e)
        {
            // The bar wraps instead of stopping at the maximum. With an increment of 5, maxVal is
            // 105: 95→100, then 100+5=105, and 105 % 105 = 0.
            int maxVal = 100 + this.progressBarIncrement;
            progressBar.Value = (progressBar.Value + progressBarIncrement) % maxVal;
        }


        #endregion

        #region Updating Context of UI Thread...
        /// <summary>
        /// This is the method to call when the asynchronous operation has made progress.
        /// This method is simply used to aid the worker thread in invoking the update progress
        /// function in the context of the UI thread.
        /// </summary>
        /// <param name="progress">The number of units of this operation that have been completed</param>
        public void UpdateProgress(int progress)
        {
            // When called from another thread, the update is queued asynchronously and the range
            // check runs later on the UI thread. An out-of-range value then throws there, not in
            // the caller.
            if (!this.Dispatcher.CheckAccess())
            {
                this.Dispatcher.BeginInvoke(DispatcherPriority.Background,
                                            (SendOrPostCallback)delegate { UpdateProgress(progress); },
                                            null);
                return;
            }

            if (progress < progressBar.Minimum || progress > progressBar.Maximum)
            {
                string valErrorMessage = "Only values between {0} and {1} can be assigned to the progress bar.";
                valErrorMessage = string.Format(valErrorMessage, progressBar.Minimum, progressBar.Maximum);
                throw new ArgumentOutOfRangeException("progress", progress, valErrorMessage);
            }

            // Update the progress bar.
            progressBar.SetValue(RangeBase.ValueProperty, progress);
        }

        /// <summary>
        /// This method is to be called by the client when the status has changed.
        /// This method is simply used to aid the worker thread in invoking the
        /// status update method in the context of the UI thread.
        /// </summary>
        public void UpdateStatus(object status)
        {
            // This is always queued, even on the UI thread, so the label changes after the current
            // work item.
            this.Dispatcher.BeginInvoke(DispatcherPriority.Background,
                                        (SendOrPostCallback)delegate { lblStatus.SetValue(ContentProperty, status); },
                                        null);
        }
        #endregion

        /// <summary>
        /// Provides an interface for supporting an asynchronous invoke call.
        /// </summary>
        /// <param name="method"></param>
        /// <param name="priority"></param>
        public System.Windows.Threading.DispatcherOperation BeginInvoke(Delegate method, DispatcherPriority priority)
        {
            return this.Dispatcher.BeginInvoke(priority, method);
        }

        /// <summary>
        /// Provides an interface for supporting a synchronous invoke call.
        /// </summary>
        /// <param name="method"></param>
        /// <param name="priority"></param>
        public object Invoke(Delegate method, DispatcherPriority priority)
        {
            return this.Dispatcher.Invoke(priority, method);
        }
    }

}
