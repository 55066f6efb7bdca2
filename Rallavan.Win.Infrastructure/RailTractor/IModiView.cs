namespace RailTractor.Infrastructure
{
    /// <summary>
    /// The contract of the Modi screen (the device's mode files), for a use case to take.
    /// </summary>
    public interface IModiView
    {
    }
}
