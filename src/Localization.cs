using System.Globalization;
using System.Resources;

namespace dormeRex
{
    internal static class Localization
    {
        /// <summary>
        /// The embedded src/Strings.resx, whose manifest name is dormeRex.Strings.
        /// </summary>
        private static readonly ResourceManager Strings =
            new ResourceManager("dormeRex.Strings", typeof(Localization).Assembly);

        public static string Entry(string name)
        {
            return Strings.GetString(name, CultureInfo.CurrentUICulture);
        }
    }
}
