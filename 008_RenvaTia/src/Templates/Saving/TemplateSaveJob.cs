/*
 * Turns template output items into files on disk, either synchronously through Save or on a
 * thread-pool thread through SaveAsync, which reports every outcome through SaveCompleted. The job
 * starts from either record keys or ready-made processing results; CheckInputModelTemplate turns
 * keys into results, then Generate walks them with a label-sheet cursor. For HTML it renders one
 * page per pass, which may cover several items, in an off-screen view; for other formats it writes
 * one file per item. GetSaveFileName expands the template's name and folder tokens for the items
 * in each file and, depending on the save mode, may raise SaveFileRequested so a handler can
 * supply or confirm the path. WriteOutputFile then writes the content, pulling linked HTML
 * resources into a side folder.
 */
using log4net;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using HtmlAgilityPack;
using Selteza.Shared;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;
using RenvaTia.Common.Threading;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Templates.Processing;
using RenvaTia.Templates.Processing.TemplateXml;
using RenvaTia.Templates.Tokens;
using RenvaTia.UI.Controls.Html;

namespace RenvaTia.Templates.Saving
{
	public class TemplateSaveJob
	{
		/// <summary>
		/// The template entity shared by every step; Initialize sets it and clears its IsNew flag.
		/// </summary>
		private TemplateEntity _template;
		/// <summary>
		/// Record keys given to CreateFromKeys; they are used only when _results is still null.
		/// </summary>
		private List<long> _keys;
		/// <summary>
		/// The items to save, either supplied directly or built from _keys; Generate indexes into
		/// it by cursor position.
		/// </summary>
		private IList<ProcessingTemplate> _results;
		/// <summary>
		/// Folder chosen once through the save handler in Update mode with several items, then
		/// reused for every later file of the job.
		/// </summary>
		private string _saveFileFolderBase;
		private static readonly ILog log = LogManager.GetLogger(typeof(TemplateSaveJob));
		/// <summary>
		/// Caller state from SaveAsync, passed into both dialog and completion event args and
		/// cleared after completion.
		/// </summary>
		private object _state;
		/// <summary>
		/// Holds the progress items of each phase and the cancel flag that Generate's loop checks.
		/// </summary>
		private ProgressTracker _cancelTracker = new ProgressTracker();
		/// <summary>
		/// Full paths written so far; MakeUniqueFileName checks against it, and it is reported in
		/// the completion args.
		/// </summary>
		private List<string> _saveFileNames = new List<string>();

		private TemplateSaveJob()
		{ }

		/// <summary>
		/// Copies the keys into a list, so later changes to the source sequence have no effect;
		/// output items are built from them on the first save.
		/// </summary>
		public static TemplateSaveJob CreateFromKeys(TemplateEntity template, IEnumerable<long> keys)
		{
			TemplateSaveJob job = new TemplateSaveJob
			{
				_keys = keys.ToList()
			};
			Initialize(job, template);
			return job;
		}

		/// <summary>
		/// Copies the given results into a new list, so CheckInputModelTemplate skips building them
		/// from keys.
		/// </summary>
		public static TemplateSaveJob CreateFromOutputs(TemplateEntity template, IList<ProcessingTemplate> results)
		{
			TemplateSaveJob job = new TemplateSaveJob
			{
				_results = results.ToList()
			};
			Initialize(job, template);
			return job;
		}

		private static void Initialize(TemplateSaveJob job, TemplateEntity template)
		{
			// Templates of type 3 are rejected here, so neither factory returns a job for them.
			if (template.Type == 3)
			{
				throw new SaveException(ResourceLookup.CreateTimeout("\u4f59\u62ee\u4a71\u5e66\uea60\uf302\ue7a4\uf509\ue4d0\uecd5\uef0f\uf610\uf8d1\u3032\u44f5\u7939\uc9ba\uf79c\ue729\u37ca\ueb11", 14));
			}
			job._template = template;
			// This changes the caller's entity itself, not a copy held by the job.
			job._template.IsNew = false;
		}

		public ProgressTracker Progress
		{
			get
			{
				return _cancelTracker;
			}
		}

		public event TemplateSavedHandler SaveFileRequested;
		public event TemplateSavingHandler SaveCompleted;
		
