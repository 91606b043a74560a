/*
 * Wraps one form field for an editor view. It tracks whether the field is enabled, shown in a
 * view, new or changed, and raises a change notification only when a flag actually changes value.
 * IsEnabled drives the lifecycle of the attached Properties object: enabling creates or
 * reactivates it, and disabling either marks it offline or discards it, depending on IsInView.
 * Properties subscribes to the attached object's change events so that any edit to it sets
 * IsDirty, and detaching it clears IsDirty. Because IsEnabled reads IsInView, set IsInView before
 * toggling IsEnabled when both change.
 */
using RENVADEX.Core.DORVIMEX.AR;
using System.ComponentModel;

namespace RENVADEX.Outlook.ViewModel
{
    public class EditorFieldViewModel : GalaSoft.MvvmLight.ViewModelBase
    {
        public Core.SOAP.Remedy.EDITOR.ArField ArField { get; set; }

        /// <summary>
        /// Starts true, unlike the other flags, which start false.
        /// </summary>
        private bool _isLinked = true;
        public bool IsLinked
        {
            get { return _isLinked; }
            set
            {
                if (_isLinked == value)
                    return;
                _isLinked = value;
                RaisePropertyChanged(nameof(IsLinked));
            }
        }

        private bool _IsInView = false;
        public bool IsInView
        {
            get { return _IsInView; }
            set
            {
                if (_IsInView == value)
                    return;
                _IsInView = value;
                RaisePropertyChanged(nameof(IsInView));
            }
        }

        private bool _isEnabled;
        public bool IsEnabled
        {
            get { return _isEnabled; }
            set
            {
                if (_isEnabled == value)
                    return;
                _isEnabled = value;

                // Enabling with no Properties creates a fresh one and marks it new. Properties is
                // assigned before Status is set, so any change event from the status write reaches
                // the handler attached in the Properties setter.
                if (_isEnabled)
                {
                    if (Properties == null)
                    {
                        Properties = new Core.SOAP.Remedy.EDITOR.ArProperty();
                        IsNew = true;
                        Properties.Status = "Enabled";
                    }
                    else
                    {
                        // An existing Properties object is only reactivated: IsNew keeps its
                        // value, and Status is written only when it is not already Enabled.
                        if (!string.Equals("Enabled", Properties.Status))
                            Properties.Status = "Enabled";
                    }
                }
                else
                {
                    // With no Properties attached, disabling changes only the flag itself.
                    if (Properties != null)
                    {
                        // A field still in a view keeps its Properties, marked Offline, so it can
                        // be re-enabled later. A field not in a view drops them, which also clears
                        // IsDirty through the Properties setter, and loses its new flag.
                        if (IsInView)
                        {
                            Properties.Status = "Offline";
                        }
                        else
                        {
                            Properties = null;
                            IsNew = false;
                        }
                    }
                }

                RaisePropertyChanged(nameof(IsEnabled));
            }
        }

        private bool _isNew;
        public bool IsNew
        {
            get { return _isNew; }
            set
            {
                if (_isNew == value)
                    return;
                _isNew = value;
                RaisePropertyChanged(nameof(IsNew));
            }
        }

        private bool _isDirty;
        public bool IsDirty
        {
            get { return _isDirty; }
            set
            {
                if (_isDirty == value)
                    return;
                _isDirty = value;
                RaisePropertyChanged(nameof(IsDirty));
            }
        }

        private bool _isFiltered;
        public bool IsFiltered
        {
            get { return _isFiltered; }
            set
            {
                if (_isFiltered == value)
                    return;
                _isFiltered = value;
                RaisePropertyChanged(nameof(IsFiltered));
            }
        }

        private Core.SOAP.Remedy.EDITOR.ArProperty _properties;
        public Core.SOAP.Remedy.EDITOR.ArProperty Properties
        {
            get { return _properties; }
            set
            {
                // This is a reference comparison, so assigning the same instance neither
                // resubscribes nor notifies.
                if (_properties == value)
                    return;

                // Detach from the old object first so its later edits no longer mark this field
                // dirty.
                if (_properties != null)
                {
                    _properties.PropertyChanged -= _properties_PropertyChanged;
                }

                _properties = value;

                if (_properties != null)
                {
                    _properties.PropertyChanged += _properties_PropertyChanged;
                }
                else
                {
                    // With nothing attached there is nothing unsaved, so the dirty flag is reset.
                    IsDirty = false;
                }
                RaisePropertyChanged(nameof(Properties));
            }
        }

        /// <summary>
        /// Any property change on the attached object, whatever its name, marks the field dirty.
        /// </summary>
        private void _properties_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            IsDirty = true;
        }

        private int _fieldId;
        public int FieldId
        {
            get { return _fieldId; }
            set
            {
                if (_fieldId == value)
                    return;
                _fieldId = value;
                RaisePropertyChanged(nameof(FieldId));
            }
        }

        private string _fieldName;
        public string FieldName
        {
            get { return _fieldName; }
            set
            {
                // Two nulls compare equal here, so setting an already null name to null does
                // nothing.
                if (string.Equals(_fieldName, value))
                    return;

                _fieldName = value;

                // A rename matters only when the field is in a view; otherwise a pending dirty
                // flag, set by property edits, stays.
                if (IsInView)
                    IsDirty = true;

                RaisePropertyChanged(nameof(FieldName));
            }
        }

        private string _formName;
        public string FormName
        {
            get { return _formName; }
            set
            {
                if (string.Equals(_formName, value))
                    return;
                _formName = value;
                RaisePropertyChanged(nameof(FormName));
            }
        }

        private AR_DATA_TYPE _datatype;
        public AR_DATA_TYPE Datatype
        {
            get { return _datatype; }
            set
            {
                if (_datatype == value)
                    return;
                _datatype = value;
                RaisePropertyChanged(nameof(Datatype));
            }
        }

        private int _FieldOption;
        public int FieldOption
        {
            get { return _FieldOption; }
            set
            {
                if (_FieldOption == value)
                    return;
                _FieldOption = value;
                RaisePropertyChanged(nameof(FieldOption));
            }
        }
    }    
}
