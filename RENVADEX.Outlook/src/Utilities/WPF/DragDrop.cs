/*
 * Turns WPF controls into drop and paste targets that hand dropped or pasted content to a
 * view-model object. Setting the IsEnabled attached property to true hooks the control's drag
 * events and adds a shared Paste command binding; false removes them again. Each drag event looks
 * up the IDragDropTarget stored in the control's DragDropTarget property and asks it through
 * CanDragDrop, passing the DragDropParameter value, whether the data is acceptable; the
 * IsDragCaptured flag tracks whether an acceptable drag is over the control. On drop or paste,
 * GetDroppedAttachments turns the IDataObject into an attachment collection, a string or null,
 * which goes to the target's OnDrop with a DisposableTracker that is disposed once OnDrop has
 * finished.
 */
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Helpers;
using RENVADEX.Office.Utilities;
using RENVADEX.Outlook.ViewModel;
using RENVADEX.Shared;
using RENVADEX.Shared.Utilities.Logging;
using NetOffice.OutlookApi;
using MailItem = NetOffice.OutlookApi.MailItem;

namespace RENVADEX.Outlook.Utilities.WPF
{
    public static class DragDrop  
    {      
        public static bool GetIsEnabled(DependencyObject obj)
        {
            return (bool)obj.GetValue(IsEnabledProperty);
        }

        public static void SetIsEnabled(DependencyObject obj, bool value)
        {
            obj.SetValue(IsEnabledProperty, value);
        }

        public static readonly DependencyProperty IsEnabledProperty = DependencyProperty.RegisterAttached(
            "IsEnabled", typeof(bool), typeof(DragDrop), new PropertyMetadata(OnDragDropEnabled));

        #region Drag-drop event handlers

        public static object GetDragDropTarget(DependencyObject obj)
        {
            return obj.GetValue(DragDropTargetProperty);
        }

        public static void SetDragDropTarget(DependencyObject obj, bool value)
        {
            obj.SetValue(DragDropTargetProperty, value);
        }

        public static readonly DependencyProperty DragDropTargetProperty = DependencyProperty.RegisterAttached(
            "DragDropTarget", typeof(object), typeof(DragDrop),null);
        
        public static object GetDragDropParameter(DependencyObject obj)
        {
            return obj.GetValue(DragDropParameterProperty);
        }

        public static void SetDragDropParameter(DependencyObject obj, bool value)
        {
            obj.SetValue(DragDropParameterProperty, value);
        }

        public static readonly DependencyProperty DragDropParameterProperty = DependencyProperty.RegisterAttached(
            "DragDropParameter", typeof(object), typeof(DragDrop),null);
        #endregion

        #region Drag handlers
        public static bool GetDragHandler(DependencyObject obj)
        {
            return (bool)obj.GetValue(DragHandlerProperty);
        }

        public static void SetDragHandler(DependencyObject obj, bool value)
        {
            obj.SetValue(DragHandlerProperty, value);
        }

        public static readonly DependencyProperty DragHandlerProperty = DependencyProperty.RegisterAttached(
            "DragHandler", typeof(object), typeof(DragDrop), new PropertyMetadata(OnDragHandlerChanged));

        #endregion

        #region IsDragCaptured
        public static bool GetIsDragCaptured(DependencyObject obj)
        {
            return (bool)obj.GetValue(IsDragCapturedProperty);
        }

        public static void SetIsDragCaptured(DependencyObject obj, bool value)
        {
            obj.SetValue(IsDragCapturedProperty, value);
        }

