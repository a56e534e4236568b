using System.Collections.Generic;
using System.Windows.Controls;
using Newtonsoft.Json;

namespace PrinoRix.WP8
{
    public static class PageExtensions
    {
        /// <summary>
        /// Convenience method for deserializing the Json param from a dictionary collection. Can be used to simplify code when navigating
        /// </summary>
        public static T DeserializeParameter<T>(this Page page, IDictionary<string, string> navigationContextQueryString) where T : class
        {
            string paramString;
            // When "param" is absent, paramString stays null and this method returns null.
            navigationContextQueryString.TryGetValue("param", out paramString);
            return paramString != null ? JsonConvert.DeserializeObject<T>(paramString) : null;
        }
    }
}
