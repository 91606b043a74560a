namespace UI.Error
{
    /// <summary>
    /// A validation message of a field with its severity.
    /// </summary>
    public class FieldErrorType
    {
        public FieldErrorType(string validationMessage, Severity severity)
        {
            ValidationMessage = validationMessage;
            Severity = severity;
        }

        public string ValidationMessage { get; }

        public Severity Severity { get; set; }

        public override string ToString()
        {
            return ValidationMessage;
        }
    }
}
