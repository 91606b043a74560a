namespace UI
{
    /// <summary>
    /// Class describing how a group should be displayed.
    /// </summary>
    internal class InternalGroupView
    {
        #region Public Properties

        /// <summary>
        /// Name of the Group.
        /// </summary>
        public object Name { get; set; }

        /// <summary>
        /// Items belonging to that group.
        /// </summary>
        public object Items { get; set; }

        #endregion Public Properties

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="name">Group name</param>
        /// <param name="items">Items belonging to the group</param>
        public InternalGroupView(object name, object items)
        {
            // Both values are stored as given, with no null or type check.
            this.Name = name;
            this.Items = items;
        }

        #endregion Constructor
    }
}
