namespace RENVADEX.Shared.Messaging
{
    

    /// <summary>
    /// Mutable data passed to receivers. Note that the constructor takes contentType before target.
    /// Handled starts false and is set by a receiver that acts on the command.
    /// </summary>
    public class InteractionCommandData
    {
        public InteractionCommandData(
            object source, string interaction, string form, string contentType, object target, string scriptName = null, object parameter = null)
        {
            this.Source = source;
            this.Interaction = interaction;
            this.Form = form;
            this.Target = target;
            this.ContentType = contentType;
            this.ScriptName = scriptName;
            this.Parameter = parameter;
        }

        /// <summary>
        /// Gets or sets the command source if applicable.
        /// </summary>
        public object Source { get; set; }

        /// <summary>
        /// Gets or sets the name of the interaction that should be executed for the given selection.
        /// </summary>
        public string Interaction { get; set; }

        /// <summary>
        /// Gets or sets the name of the form that should be used to display the interaction item.
        /// </summary>
        public string Form { get; set; }

        /// <summary>
        /// Gets or sets the content type of the selected item.
        /// </summary>
        public string ContentType { get; set; }


        /// <summary>
        /// Gets or sets the target for the interaction if applicable.
        /// </summary>
        public object Target { get; set; }

        /// <summary>
        /// Gets or sets the script to execute. If specified Interaction will not be used to determine
        /// the script to execute.
        /// </summary>
        public string ScriptName { get; set; }

        /// <summary>
        /// Gets or sets the parameter to use.
        /// </summary>
        public object Parameter { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the command was handled by receiver of this data.
        /// </summary>
        public bool Handled { get; set; }
    }

    /// <summary>
    /// Plain holder. No field is checked, so any value may be null.
    /// </summary>
    public class SearchData
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SearchData"/> class.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="name">The Name.</param>
        /// <param name="expression">The expression to search for.</param>
        /// <param name="scope">The scope.</param>
        public SearchData(object source, string name, string expression,string scope)
        {
            this.Source = source;
            this.Name = name;
            this.Expression = expression;
            this.Scope = scope;
        }

        /// <summary>
        /// Gets or sets the source.
        /// </summary>
        /// <value>The source.</value>
        public object Source { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the expression used for searching it can be in the form of a simple string (Agent example agent) or URL QueryString 
        ///(PropertyName1=Value1&amp;PropertyName2=Value2, example AgentName=agent1).
        /// </summary>
        /// <value>The expression.</value>
        public string Expression { get; set; }

        /// <summary>
        /// Gets or sets the scope.
        /// </summary>
        /// <value>The scope.</value>
        public string Scope { get; set; }
    }

    /// <summary>
    /// Represents an action message.
    /// </summary>
    public class ActionMessage : HashMessageBase
    {
        /// <summary>
        /// Gets the parameter.
        /// </summary>
        /// <value>The parameter.</value>
        public object Param { get; private set; }

        /// <summary>Initializes a new instance of the ActionMessage class.</summary>
        /// <param name="param">The message's parameter.</param>
        public ActionMessage(object param)
        {
            // Without a sender, SenderHash stays null, so IsSender(null) returns true.
            Param = param;
        }

        /// <summary>Initializes a new instance of the ActionMessage class.</summary>
        /// <param name="sender">The message's sender.</param>
        /// <param name="param">The message's param.</param>
        public ActionMessage(object sender, object param)
            : base(sender)
        {
            Param = param;
        }

        /// <summary>Initializes a new instance of the ActionMessage class.</summary>
        /// <param name="sender">The message's sender.</param>
        /// <param name="target">The message's intended target. This parameter can be used
        /// to give an indication as to whom the message was intended for. Of
        /// course this is only a recommendation, and each recipient can decide
        /// by himself if he feels concerned by the message or not.</param>
        /// <param name="param">The message's param.</param>
        public ActionMessage(object sender, object target, object param)
            : base(sender, target)
        {
            Param = param;
        }
    }
}
