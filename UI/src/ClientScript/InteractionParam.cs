namespace UI.ClientScript
{
    /// <summary>
    /// Параметры взаимодействия
    /// </summary>
    public class InteractionParam
    {
		/// <summary>
		/// Имя скрипта
		/// </summary>
		public string ScriptName { get; set; }
		/// <summary>
		/// Возвращаемое значение
		/// </summary>
		public object Value { get; set; }
		/// <summary>
		/// Дополнительный параметр
		/// </summary>
		public object Parameter { get; set; }
	}
}
