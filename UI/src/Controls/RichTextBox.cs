/*
 * Defines a WPF rich text box that keeps a string Text property and its FlowDocument in step
 * through a pluggable text formatter, and can size itself by line counts. Document edits raise
 * OnTextChanged, which pushes the document into Text, either at once, after a debounce timer, or
 * on focus loss, depending on the binding's UpdateSourceTrigger; outside changes to Text are
 * written back into the document. Two guard flags, _preventDocumentUpdate and _preventTextUpdate,
 * stop each direction from echoing back into the other. In plain-text mode, typing, Space/Return
 * and paste all go through the formatter's filter and length checks before DoTextInput inserts the
 * result. MinLines/MaxLines are turned into min/max heights on the template's ScrollViewer,
 * recalculated on the next measure or at Loaded dispatcher priority.
 */
namespace UI.Controls
{
  using RENVADEX.Shared.Utilities.Logging;
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Linq;
  using System.Text;
  using System.Text.RegularExpressions;
  using System.Windows;
  using System.Windows.Controls;
  using System.Windows.Data;
  using System.Windows.Documents;
  using System.Windows.Input;
  using System.Windows.Media;
  using System.Windows.Threading;
  using UI.Utilities.Helpers;

  public class RichTextBox : System.Windows.Controls.RichTextBox
  {
    #region Private fields

    /// <summary>
    /// Set while the document is being pushed into Text, so the resulting Text change does not
    /// rebuild the document it came from.
    /// </summary>
    private bool _preventDocumentUpdate = false;
    /// <summary>
    /// Set while the document is being rebuilt from Text, so the document edits it causes are not
    /// pushed back into Text.
    /// </summary>
    private bool _preventTextUpdate = false;
    /// <summary>
    /// Starts as LostFocus to match the Text metadata default; UpdateTextBindingTrigger replaces it
    /// with the actual binding's trigger once a binding exists.
    /// </summary>
    protected UpdateSourceTrigger _updateTextTrigger = UpdateSourceTrigger.LostFocus;
    /// <summary>
    /// Holds the value being written to Text by UpdateTextFromDocument; UnsetValue whenever no such
    /// write is in progress.
    /// </summary>
    private object _newTextValue = DependencyProperty.UnsetValue;
    private PropertyChangeNotifier ComputedVerticalScrollBarVisibilityNotifier;
    /// <summary>
    /// Debounce timer for PropertyChanged bindings; each restart discards the pending update, so
    /// only the last edit within the delay reaches Text.
    /// </summary>
    public DispatcherTimer _sourceThrottleTimer = new DispatcherTimer();
    #endregion

    #region Dependency Properties
    /// <summary>
    /// Text binds two-way by default, CoerceText turns null into an empty string, and the default
    /// source trigger is LostFocus.
    /// </summary>
    public static readonly DependencyProperty TextProperty =
        DependencyProperty.Register(
             nameof(Text),
             typeof(string),
             typeof(RichTextBox),
         new FrameworkPropertyMetadata(
             string.Empty,
             FrameworkPropertyMetadataOptions.BindsTwoWayByDefault | FrameworkPropertyMetadataOptions.Journal,
             OnTextPropertyChanged,
             CoerceText,
             true,
             UpdateSourceTrigger.LostFocus));

    /// <summary>
    /// The default StringFormatter is one instance created here, so every control that does not set
    /// its own formatter shares it.
    /// </summary>
    public static readonly DependencyProperty TextFormatterProperty =
        DependencyProperty.Register(
             nameof(TextFormatter),
             typeof(ITextFormatter),
             typeof(RichTextBox),
             new FrameworkPropertyMetadata(
                 new StringFormatter(),
                 OnTextFormatterPropertyChanged));

    /// <summary>
    /// Delay in milliseconds before a PropertyChanged binding receives the document's text; 0
    /// pushes on every change.
    /// </summary>
    public static readonly DependencyProperty UpdateSourceDelayProperty =
        DependencyProperty.Register(
             nameof(UpdateSourceDelay),
             typeof(int),
             typeof(RichTextBox),
             new FrameworkPropertyMetadata(0));

    /// <summary>
    /// Must be positive; changing it only flags the next measure to recompute the ScrollViewer
    /// heights.
    /// </summary>
    public static readonly DependencyProperty MinLinesProperty =
        DependencyProperty.Register(
             nameof(MinLines),
             typeof(int),
             typeof(RichTextBox),
             new FrameworkPropertyMetadata(
                 1,
                 FrameworkPropertyMetadataOptions.AffectsMeasure,
                 OnMinMaxChanged),
             MinLinesValidateValue);

