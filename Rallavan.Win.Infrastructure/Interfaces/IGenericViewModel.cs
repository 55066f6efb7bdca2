namespace Rallavan.Win.Infrastructure.Interfaces
{
    /// <summary>
    /// A view model with a caption for the place that shows its view.
    /// </summary>
    public interface IGenericViewModel
    {
        string Caption { get; }
    }
}
