// Stand-in for Unity's Application and SystemLanguage: not Unity. The system language comes from
// the machine's UI culture; a URL is printed, as there is no browser here.
using System.Globalization;

namespace UnityEngine
{
    public enum SystemLanguage { Japanese, Unknown }

    public static class Application
    {
        public static SystemLanguage systemLanguage =>
            CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "ja" ? SystemLanguage.Japanese : SystemLanguage.Unknown;

        public static void OpenURL(string url) { Engine.Print("url: " + url); }
    }
}
