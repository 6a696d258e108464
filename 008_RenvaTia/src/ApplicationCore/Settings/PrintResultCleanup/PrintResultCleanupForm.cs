/*
 * A dialog for deleting print results older than a chosen date and for estimating beforehand how
 * much data that would remove. Both jobs run on BackgroundWorker threads. The delete path goes
 * from OnDelete to OnDeleteWork, which removes the matching rows and their image references one at
 * a time, clears abandoned image resources and then shrinks the database; OnDeleteCompleted
 * reports the elapsed time or the error and closes the form. The size path goes from
 * OnCalculateSizeClick through StartSizeCalculation and OnCalculateSizeWork, which runs an
 * embedded SQL script, to DisplayCalculatedSize. The size path disables the link and buttons while
 * it runs and re-enables them when the result is shown.
 */
using System;
using System.ComponentModel;
using System.Data.Common;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Selteza.Shared;
using Selteza.Shared.Data;
using Selteza.Shared.Threading;
using Selteza.Shared.UI;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Common.Threading;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.UI.Controls;
using RenvaTia.Users.Audit;

namespace RenvaTia.ApplicationCore.Settings.PrintResultCleanup
{
    public class PrintResultCleanupForm : Form
    {
        private System.ComponentModel.IContainer components;
        private Label infoLabel;
        private DateTimePicker deleteOlderThan;
        private Label olderThanLabel;
        private Button deleteButton;
        private Button cancelButton;
        private PictureBox calculatingImage;
        private Label sizeLabel;
        private HyperlinkLabel calculateSizeLink;

        public PrintResultCleanupForm()
        {
            this.InitializeComponent();
            // The cutoff starts 60 days before the moment the form is built, so every print result
            // dated before then is selected by default.
            this.deleteOlderThan.Value = DateTime.Now.Subtract(TimeSpan.FromDays(60.0));
        }

        /// <summary>
        /// Reads a manifest resource of this assembly as text. A missing resource gives a null
        /// stream, and the StreamReader constructor then throws.
        /// </summary>
        private static string GetEmbeddedResourceText(string resourceName)
        {
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
            {
                using (StreamReader reader = new StreamReader(stream))
                {
                    return reader.ReadToEnd();
                }
            }
        }

        /// <summary>
        /// Runs only when the question is confirmed. The three progress items are created in the
        /// order in which OnDeleteWork reads them by index: deletion, resources and shrink.
        /// </summary>
        private void OnDelete(object sender, EventArgs e)
        {
            if (MessageHelper.ShowQuestion(this, string.Format("", this.deleteOlderThan.Value.ToShortDateString())) == DialogResult.OK)
            {
                ProgressTracker progress = new ProgressTracker();
                progress.AddItem("");
                progress.AddItem("");
                progress.AddItem("");
                ProgressDialog dialog = new ProgressDialog(progress);
                dialog.Title = "";
                DateTime date = this.deleteOlderThan.Value;
                dialog.Description = string.Format("", date.ToShortDateString());
                dialog.SetAllowCloseWhenRunning(true);
                dialog.Show(this);
                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += new DoWorkEventHandler(this.OnDeleteWork);
                worker.RunWorkerAsync(progress);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.OnDeleteCompleted);
            }
        }

