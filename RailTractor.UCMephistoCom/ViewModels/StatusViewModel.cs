using System.ComponentModel.Composition;

namespace RailTractor.UCMephistoCom.ViewModels
{
    /// <summary>
    /// DataContext of the Status tab's StatusView. The view binds nothing, so the view model
    /// exposes nothing.
    /// </summary>
    [Export(typeof(StatusViewModel))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public class StatusViewModel
    {
    }
}
