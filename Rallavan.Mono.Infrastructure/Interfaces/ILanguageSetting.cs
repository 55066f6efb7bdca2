namespace Rallavan.Mono.Infrastructure.Interfaces
{
    /// <summary>
    /// The user's language (a culture name such as "de"), kept between runs; the program applies
    /// it at its start.
    /// </summary>
    public interface ILanguageSetting
    {
        string Culture { get; set; }
    }
}