    /// <summary>
    /// int.MaxValue means no line limit, and SetScrollViewerMinMaxHeight then leaves the
    /// ScrollViewer's MaxHeight alone.
    /// </summary>
    public static readonly DependencyProperty MaxLinesProperty =
        DependencyProperty.Register(
             nameof(MaxLines),
             typeof(int),
             typeof(RichTextBox),
             new FrameworkPropertyMetadata(
                 int.MaxValue,
                 FrameworkPropertyMetadataOptions.AffectsMeasure,
                 OnMinMaxChanged),
             MaxLinesValidateValue);

    /// <summary>
    /// When true, MeasureOverride replaces unbounded constraints with MinWidth and the computed
    /// heights instead of letting the content grow.
    /// </summary>
    public static readonly DependencyProperty LimitSizeProperty =
        DependencyProperty.Register(
             nameof(LimitSize),
             typeof(bool),
             typeof(RichTextBox),
             new FrameworkPropertyMetadata(false));

    /// <summary>
    /// Updated by UpdateTextLength on every document change, using the formatter's own length
    /// count.
    /// </summary>
    public static readonly DependencyProperty ActualLengthProperty =
       DependencyProperty.Register(
            nameof(ActualLength),
            typeof(int),
            typeof(RichTextBox)
        );

    /// <summary>
    /// Passed to the formatter's filter and length checks; PreviewKeyDown blocks Space and Return
    /// only when this is above 0.
    /// </summary>
    public static readonly DependencyProperty MaxLengthProperty =
       DependencyProperty.Register(
            nameof(MaxLength),
            typeof(int),
            typeof(RichTextBox),
            new FrameworkPropertyMetadata(0));

    public static readonly DependencyProperty PlainTextOnlyProperty =
      DependencyProperty.Register(
           nameof(PlainTextOnly),
           typeof(bool),
           typeof(RichTextBox),
           new FrameworkPropertyMetadata(false));

    static RichTextBox()
    {
      // Every height and font change, like MinLines/MaxLines, only sets _minmaxChanged, so the
      // line-based heights are recomputed on the next measure.
      PropertyChangedCallback heightChanged = OnMinMaxChanged;
      FrameworkElement.HeightProperty.OverrideMetadata(typeof(RichTextBox), new FrameworkPropertyMetadata(heightChanged));
      FrameworkElement.MinHeightProperty.OverrideMetadata(typeof(RichTextBox), new FrameworkPropertyMetadata(heightChanged));
      FrameworkElement.MaxHeightProperty.OverrideMetadata(typeof(RichTextBox), new FrameworkPropertyMetadata(heightChanged));
      FontFamilyProperty.OverrideMetadata(typeof(RichTextBox), new FrameworkPropertyMetadata(heightChanged));
      FontSizeProperty.OverrideMetadata(typeof(RichTextBox), new FrameworkPropertyMetadata(heightChanged));
      // IsReadOnly gets a separate handler because it schedules the height update directly instead
      // of waiting for a measure.
      IsReadOnlyProperty.OverrideMetadata(typeof(RichTextBox), new FrameworkPropertyMetadata(OnIsReadOnlyPropertyChanged));
    }

    private void DoInit()
    {
      // Lets embedded UI elements such as the token buttons created by CreateTokenContainer be
      // interactive.
      IsDocumentEnabled = true;
      Loaded += RichTextBox_Loaded;
      Unloaded += RichTextBox_Unloaded;
      PreviewKeyDown += RichTextBox_PreviewKeyDown;
      PreviewTextInput += RichTextBox_PreviewTextInput;
      // Routes Paste through PasteCommandHandler so plain-text mode can filter clipboard content.
      _cbPaste.Executed += new ExecutedRoutedEventHandler(PasteCommandHandler);
      CommandBindings.Add(_cbPaste);
    }

    #endregion

    private CommandBinding _cbPaste = new CommandBinding(ApplicationCommands.Paste);

    #region Constructors

    public RichTextBox() : base()
    {
      DoInit();
    }

    public RichTextBox(System.Windows.Documents.FlowDocument document) : base(document)
    {
      DoInit();
    }

    #endregion

    #region Properies
    private ScrollViewer ScrollViewer
    {
      get;
      set;
    }

    public string Text
    {
      get { return (string)GetValue(TextProperty); }
      set { SetValue(TextProperty, value); }
    }

    public ITextFormatter TextFormatter
    {
      get { return (ITextFormatter)GetValue(TextFormatterProperty); }
      set { SetValue(TextFormatterProperty, value); }
    }