        /// <summary>
        /// Runs off the UI thread. A failure at any step ends the work, and the exception reaches
        /// OnDeleteCompleted as e.Error.
        /// </summary>
        [ActionTiming]
        private void OnDeleteWork(object sender, DoWorkEventArgs e)
        {
            Stopwatch stopwatch = new Stopwatch();
            stopwatch.Start();
            ILockManager progress = e.Argument as ILockManager;
            ILockHandle deleteItem = ((ItemEnumerable<ILockHandle>)progress.GetItems())[0];
            ILockHandle resourceItem = ((ItemEnumerable<ILockHandle>)progress.GetItems())[1];
            ILockHandle shrinkItem = ((ItemEnumerable<ILockHandle>)progress.GetItems())[2];
            deleteItem.Start();
            deleteItem.SetStatusMessage("");
            PrintResultCollection printResults = this.GetPrintResultsOlderThan(this.deleteOlderThan.Value);
            int total = printResults.Count;
            int current = 0;
            // Auditing is disabled for the whole scope, which covers the deletions, the resource
            // cleanup and both shrink commands.
            using (AuditScope auditScope = new AuditScope(AuditCategory.SuperUser, new AuditReason(AuditReasonType.Default), AuditState.Disabled))
            {
                foreach (PrintResultEntity printResult in printResults)
                {
                    current++;
                    deleteItem.SetStatusMessage(string.Format("", current, total));
                    // Each print result gets its own connection and commit, so rows deleted before
                    // a failure stay deleted.
                    using (DataConnection2 adapter = new DataConnection2(true))
                    {
                        // The image references of the print result are removed before the entity
                        // row itself.
                        ImageStore.GetReferenceIds(printResult.PrintResultID).ForEach(id => ImageStore.DeleteReference(id));
                        adapter.DeleteEntity(printResult);
                        adapter.Commit();
                    }
                    // Integer division truncates; for example, 1 of 3 gives 33 and 3 of 3 gives
                    // 100. When there are no rows the loop never runs, so total is never a
                    // divisor.
                    deleteItem.SetPercentComplete(100 * current / total);
                }
                deleteItem.Complete();
                resourceItem.SetStatusMessage("");
                resourceItem.Start();
                // Runs after all deletions, so resources freed by the removed references can be
                // found here.
                ImageStore.DeleteAbandonedResources();
                resourceItem.SetPercentComplete(100);
                resourceItem.Complete();
                shrinkItem.Start();
                using (DbConnection connection = ConnectionManager3.GetActiveInstance().CreateConnection())
                {
                    using (DbCommand command = DbCommandHelper.CreateCommand(connection))
                    {
                        // The shrink can take long, so the command timeout is raised to 3600
                        // seconds.
                        TimeSpan timeout = TimeSpan.FromMinutes(60.0);
                        int totalSeconds = (int)timeout.TotalSeconds;
                        command.CommandTimeout = totalSeconds;
                        shrinkItem.SetStatusMessage("");
                        // TRUNCATEONLY only releases free space at the end of the files; it does
                        // not move pages. The same shrink then runs again, naming the active
                        // database.
                        command.CommandText = string.Format("DBCC SHRINKDATABASE (0, TRUNCATEONLY)");
                        command.ExecuteNonQuery();
                        shrinkItem.SetPercentComplete(50);
                        shrinkItem.SetStatusMessage("");
                        command.CommandText = string.Format("DBCC SHRINKDATABASE ({0}, TRUNCATEONLY)", ConnectionManager3.GetActiveInstance().AuthenticationMode.DatabaseName);
                        command.ExecuteNonQuery();
                    }
                }
                shrinkItem.SetPercentComplete(100);
                shrinkItem.Complete();
                stopwatch.Stop();
                e.Result = stopwatch.Elapsed;
            }
        }

        /// <summary>
        /// Fetches every print result dated strictly before the given date, with no row limit, in
        /// ascending ID order. The adapter is disposed after the return value is taken.
        /// </summary>
        private PrintResultCollection GetPrintResultsOlderThan(DateTime date)
        {
            PrintResultCollection printResults = new PrintResultCollection();
            using (DataConnection2 adapter = DataConnection2.Create())
            {
                adapter.FetchEntityCollection(printResults, new RelationPredicateBucket(PrintResultFields.PrintDate < date), int.MaxValue, new SortExpression(PrintResultFields.PrintResultID | SortOperator.Ascending));
                return printResults;
            }
        }