		/// <summary>
		/// Synchronous save. A cancel becomes InvalidOperationException, and template errors become
		/// SaveException with the inner message appended. IO and access errors are wrapped in
		/// SaveException, and any other exception is rethrown unchanged. The bool from Generate is
		/// dropped here, so a cancel through the file-name handler returns normally.
		/// </summary>
		public void Save()
		{
			int num = 11;
			try
			{
				CheckInputModelTemplate();
				Generate();
			}
			catch (TemplateCancelException)
			{
				throw new InvalidOperationException(ResourceLookup.CreateTimeout("\u9ecc\u80fe\u9211\uf4b2\ue3df\uf3f0\ue3fd\ue623\uedc5\ucf83\u06d3\u7f6e\ucc93\ud960\ue44e\u6c0b\uf480\uf42e\u76cf\ue5bb\u9f1e\uf005\uf872\u8e95", num));
			}
			catch (TemplateException ex2)
			{
				throw new SaveException(ResourceLookup.CreateTimeout("\u9ecc\u80fe\u9211\uf4b2\ue3df\uf3f0\ue3fd\ue623\uedc5\ucf83\u06d3\u7f6e\ucc93\ud960\ue44e\u6c0b\uf480\uf42e\u76cf\ue5bb\u9f1e\uf005\uf872\u8e95", num) + ex2.Message, ex2);
			}
			catch (Exception ex3)
			{
				if (IsCriticalExceptionMarker(ex3))
				{
					throw new SaveException(ex3.Message, ex3);
				}
				throw;
			}
		}

		/// <summary>
		/// Clears progress items from any earlier run, unlike Save, then queues ThreadedGenerate;
		/// the call returns at once and the result arrives only through SaveCompleted.
		/// </summary>
		public void SaveAsync(object state)
		{
			int num = 15;
			_cancelTracker.GetItems().Clear();
			_state = state;
			ThreadPool.QueueUserWorkItem(CallbackWrapperFactory.Wrap(new WaitCallback(ThreadedGenerate), ResourceLookup.CreateTimeout("\u6a89\u3653\u5c8c\uea2d\uea03\ue9a0\ueaa4\uea8a\uea9f\uea95\uea9f\uea95", num)));
		}

		/// <summary>
		/// Runs on the pool thread and never lets an exception escape: every outcome becomes event
		/// args. A false from Generate or a TemplateCancelException sets the cancelled flag, and IO
		/// and access errors are wrapped the same way as in Save.
		/// </summary>
		private void ThreadedGenerate(object state)
		{
			TemplateSaveCompletedEventArgs args;
			bool cancelled;
			string message;
			int num = 14;
			try
			{
				CheckInputModelTemplate();
				cancelled = !Generate();
				args = new TemplateSaveCompletedEventArgs(_saveFileNames, null, cancelled, _state);
			}
			catch (TemplateCancelException)
			{
				args = new TemplateSaveCompletedEventArgs(_saveFileNames, null, true, _state);
			}
			catch (TemplateException ex)
			{
				message = ResourceLookup.CreateTimeout("\ua82c\uf2c7\ued8d\ueb00\ueee0\ueca6\ueca6\ue9e4\ued20\ueb32\uea94\ue315\ue40d\uf308\uec90\ueb02\uc206\uee7d\uee7b\u88e2\ua0e3\u0065\udc5e\u5e77\u8f25\ud8f7\ue8b3\u45b7\uf773\u5f0a\ucc90", num) + ex.Message;
				args = new TemplateSaveCompletedEventArgs(_saveFileNames, new SaveException(message, ex), false, _state);
			}
			catch (Exception ex2)
			{
				if (IsCriticalExceptionMarker(ex2))
				{
					args = new TemplateSaveCompletedEventArgs(_saveFileNames, new SaveException(ex2.Message, ex2), false, _state);
				}
				else
				{
					args = new TemplateSaveCompletedEventArgs(_saveFileNames, ex2, false, _state);
				}
			}

			// SaveCompleted is raised on the pool thread, not the UI thread, so handlers must
			// marshal any UI work themselves.
			if (this.SaveCompleted != null)
			{
				this.SaveCompleted(this, args);
			}
			_state = null;
		}

		/// <summary>
		/// Builds _results from the keys only once per job and adds its own progress item to the
		/// tracker.
		/// </summary>
		private void CheckInputModelTemplate()
		{
			if (_results != null)
			{
				return;
			}
			NamedLock progress = new NamedLock(ResourceLookup.CreateTimeout("\ua4d0\ua7f7\ua197", 2));
			_cancelTracker.GetItems().Add(progress);
			_results = TemplateItemFactory.CreateItems(_template, _keys, progress);
			// Zero items built from keys is an error. An empty list passed to CreateFromOutputs
			// never reaches this check, so that job writes no files.
			if (_results.Count == 0)
			{
				throw new SavingNoTemplateOutputException(TemplateUtilities.GetBlankTemplateName());
			}
		}