    public int UpdateSourceDelay
    {
      get { return (int)GetValue(UpdateSourceDelayProperty); }
      set { SetValue(UpdateSourceDelayProperty, value); }
    }

    [System.ComponentModel.DefaultValue(1)]
    public int MinLines
    {
      get { return (int)GetValue(MinLinesProperty); }
      set { SetValue(MinLinesProperty, value); }
    }

    public int MaxLines
    {
      get { return (int)GetValue(MaxLinesProperty); }
      set { SetValue(MaxLinesProperty, value); }
    }

    public bool LimitSize
    {
      get { return (bool)GetValue(LimitSizeProperty); }
      set { SetValue(LimitSizeProperty, value); }
    }

    public int ActualLength
    {
      get { return (int)GetValue(ActualLengthProperty); }
      set { SetValue(ActualLengthProperty, value); }
    }

    public int MaxLength
    {
      get { return (int)GetValue(MaxLengthProperty); }
      set { SetValue(MaxLengthProperty, value); }
    }

    public bool PlainTextOnly
    {
      get { return (bool)GetValue(PlainTextOnlyProperty); }
      set { SetValue(PlainTextOnlyProperty, value); }
    }

    #endregion
    #region Control Events
    /// <summary>
    /// In plain-text mode, images are ignored and clipboard text is filtered against the selection
    /// and MaxLength before insertion; otherwise the base rich paste runs.
    /// </summary>
    private void PasteCommandHandler(object sender, ExecutedRoutedEventArgs e)
    {
      if (PlainTextOnly)
      {
        if (Clipboard.ContainsImage())
          return;

        string textData = Clipboard.GetText(TextDataFormat.UnicodeText);
        if (!String.IsNullOrEmpty(textData))
        {
          // If TextFormatter is null, textData becomes null and DoTextInput inserts nothing.
          textData = TextFormatter?.FilterText(
                                    this,
                                    textData,
                                    Selection.Text,
                                    MaxLength);

          DoTextInput(textData);
        }
      }
      else
      {
        Paste();
      }
    }

    private void RichTextBox_PreviewKeyDown(object sender, KeyEventArgs e)
    {
      // Space and Return never reach PreviewTextInput as insertable text in the usual way, so
      // their length limit is checked here at key level.
      if (PlainTextOnly && (MaxLength > 0))
      {
        if ((e.Key == Key.Space) || (e.Key == Key.Return))
        {
          int extraCharsAllowed = TextFormatter?.GetExtraCharsAllowed(
                                                  this,
                                                  this.Selection.Text,
                                                  MaxLength) ?? 0;

          // When TextFormatter is null, extraCharsAllowed is 0 and comparing it with a null length
          // yields false, so the key is not blocked.
          if ((e.Key == Key.Space) && (extraCharsAllowed < TextFormatter?.GetTextLength(" ")))
          {
            e.Handled = true;
          }

          if ((e.Key == Key.Return) && (extraCharsAllowed < TextFormatter?.GetTextLength(Environment.NewLine)))
          {
            e.Handled = true;
          }
        }
      }
    }

    /// <summary>
    /// Single Escape and carriage-return characters are returned unhandled and left to default
    /// processing; all other text is filtered and inserted here.
    /// </summary>
    private void RichTextBox_PreviewTextInput(object sender, TextCompositionEventArgs e)
    {
      if (PlainTextOnly)
      {
        if (e.Text.Length == 1)
        {
          if (e.Text[0] == 27) // Ignore the Escape Key
          {
            return;
          }
          if (e.Text[0] == '\r') // Ignore the enter key
          {
            return;
          }
        }

        if (!String.IsNullOrEmpty(e.Text))
        {
          string textData = TextFormatter?.FilterText(
                              this,
                              e.Text,
                              Selection.Text,
                              MaxLength);

          DoTextInput(textData);

          // Marked handled so the base control does not insert the same text a second time; this
          // happens even when filtering leaves nothing to insert.
          e.Handled = true;
        }
      }
    }

    /// <summary>
    /// Re-reads the binding trigger, since bindings set in XAML may only be present by now, and
    /// subscribes to scrollbar visibility changes, which alter the viewport height.
    /// </summary>
    private void RichTextBox_Loaded(object sender, RoutedEventArgs e)
    {
      UpdateTextBindingTrigger();
      if (ComputedVerticalScrollBarVisibilityNotifier != null)
      {
        ComputedVerticalScrollBarVisibilityNotifier.ValueChanged += OnScrollBarVisibilityPropertyChanged;
      }
    }