        /// <summary>
        /// Can be raised on a worker thread, so it re-posts itself to the UI thread. It does
        /// nothing once the form is disposed. Setting DialogResult closes the form when it is shown
        /// as a dialog.
        /// </summary>
        private void OnDeleteCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (this.IsDisposed)
                return;
            if (this.InvokeRequired)
            {
                this.BeginInvoke((MethodInvoker)(() => this.OnDeleteCompleted(sender, e)));
            }
            else
            {
                if (e.Error != null)
                {
                    MessageHelper.ShowError(this, "" + e.Error.Message);
                    this.DialogResult = DialogResult.Cancel;
                }
                else
                {
                    MessageBox.Show(this, "" + (TimeSpan)e.Result);
                    this.DialogResult = DialogResult.OK;
                }
                (sender as BackgroundWorker)?.Dispose();
            }
        }

        /// <summary>
        /// Marshals to the UI thread in the same way, restores the controls disabled by
        /// OnCalculateSizeClick and then scales the byte count. The first threshold the size
        /// strictly exceeds picks the unit. For example, 1536 bytes exceeds 1024 and shows as 1.5,
        /// while exactly 1024 stays 1024 in the base unit.
        /// </summary>
        private void DisplayCalculatedSize(DateTime date, long size)
        {
            if (this.IsDisposed)
                return;
            if (this.InvokeRequired)
            {
                this.BeginInvoke((MethodInvoker)(() => this.DisplayCalculatedSize(date, size)));
            }
            else
            {
                this.calculateSizeLink.Enabled = true;
                this.calculatingImage.Visible = false;
                this.deleteButton.Enabled = true;
                this.cancelButton.Enabled = true;
                string units = "";
                decimal displaySize = size;
                if (size > Math.Pow(2.0, 30.0))
                {
                    units = "";
                    displaySize = (decimal)Math.Round(size / Math.Pow(2.0, 30.0), 2);
                }
                else if (size > Math.Pow(2.0, 20.0))
                {
                    units = "";
                    displaySize = (decimal)Math.Round(size / Math.Pow(2.0, 20.0), 2);
                }
                else if (size > Math.Pow(2.0, 10.0))
                {
                    units = "";
                    displaySize = (decimal)Math.Round(size / Math.Pow(2.0, 10.0), 2);
                }
                this.sizeLabel.Text = string.Format("", date.ToShortDateString(), displaySize, units);
            }
        }

        /// <summary>
        /// Inserts the short date string into the SQL text by textual replacement. A null or DBNull
        /// scalar counts as zero bytes. The scalar must unbox as a long, or the cast throws.
        /// </summary>
        private void OnCalculateSizeWork(object sender, DoWorkEventArgs e)
        {
            DateTime date = (DateTime)e.Argument;
            string sql = GetEmbeddedResourceText("");
            sql = sql.Replace("", date.ToShortDateString());
            using (DbConnection connection = ConnectionManager3.GetActiveInstance().CreateConnection())
            {
                using (DbCommand command = DbCommandHelper.CreateCommand(connection))
                {
                    TimeSpan timeout = TimeSpan.FromMinutes(5.0);
                    int totalSeconds = (int)timeout.TotalSeconds;
                    command.CommandTimeout = totalSeconds;
                    command.CommandText = sql;
                    object value = DbCommandHelper.ExecuteScalarCommand(command);
                    long size = 0;
                    if (value != null && value != DBNull.Value)
                        size = (long)value;
                    // Packs the size at index 0 and the date at index 1; OnCalculateSizeCompleted
                    // unpacks them at those indexes.
                    e.Result = new object[2]
                    {
                        size,
                        date
                    };
                }
            }
        }

        /// <summary>
        /// When the work failed, result is null, so DisplayCalculatedSize is skipped. The worker is
        /// disposed in either case.
        /// </summary>
        private void OnCalculateSizeCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            object[] result = e.Error == null ? e.Result as object[] : null;
            if (result != null)
                this.DisplayCalculatedSize((DateTime)result[1], (long)result[0]);
            (sender as BackgroundWorker)?.Dispose();
        }

        /// <summary>
        /// Disables the link and both buttons until DisplayCalculatedSize re-enables them, so the
        /// user cannot delete or close mid-calculation.
        /// </summary>
        private void OnCalculateSizeClick(object sender, MouseEventArgs e)
        {
            this.calculateSizeLink.Enabled = false;
            this.calculatingImage.Visible = true;
            this.sizeLabel.Visible = true;
            this.deleteButton.Enabled = false;
            this.cancelButton.Enabled = false;
            this.StartSizeCalculation();
        }

        /// <summary>
        /// The picker value is read here on the UI thread and passed to the worker as its argument.
        /// </summary>
        private void StartSizeCalculation()
        {
            BackgroundWorker backgroundWorker = new BackgroundWorker()
            {
                WorkerReportsProgress = false
            };
            backgroundWorker.DoWork += new DoWorkEventHandler(this.OnCalculateSizeWork);
            backgroundWorker.RunWorkerAsync(this.deleteOlderThan.Value);
            backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.OnCalculateSizeCompleted);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed dialog layout. The spinner image and the size label start hidden.
        /// Cancel is mapped as the form's CancelButton, so Esc closes the form with
        /// DialogResult.Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PrintResultCleanupForm));
            this.infoLabel = new Label();
            this.deleteOlderThan = new DateTimePicker();
            this.olderThanLabel = new Label();
            this.deleteButton = new Button();
            this.cancelButton = new Button();
            this.calculatingImage = new PictureBox();
            this.sizeLabel = new Label();
            this.calculateSizeLink = new HyperlinkLabel();
            ((ISupportInitialize)this.calculatingImage).BeginInit();
            this.SuspendLayout();
            this.infoLabel.Location = new Point(12, 13);
            this.infoLabel.Name = "";
            this.infoLabel.Size = new Size(349, 33);
            this.infoLabel.TabIndex = 0;
            this.infoLabel.Text = "";
            this.deleteOlderThan.Format = DateTimePickerFormat.Short;
            this.deleteOlderThan.Location = new Point(158, 49);
            this.deleteOlderThan.Name = "";
            this.deleteOlderThan.Size = new Size(77, 20);
            this.deleteOlderThan.TabIndex = 1;
            this.olderThanLabel.AutoSize = true;
            this.olderThanLabel.Location = new Point(61, 52);
            this.olderThanLabel.Name = "";
            this.olderThanLabel.Size = new Size(91, 13);
            this.olderThanLabel.TabIndex = 2;
            this.olderThanLabel.Text = "";
            this.deleteButton.Location = new Point(109, 113);
            this.deleteButton.Name = "";
            this.deleteButton.Size = new Size(75, 23);
            this.deleteButton.TabIndex = 3;
            this.deleteButton.Text = "";
            this.deleteButton.UseVisualStyleBackColor = true;
            this.deleteButton.Click += new EventHandler(this.OnDelete);
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new Point(190, 113);
            this.cancelButton.Name = "";
            this.cancelButton.Size = new Size(75, 23);
            this.cancelButton.TabIndex = 4;
            this.cancelButton.Text = "";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.calculatingImage.Image = (Image)resources.GetObject("");
            this.calculatingImage.Location = new Point(44, 71);
            this.calculatingImage.Name = "";
            this.calculatingImage.Size = new Size(16, 16);
            this.calculatingImage.SizeMode = PictureBoxSizeMode.AutoSize;
            this.calculatingImage.TabIndex = 16;
            this.calculatingImage.TabStop = false;
            this.calculatingImage.Visible = false;
            this.sizeLabel.AutoSize = true;
            this.sizeLabel.ForeColor = Color.DimGray;
            this.sizeLabel.Location = new Point(61, 72);
            this.sizeLabel.Name = "";
            this.sizeLabel.Size = new Size(64, 13);
            this.sizeLabel.TabIndex = 17;
            this.sizeLabel.Text = "";
            this.sizeLabel.Visible = false;
            this.calculateSizeLink.AutoSize = true;
            this.calculateSizeLink.Cursor = Cursors.Hand;
            this.calculateSizeLink.Font = new Font("", 8.25f, FontStyle.Underline);
            this.calculateSizeLink.ForeColor = Color.Blue;
            this.calculateSizeLink.Location = new Point(241, 52);
            this.calculateSizeLink.Name = "";
            this.calculateSizeLink.Size = new Size(80, 13);
            this.calculateSizeLink.TabIndex = 18;
            this.calculateSizeLink.Text = "";
            this.calculateSizeLink.MouseClick += new MouseEventHandler(this.OnCalculateSizeClick);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new Size(374, 148);
            this.Controls.Add(this.calculateSizeLink);
            this.Controls.Add(this.sizeLabel);
            this.Controls.Add(this.calculatingImage);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.deleteButton);
            this.Controls.Add(this.olderThanLabel);
            this.Controls.Add(this.deleteOlderThan);
            this.Controls.Add(this.infoLabel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "";
            ((ISupportInitialize)this.calculatingImage).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
