/*
 * Picks a menu item style: StatusGroup items get StatusGroupStyle when it is set, any other item
 * (or a StatusGroup with no group style) gets DefaultStyle, and the base selector answers when
 * neither style applies.
 */
namespace RENVADEX.Outlook.Selectors
{
    using System.Windows;
    using System.Windows.Controls;
    using RENVADEX.Core;

    public class FilterMenuItemStyleSelector : StyleSelector
    {
        public Style StatusGroupStyle { get; set; }

        public Style DefaultStyle { get; set; }

        public override Style SelectStyle(object item, DependencyObject container)
        {
            if (item is StatusGroup && StatusGroupStyle != null)
            {
                return StatusGroupStyle;
            }
            else if (DefaultStyle != null)
            {
                return DefaultStyle;
            }

            return base.SelectStyle(item, container);
        }
    }
}