    /// <summary>
    /// Unsubscribing here pairs with Loaded, so repeated load and unload cycles never stack
    /// duplicate handlers.
    /// </summary>
    private void RichTextBox_Unloaded(object sender, RoutedEventArgs e)
    {
      if (ComputedVerticalScrollBarVisibilityNotifier != null)
      {
        ComputedVerticalScrollBarVisibilityNotifier.ValueChanged -= OnScrollBarVisibilityPropertyChanged;
      }
    }

    /// <summary>
    /// With no binding the previous trigger value is kept.
    /// </summary>
    private void UpdateTextBindingTrigger()
    {
      var binding = BindingOperations.GetBinding(this, TextProperty);
      if (binding != null)
      {
        _updateTextTrigger = binding.UpdateSourceTrigger;
      }
    }

    public override void OnApplyTemplate()
    {
      base.OnApplyTemplate();

      // The template's ScrollViewer is needed for the line-based heights; without one,
      // SetScrollViewerMinMaxHeight does nothing.
      ScrollViewer = UIHelpers.FindVisualChild<ScrollViewer>(this);
      if (ScrollViewer != null)
      {
        ComputedVerticalScrollBarVisibilityNotifier = new PropertyChangeNotifier(ScrollViewer, "ComputedVerticalScrollBarVisibility");
      }
    }

    private void OnScrollBarVisibilityPropertyChanged(object sender, EventArgs e)
    {
      TriggerScrollViewerMinMaxHeightUpdate();
    }

    private static void OnIsReadOnlyPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      ((RichTextBox)d).TriggerScrollViewerMinMaxHeightUpdate();
    }

    /// <summary>
    /// Runs at Loaded priority so ScrollViewer.ActualHeight and ViewportHeight reflect the current
    /// layout when the heights are computed.
    /// </summary>
    private void TriggerScrollViewerMinMaxHeightUpdate()
    {
      Dispatcher.BeginInvoke(DispatcherPriority.Loaded, new Action(SetScrollViewerMinMaxHeight));
    }