		/// <summary>
		/// Writes every file and returns false when its progress item ends in the Canceled state.
		/// Any exception marks the progress item failed and is rethrown.
		/// </summary>
		[ActionTiming]
		private bool Generate()
		{
			NamedLock progress = new NamedLock(ResourceLookup.CreateTimeout("\ua4d0\ua7f7\ua197\ua776\ua6c6\ua78a\ua79e\ua6cf", 15));
			_cancelTracker.GetItems().Add(progress);
			progress.Start();
			HtmlView control = null;
			// Only HTML output needs a renderer; for other formats control stays null and the
			// per-item branch runs.
			bool isHtml = TemplateUtilities.GetOutputFormat(this._template) == TemplateOutputFormat.Html;
			if (isHtml)
			{
				control = HtmlRendererFactory.Create(null);
			}
			try
			{
				progress.SetStatusMessage(ResourceLookup.CreateTimeout("\ua4d0\ua7f7\ua197\ua776\ua6c6\ua78a\ua79e\ua6cf", 15));
				LabelSheetCursor cursor = LabelSheetCursor.Create(_template);
				// The loop ends when the cursor has passed every result or the tracker is
				// cancelled, which also happens when the file-name step returns null.
				while (cursor.TotalItems < _results.Count && !_cancelTracker.IsCancelled())
				{
					int start = cursor.TotalItems;
					string content;
					int end;
					if (isHtml && control != null)
					{
						// Build moves the cursor forward by as many items as fit on one page, so
						// end, read after it, tells how many items this file holds. The view is
						// waited on for up to five seconds before zoom and image sizes are applied
						// and the final markup is read back.
						control.SetHtml(ItemBuilder.Build(_results, TemplateProcessingStage.Saving, cursor));
						control.WaitForDocument(TimeSpan.FromSeconds(5d));
						HtmlZoomFitter.FitDocumentZoom(control);
						HtmlUtility.ApplyImageSizes(control);
						content = control.GetHtml();
						end = cursor.TotalItems;
					}
					else
					{
						// The non-HTML path moves the cursor by exactly one item per pass, so each
						// result gets its own file; for example, with 3 results it makes three
						// passes and writes three files.
						IList<ProcessingTemplate> results = _results;
						LabelSheetCursor current = cursor;
						int index = current.TotalItems;
						current.TotalItems = index + 1;
						content = results[index].ReadResult();
						end = start + 1;
					}
					// Only the items placed in this file feed the token expansion; with start 4
					// and end 7 that is items 4, 5 and 6.
					string fileName = GetSaveFileName(_results.Skip(start).Take(end - start), _results.Count);
					// A null name means the save handler was cancelled, so the job stops and no
					// file is written for this pass.
					if (fileName == null)
					{
						_cancelTracker.Cancel();
					}
					else
					{
						WriteOutputFile(content, fileName);
						_saveFileNames.Add(fileName);
						// The multiplication comes before the integer division; for example, 3 of
						// 7 items gives 300 / 7 = 42 percent.
						progress.SetPercentComplete(100 * cursor.TotalItems / _results.Count);
					}
				}
			}
			catch (Exception exception)
			{
				progress.Fail(exception);
				throw;
			}
			finally
			{
				if (control != null)
				{
					// The view is disposed through BeginInvoke, so Dispose runs on the control's
					// own thread rather than the one running Generate.
					control.BeginInvoke(new MethodInvoker(control.Dispose));
				}
			}
			progress.Complete();
			return progress.GetState() != ItemStatus.Canceled;
		}