        /// <summary>
        /// Same as SetIsDragCaptured, but callable from any thread: when the caller is not on the
        /// object's dispatcher thread, the write is queued with BeginInvoke and happens later, not
        /// before this method returns.
        /// </summary>
        public static void SafeSetIsDragCaptured(DependencyObject obj, bool value)
        {
            if (obj.Dispatcher.CheckAccess()) {
                obj.SetValue(IsDragCapturedProperty, value);
            }
            else {
                obj.Dispatcher.BeginInvoke(new Action(() => { obj.SetValue(IsDragCapturedProperty, value); }));
            }
        }
        /// <summary>
        /// Set to true when drag is over the control.
        /// </summary>
        public static readonly DependencyProperty IsDragCapturedProperty = DependencyProperty.RegisterAttached(
            "IsDragCaptured", typeof(bool), typeof(DragDrop), null);
        #endregion
        private static void OnDragDropEnabled(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            try
            {
                if (e.NewValue == e.OldValue) {
                    return;
                }
                Control element = d as Control;
                if (element != null) {
                    if ((bool)e.NewValue) {
                        element.AllowDrop = true;
                        element.DragEnter += new DragEventHandler(OnDragEnter);
                        element.DragOver += new DragEventHandler(OnDragOver);
                        element.DragLeave += new DragEventHandler(OnDragLeave);
                        element.Drop += new DragEventHandler(OnDrop);

                        element.PreviewDragEnter += new DragEventHandler(DragOn);
                        element.PreviewDragLeave += new DragEventHandler(DragOff);
                        element.PreviewDrop += new DragEventHandler(DragOff);
                        element.CommandBindings.Add(PasteCommandBinding);
                    }
                    else {
                        element.AllowDrop = false;
                        // Removing with a new delegate works because these are static methods:
                        // delegates to the same static method compare equal, so the instance added
                        // earlier is the one removed.
                        element.DragEnter -= new DragEventHandler(OnDragEnter);
                        element.DragOver -= new DragEventHandler(OnDragOver);
                        element.DragLeave -= new DragEventHandler(OnDragLeave);
                        element.Drop -= new DragEventHandler(OnDrop);
                        element.PreviewDragEnter -= new DragEventHandler(DragOn);
                        element.PreviewDragLeave -= new DragEventHandler(DragOff);
                        element.PreviewDrop -= new DragEventHandler(DragOff);
                        element.CommandBindings.Remove(PasteCommandBinding);
                    }
                }
            }
            catch (Exception ex) {
                // Errors while wiring are logged and swallowed, so a failed attach leaves the
                // control partly wired rather than breaking XAML loading.
                Logger.Error(ex);
            }
        }

