/*
 * Collects disposable objects and file paths from any thread under one lock, then releases them in
 * a single pass that Dispose queues on the dispatcher of the thread that built the tracker.
 * Nothing is released when Dispose returns: objects are disposed at ApplicationIdle priority, and
 * file deletion is handed to a background task.
 */
using RENVADEX.Shared.Utilities.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Threading;


namespace RENVADEX.Office.Utilities
{
    public class DisposableTracker : IDisposable
    {
        private List<IDisposable> _disposables;
        private List<string> _disposableFiles;
        private Dispatcher _dispatcher;
        private object _lock = new object();

        public DisposableTracker()
        {
            // Captured here because Dispose queues its work on this dispatcher, so release runs on
            // the thread that created the tracker.
            _dispatcher = Dispatcher.CurrentDispatcher;
        }
        public void Add(IDisposable disposable)
        {
            if (disposable == null) return;
            lock (_lock)
            {
                // Lists are created on first use, so a tracker given nothing keeps both null,
                // which DisposeInternal's null-conditional checks allow for.
                if (_disposables == null)
                {
                    _disposables = new List<IDisposable>();
                }
                _disposables.Add(disposable);
            }
        }
        public void AddFile(string path)
        {
            if (path == null) return;
            lock (_lock)
            {
                if (_disposableFiles == null)
                {
                    _disposableFiles = new List<string>();
                }
                _disposableFiles.Add(path);
            }
        }
        public void Dispose()
        {
            // Calling Dispose twice queues two passes, but the second finds the lists already
            // emptied by the first.
            _dispatcher.BeginInvoke(new Action(() =>
            {
                DisposeInternal();
            }), DispatcherPriority.ApplicationIdle);
        }
        private void DisposeInternal()
        {
            lock (_lock)
            {
                try
                {
                    if (_disposables?.Any() == true)
                    {
                        foreach (IDisposable disposable in _disposables)
                        {
                            // Each object has its own try, so one failing Dispose is logged and
                            // the rest are still released.
                            try
                            {
                                disposable.Dispose();
                            }
                            catch (Exception e)
                            {
                                Logger.Error(e);
                            }
                        }
                    }
                    if (_disposableFiles?.Any() == true)
                    {
                        // Snapshot taken because the finally block clears the list before the
                        // background task may run.
                        var files = _disposableFiles.ToList();
                        Task.Factory.StartNew(()=> 
                        {
                            DeleteFiles(files);
                        });
                    }
                }
                catch (Exception e)
                {
                    Logger.Error(e);
                }
                finally
                {
                    // Clearing lets the tracker be reused and keeps a later pass from releasing
                    // the same items again.
                    _disposables?.Clear();
                    _disposableFiles?.Clear();
                }
            }
        }

        private void DeleteFiles(List<string> files)
        {
            if(files!=null)
            foreach(var f in files)
            {
                    // A missing file is skipped, and a failed delete is logged at Info level while
                    // the loop moves on to the next path.
                    try
                    {
                        if (System.IO.File.Exists(f))
                        {
                            System.IO.File.Delete(f);
                        }
                    }
                    catch(Exception e)
                    {
                        Logger.Info(e);
                    }
            }
        }
    }
}