		/// <summary>
		/// Works out the target path for one file and returns null if the save handler was
		/// cancelled. It expands the name and folder tokens with the context keys of all the file's
		/// items, trims them, and falls back to the template name when the name is empty. It then
		/// cleans both and adds an extension from the output format when there is none. A missing
		/// folder becomes the default save folder, and a relative folder is put under it.
		/// </summary>
		[ActionTiming]
		private string GetSaveFileName(IEnumerable<ProcessingTemplate> items, int totalCount)
		{
			List<long> list = new List<long>();
			foreach (ProcessingTemplate current in items)
			{
				list.AddRange(current.XPathSource.GetTemplateContext().ContextKeys);
			}
			string fileName = TokenProcessor2.ProcessTokens(this._template.SaveFileName, list, true);
			string folder = TokenProcessor2.ProcessTokens(this._template.SaveFileFolder, list, true);
			fileName = fileName.Trim();
			folder = folder.Trim();
			if (fileName.Length == 0)
			{
				fileName = this._template.Name;
			}
			fileName = PathUtility.CleanFileName(fileName);
			folder = PathUtility.CleanFolderPath(folder);
			if (fileName.Length != 0 && !Path.HasExtension(fileName))
			{
				fileName = fileName + ResourceLookup.CreateTimeout("\ua4d0\ua7f7\ua1b1\u200d", 17) + TemplateUtilities.GetOutputFormatName(TemplateUtilities.GetOutputFormat(this._template));
			}
			if (folder.Length == 0)
			{
				folder = TemplateUtilities.GetDefaultSaveFolder();
			}
			if (!Path.IsPathRooted(folder))
			{
				folder = Path.Combine(TemplateUtilities.GetDefaultSaveFolder(), folder);
			}
			if (!folder.EndsWith(ResourceLookup.CreateTimeout("\ua4d0\ua7f7\ua1ae", 17)))
			{
				folder += ResourceLookup.CreateTimeout("\ua4d0\ua7f7\ua1ae", 17);
			}
			TemplateSaveMode saveFilePrompt = (TemplateSaveMode)this._template.SaveFilePrompt;
			string result;
			// Create mode never shows the dialog: it throws when the cleaned name has no base
			// part, and otherwise only avoids clashes with files already written by this job.
			if (saveFilePrompt == TemplateSaveMode.Create)
			{
				if (Path.GetFileNameWithoutExtension(fileName).Length == 0)
				{
					throw new SaveException(ResourceLookup.CreateTimeout("\ua4d0\ua7f7\ua1aa\ua181\ua1af\ua1aa\ua6d4\ua0e9\ua6c3\ua7f3\ua19f\ua6ca\ua774\ua39b\ua6e5\ua6f2\ua7f3\ua78f\ua6e6\ua6e6\ua63f\ua19b\ua6e3\ua6c6\ua721\ua794\ua6a2\ua7ed\ua726\ua7f2\ua722\ua6a0\ua78d\ua6e9\ua6c2\ua730\ua6e9\ua6ca\ua78f\ua6fb\ua6a9\ua718\ua713\ua714\ua60a\ua0e5\ua6cc\ua6c4\ua6c1\ua690\ua7b7\ua6ca\ua7f6\ua6ca\ua7f6\ua72a\ua635\ua781\ua7bb\ua79f\ua699\ua6c0\ua7c1\ua71c\ua7a3\ua7c9\ua780\ua785\ua7c8\ua783\ua78c\ua7bf\ua78f\ua6aa\ua7be\ua784\ua781\ua64a\ua771\ua76f\ua78c\ua6d4\ua6c7\ua7ae\ua6c8\ua793\ua6ca\ua7b6\ua6b2\ua714\ua69e\ua7f6\ua79c\ua6ab\ua794\ua705\ua714\ua718\ua724\ua761\ua719\ua702\ua7bf\ua0e5\ua724\ua7fd\ua6a8\ua7fb\ua700\ua6cf\ua6d4\ua69e\ua7b9\ua635\ua6d9\ua7c4\ua6a8\ua7f6\ua7c2\ua6b6\ua770\ua7c4\ua71a\ua6bb\ua63f\ua689\ua7f6\ua6a1\ua79b\ua6c5\ua636\ua6c6\ua6ed\ua77c\ua6bd\ua6a2\ua375\ua785\ua7da\ua6a9\ua6c7\ua7b4\ua2ca\ua70b\ua7c6\ua6af\ua6ed\ua6f7\ua6a1\ua6b2\ua6ed\ua78d\ua6e1\ua57c\ua795\ua31f\ua797\ua6b0\ua6ed\ua6cf\ua6e3\ua6b3\ua695\ua0e7\ua720\ua360\u325d\uc60d\ub4b3\u3864\u615f\uf4e0\uacf9\uf7ea\u89c7\ua7b8\u40d2\ufec2\uf982\uf5ed\ubd91\uf026\ub204\u1fd4\u3424\ubd45\ud37b\u20a8\ud392\uf4d0\ubce4", 17));
				}
				return this.MakeUniqueFileName(Path.Combine(folder, fileName));
			}
			// Update mode with more than one item asks the handler for a folder once, caches it,
			// and makes every later file unique inside that folder.
			if (saveFilePrompt == TemplateSaveMode.Update && totalCount > 1)
			{
				if (Path.GetFileNameWithoutExtension(fileName).Length == 0)
				{
					throw new SaveException(ResourceLookup.CreateTimeout("\ua4d0\ua7f7\ua1aa\ua181\ua1af\ua1aa\ua6d4\ua0e9\ua6c3\ua7f3\ua19f\ua6ca\ua774\ua39b\ua6e5\ua6f2\ua7f3\ua78f\ua6e6\ua6e6\ua63f\ua19b\ua6e3\ua6c6\ua721\ua794\ua6a2\ua7ed\ua726\ua7f2\ua722\ua6a0\ua78d\ua6e9\ua6c2\ua730\ua6e9\ua6ca\ua78f\ua6fb\ua6a9\ua718\ua713\ua714\ua60a\ua0e5\ua6cc\ua6c4\ua6c1\ua690\ua7b7\ua6ca\ua7f6\ua6ca\ua7f6\ua72a\ua635\ua781\ua7bb\ua79f\ua699\ua6c0\ua7c1\ua71c\ua7a3\ua7c9\ua780\ua785\ua7c8\ua783\ua78c\ua7bf\ua78f\ua6aa\ua7be\ua784\ua781\ua64a\ua771\ua76f\ua78c\ua6d4\ua6c7\ua7ae\ua6c8\ua793\ua6ca\ua7b6\ua6b2\ua714\ua69e\ua7f6\ua79c\ua6ab\ua794\ua705\ua714\ua718\ua724\ua761\ua719\ua702\ua7bf\ua0e5\ua724\ua7fd\ua6a8\ua7fb\ua700\ua6cf\ua6d4\ua69e\ua7b9\ua635\ua6d9\ua7c4\ua6a8\ua7f6\ua7c2\ua6b6\ua770\ua7c4\ua71a\ua6bb\ua63f\ua689\ua7f6\ua6a1\ua79b\ua6c5\ua636\ua6c6\ua6ed\ua77c\ua6bd\ua6a2\ua375\ua785\ua7da\ua6a9\ua6c7\ua7b4\ua2ca\ua70b\ua7c6\ua6af\ua6ed\ua6f7\ua6a1\ua6b2\ua6ed\ua78d\ua6e1\ua57c\ua795\ua31f\ua797\ua6b0\ua6ed\ua6cf\ua6e3\ua6b3\ua695\ua0e7\ua720\ua360\u325d\uc60d\ub4b3\u3864\u615f\uf4e0\uacf9\uf7ea\u89c7\ua7b8\u40d2\ufec2\uf982\uf5ed\ubd91\uf026\ub204\u1fd4\u3424\ubd45\ud37b\u20a8\ud392\uf4d0\ubce4", 17));
				}
				// A cancelled folder request leaves the cache null, so the next call would ask
				// again; Generate has already stopped by then.
				if (this._saveFileFolderBase == null)
				{
					this._saveFileFolderBase = this.computeUniqueDirectory(null, folder, TemplateSaveResult.Failure);
					if (this._saveFileFolderBase == null)
					{
						result = null;
						return result;
					}
				}
				return this.MakeUniqueFileName(Path.Combine(this._saveFileFolderBase, fileName));
			}
			// Any other mode, or Update with just one item, raises the save handler for every
			// file, with a suggested name and folder.
			return this.computeUniqueDirectory(fileName, folder, TemplateSaveResult.Success);
		}