        /// <summary>
        /// Allow the drag event to be handled by the control.
        /// </summary>
        private static void HandleDrag(object sender, DragEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Changing this property makes it possible to hook the drag handled events.
        /// </summary>
        private static void OnDragHandlerChanged(DependencyObject d,
            DependencyPropertyChangedEventArgs e)
        {
            try
            {
                if (e.NewValue == e.OldValue) {
                    return;
                }

                // Remove the old one.
                Control oldControl = e.OldValue as Control;
                if (oldControl != null) {
                    oldControl.AllowDrop = false;
                    oldControl.DragEnter -= HandleDrag;
                    oldControl.DragOver -= HandleDrag;
                    oldControl.DragLeave -= HandleDrag;
                }

                // Install new one
                Control newControlle = e.NewValue as Control;
                if (newControlle != null) {
                    newControlle.AllowDrop = true;
                    newControlle.DragEnter += HandleDrag;
                    newControlle.DragOver += HandleDrag;
                    newControlle.DragLeave += HandleDrag;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
            }
        }

        /// <summary>
        /// Reads the DragDropTarget property from the sender and returns it only if it implements
        /// IDragDropTarget; any other sender or value gives null, which every caller checks or
        /// null-propagates.
        /// </summary>
        private static IDragDropTarget DropTarget(this Object sender)
        {
            var el = sender as DependencyObject;
            var target = el?.GetValue(DragDropTargetProperty) as IDragDropTarget;
            return target;
        }

        /// <summary>
        /// Returns the sender's DragDropParameter, or null when the sender is not a
        /// DependencyObject. Paste handlers pass the command's OriginalSource here rather than the
        /// sender, so the parameter comes from the element that raised the command.
        /// </summary>
        private static Object DropParameter(this Object sender)
        {
            var el = sender as DependencyObject;
            if (el != null)
            {
                var param = GetDragDropParameter(el);
                return param;
            }

            return null;
        }

        /// <summary>
        /// Runs on the tunneling PreviewDragEnter, before the bubbling OnDragEnter, and records on
        /// the target that a drag is in progress and whether it would accept this data. Exceptions
        /// are swallowed so a failing CanDragDrop cannot block the drag.
        /// </summary>
        private static void DragOn(object sender, DragEventArgs e)
        {
            try {
                var dropTarget = DropTarget(sender);
                if (dropTarget != null) {
                    dropTarget.IsDragging = true;
                    dropTarget.IsValidDropTarget = dropTarget.CanDragDrop(e.Data, DropParameter(sender));
                }
            }
            catch { }
        }

        /// <summary>
        /// Attached to both PreviewDragLeave and PreviewDrop, so the target's drag state is cleared
        /// whether the drag leaves or the data is dropped.
        /// </summary>
        private static void DragOff(object sender, DragEventArgs e)
        {
            try
            {
                var dropTarget = DropTarget(sender);
                if (dropTarget != null) {
                    dropTarget.IsDragging = false;
                    dropTarget.IsValidDropTarget = false;
                }
            }
            catch { }
        }
        
        /// <summary>
        /// Accepts a drop when any known file, message or bitmap format is present. Plain text
        /// counts only when it names an existing file: "C:\a.txt" that exists yields a collection
        /// from GetDroppped_Text and returns true, while "hello" yields a string and returns false.
        /// A null data object returns false.
        /// </summary>
        public static bool IsFileFormat(this IDataObject data)
        {
            var formats = data?.GetFormats(true);
            if (formats == null)
                return false;

            var dropping = formats.Contains("RenPrivateMessages") ||
                           formats.Contains("RenPrivateItem") ||
                           formats.Contains("FileDrop") ||
                           formats.Contains("FileGroupDescriptorW") ||
                           formats.Contains("System.Drawing.Bitmap") ||
                           (formats.Contains("Text") && GetDroppped_Text(data) is ObservableCollection<AttachmentViewModel>);
            return dropping;
        }
        /// <summary>
        /// Like IsFileFormat, but any Text format is accepted without checking whether it names a
        /// file.
        /// </summary>
        public static bool IsFileOrTextFormat(IDataObject data)
        {
            var formats = data?.GetFormats(true);
            if (formats == null)
                return false;

            var dropping = formats.Contains("RenPrivateMessages") ||
                           formats.Contains("RenPrivateItem") ||
                           formats.Contains("FileDrop") ||
                           formats.Contains("FileGroupDescriptorW") ||
                           formats.Contains("Text") ||
                           formats.Contains("System.Drawing.Bitmap");
            return dropping;
        }

        /// <summary>
        /// Set the Drop effect.
        /// </summary>
        private static bool SetDragDropEffect(object sender, DragEventArgs e)
        { 
            var formats = e.Data.GetFormats(true);

            var dropTarget = DropTarget(sender);
            if (dropTarget != null && dropTarget.CanDragDrop(e.Data, DropParameter(sender)))
            {
                e.Effects = DragDropEffects.Copy;
                return true;
            }

            e.Effects = DragDropEffects.None;
            return false;

        }

        /// <summary>
        /// DragOver fires repeatedly while the pointer moves, so the effect is re-evaluated each
        /// time. IsDragCaptured is only set to true here; it is cleared by OnDragLeave or OnDrop.
        /// Any exception logs at debug level and forces the None effect, and the event is always
        /// marked handled.
        /// </summary>
        private static void OnDragOver(object sender, DragEventArgs e)
        {
            try {
                if (SetDragDropEffect(sender, e)) {
                    DependencyObject dropTarget = sender as DependencyObject;
                    if (dropTarget != null) {
                        SetIsDragCaptured(dropTarget, true);
                    }
                }
            }
            catch (Exception ex) {
                Logger.Debug(ex);
                e.Effects = DragDropEffects.None;
            }
            e.Handled = true;
        }

        private static void OnDragEnter(object sender, DragEventArgs e)
        {
            try {
                if (SetDragDropEffect(sender, e)) {
                    DependencyObject dropTarget = sender as DependencyObject;
                    if (dropTarget != null) {
                        SetIsDragCaptured(dropTarget, true);
                    }
                }
            }
            catch (Exception ex) {
                Logger.Debug(ex);
                e.Effects = DragDropEffects.None;
            }
            e.Handled = true;
        }

        /// <summary>
        /// The finally block clears IsDragCaptured even if evaluating the effect or reading the
        /// data throws, so the flag cannot stay set after the pointer has left.
        /// </summary>
        private static void OnDragLeave(object sender, DragEventArgs e)
        {

            try {
                SetDragDropEffect(sender, e);
                e.Data.GetData("RenPrivateMessages");
            }
            catch {

            }
            finally {
                DependencyObject dropTarget = sender as DependencyObject;
                if (dropTarget != null) {
                    SetIsDragCaptured(dropTarget, false);
                }
            }
            e.Handled = true;
        }

        /// <summary>
        /// async void event handler: Handled is set before the first await so routing stops at this
        /// control while the target's OnDrop is still running. The data is converted before OnDrop
        /// is called, so COM items opened during conversion are registered in comTracker, and the
        /// tracker is disposed in finally only after OnDrop completes or fails.
        /// </summary>
        private static async void OnDrop(Object sender, DragEventArgs e)
        {
            var comTracker = new DisposableTracker();
            try {
                
                e.Handled = true;
                await ((DropTarget(sender))?.OnDrop(comTracker, GetDroppedAttachments(comTracker, e.Data), DropParameter(sender)));
            }
            catch (Exception ex) {
                Logger.OnError(LogLevel.Error, ex);
            }
            finally {
                var el = sender as DependencyObject;
                // The continuation after the await may not be on the control's dispatcher, so the
                // thread-checking setter is used to reset the flag.
                if (el != null)
                    SafeSetIsDragCaptured(el, false);
                comTracker?.Dispose();

            }

            try {
                e.Data.GetData("RenPrivateMessages");
            }
            catch {

            }
        }

        /// <summary>
        /// Paste path: reads the clipboard and feeds it to the same GetDroppedAttachments and
        /// OnDrop pipeline as a drop. An ExternalException from the clipboard is treated as no
        /// data, and nothing is done.
        /// </summary>
        private static async void PasteExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            var comTracker = new DisposableTracker();
            try {
                IDataObject dataObj;
                try {
                    dataObj = Clipboard.GetDataObject();
                }
                catch (ExternalException) {
                    //Clipboard not ready.
                    dataObj = null;
                }
                if (dataObj != null) {
                    e.Handled = true;

                        await ((DropTarget(sender))?.OnDrop(comTracker, GetDroppedAttachments(comTracker, dataObj), DropParameter(e.OriginalSource)));

                }
            }
            catch (Exception ex) {
                Logger.OnError(LogLevel.Error, ex);
            }
            finally {

                comTracker?.Dispose();
            }
        }

        /// <summary>
        /// Decides whether Paste is enabled: CanExecute is true only when the clipboard could be
        /// read, a target exists and CanDragDrop returns true. If the clipboard cannot be read,
        /// CanExecute keeps its default value. The tracker is created here but never given to any
        /// call or disposed.
        /// </summary>
        private static void PasteCanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            var comTracker = new DisposableTracker();
            try {
                IDataObject dataObj;
                try {
                    dataObj = Clipboard.GetDataObject();
                }
                catch (ExternalException) {
                    //Clipboard not ready.
                    dataObj = null;
                }
                if (dataObj != null) {
                        e.Handled = true;
                        e.CanExecute = (DropTarget(sender))?.CanDragDrop(dataObj, DropParameter(e.OriginalSource)) == true;

                }
            }
            catch (Exception ex) {
                Logger.Warning(ex);
            }
            e.Handled = true;
        }

