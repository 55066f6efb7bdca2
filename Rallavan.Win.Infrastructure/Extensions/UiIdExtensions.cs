using System.Windows;

namespace Rallavan.Win.Infrastructure.Extensions
{
    /// <summary>
    /// The ui id: the id of the use case, task, tab or action a framework view was built for
    /// (an attached property, so it can be read back from views found in regions).
    /// </summary>
    public static class UiIdExtensions
    {
        public static readonly DependencyProperty UiIdProperty = DependencyProperty.RegisterAttached(
            "UiId", typeof(string), typeof(UiIdExtensions), null);

        public static void SetUiId(this DependencyObject view, string uiId)
        {
            view.SetValue(UiIdProperty, uiId);
        }

        public static string GetUiId(this DependencyObject view)
        {
            return (string)view.GetValue(UiIdProperty);
        }
    }
}