		/// <summary>
		/// Returns the path unchanged unless this job already wrote it. Otherwise it formats a
		/// counter starting at 1 and the original extension onto the directory and base name until
		/// the result is not in the list. Files already on disk are not checked.
		/// </summary>
		private string MakeUniqueFileName(string path)
		{
			if (!this._saveFileNames.Contains(path))
			{
				return path;
			}
			string directoryName = Path.GetDirectoryName(path);
			string extension = Path.GetExtension(path);
			string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(path);
			int num = 1;
			string text;
			do
			{
				text = Path.Combine(directoryName, fileNameWithoutExtension) + string.Format(ResourceLookup.CreateTimeout("\ua4d0\ua7f7\ua1bd\ua0a9\ua1aa", 3), new object[]
				{
					num++,
					extension
				});
			}
			while (this._saveFileNames.Contains(text));
			return text;
		}

		/// <summary>
		/// Raises SaveFileRequested and returns the handler's chosen path, or null on cancel; no
		/// handler is an InvalidOperationException. A missing folder is created first and removed
		/// after the handler returns, whether it returned, cancelled or threw.
		/// </summary>
		[ActionTiming]
		private string computeUniqueDirectory(string fileName, string folder, TemplateSaveResult saveResult)
		{
			TemplateSavedHandler handler = this.SaveFileRequested;
			if (handler == null)
			{
				throw new InvalidOperationException(ResourceLookup.CreateTimeout("\ua4d0\ua7f7\ua1ea\ua65e\ua1c8\ua57e\ua67c\ua47c\ua1cf\ua371\ua6cb\ua6ce\ua78d\ua28f\ua6e3\ua71c\ua7e7\ua258\ua7dc\ua7c6\ua52e\ua7ae\ua74d\ua44d\ua7a6\ua301\ua354\ua772\ua385\ua76e\ua3db\ua356\ua764\ua708\u3273\uaa91\u4ee0\ue7f3\ue0c9\ue1e8\ua33e\ue0b4\ue532\u5493\u5e6d\u8018\ud4a4\u23ed\u4c04\u3475\u69a0\ub325\u1f45\ub8fc\u8221\ua376\u4d81\ue325\ua2eb\u3c36\ue026\ub07d\ub788\ue0ac\ud6f1\ubbc6\ub14e\ud90c\u511c\ue734\u0d6d\u7333\u590f\u8c7f\ud40e\u63a6\u6067\u568b\ud5e3\u7101\u3205\ud200\uda25", 9));
			}
			string createdRoot = null;
			if (!string.IsNullOrEmpty(folder) && !Directory.Exists(folder))
			{
				try
				{
					int num = folder.Length - 1;
					string topMissing = folder;
					// This walks back from the end of the folder string to find the highest
					// missing ancestor: each probe keeps the text up to index num, and each
					// missing probe becomes topMissing. The loop stops at the first existing
					// ancestor, or when LastIndexOf returns -1 or 0.
					while (num > 0)
					{
						string parent = folder.Substring(0, num + 1);
						if (Directory.Exists(parent))
						{
							break;
						}
						topMissing = parent;
						num = folder.LastIndexOf(ResourceLookup.CreateTimeout("\ua4d0\ua7f7\ua17c\ua1aa\ufe704", 9), num - 1);
					}
					log.InfoFormat(ResourceLookup.CreateTimeout("\ua4d0\ua7f7\ua1bc\ua289\ua20b\ua1bd\ua1ea\ua0a8\ua6f5\ua1b6\ua1e1\ua1ab\ua66a\ua254\ua6b1\ua1ad\ua1b8\ua1a9\ua378\ua7b9\ua1bd\ua20a\ua1bc\ua0ac\ua4fa\ua0fc\ua65c\ua7ae\ua615\ua7b9\ua6c9\ua1b6\ua6df\ua0a9\ua7a2\ua1a9\ua1f0\ua1bf\ua1e6\ua1bb\ua1a5\ua15a\uae31\u7ee0\ueb03\ue8a9\uf3e8\ue8c6\ue1a4\uf941\uf4c3\u9403\ued4c\uf5c8\ucb71\ucbfd\ua391\u3e6e\u7b14\u9180\uf74e\ua393\u6eb3\udc80\uec45\ud518\ud080\u40cd\u8472\ua363\ud833\u9ddd\ue7d7\u170e\u7606\u612a\u7ebe\uc821\uc186\u52af\ud747\ubae6\u0f95\u8c92\ub932\u4041\ud2e7\u6da5\u7ded\u8083\u7952\uac8d", 9), folder, topMissing);
					Directory.CreateDirectory(folder);
					// Only set after CreateDirectory succeeds, so a failed create leaves nothing
					// to delete; the error is logged and the handler is still raised.
					createdRoot = topMissing;
				}
				catch (IOException ex)
				{
					log.Error(ResourceLookup.CreateTimeout("\ua4d0\ua7f7\ua1bc\ua289\ua20b\ua1bd\ua1ea\ua0a8\ua40a\ua1a7\ua06b\ua1ad\ua1b8\ua1a9\ua157\ua7b9\ua1bd\ua20a\ua1bc\ua0ac\ua4fa\ua0fc\ua65c\ua7ae\ua615\ua7b9\ua6c9\ua1b6\ua6df\ua0a9\ua7a2\ua1a9\ua1f0\ua1bf\ua1e6\ua1bb\ua1a5\ua15a", 9), ex);
				}
				catch (UnauthorizedAccessException ex2)
				{
					log.Error(ResourceLookup.CreateTimeout("\ua4d0\ua7f7\ua1bc\ua289\ua20b\ua1bd\ua1ea\ua0a8\ua40a\ua1a7\ua06b\ua1ad\ua1b8\ua1a9\ua157\ua7b9\ua1bd\ua20a\ua1bc\ua0ac\ua4fa\ua0fc\ua65c\ua7ae\ua615\ua7b9\ua6c9\ua1b6\ua6df\ua0a9\ua7a2\ua1a9\ua1f0\ua1bf\ua1e6\ua1bb\ua1a5\ua15a", 9), ex2);
				}
			}
			string result;
			try
			{
				TemplateSaveDialogEventArgs args = new TemplateSaveDialogEventArgs(fileName, folder, saveResult, this.GetFileFilter(), this._state);
				handler(this, args);
				// A cancel returns null, which GetSaveFileName passes on and Generate treats as a
				// cancel of the whole job.
				if (args.Cancel)
				{
					result = null;
				}
				else
				{
					// A handler that neither cancels nor sets a name breaks the contract, so this
					// throws instead of returning an empty path.
					if (string.IsNullOrEmpty(args.GetOverrideName()))
					{
						throw new InvalidOperationException(ResourceLookup.CreateTimeout("\ua4d0\ua7f7\ua1ea\ua65e\ua1c8\ua57e\ua67c\ua47c\ua1cf\ua371\ua6cb\ua6ce\ua78d\ua28f\ua6e3\ua71c\ua7e7\ua258\ua7dc\ua7c6\ua52e\ua7ae\ua74d\ua44d\ua7a6\ua301\ua354\ua772\ua385\ua76e\ua3db\ua356\ua764\ua708\u3273\uaa91\u4ee0\ue7f3\ue0c9\ue32b\ua3f1\ue0a1\ue530\u54cb\u5e6b\u8010\ud4a2\u23f3\u4c10\u345d\u697b\ub38b\u1f21\ub882\u8258\ua371\u4d80\ue317\ua2f7\u3c17\ue058\u3f2d\ud6f2\ud932\u107a\ue68f\u69e0\u4fb6\ua203\u54bd\ud076\ub0eb\u5a66\u5fcd\u52d4\ub16d\ud9be\u6fac\u7cf4\u5202\ud88f\u64a1\u576a\u44c3\u74ec\u77ca\uf8b3\uf9f4\uf2cf\ue621\ue16b\uf69d\uf1a1\u6145\ubbfa\uf8cb\ucc25\ub004\uc68b\u14b5\ud4f9\u288a\u4383\uf700\uaf0d\ueaa69", 9));
					}
					result = args.GetOverrideName();
				}
			}
			finally
			{
				// The recursive delete also removes a folder the handler picked inside the created
				// tree; WriteOutputFile creates its directory again before writing, so the save
				// still succeeds.
				if (createdRoot != null)
				{
					try
					{
						Directory.Delete(createdRoot, true);
					}
					catch (IOException ex3)
					{
						log.Error(ResourceLookup.CreateTimeout("\ua4d0\ua7f7\ua1bc\ua289\ua20b\ua1bd\ua1ea\ua0a8\ua40a\ua1a7\ua06b\ua1ad\ua1b8\ua1a9\ua157\ua7b9\ua1bd\ua20a\ua1bc\ua0ac\ua4fa\ua0fc\ua65c\ua7ae\ua615\ua7b9\ua6c9\ua1b6\ua6df\ua0a9\ua7a2\ua1a9\ua1f0\ua1bf\ua1e6\ua1bb\ua1a5\ua15a", 9), ex3);
					}
					catch (UnauthorizedAccessException ex4)
					{
						log.Error(ResourceLookup.CreateTimeout("\ua4d0\ua7f7\ua1bc\ua289\ua20b\ua1bd\ua1ea\ua0a8\ua40a\ua1a7\ua06b\ua1ad\ua1b8\ua1a9\ua157\ua7b9\ua1bd\ua20a\ua1bc\ua0ac\ua4fa\ua0fc\ua65c\ua7ae\ua615\ua7b9\ua6c9\ua1b6\ua6df\ua0a9\ua7a2\ua1a9\ua1f0\ua1bf\ua1e6\ua1bb\ua1a5\ua15a", 9), ex4);
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Picks the dialog filter text by output format and appends a shared suffix; any format
		/// other than HTML, XML or text throws InvalidOperationException.
		/// </summary>
		private string GetFileFilter()
		{
			string result;
			switch (TemplateUtilities.GetOutputFormat(this._template))
			{
			case TemplateOutputFormat.Html:
				result = ResourceLookup.CreateTimeout("\ua4d0\ua7f7\ua18b\ua1ad\ua0ad\ua1a6\ua1b0\ua1a2\ue6a0", 7);
				break;
			case TemplateOutputFormat.Xml:
				result = ResourceLookup.CreateTimeout("\ua4d0\ua7f7\ua1ae\ua1a7\ua1a2\ua1b3\ua1be\ua079\ue681", 7);
				break;
			case TemplateOutputFormat.Text:
				result = ResourceLookup.CreateTimeout("\ua4d0\ua7f7\ua1b5\ua1b3\ua1a4\ua1a8\ua0b3\ue6fc\ue6cd", 7);
				break;
			default:
				throw new InvalidOperationException(ResourceLookup.CreateTimeout("\ua4d0\ua7f7\ua1ea\ua65e\ua1c8\ua57e\ua67c\ua47c\ua1cf\ua371\ua6cb\ua6ce\ua78d\ua28f\ua6e3\ua71c\ua7e7\ua258\ua7dc\ua7c6\ua52e\ua7ae\ua74d\ua44d\ua7a6\ua301\ua354\ua772\ua385\ua76e\ua3db\ua356\ua764\ua708\u3273\uaa91\u4ee0\ue7f3\ue0c9\ue32b\ua3f1\ue0a1\ue530\u54cb\u5e6b\u8010\ud4a2\u23f3\u4c10\u345d\u697b\ub38b\u1f21\ub882\u8258\ua371\u4d80\ue317\ua2f7\u3c17\ue058\u3f2d\ud6f2\ud932\u107a\ue68f\u69e0\u4fb6\ua203\u54bd\ud076\ub0eb\u5a66\u5fcd\u52d4\ub16d\ud9be\u6fac\u7cf4\u5202\ud88f\u64a1\u576a\u44c3\u74ec\u77ca\uf8b3\uf9f4\uf2cf\ue621\ue16b\uf69d\uf1a1\u6145\ubbfa\uf8cb\ucc25\ub004\uc68b\u14b5\ud4f9\u288a\u4383\uf700\ub2c5\ue80d", 7));
			}
			result += ResourceLookup.CreateTimeout("\ua4d0\ua7f7\ua1ae\u200d", 7);
			return result;
		}

		/// <summary>
		/// The three known names, compared lowercased, build UTF-8, little-endian UTF-16 or
		/// little-endian UTF-32 encodings that emit a byte-order mark only when SaveFileBOM is set.
		/// Any other name goes to Encoding.GetEncoding with its original casing, and an unknown
		/// name becomes a SaveException.
		/// </summary>
		private Encoding GetOutputEncoding()
		{
			Encoding encoding = null;
			string text = this._template.OutputEncoding.ToLowerInvariant();
			if (!(text == ResourceLookup.CreateTimeout("\ua5c8\ua6ee\ua4bf\ua6e4\ua2c7\ua7c5\ua4c7\ua4c0", 0)))
			{
				if (!(text == ResourceLookup.CreateTimeout("\ua5c8\ua6ee\ua4bf\ua6e4\ua2c7\ua7f8\ua1f3\ua6a8", 0)))
				{
					if (text == ResourceLookup.CreateTimeout("\ua5c8\ua6ee\ua4bf\ua6e4\ua2c7\ua7f8\ua1f3\ua6a8\ua6a3\ua7c1\ua1db", 0))
					{
						encoding = new UTF32Encoding(false, this._template.SaveFileBOM);
					}
				}
				else
				{
					encoding = new UnicodeEncoding(false, this._template.SaveFileBOM);
				}
			}
			else
			{
				encoding = new UTF8Encoding(this._template.SaveFileBOM);
			}
			if (encoding == null)
			{
				try
				{
					encoding = Encoding.GetEncoding(this._template.OutputEncoding);
				}
				catch (ArgumentException ex)
				{
					throw new SaveException(string.Format(ResourceLookup.CreateTimeout("\ua5c8\ua6ee\ua4bf\ua6e4\ua2c7\ua7dc\ua4ba\ua7e0\ua43a\ua686\ua6fa\ua763\ua4cd\ue380\ue63c\ua4f1\uec4d\uec1b\ue92a\ua6e4\ua71b\uf529\ua4c8\u203b\u1e0e\u0857\u4ab2\u27ab\u4935\ufadb\uf951\ua7dc\u677a\u7211\ufac0\ufb60\ufad0\uf9c5\uf9fc\ufaff\ue477\uc724\ua417\ueb45\ueb92\uf36b\uf4bf\uf788\u73e5\u75d8\u6cdc\u4507\uf557\ufa28\uaa62\u9dd5\uf56c\ud420\ub6b2\u9b6a\u267d\uf9b6\u5e8d\u90d7\u8612\uf3e2\u4b57\uf998\u96d8\u65ec\ucd37\u6e3e\ucc9d\u9dd5\uf682", 0), this._template.OutputEncoding), ex);
				}
			}
			return encoding;
		}

		/// <summary>
		/// Creates the target directory and overwrites any existing file. Non-HTML content is
		/// written as is in the template encoding.
		/// </summary>
		private void WriteOutputFile(string content, string path)
		{
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			if (TemplateUtilities.GetOutputFormat(this._template) != TemplateOutputFormat.Html)
			{
				using (StreamWriter streamWriter = new StreamWriter(path, false, this.GetOutputEncoding()))
				{
					streamWriter.Write(content);
				}
				return;
			}
			// HTML resources go into a folder next to the file, named after the file's base name
			// plus a suffix; RelativePath is that folder name alone, so rewritten links stay
			// relative to the saved page.
			TemplateSaveJob.ResourceDownloadContext context = new TemplateSaveJob.ResourceDownloadContext();
			context.RelativePath = Path.GetFileNameWithoutExtension(path) + ResourceLookup.CreateTimeout("\ua4d0\ua7f7\ua18f\ua1ad\ua1be", 4);
			context.TargetFolder = Path.Combine(Path.GetDirectoryName(path), context.RelativePath);
			HtmlTemplateProcessor processor = new HtmlTemplateProcessor();
			processor.ProcessLocalResources = true;
			processor.ProcessOnlineResources = this._template.SaveFileOnlineResources;
			// Local resources are always processed, and online ones only when the template allows
			// it; the callback rewrites each attribute before the markup is written.
			content = processor.ProcessResources(content, new Action<HtmlAttribute, Uri, string>(context.DownloadResource));
			using (StreamWriter streamWriter2 = new StreamWriter(path, false, this.GetOutputEncoding()))
			{
				streamWriter2.Write(content);
			}
		}

		/// <summary>
		/// Decides which failures the save paths wrap in SaveException: only IO and access-denied
		/// errors.
		/// </summary>
		private static bool IsCriticalExceptionMarker(Exception ex)
		{
			return ex is IOException || ex is UnauthorizedAccessException;
		}

		private sealed class ResourceDownloadContext
		{
			public string TargetFolder;
			public string RelativePath;
			/// <summary>
			/// Creates the resource folder before each download attempt, saves the response stream
			/// under the given file name, and only then points the attribute at the local copy. Any
			/// failure is logged, and the attribute keeps its original value.
			/// </summary>
			internal void DownloadResource(HtmlAttribute attribute, Uri uri, string fileName)
			{
				Directory.CreateDirectory(this.TargetFolder);
				try
				{
					using (WebResponse response = WebRequest.Create(uri).GetResponse())
					{
						using (Stream responseStream = response.GetResponseStream())
						{
							StreamToFile.Save(responseStream, Path.Combine(this.TargetFolder, fileName));
						}
					}
					attribute.Value = Path.Combine(this.RelativePath, fileName);
				}
				catch (Exception ex)
				{
					TemplateSaveJob.log.Error(string.Format(ResourceLookup.CreateTimeout("\ua4d0\ua7f7\ua93d\ua5ce\ufdcc1", 12), uri), ex);
				}
			}
		}
	}
}
