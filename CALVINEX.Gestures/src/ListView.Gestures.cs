namespace CALVINEX.Gestures
{
    using System.Windows.Input;
    using Microsoft.Maui.Controls;

    /// <summary>
    /// The part of ListView that hands bound commands and parameters to its gesture handler.
    /// </summary>
    public partial class ListView
    {
        private void Init()
        {
            this.gestureHandler = new GestureHandler(this);
        }
    }
}