        /// <summary>
        /// One binding instance shared by all enabled controls; handlers resolve the target from
        /// the sender, so sharing is possible.
        /// </summary>
        private static CommandBinding PasteCommandBinding = new
          CommandBinding(ApplicationCommands.Paste, PasteExecuted, PasteCanExecute);

        /// <summary>
        /// Picks one converter by format, in fixed priority: RenPrivateMessages, then FileDrop,
        /// then FileGroupDescriptorW, then System.String, then System.Drawing.Bitmap. Data offering
        /// both FileDrop and a bitmap therefore yields the file list. The result is an attachment
        /// collection, a string from the text path, or null when no format matches.
        /// </summary>
        public static object GetDroppedAttachments(DisposableTracker comTracker, IDataObject dataObj)
        {
            var dataTypes = dataObj.GetFormats(true);
            if (dataTypes.Contains("RenPrivateMessages")) {
                return GetDroppped_RenPrivateMessages(comTracker, dataObj);
            }
            
            if (dataTypes.Contains("FileDrop")) {
                return GetDroppped_FileDrop(dataObj);
            }
            if (dataTypes.Contains("FileGroupDescriptorW")) {
                return GetDroppped_FileGroupDescriptorW(dataObj);
            }
            if (dataTypes.Contains("System.String")) {
                return GetDroppped_Text(dataObj);
            }

            if (dataTypes.Contains("System.Drawing.Bitmap")) {
                return GetDroppped_Bitmap(dataObj);
            }
            return null;
        }

        /// <summary>
        /// Text that is a path to an existing file becomes a one-item collection named after the
        /// file; any other text is returned as the raw string, and non-string data gives null.
        /// </summary>
        private static object GetDroppped_Text(IDataObject dataObj)
        {

            if (dataObj.GetData(DataFormats.UnicodeText) is string droppedText) {
                if (File.Exists(droppedText)) {
                    return new ObservableCollection<AttachmentViewModel> {
                        new AttachmentViewModel(Path.GetFileName(droppedText), droppedText)
                    };
                }

                return droppedText;
            }

            return null;
        }