    private static void OnTextPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      ((RichTextBox)d)?.OnTextPropertyChanged((string)e.OldValue, (string)e.NewValue);
    }

    private static object CoerceText(DependencyObject d, object value)
    {
      return value ?? string.Empty;
    }

    private static void OnTextFormatterPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      (d as RichTextBox)?.OnTextFormatterPropertyChanged((ITextFormatter)e.OldValue, (ITextFormatter)e.NewValue);
    }

    protected virtual void OnTextFormatterPropertyChanged(ITextFormatter oldValue, ITextFormatter newValue)
    {
      UpdateTextFromDocument();
    }

    /// <summary>
    /// Default and LostFocus push the text here; PropertyChanged with a delay also pushes here,
    /// flushing the debounced update immediately instead of waiting for the timer.
    /// </summary>
    protected override void OnLostFocus(RoutedEventArgs e)
    {
      base.OnLostFocus(e);

      // Text property must be updated when the control lost focus
      if ((_updateTextTrigger == UpdateSourceTrigger.Default) ||
          (_updateTextTrigger == UpdateSourceTrigger.LostFocus) ||
          ((_updateTextTrigger == UpdateSourceTrigger.PropertyChanged) && (UpdateSourceDelay > 0)))
      {
        InvokeUpdateTextFromDocument(0);
      }
    }

    /// <summary>
    /// A change that equals the value UpdateTextFromDocument is writing is its own echo and is
    /// ignored; any other value arriving mid-write clears the guard so the document is rebuilt.
    /// </summary>
    private void OnTextPropertyChanged(string oldText, string newText)
    {
      if (_preventDocumentUpdate)
      {
        if (object.Equals(_newTextValue, newText))
        {
          return;
        }

        _preventDocumentUpdate = false;
      }

      if (newText == null)
      {
        newText = string.Empty;
      }

      UpdateTextBindingTrigger();
      UpdateDocumentFromText();
    }

    /// <summary>
    /// Maps a caret index in oldText to one in newText. Example: old "abc", new "xabc", oldIndex 2:
    /// old is found at 1, so the result is 3.
    /// </summary>
    private int ChooseCaretIndex(int oldIndex, string oldText, string newText)
    {
      // if old text is empty, pick const. position (as it was before)
      var indexOf = newText.IndexOf(oldText, StringComparison.Ordinal);
      if (oldText.Length > 0 && indexOf >= 0)
      {
        return indexOf + oldIndex;
      }

      // if start or end, pick const. position
      if (oldIndex == 0)
      {
        return 0;
      }

      // A caret at the end stays at the end: old "abc", new "abX", oldIndex 3 gives 3.
      if (oldIndex == oldText.Length)
      {
        return newText.Length;
      }

      // compute matching from start and end
      var matchingFromStart = 0;
      for (; matchingFromStart < oldText.Length && matchingFromStart < newText.Length; matchingFromStart++)
      {
        if (oldText[matchingFromStart] != newText[matchingFromStart])
        {
          break;
        }
      }

      var matchingFromEnd = 0;
      for (; matchingFromEnd < oldText.Length && matchingFromEnd < newText.Length; matchingFromEnd++)
      {
        if (oldText[oldText.Length - 1 - matchingFromEnd] != newText[newText.Length - 1 - matchingFromEnd])
        {
          break;
        }
      }

      // here might be problem with strings containig too many same characters
      // but generally if editing simple text fields, this is it
      if (2 * (matchingFromStart + matchingFromEnd) >= Math.Min(oldText.Length, newText.Length))
      {
        if (oldIndex <= matchingFromStart)
        {
          return oldIndex;
        }

        if (oldIndex >= oldText.Length - matchingFromEnd)
        {
          return newText.Length - (oldText.Length - oldIndex);
        }
      }

      // Edit is performed inside document, position after inserted/removed character is probably
      // the best option.
      var ch = oldText[oldIndex - 1];

      var commonCount = 1;
      var commonPos = -1;

      // For each occurrence of ch in newText, counts how far newText agrees backward with oldText
      // before oldIndex and forward from oldIndex; the longest run wins and the caret goes just
      // after that occurrence.
      var ixFirst = newText.IndexOf(ch);
      while (ixFirst >= 0)
      {
        // compute length of matching
        var matching = 1;
        for (var i = ixFirst - 1; i >= 0 && oldIndex - (ixFirst - i) >= 0; i--)
        {
          if (newText[i] != oldText[oldIndex - (ixFirst - i)])
          {
            break;
          }
          matching++;
        }

        for (var i = ixFirst + 1; i < newText.Length && oldIndex + (i - ixFirst) < oldText.Length; i++)
        {
          if (newText[i] != oldText[oldIndex + (i - ixFirst)])
          {
            break;
          }
          matching++;
        }

        // A count must exceed 1 to be chosen, so if no occurrence matches any neighbour the caret
        // falls back to the end of newText.
        if (matching > commonCount)
        {
          commonPos = ixFirst + 1;
          commonCount = matching;
        }

        ixFirst = newText.IndexOf(ch, ixFirst + 1);
      }

      if (commonPos >= 0)
      {
        return commonPos;
      }

      return newText.Length;
    }

    public void MoveCaretToEnd()
    {
      if (Document == null)
      {
        return;
      }

      CaretPosition = Document.ContentEnd;
    }

    /// <summary>
    /// Selects characters by index and returns the selected text; if the document text is shorter
    /// than index + length, the selection is left unchanged.
    /// </summary>
    public string Select(int index, int length)
    {
      if (Document == null)
      {
        return null;
      }

      var textRange = new TextRange(Document.ContentStart, Document.ContentEnd);
      if (textRange.Text.Length >= index + length)
      {
        var start = GetPositionAtCharOffset(textRange.Start, index, LogicalDirection.Forward);
        var end = GetPositionAtCharOffset(textRange.Start, index + length, LogicalDirection.Backward);

        Selection.Select(start, end);
      }

      return Selection.Text;
    }

    /// <summary>
    /// Walks forward through text runs, subtracting each run's length from offset until the target
    /// falls inside one.
    /// </summary>
    private TextPointer GetPositionAtCharOffset(TextPointer start, int offset, LogicalDirection direction)
    {
      TextPointer navigator = start;
      int remaining = offset;
      while (navigator != null && navigator.CompareTo(Document.ContentEnd) < 0)
      {
        if (navigator.GetPointerContext(LogicalDirection.Forward) == TextPointerContext.Text)
        {
          int runLength = navigator.GetTextRunLength(LogicalDirection.Forward);
          // At an exact run boundary, Backward keeps the position at the end of the current run,
          // so a selection end does not slide into the next run.
          if (remaining < runLength || (remaining == runLength && direction == LogicalDirection.Backward))
          {
            return navigator.GetPositionAtOffset(remaining, direction);
          }
          remaining -= runLength;
        }
        navigator = navigator.GetNextContextPosition(LogicalDirection.Forward);
      }

      // Offsets past the last run clamp to the document end.
      return Document.ContentEnd;
    }

    protected override void OnTextChanged(TextChangedEventArgs e)
    {
      // ActualLength is refreshed on every change, whatever the binding trigger.
      UpdateTextLength(e);
      if (_updateTextTrigger == UpdateSourceTrigger.PropertyChanged)
      {
        InvokeUpdateTextFromDocument(UpdateSourceDelay);
      }

      base.OnTextChanged(e);
    }

    // Updates Text property when editing has stopped (with some delay)
    private void InvokeUpdateTextFromDocument(int delay)
    {
      // Document changes made by UpdateDocumentFromText are not pushed back into Text.
      if (_preventTextUpdate)
      {
        // Text must not be updated
        return;
      }

      // Stopping and unsubscribing first both restarts the debounce and keeps exactly one Tick
      // handler. Example: delay 300 with edits every 100 ms gives one update 300 ms after the last
      // edit.
      _sourceThrottleTimer.Stop();
      _sourceThrottleTimer.Tick -= _throttleTimer_Tick;

      if (delay > 0)
      {
        _sourceThrottleTimer.Interval = TimeSpan.FromMilliseconds(delay);
        _sourceThrottleTimer.Tick += _throttleTimer_Tick;
        _sourceThrottleTimer.Start();
      }
      else
      {
        UpdateTextFromDocument();
      }
    }

    /// <summary>
    /// One-shot: the timer is stopped so a single debounced update runs per burst of edits.
    /// </summary>
    private void _throttleTimer_Tick(object sender, EventArgs e)
    {
      _sourceThrottleTimer.Stop();
      _sourceThrottleTimer.Tick -= _throttleTimer_Tick;

      UpdateTextFromDocument();
    }

    private void UpdateTextFromDocument()
    {
      if (_preventTextUpdate)
      {
        // Text must not be updated
        return;
      }

      // The guard and _newTextValue let OnTextPropertyChanged recognise the resulting Text change
      // as its own echo.
      _preventDocumentUpdate = true;

      _newTextValue = TextFormatter?.GetText(Document);
      // Writing only on a real difference avoids pointless binding updates; the guard is cleared
      // afterwards even when nothing was written.
      if (!object.Equals(Text, _newTextValue))
      {
        Text = (string)_newTextValue;
      }

      _newTextValue = DependencyProperty.UnsetValue;
      _preventDocumentUpdate = false;
    }

    // Update document when Text property has changed
    private void UpdateDocumentFromText()
    {
      if (_preventDocumentUpdate)
      {
        // Document is not available yet, or we are updating the document by itself
        return;
      }

      // BeginChange/EndChange batch the formatter's edits into one change, and the guard stops the
      // resulting OnTextChanged from writing back to Text.
      _preventTextUpdate = true;

      this.BeginChange();
      TextFormatter?.SetText(Document, Text);
      this.EndChange();

      _preventTextUpdate = false;
    }

    /// <summary>
    /// Removing the blocks raises a text change, so ActualLength and Text follow through the usual
    /// OnTextChanged path.
    /// </summary>
    public void Clear()
    {
      Document.Blocks.Clear();
    }

    /// <summary>
    /// Both directions are suppressed while XAML sets properties, since property order is not fixed
    /// and the document may not be ready.
    /// </summary>
    public override void BeginInit()
    {
      base.BeginInit();
      _preventTextUpdate = true;
      _preventDocumentUpdate = true;
    }

    public override void EndInit()
    {
      base.EndInit();
      _preventTextUpdate = false;
      _preventDocumentUpdate = false;

      // Text assigned during initialisation was not applied to the document, so it is applied once
      // here.
      if (!string.IsNullOrEmpty(Text))
      {
        UpdateDocumentFromText();
      }
    }

    #endregion

    #region MaxLines and MinLines

    private static bool MinLinesValidateValue(object value)
    {
      int minLines = (int)value;
      return minLines > 0;
    }

    private static bool MaxLinesValidateValue(object value)
    {
      int maxLines = (int)value;
      return maxLines > 0;
    }

    private bool _minmaxChanged;

    private static void OnMinMaxChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      ((RichTextBox)d)._minmaxChanged = true;
    }

    protected override Size MeasureOverride(Size constraint)
    {
      // The check is skipped when MinLines is 1, since every valid MaxLines is at least 1.
      if (MinLines > 1 && MaxLines < MinLines)
        throw new Exception("Value of MaxLines must be greater than or equal to value of MinLines.");

      // Height-related changes are applied on the first measure afterwards, once per change batch.
      if (_minmaxChanged)
      {
        if (ScrollViewer != null)
        {
          SetScrollViewerMinMaxHeight();
        }
        _minmaxChanged = false;
      }

      Size desiredSize;

      // Note: ScrollViewer min/max heights are only set if RichTextBox.Height/MinHeight/MaxHeight is not set
      if (LimitSize)
      {
        Size finalSize = new Size();
        // Unbounded dimensions are replaced so the control does not expand to its content: width
        // falls back to MinWidth, height to the largest of MinHeight and the ScrollViewer's min
        // and finite max heights.
        finalSize.Width = (constraint.Width == Double.PositiveInfinity) ? MinWidth : constraint.Width;
        finalSize.Height = (constraint.Height == Double.PositiveInfinity) ?
            Math.Max(MinHeight, Math.Max(ScrollViewer.MinHeight, ((ScrollViewer.MaxHeight == Double.PositiveInfinity) ? 0 : ScrollViewer.MaxHeight))) :
            constraint.Height;

        desiredSize = base.MeasureOverride(finalSize);
      }
      else
      {
        desiredSize = base.MeasureOverride(constraint);
      }

      return desiredSize;
    }

    private void SetScrollViewerMinMaxHeight()
    {
      try
      {
        if (ScrollViewer == null)
        {
          return;
        }

        // A locally set Height, MinHeight or MaxHeight takes over sizing, so line-based limits are
        // removed from the ScrollViewer.
        if ((ReadLocalValue(FrameworkElement.HeightProperty) != DependencyProperty.UnsetValue) ||
            (ReadLocalValue(FrameworkElement.MaxHeightProperty) != DependencyProperty.UnsetValue) ||
            (ReadLocalValue(FrameworkElement.MinHeightProperty) != DependencyProperty.UnsetValue))
        {
          // Height or MinHeight or MaxHeight is set, clearing ScrollViewer min/max heights
          ScrollViewer.ClearValue(FrameworkElement.MinHeightProperty);
          ScrollViewer.ClearValue(FrameworkElement.MaxHeightProperty);
          return;
        }

        // margin is the ScrollViewer's height outside its viewport. Example: margin 4, line height
        // 16, MinLines 3 gives MinHeight 4 + 48 = 52.
        double margin = ScrollViewer.ActualHeight - ViewportHeight;
        double lineHeight = GetLineHeight();
        double size = margin + (lineHeight * MinLines);

        bool measure = false;
        // MinLines of 1 and MaxLines of int.MaxValue leave the matching ScrollViewer limit
        // untouched; remeasuring happens only if a value actually changed.
        if ((MinLines > 1) && (ScrollViewer.MinHeight != size))
        {
          ScrollViewer.MinHeight = size;
          measure = true;
        }

        size = margin + (lineHeight * MaxLines);
        if ((MaxLines < Int32.MaxValue) && (ScrollViewer.MaxHeight != size))
        {
          ScrollViewer.MaxHeight = size;
          measure = true;
        }

        if (measure)
        {
          InvalidateMeasure();
        }
      }
      catch (Exception ex)
      {
        // Called from the dispatcher and from measure, so failures are logged instead of
        // propagating.
        Logger.Write(LogLevel.Error, ex);
      }
    }

    /// <summary>
    /// Line height is the font family's LineSpacing times the font size, e.g. 1.2 × 12 = 14.4.
    /// </summary>
    private double GetLineHeight()
    {
      FontFamily fontFamily = (FontFamily)GetValue(FontFamilyProperty);
      double fontSize = (double)GetValue(Block.FontSizeProperty);

      return fontFamily.LineSpacing * fontSize;
    }

    #endregion

    #region MaxLength

    private void UpdateTextLength(TextChangedEventArgs e)
    {
      // The formatter decides how length is counted and whether plain-text mode matters; with no
      // formatter the length is 0.
      ActualLength = TextFormatter?.GetTextLength(PlainTextOnly, Document) ?? 0;
    }

    #endregion

    #region TextInput

    /// <summary>
    /// Does nothing when disabled, read-only or given empty text; any selection is deleted before
    /// insertion.
    /// </summary>
    internal void DoTextInput(string textData)
    {
      if (!IsEnabled || IsReadOnly)
      {
        return;
      }

      if (String.IsNullOrEmpty(textData))
      {
        return;
      }

      // Batch update the document, and push the selection to the far end afterwards
      this.BeginChange();

      if (!Selection.IsEmpty)
      {
        Selection.Text = String.Empty;
      }

      // A pointer created with forward gravity stays after text inserted at its position, so
      // restoring it puts the caret after the new text.
      TextPointer CachedCaret = CaretPosition.GetPositionAtOffset(0, LogicalDirection.Forward);
      CaretPosition.InsertTextInRun(textData);
      CaretPosition = CachedCaret;

      this.EndChange();
    }

    #endregion

    #region Member Tagging

    /// <summary>
    /// Re-entry guard so document changes made while tokenizing do not start another tokenize pass.
    /// </summary>
    private bool Tokenizing = false;
    /// <summary>
    /// Matches a hash, then the shortest run of non-whitespace characters, then a closing hash,
    /// e.g. "#name#" in "hi #name# there".
    /// </summary>
    private const string TagPattern = @"#([^\s]+?)#";

    private void Tokenize(ICollection<TextChange> changes)
    {
      if (Tokenizing)
      {
        return;
      }

      Tokenizing = true;
      this.BeginChange();

      // Only the paragraph containing the caret is scanned.
      ReplaceTextWithToken(CaretPosition.Paragraph, "#test#", "#test#");

      this.EndChange();
      Tokenizing = false;
    }

    /// <summary>
    /// Splits each run containing tag matches into plain runs and token containers whose button
    /// content is the matched text. Example: "a #x# b" becomes Run "a ", a button "#x#", and " b".
    /// </summary>
    private void ReplaceTextWithToken(Paragraph paragraph, string inputText, object token)
    {
      if (paragraph == null)
      {
        return;
      }

      // Iterates over a copy because inlines are inserted and removed during the loop.
      foreach (Inline inline in paragraph.Inlines.ToList())
      {
        if (inline is Run)
        {
          Run run = (Run)inline;
          MatchCollection matches = Regex.Matches(run.Text, TagPattern);
          if (matches.Count > 0)
          {
            TextPointer startPos = run.ContentStart;

            int startIndex = 0;
            string runText = run.Text;
            Inline lastInline = inline;
            foreach (Match myMatch in matches)
            {
              Inline myRun = new Run(runText.Substring(startIndex, myMatch.Index - startIndex));
              paragraph.Inlines.InsertAfter(lastInline, myRun);
              lastInline = myRun;

              myRun = CreateTokenContainer(myMatch.Value, myMatch.Value);
              paragraph.Inlines.InsertAfter(lastInline, myRun);
              lastInline = myRun;

              startIndex = myMatch.Index + myMatch.Length;
            }

            if (startIndex < runText.Length)
            {
              // The trailing text is appended at the paragraph's end, not directly after the last
              // inserted inline.
              paragraph.Inlines.Add(runText.Substring(startIndex));
            }

            // The original run is removed only after its pieces are inserted, since it is the
            // anchor for the first InsertAfter.
            paragraph.Inlines.Remove(inline);
          }
        }
      }
    }

    private InlineUIContainer CreateTokenContainer(string inputText, object token)
    {
      // The negative vertical margin and zero MinHeight keep the button from enlarging the line
      // height.
      var elementTag = new Button
      {
        Content = token,
        IsEnabled = true,
        Foreground = new SolidColorBrush(Colors.Aquamarine),
        Height = Double.NaN,
        MinHeight = 0,
        Margin = new System.Windows.Thickness(0, -1, 0, -1),
        Padding = new System.Windows.Thickness(2, 0, 2, 0)
      };

      return new InlineUIContainer(elementTag)
      {
        BaselineAlignment = System.Windows.BaselineAlignment.TextBottom
      };
    }

    #endregion

    /// <summary>
    /// Builds a markup-like outline of the document: element type names become open, close or
    /// self-closing tags, and text runs are appended as-is, without escaping or attributes.
    /// </summary>
    private string GetXaml()
    {
      StringBuilder xaml = new StringBuilder();
      for (TextPointer tp = Document.ContentStart; tp.CompareTo(Document.ContentEnd) < 0; tp = tp.GetNextContextPosition(LogicalDirection.Forward))
      {
        switch (tp.GetPointerContext(LogicalDirection.Forward))
        {
          case TextPointerContext.ElementStart:
            xaml.AppendFormat("<{0}>", tp.GetAdjacentElement(LogicalDirection.Forward).GetType().Name);
            break;
          case TextPointerContext.ElementEnd:
            xaml.AppendFormat("</{0}>", tp.GetAdjacentElement(LogicalDirection.Forward).GetType().Name);
            break;
          case TextPointerContext.EmbeddedElement:
            xaml.AppendFormat("<{0}/>", tp.GetAdjacentElement(LogicalDirection.Forward).GetType().Name);
            break;
          case TextPointerContext.Text:
            xaml.Append(tp.GetTextInRun(LogicalDirection.Forward));
            break;
        }
      }

      return xaml.ToString();
    }
  }
}
