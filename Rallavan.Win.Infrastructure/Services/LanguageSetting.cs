/*
 * Keeps the culture as plain text at one per-user path, and the getter rereads that file on every
 * access.
 */
using System;
using System.ComponentModel.Composition;
using System.Globalization;
using System.IO;
using Rallavan.Mono.Infrastructure.Interfaces;

namespace Rallavan.Win.Infrastructure.Services
{
    /// <summary>
    /// The chosen culture, kept in a one-line file in the user's application data folder
    /// (RailTractor\Language.txt). Without one, the system's UI language.
    /// </summary>
    [Export(typeof(ILanguageSetting)), PartCreationPolicy(CreationPolicy.Shared)]
    public class LanguageSetting : ILanguageSetting
    {
        private readonly string _path = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "RailTractor", "Language.txt");

        public string Culture
        {
            get
            {
                if (File.Exists(_path))
                {
                    // Trim drops the line break and spaces, so a file with only whitespace counts
                    // as no setting.
                    var culture = File.ReadAllText(_path).Trim();
                    if (culture.Length > 0)
                        return culture;
                }
                return CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
            }
            set
            {
                // CreateDirectory does nothing if the folder exists, so the first write creates
                // it.
                Directory.CreateDirectory(Path.GetDirectoryName(_path));
                // Null writes an empty file, which the getter reads as no setting.
                File.WriteAllText(_path, value ?? string.Empty);
            }
        }
    }
}