        /// <summary>
        /// Opens each dragged item in the current Outlook session by its entry ID and the store ID.
        /// Each opened object that is IDisposable is added to comTracker so it is released when the
        /// caller disposes the tracker. Mail items become mail attachments; any other item uses the
        /// file name and stream at the same index in the descriptor data. The index advances for
        /// every item, mails included, so item i always pairs with entry i. A null
        /// RenPrivateMessages payload gives null; any exception is logged and the descriptor-only
        /// converter is used instead.
        /// </summary>
        private static ObservableCollection<AttachmentViewModel> GetDroppped_RenPrivateMessages(DisposableTracker comTracker, IDataObject dataObj)
        {
            
            try {
                var outlookDataObj = new OutlookDataObject(dataObj);
                var oleOutlookData = (OleOutlookData)outlookDataObj.GetData("RenPrivateMessages");
                var filenames = (string[])outlookDataObj.GetData("FileGroupDescriptorW");
                var filestreams = (MemoryStream[])outlookDataObj.GetData("FileContents");

                if (oleOutlookData != null) {
                    ObservableCollection<AttachmentViewModel> attachments = new ObservableCollection<AttachmentViewModel>();
                    int streamCount = 0;
                    foreach (var oleOutlookItemData in oleOutlookData.Items) {

                        var obj = Globals.ThisAddIn.Session.GetItemFromID(oleOutlookItemData.EntryId, oleOutlookData.StoreId);
                        if (obj is IDisposable disposable) {
                            comTracker?.Add(disposable);
                        }
                        if (obj is MailItem mail) {
                            attachments.Add(new AttachmentViewModel(mail));
                        }
                        else {
                            attachments.Add(new AttachmentViewModel(filenames[streamCount], filestreams[streamCount]));
                        }

                        streamCount++;
                    }
                    return attachments;
                }
                return null;
            }
            catch (Exception ex) {
                Logger.Warning(ex);
                //Fall back option
                return GetDroppped_FileGroupDescriptorW(dataObj);
            }
            
        }

        /// <summary>
        /// Saves the bitmap as a PNG under a GUID-based temp file name, so repeated drops never
        /// overwrite each other, and shows it as "Untitled.png".
        /// </summary>
        private static ObservableCollection<AttachmentViewModel> GetDroppped_Bitmap(IDataObject dataObj)
        {
            if (dataObj.GetData("System.Drawing.Bitmap", true) is Bitmap droppedBitmap) {
                ObservableCollection<AttachmentViewModel> attachments = new ObservableCollection<AttachmentViewModel>();
                string tempFilePath = RENVADEX.Shared.Globals.GetTempFilePath(Guid.NewGuid() + ".png");
                droppedBitmap.Save(tempFilePath, ImageFormat.Png);
                attachments.Add(new AttachmentViewModel("Untitled.png", tempFilePath));
                return attachments;

            }
            return null;
        }

        /// <summary>
        /// Pairs file names and content streams by index, so entry i of each array makes attachment
        /// i. Null is returned when either array is missing or there are no names.
        /// </summary>
        private static ObservableCollection<AttachmentViewModel> GetDroppped_FileGroupDescriptorW(IDataObject dataObj)
        {
            var dataObject = new OutlookDataObject(dataObj);
            var filenames = (string[])dataObject.GetData("FileGroupDescriptorW");
            var filestreams = (MemoryStream[])dataObject.GetData("FileContents");
            if (filenames != null && filestreams != null) {
                if (filenames.Length > 0) {
                    ObservableCollection<AttachmentViewModel> attachments = new ObservableCollection<AttachmentViewModel>();
                    for (int i = 0; i < filenames.Length; i++) {
                        attachments.Add(new AttachmentViewModel(filenames[i], filestreams[i]));
                    }
                    return attachments;
                }
            }
            return null;
        }

        /// <summary>
        /// Existing files are added directly; a directory is expanded into every file beneath it,
        /// all subfolders included; paths that are neither are skipped. Because of skipping, a
        /// non-empty drop can return an empty, non-null collection. Null is returned only when
        /// there are no paths.
        /// </summary>
        private static ObservableCollection<AttachmentViewModel> GetDroppped_FileDrop(IDataObject dataObj)
        {
            var files = (string[])dataObj.GetData(DataFormats.FileDrop, true);
            if (files != null && files.Length > 0) {
                ObservableCollection<AttachmentViewModel> attachments = new ObservableCollection<AttachmentViewModel>();
                for (int i = 0; i < files.Length; i++) {
                    if (File.Exists(files[i])) {

                        attachments.Add(new AttachmentViewModel(files[i]));
                    }
                    else if (Directory.Exists(files[i])) {
                        foreach (var file in Directory.GetFiles(files[i], "*", SearchOption.AllDirectories)) {
                            attachments.Add(new AttachmentViewModel(file));
                        }
                    }
                }
                return attachments;
            }
            return null;
        }
    }
}
