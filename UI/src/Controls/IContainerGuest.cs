/*
 * A contract with one member, ValidatePosition, that takes and returns nothing.
 */
using System.Windows;

namespace UI.Controls
{
    public interface IContainerGuest
    {
        void ValidatePosition();
    }
}
